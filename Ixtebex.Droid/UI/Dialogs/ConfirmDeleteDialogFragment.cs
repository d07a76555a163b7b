using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Widget;
using Ixtebex.Client.ViewModels.Dialogs;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers; 

namespace Ixtebex.Droid.UI.Dialogs
{
    public class ConfirmDeleteDialogFragment : BaseDialogFragment<DeleteDownloadDialogPageModel>
    {
        protected override int LayoutId => Resource.Layout.dialog_confirm_delete;

        protected override void OnDialogCreated(View dialog)
        {
            var noButton = dialog.FindViewById<Button>(Resource.Id.no);
            var yesButton = dialog.FindViewById<Button>(Resource.Id.yes);
       
            // The command argument carries the answer: true for yes, false for no.
            yesButton.SetCommand(PageModel.Command_YesOrNo, true);
            noButton.SetCommand(PageModel.Command_YesOrNo, false); 
        }

        public override async Task<bool> Show()
        {
            // base.Show completes on dismissal, which clears PageModel, so the page model is held
            // first; the result comes from a button press or the dismissal.
            var pageModel = PageModel;
            await base.Show();

            return await pageModel.WaitForResponse();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Dismissing without pressing a button counts as "no", so a caller awaiting Show
            // always gets an answer. A second dismissal finds PageModel already cleared.
            if(PageModel?.WaitForResponse().IsCompleted == false)
            {
                PageModel.Command_YesOrNo.Execute(false);
            }

            base.OnDismiss(dialog);
        }
    }
}
