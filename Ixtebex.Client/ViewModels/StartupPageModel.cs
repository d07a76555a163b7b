/*
 * Page model for the first screen: on Init it clears the analytics user id, then makes either the
 * main page or the login page the navigation root, depending on whether a logged-in user is found.
 */
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Microsoft.AppCenter;
using Xamarin.Essentials;

namespace Ixtebex.Client.ViewModels
{
    public class StartupPageModel : BasePageModel
    {
        private readonly IUserService userService;
        private readonly IIxtebexNavigationService navigationService;

        public StartupPageModel(IIxtebexNavigationService ixtebexNavigationService, IUserService userService)
        {
            this.userService = userService;
            navigationService = ixtebexNavigationService;
        }

        public override void Init(object data = null)
        {
            base.Init(data);

            // The user id is cleared on each start, before any session is known.
            AppCenter.SetUserId(null);

            var userResult = userService.GetLoggedInUser();
            // A successful lookup goes to the main page; any failure sends the user to login. Both
            // root changes are posted to the main thread rather than run inside Init.
            if (userResult.IsSuccess)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    navigationService.SetRootNavigation(AppConfig.PageKeys.MainPage);
                });
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    navigationService.SetRootNavigation(AppConfig.PageKeys.LoginPage);
                });
            }
        }
    }
}
