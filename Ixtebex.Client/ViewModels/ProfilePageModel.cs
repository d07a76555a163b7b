/*
 * Backs the profile page. It shows the user's name, email and premium state, plus a greeting,
 * build version and subscription button text derived from them. It also offers logout, upgrade and
 * link commands. On appear it copies the logged-in user into its properties and then follows
 * UserChanged. Every copy goes through UpdateProperties on the main thread. Commands are built
 * afresh on each get, and most run inside GuardAgainstExceptionsAsync.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using MideTra.Core.Async;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using GalaSoft.MvvmLight.Command;
using Xamarin.Essentials;
using Ixtebex.Application.Models.DTO;
using MethodDecorator.Fody.Interfaces;
using System;

namespace Ixtebex.Client.ViewModels
{
    public class ProfilePageModel : BasePageModel
    {
        private readonly IDialogService dialogService;
        private readonly IUserService userService;
        private readonly IIxtebexNavigationService navigationService;
        private string _name;
        private string _email;
        private bool _isPremium;
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;
                // Greeting is computed from Name, so bindings to it are notified as well.
                NotifyPropertyChanged(nameof(Greeting));
                NotifyPropertyChanged(nameof(Name));
            }
        }
        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                    return;

                _email = value;
                NotifyPropertyChanged(nameof(Email));
            }
        }
        public bool IsPremium
        {
            get => _isPremium;
            set
            {
                if (_isPremium == value)
                    return;
                _isPremium = value;
                // SubscriptionButtonText is computed from IsPremium, so it is notified too.
                NotifyPropertyChanged(nameof(SubscriptionButtonText));
                NotifyPropertyChanged(nameof(IsPremium));
            }
        }
        public string Greeting 
        {
            get
            {
                // E.g. Name "Sam" gives "Hi, Sam"; a null Name gives "Hi, ".
                return $"Hi, {Name}";
            }
        }
        public string VersionInfo
        {
            get
            {
                // E.g. version 2.1 and build 40 give "Build Version: 2.1.40".
                return $"Build Version: {VersionTracking.CurrentVersion}.{VersionTracking.CurrentBuild}";
            }
        }
        public string SubscriptionButtonText
        {
            get
            {
                return IsPremium ? "Manage Subscription" : "Upgrade";
            }
        }
        public ICommand Command_Logout
        {
            get
            {
                // Logout has no can-execute check, while Upgrade and the link commands are
                // disabled when IsBusy is true.
                return new AsyncCommand(Logout);
            }
        }
        public ICommand Command_Upgrade
        {
            get
            {
                return new AsyncCommand(Upgrade, () => !IsBusy);
            }
        }
        [Labels("async_command", "logout")]
        private async Task Logout()
        {
            await GuardAgainstExceptionsAsync(async () =>
            {
                var result = await userService.LogoutAsync();

                // The app returns to the login page only after a successful logout; on failure the
                // error is shown and the page stays.
                if (result.IsSuccess)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        this.navigationService.SetRootNavigation(AppConfig.PageKeys.LoginPage);
                    });
                }
                else
                    await ShowErrorAsync(result);
            });

        }
        [Labels("async_command", "upgrade")]
        private async Task Upgrade()
        {
            await GuardAgainstExceptionsAsync(async () =>
            {
                // Premium users are sent to subscription management. Others get a browser page on
                // Android or the purchase dialog elsewhere, and afterwards the cached logged-in
                // user is read again to refresh the properties.
                if (IsPremium)
                    await Browser.OpenAsync(AppConfig.Urls.ManageSubscriptionsUrl);
                else
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        await Browser.OpenAsync("https://shop.example/payment");
                        var result = userService.GetLoggedInUser();
                        UpdateProperties(result.Value);
                    }
                    else
                    {
                        await dialogService.ShowPurchaseSubscriptionDialogAsync();
                        var result = userService.GetLoggedInUser();
                        UpdateProperties(result.Value);
                    }
                }
            });
        }
        public ICommand Command_ReportIssue
        {
            get
            {
                return new RelayCommand(async () => { 
                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        await Browser.OpenAsync(AppConfig.Urls.ReportIssueUrl);
                    });
                }, () => !IsBusy);
            }
        }
        public ICommand Command_Feedback
        {
            get
            {
                return new RelayCommand(async () => {
                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        await Browser.OpenAsync(AppConfig.Urls.FeedbackUrl);
                    });
                }, () => !IsBusy);
            }
        }
        public ICommand Command_Community
        {
            get
            {
                return new RelayCommand(async () => {
                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        await Browser.OpenAsync(AppConfig.Urls.CommunityUrl);
                    });
                }, () => !IsBusy);
            }
        }

        [Labels("page_init")]
        public ProfilePageModel(IIxtebexNavigationService ixtebexNavigationService,
            IUserService userService,
            IDialogService dialogService)
        {
            this.dialogService = dialogService;
            this.userService = userService;
            this.navigationService = ixtebexNavigationService;
        }

        [Labels("page_appear")]
        public override void OnAppear()
        {
            base.OnAppear();
            var loggedInUser = userService.GetLoggedInUser();
            // The current user is copied before subscribing, so the page fills even if no change
            // event fires.
            UpdateProperties(loggedInUser.Value);
            userService.UserChanged += UserService_UserChanged;
        }

        [Labels("page_disappear")]
        public override void OnDisappear()
        {
            base.OnDisappear();
            userService.UserChanged -= UserService_UserChanged;
        }

        private void UserService_UserChanged(object sender, UserDto user)
        {
            UpdateProperties(user);
        }

        private void UpdateProperties(UserDto user)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // A null user clears the name and email and sets IsPremium to false.
                Name = user?.Name;
                Email = user?.Email;
                IsPremium = user?.IsPremium ?? false;
            });
        }
    }
}
