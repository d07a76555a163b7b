/*
 * Dialog page model that adds nothing of its own; closing comes from the inherited dismiss
 * command.
 */
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class AccountNotVerifiedDialogPageModel : BaseDialogPageModel
    {
        public AccountNotVerifiedDialogPageModel(IIxtebexNavigationService navigationService)
            : base(navigationService)
        {

        }
    }
}
