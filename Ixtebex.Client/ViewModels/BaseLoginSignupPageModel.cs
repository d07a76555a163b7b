/*
 * Base page model for login and sign-up screens: Facebook and Google sign-in plus simple input
 * checks. Each login command builds an authenticator from AppConfig settings, with this object as
 * its delegate, and asks the navigation service to show it. The OnAuthentication methods implement
 * those delegate interfaces. On completion they get the device id, log in through the user
 * service, and warn if the account is not verified. A successful login then makes the main page
 * the navigation root, while failures go through ShowErrorAsync. The failed and canceled callbacks
 * dismiss the presented UI.
 */
using System;
using System.Net.Mail;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Input;
using Ixtebex.Client.Auth.Facebook;
using Ixtebex.Client.Auth.Google;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Xamarin.Essentials;

namespace Ixtebex.Client.ViewModels
{
    public class BaseLoginSignupPageModel : BasePageModel, IGoogleAuthenticationDelegate, IFacebookAuthenticationDelegate
    {
        protected readonly IUserService userService;
        protected readonly IUniqueDeviceIdService udidService;
        protected readonly IDialogService dialogService;
        protected readonly IIxtebexNavigationService navigationService;

        public System.Windows.Input.ICommand Command_FacebookLogin
        {
            get
            {
                // The token parameter is ignored; the command can execute only while IsBusy is
                // false, and a new command is created on each get.
                return new GalaSoft.MvvmLight.Command.RelayCommand<FacebookOAuthToken>((fbToken) =>
                {
                    var authenticator = new FacebookAuthenticator(AppConfig.FacebookAuth.ClientId, AppConfig.FacebookAuth.Scope, AppConfig.FacebookAuth.AuthorizeUrl, AppConfig.FacebookAuth.RedirectUrl, this);

                    // Show the authentication UI
                    navigationService.ShowAuthenticationUI(authenticator);
                }, (fbToken) =>
                {
                    return !IsBusy;
                },false);
            }
        }

        public System.Windows.Input.ICommand Command_GoogleLogin
        {
            get
            {
                return new GalaSoft.MvvmLight.Command.RelayCommand<GoogleOAuthToken>((googleToken) =>
                {
                    var authenticator = new GoogleAuthenticator(AppConfig.GoogleAuth.ClientId, AppConfig.GoogleAuth.Scope, AppConfig.GoogleAuth.AuthorizeUrl, AppConfig.GoogleAuth.RedirectUrl, AppConfig.GoogleAuth.AccessTokenUrl, this);
                    // Show the authentication UI
                    navigationService.ShowAuthenticationUI(authenticator);
                }, (googleToken) =>
                {
                    return !IsBusy;
                },false);
            }
        }

        public BaseLoginSignupPageModel(IIxtebexNavigationService ixtebexNavigationService, IUserService userService, IDialogService dialogService, IUniqueDeviceIdService uniqueDeviceIdService)
        {
            this.userService = userService;
            this.udidService = uniqueDeviceIdService;
            this.dialogService = dialogService;
            this.navigationService = ixtebexNavigationService;
        }

        protected bool IsValidEmail(string email)
        {
            try
            {
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A null password yields a null length, and null &gt;= 6 is false; "abcde" (5) fails and
        /// "abcdef" (6) passes.
        /// </summary>
        protected bool IsValidPassword(string password) => password?.Length >= 6;

        public async void OnAuthenticationCompleted(GoogleOAuthToken token)
        {
            IsBusy = true;
            await GuardAgainstExceptionsAsync(async () =>
            {
                var udid = await udidService.GetUniqueDeviceIdAsync();
                // Android uses a dedicated Google login call; every other platform uses the
                // general LoginAsync with the same data.
                var outcome = DeviceInfo.Platform == DevicePlatform.Android ?
                    await userService.GoogleLoginForAndroidAsync(new GoogleLoginData { Uuid = udid, AccessToken = token.AccessToken }) :
                    await userService.LoginAsync(new GoogleLoginData { Uuid = udid, AccessToken = token.AccessToken });
                // Cleared before any dialog is shown; the assignment after the guard also covers
                // the case where an exception skips this line.
                IsBusy = false;

                if (outcome.IsSuccess)
                {
                    // An inactive account still reaches the main page once the dialog's task
                    // completes.
                    if (!outcome.Value.IsActive)
                        await dialogService.ShowAccountNotVerifiedDialogAsync();

                    navigationService.SetRootNavigation(AppConfig.PageKeys.MainPage);
                }
                else
                {
                    await ShowErrorAsync(outcome);
                }
            });

            IsBusy = false;
        }

        public async void OnAuthenticationCompleted(FacebookOAuthToken token)
        {
            // The Facebook UI is dismissed first, before the busy state and login begin.
            await navigationService.DismissAsync();
            IsBusy = true;
            await GuardAgainstExceptionsAsync(async () =>
            {
                var udid = await udidService.GetUniqueDeviceIdAsync();
                var authResponse = await userService.LoginAsync(new FacebookLoginData() { Uuid = udid, AccessToken = token.AccessToken });

                IsBusy = false;

                if (authResponse.IsSuccess)
                {
                    if (!authResponse.Value.IsActive)
                        await dialogService.ShowAccountNotVerifiedDialogAsync();
                    navigationService.SetRootNavigation(AppConfig.PageKeys.MainPage);
                }
                else
                {
                    await ShowErrorAsync(authResponse);
                }
            });

            IsBusy = false;
        }

        /// <summary>
        /// The message is wrapped in an exception and reported through TrackError; no dialog is
        /// shown.
        /// </summary>
        public async void OnAuthenticationFailed(string message)
        {
            await navigationService.DismissAsync();
            TrackError(message);
        }

        /// <summary>
        /// Cancellation only dismisses the UI; nothing is logged.
        /// </summary>
        public async void OnAuthenticationCanceled()
        {
            await navigationService.DismissAsync();
        }
    }
}
