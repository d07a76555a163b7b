/*
 * Shows the dialog_no_devices layout through BaseDialogFragment with a
 * NoConnectedDevicesDialogPageModel and adds no behaviour of its own.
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
    public class NoDevicesDialogFragment : BaseDialogFragment<NoConnectedDevicesDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_no_devices;
    }
}
