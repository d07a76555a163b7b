using System;
using System.Collections.Generic;
using Ixtebex.Application.Models.Enums;

namespace Ixtebex.Domain.Models.Data
{
    /// <summary>
    /// An entity stored under a string key.
    /// </summary>
    public interface IBaseEntity
    {
        string Id { get; set; }
    }

    public class User : IBaseEntity
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
        public bool IsPremium { get; set; }
        public SubscriptionPlan SubscriptionPlan { get; set; }
        public List<Device> Devices { get; set; } = new List<Device>();
        public UserTokens Tokens { get; set; }
    }

    public class UserTokens
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }

    /// <summary>
    /// A desktop computer of the user; DeviceId is the computer's own id, which the server's
    /// commands address.
    /// </summary>
    public class Device : IBaseEntity
    {
        public string Id { get; set; }
        public string DeviceId { get; set; }
        public string Name { get; set; }
        public bool IsSleepPrevented { get; set; }
        public ShutdownTimerOptionDto ShutdownTimer { get; set; }
    }

    public class Download : IBaseEntity
    {
        public string Id { get; set; }
        public string DeviceId { get; set; }
        public string Name { get; set; }
        public DownloadItemTypeDto Type { get; set; }
        public DownloadItemStateDto State { get; set; }
        public bool IsPaused { get; set; }
        public long TotalBytes { get; set; }
        public long DownloadedBytes { get; set; }
        public long BytesPerSecond { get; set; }
        public DateTime? DateFinished { get; set; }
    }

    public class SubscriptionPlan
    {
        public SubscriptionTypeDto Plan { get; set; }
        public long MicrosPrice { get; set; }
        public string LocalizedPrice { get; set; }
    }
}
