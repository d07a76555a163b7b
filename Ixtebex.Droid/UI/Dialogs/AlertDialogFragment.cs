using Android.Views;
using Android.Widget;
using Ixtebex.Client.ViewModels.Dialogs;
using Ixtebex.Droid.UI.Base;

namespace Ixtebex.Droid.UI.Dialogs
{
    /// <summary>
    /// A message with a title; the page model's Title and Message are set before it is shown.
    /// </summary>
    public class AlertDialogFragment : BaseDialogFragment<AlertDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_alert;

        protected override void OnDialogCreated(View dialog)
        {
            base.OnDialogCreated(dialog);

            dialog.FindViewById<TextView>(Resource.Id.dialog_alert_title).Text = PageModel.Title;
            dialog.FindViewById<TextView>(Resource.Id.dialog_alert_message).Text = PageModel.Message;
        }
    }
}
