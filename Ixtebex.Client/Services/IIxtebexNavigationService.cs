using System.Threading.Tasks;
using GalaSoft.MvvmLight.Views;
using Ixtebex.Client.Auth;

namespace Ixtebex.Client.Services
{
    /// <summary>
    /// Navigation between the app's pages, its sign-in UI and its dialogs.
    /// </summary>
    public interface IIxtebexNavigationService : INavigationService
    {
        /// <summary>
        /// Opens the page as the new root, closing the one shown.
        /// </summary>
        void SetRootNavigation(string pageKey, object parameter = null);

        void ShowAuthenticationUI(IAuthenticationState authenticationState);

        /// <summary>
        /// Closes the dialog or page on top.
        /// </summary>
        Task DismissAsync();
    }
}
