/*
 * Dialog view model with no state or commands of its own; all behaviour comes from
 * BaseDialogPageModel.
 */
namespace Ixtebex.Client.ViewModels.Dialogs
{
    using Ixtebex.Client.Services;

    public class TermsAndConditionsDialogPageModel : BaseDialogPageModel
    {
        public TermsAndConditionsDialogPageModel(IIxtebexNavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
