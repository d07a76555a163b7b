/*
 * Dialog page model with no state of its own; only the inherited dismiss command.
 */
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class PrivacyDialogPageModel : BaseDialogPageModel
    {
        public PrivacyDialogPageModel(IIxtebexNavigationService navigationService) : base(navigationService)
        {
        }
    }
}
