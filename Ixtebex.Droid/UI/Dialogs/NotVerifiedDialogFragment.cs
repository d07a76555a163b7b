/*
 * Shows the dialog_not_verified layout through BaseDialogFragment with an
 * AccountNotVerifiedDialogPageModel and adds no behaviour of its own.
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
    public class NotVerifiedDialogFragment : BaseDialogFragment<AccountNotVerifiedDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_not_verified;
    }
}
