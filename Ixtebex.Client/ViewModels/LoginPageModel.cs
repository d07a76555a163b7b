/*
 * Page model for email and password login, built on the shared login/sign-up base. The Email and
 * Password setters raise change notices for themselves and for CanLogin, which is recomputed from
 * the validators on every read. The classic login command sends the credentials with the device id
 * and warns about an unverified account. It then switches the root to the main page and clears
 * both fields, which Init also clears. Forgot-password opens a web page on Android and navigates
 * to an in-app page on other platforms.
 */
using System;
using System.Windows.Input;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Input;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Xamarin.Essentials;

namespace Ixtebex.Client.ViewModels
{
    public class LoginPageModel : BaseLoginSignupPageModel
    {
        private string _email;
        private string _password;

        public string Email
        {
            get => _email;
            set
            {
                // Ordinal comparison means only an exact change raises notices; CanLogin is
                // notified because it reads this value.
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;
                _email = value;
                NotifyPropertyChanged(nameof(CanLogin));
                NotifyPropertyChanged();
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal)) return;
                _password = value;
                NotifyPropertyChanged(nameof(CanLogin));
                NotifyPropertyChanged();
            }
        }

        public bool CanLogin => IsValidEmail(Email) && IsValidPassword(Password);

        public ICommand Command_ClassicLogin
        {
            get
            {
                return new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
                {
                    IsBusy = true;
                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        var udid = await udidService.GetUniqueDeviceIdAsync();
                        var authResponse = await userService.LoginAsync(new ClassicLoginData { Password = Password, Email = Email, Uuid = udid });
                        IsBusy = false;
                        if (authResponse.IsSuccess)
                        {
                            if (!authResponse.Value.IsActive)
                                await dialogService.ShowAccountNotVerifiedDialogAsync();

                            navigationService.SetRootNavigation(AppConfig.PageKeys.MainPage);

                            // Fields are cleared only after a successful login, so a failed
                            // attempt keeps what the user typed.
                            SetDefaults();
                        }
                        else
                        {
                            await ShowErrorAsync(authResponse);
                        }
                    });
                    IsBusy = false;
                }, () =>
                {
                    // Execution is gated on IsBusy alone.
                    return !IsBusy;
                }, false);
            }
        }

        public ICommand Command_ForgotPassword
        {
            get
            {
                return new GalaSoft.MvvmLight.Command.RelayCommand(() =>
                {
                    if(DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        // The returned task is discarded, so the command does not wait for the
                        // browser to open.
                        _ = Browser.OpenAsync(AppConfig.Urls.ForgotPasswordUrl);
                    }
                    else
                        navigationService.NavigateTo(AppConfig.PageKeys.ForgotPasswordPage);
                }, () =>
                {
                    return !IsBusy;
                }, false);
            }
        }

        public LoginPageModel(IIxtebexNavigationService ixtebexNavigationService, IUserService userService, IDialogService dialogService, IUniqueDeviceIdService uniqueDeviceIdService) : base(ixtebexNavigationService, userService, dialogService, uniqueDeviceIdService)
        {

        }

        private void SetDefaults()
        {
            // Both assignments go through the setters, so the view and CanLogin receive change
            // notices.
            Email = null;
            Password = null;
        }

        public override void Init(object data = null)
        {
            base.Init(data);
            SetDefaults();
        }
    }
}
