/*
 * Shows the dialog_welcome layout through BaseDialogFragment with a WelcomeDialogPageModel and
 * adds nothing else.
 */
using Android.Views;
using Ixtebex.Client.ViewModels.Dialogs;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.UI.Dialogs
{
    public class WelcomeDialogFragment : BaseDialogFragment<WelcomeDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_welcome;
    }
}
