/*
 * Base for dialog page models: it stores the navigation service given at construction and exposes
 * a dismiss command built on it.
 */
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class BaseDialogPageModel : BasePageModel
    {
        #region Commands

        /// <summary>
        /// Each read of this property builds a new command, and the command returns without waiting
        /// for the dismissal task to finish.
        /// </summary>
        public ICommand Command_Dismiss => new RelayCommand(() => {
            navigationService.DismissAsync();
        });

        #endregion

        protected readonly IIxtebexNavigationService navigationService;

        public BaseDialogPageModel(IIxtebexNavigationService navigationService)
        {
            this.navigationService = navigationService;
        }
    }
}
