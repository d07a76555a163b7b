/*
 * Dialog view model with no state or commands of its own; all behaviour comes from
 * BaseDialogPageModel.
 */
namespace Ixtebex.Client.ViewModels.Dialogs
{
    using Ixtebex.Client.Services;

    public class WelcomeDialogPageModel : BaseDialogPageModel
    {
        public WelcomeDialogPageModel(IIxtebexNavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
