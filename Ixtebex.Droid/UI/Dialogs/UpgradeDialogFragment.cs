/*
 * Shows the dialog_upgrade layout with a WelcomeDialogPageModel and wires its two buttons to
 * commands that open fixed web pages in the browser, one for upgrading and one for the profile.
 */
using Android.Views;
using Android.Widget;
using Ixtebex.Client.ViewModels.Dialogs;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using Xamarin.Essentials;

namespace Ixtebex.Droid.UI.Dialogs
{
    public class UpgradeDialogFragment : BaseDialogFragment<WelcomeDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_upgrade;

        public RelayCommand Command_Share
        {
            get
            {
                // Each read of the property builds a new command, and the button keeps the one it
                // got in OnDialogCreated.
                return new RelayCommand(async () =>
                {
                    await Browser.OpenAsync("https://ixtebex.example/profile");
                });
            }
        }

        public RelayCommand Command_Upgrade
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    await Browser.OpenAsync("https://ixtebex.example/payment" );
                });
            }
        }

        protected override void OnDialogCreated(View dialog)
        {
            base.OnDialogCreated(dialog);

            // Both upgrade_button and share_button are looked up in the inflated dialog view, so
            // both ids must exist in the layout.
            var upgradeButton = dialog.FindViewById<Button>(Resource.Id.upgrade_button);
            upgradeButton.SetCommand(Command_Upgrade);
            
            var shareButton = dialog.FindViewById<Button>(Resource.Id.share_button);
            shareButton.SetCommand(Command_Share);
        }
    }
}
