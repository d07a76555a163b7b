/*
 * Dialog page model with no state of its own; it relies on the inherited dismiss command.
 */
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class NoConnectedDevicesDialogPageModel : BaseDialogPageModel
    {
        public NoConnectedDevicesDialogPageModel(IIxtebexNavigationService navigationService) : base(navigationService)
        {
        }
    }
}
