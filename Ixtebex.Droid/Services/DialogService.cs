/*
 * Implements the client dialog service on Android. Each dialog request creates a new dialog
 * fragment and awaits the task that its Show returns. Privacy and terms requests open configured
 * URLs in the system browser instead of showing a dialog.
 */
using System.Threading.Tasks;

using Ixtebex.Client.Services;
using Ixtebex.Droid.UI.Dialogs;

using Xamarin.Essentials;

namespace Ixtebex.Droid.Services
{
	public class DialogService : IDialogService
	{
		public async Task ShowAccountNotVerifiedDialogAsync()
		{
			var dialog = new NotVerifiedDialogFragment();
			await dialog.Show();
		}

		public async Task ShowAlertDialogAsync(string message, string title)
		{
			var alert = new AlertDialogFragment();
			alert.PageModel.Title = title;
			alert.PageModel.Message = message;
			await alert.Show();
		}

		public async Task<bool> ShowDeleteDownloadDialog()
		{
			var dialog = new ConfirmDeleteDialogFragment();
			// Passes on the boolean produced by the confirm-delete dialog's Show task.
			return await dialog.Show();
		}

		public async Task ShowNoConnectedDevicesDialogAsync()
		{
			var dialog = new NoDevicesDialogFragment();
			await dialog.Show();
		}

		public async Task ShowPrivacyDialogAsync()
		{
			// Browser.OpenAsync hands the URL to the platform browser rather than showing it in an
			// in-app dialog.
			await Browser.OpenAsync(Client.Configuration.AppConfig.Urls.PrivacyUrl);
		}

		public async Task ShowPurchaseSubscriptionDialogAsync()
		{
			var upgradeDialog = new UpgradeDialogFragment();
			await upgradeDialog.Show();
		}

		public async Task ShowTermsAndConditionsDialogAsync()
		{
			await Browser.OpenAsync(Client.Configuration.AppConfig.Urls.TermsAndConditionsUrl);
		}

		public async Task ShowWelcomeDialogAsync()
		{
			var dialog = new WelcomeDialogFragment();
			await dialog.Show();
		}
	}
}
