/*
 * Page model for the sign-up form. The Name, Email and Password setters refresh CanSignUp so the
 * button tracks validity. The signup command gets a device id, registers the user, warns if the
 * account is inactive, then makes the main page the root and clears the form. Init clears the form
 * as well, so a revisited page starts empty.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Ixtebex.Client.Services;
using Ixtebex.Client.Configuration;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Input;
using System.Windows.Input;

namespace Ixtebex.Client.ViewModels
{
    public class SignupPageModel : BaseLoginSignupPageModel
    {
        private string name;
        private string email;
        private string password;

        /// <summary>
        /// Each field setter raises CanSignUp before its own name, because the computed property
        /// has no setter to notify on its own.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                NotifyPropertyChanged(nameof(CanSignUp));
                NotifyPropertyChanged();
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                if (string.Equals(email, value, StringComparison.Ordinal))
                    return;

                email = value;
                NotifyPropertyChanged(nameof(CanSignUp));
                NotifyPropertyChanged();
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                if (string.Equals(password, value, StringComparison.Ordinal))
                    return;

                password = value;
                NotifyPropertyChanged(nameof(CanSignUp));
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// True only when all three checks pass; with any field null, as after SetDefaults, it is
        /// false.
        /// </summary>
        public bool CanSignUp => IsValidName(Name) && IsValidEmail(Email) && IsValidPassword(Password);

        public RelayCommand Command_ClassicSignup => new RelayCommand(
            async () =>
            {
                IsBusy = true;

                await GuardAgainstExceptionsAsync(async () =>
                {
                    // The device id is fetched before the signup call and sent with the
                    // credentials as Uuid.
                    var uuid = await udidService.GetUniqueDeviceIdAsync();
                    var result = await userService.SignupAsync(new UserSignupData()
                    {
                        Name = this.Name,
                        Email = this.Email,
                        Password = this.Password,
                        Uuid = uuid
                    });

                    // Busy is cleared before any dialog or navigation, so the page is usable while
                    // they show.
                    IsBusy = false;

                    if (result.IsSuccess)
                    {
                        // An inactive account still reaches the main page; the dialog call is
                        // awaited first, and navigation follows once it returns.
                        if (!result.Value.IsActive)
                        {
                            await dialogService.ShowAccountNotVerifiedDialogAsync();
                        }

                        // Navigate
                        navigationService.SetRootNavigation(AppConfig.PageKeys.MainPage);

                        // Reset values
                        SetDefaults();
                    }
                    else
                    {
                        await ShowErrorAsync(result);
                    }
                });

                // Repeats the reset for the path where the guarded block threw before reaching the
                // earlier one.
                IsBusy = false;
            },
            () => !IsBusy
        );

        public ICommand Command_TermsAndConditions => new RelayCommand(
            async () =>
            {
                await dialogService.ShowTermsAndConditionsDialogAsync();
            },
            () => !IsBusy
        );

        #region Constructor

        public SignupPageModel(
            IIxtebexNavigationService ixtebexNavigationService,
            IUserService userService,
            IDialogService dialogService,
            IUniqueDeviceIdService uniqueDeviceIdService
        )
            : base(ixtebexNavigationService, userService, dialogService, uniqueDeviceIdService)
        {
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Only a length check: null or fewer than 2 characters fails, so "A" fails and "Al"
        /// passes; spaces count as characters.
        /// </summary>
        private bool IsValidName(string name)
        {
            if (name == null || name.Length < 2)
                return false;

            return true;
        }

        private void SetDefaults()
        {
            // Goes through the setters so each change raises CanSignUp and the bound fields clear.
            Email = null;
            Password = null;
            Name = null;
        }

        #endregion

        #region Overrides

        public override void Init(object data = null)
        {
            base.Init(data);

            // Runs on every Init, so fields typed earlier do not survive a return to this page.
            SetDefaults();
        }

        #endregion
    }
}
