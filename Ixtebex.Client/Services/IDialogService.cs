using System.Threading.Tasks;

namespace Ixtebex.Client.Services
{
    /// <summary>
    /// The app's dialogs; each task ends when its dialog is closed.
    /// </summary>
    public interface IDialogService
    {
        Task ShowAccountNotVerifiedDialogAsync();

        Task ShowAlertDialogAsync(string message, string title);

        /// <summary>
        /// True when the user confirms the delete.
        /// </summary>
        Task<bool> ShowDeleteDownloadDialog();

        Task ShowNoConnectedDevicesDialogAsync();

        Task ShowPrivacyDialogAsync();

        Task ShowPurchaseSubscriptionDialogAsync();

        Task ShowTermsAndConditionsDialogAsync();

        Task ShowWelcomeDialogAsync();
    }
}
