namespace Ixtebex.Application.Models.Enums
{
    /// <summary>
    /// A running download is listed as Downloading and shown as Exists; a queued one is listed as
    /// Queue and shown as Queued.
    /// </summary>
    public enum DownloadItemStateDto
    {
        Downloading,
        Exists = Downloading,
        Paused,
        Queue,
        Queued = Queue,
        Finished
    }

    public enum DownloadItemTypeDto
    {
        File,
        Audio,
        Picture,
        Video,
        Web
    }

    public enum DownloadActionDto
    {
        Pause,
        Resume,
        Delete
    }

    public enum ShutdownTimerOptionDto
    {
        Off,
        FifteenMinutes,
        ThirtyMinutes,
        OneHour,
        FourHours
    }

    public enum SubscriptionTypeDto
    {
        MonthlyManualSubscription,
        YearlyManualSubscription
    }
}
