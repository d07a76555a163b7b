/*
 * View model for the subscription purchase dialog. Init loads the store products, fills the
 * monthly and yearly price labels and the savings text, and dismisses the dialog if loading fails.
 * The purchase and restore commands set IsBusy, run their work through GuardAgainstExceptionsAsync
 * and clear IsBusy afterwards. On success they re-sync the logged-in user with the device id and
 * then dismiss the dialog. The terms and privacy commands only open other dialogs.
 */
namespace Ixtebex.Client.ViewModels.Dialogs
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using MideTra.Core.FluentResult;
    using Ixtebex.Application.Interfaces.Services;
    using Ixtebex.Application.Models.DTO;
    using Ixtebex.Application.Models.Enums;
    using Ixtebex.Client.Services;
    using GalaSoft.MvvmLight.Command;

    public class PurchaseSubscriptionDialogPageModel : BaseDialogPageModel
    {
        private readonly IDialogService dialogService;

        private readonly IUniqueDeviceIdService uuidService;

        private readonly IUserService userService;

        private readonly ISubscriptionService subscriptionService;

        private string monthlySubscriptionButtonText;

        private string yearlySubscriptionButtonText;

        private string saveText;

        /// <summary>
        /// The setter skips an ordinal-equal value, so no PropertyChanged event is raised and bound
        /// views are not refreshed needlessly. YearlySubscriptionButtonText and SaveText use the
        /// same pattern.
        /// </summary>
        public string MonthlySubscriptionButtonText
        {
            get { return this.monthlySubscriptionButtonText; }

            set
            {
                if (string.Equals(this.monthlySubscriptionButtonText, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.monthlySubscriptionButtonText = value;
                this.NotifyPropertyChanged(nameof(this.MonthlySubscriptionButtonText));
            }
        }

        public string YearlySubscriptionButtonText
        {
            get { return this.yearlySubscriptionButtonText; }

            set
            {
                if (string.Equals(this.yearlySubscriptionButtonText, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.yearlySubscriptionButtonText = value;
                this.NotifyPropertyChanged(nameof(this.YearlySubscriptionButtonText));
            }
        }

        public string SaveText
        {
            get { return this.saveText; }

            set
            {
                if (string.Equals(this.saveText, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.saveText = value;
                this.NotifyPropertyChanged(nameof(this.SaveText));
            }
        }

        public ICommand Command_SeeTermsOfUse
        {
            get
            {
                // Each read of the property builds a new RelayCommand. The async lambda becomes an
                // async void Action, so the command's caller cannot await it. The false argument
                // is MvvmLight's keepTargetAlive flag.
                return new RelayCommand(
                    async () =>
                    {
                        await this.dialogService.ShowTermsAndConditionsDialogAsync();
                    },
                    false);
            }
        }

        public ICommand Command_SeePrivacy
        {
            get
            {
                return new RelayCommand(
                    async () =>
                    {
                        await this.dialogService.ShowPrivacyDialogAsync();
                    },
                    false);
            }
        }

        public ICommand Command_RestorePurchases
        {
            get
            {
                return new RelayCommand(
                    async () =>
                    {
                        this.IsBusy = true;
                        // Restore
                        await this.GuardAgainstExceptionsAsync(
                            async () =>
                            {
                                // Restore runs through Task.Run on a thread-pool thread, and the
                                // command awaits its result.
                                var result = await Task.Run(async () => await this.subscriptionService.Restore());

                                if (result.IsSuccess)
                                {
                                    // The success alert is awaited first, so the user sync and the
                                    // dismiss happen only after the user closes the alert.
                                    await this.dialogService.ShowAlertDialogAsync(
                                        "We've restored your previous purchase.\n\nEnjoy!",
                                        "Success");
                                    // Sync User
                                    var deviceId = await this.uuidService.GetUniqueDeviceIdAsync();
                                    await this.userService.SyncLoggedInUserAsync(deviceId);

                                    await this.navigationService.DismissAsync();
                                }

                                // Returning the result hands it back to
                                // GuardAgainstExceptionsAsync on both the success path and the
                                // failure path.
                                return result;
                            });

                        this.IsBusy = false;
                    },
                    false);
            }
        }

        public ICommand Command_MonthlyPurchase
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    this.IsBusy = true;
                    await this.GuardAgainstExceptionsAsync(
                        async () =>
                        {
                            // SingleOrDefault below passes null when no monthly plan exists and
                            // throws InvalidOperationException when more than one matches.
                            var plansResult = await this.subscriptionService.GetSubscriptionProductsAsync();
                            // Make purchase
                            var result = await this.subscriptionService.PurchaseSubscriptionAsync(
                                             plansResult.Value.SingleOrDefault(
                                                 x =>
                                                     x.Plan == SubscriptionTypeDto
                                                         .MonthlyManualSubscription));

                            // If Successful, sync the current user again
                            if (result.IsSuccess && result.Value.IsPurchased)
                            {
                                // The user is synced only when the store reports a successful call
                                // and IsPurchased. Otherwise the dialog stays open.
                                var deviceId = await this.uuidService.GetUniqueDeviceIdAsync();
                                await this.userService.SyncLoggedInUserAsync(deviceId);
                                await this.navigationService.DismissAsync();
                            }

                            return result;
                        });
                    this.IsBusy = false;
                });
            }
        }

        public ICommand Command_YearlyPurchase
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    this.IsBusy = true;
                    await this.GuardAgainstExceptionsAsync(
                        async () =>
                        {
                            var plansResult = await this.subscriptionService.GetSubscriptionProductsAsync();

                            // Same selection rules as the monthly command, filtered on the yearly
                            // plan type.
                            var result = await this.subscriptionService.PurchaseSubscriptionAsync(
                                             plansResult.Value.SingleOrDefault(
                                                 x => x.Plan == SubscriptionTypeDto.YearlyManualSubscription));

                            if (result.IsSuccess && result.Value.IsPurchased)
                            {
                                var deviceId = await this.uuidService.GetUniqueDeviceIdAsync();
                                await this.userService.SyncLoggedInUserAsync(deviceId);
                                await this.navigationService.DismissAsync();
                            }

                            return result;
                        });
                    this.IsBusy = false;
                });
            }
        }

        public PurchaseSubscriptionDialogPageModel(
            IUserService userService,
            IDialogService dialogService,
            IUniqueDeviceIdService uniqueDeviceIdService,
            IIxtebexNavigationService navigationService,
            ISubscriptionService subscriptionService)
            : base(navigationService)
        {
            this.dialogService = dialogService;
            this.uuidService = uniqueDeviceIdService;
            this.subscriptionService = subscriptionService;
            this.userService = userService;
        }

        /// <summary>
        /// async void, so the caller cannot await it. The labels fill in after the product request
        /// completes, and IsBusy is cleared before they are set.
        /// </summary>
        public override async void Init(object data = null)
        {
            base.Init(data);

            this.IsBusy = true;
            // Get Subscription Products
            var productsResult = await this.subscriptionService.GetSubscriptionProductsAsync();
            this.IsBusy = false;

            if (productsResult.IsSuccess)
            {
                var plans = productsResult.Value;
                var monthlyPlan = plans.SingleOrDefault(p => p.Plan == SubscriptionTypeDto.MonthlyManualSubscription);
                var yearlyPlan = plans.SingleOrDefault(p => p.Plan == SubscriptionTypeDto.YearlyManualSubscription);

                var yearlyTotalAmount = yearlyPlan.MicrosPrice;
                var monthlyTotalAmount = monthlyPlan.MicrosPrice;

                // Multiplying by 12.0 makes the division floating point. With a monthly
                // MicrosPrice of 4990000 and a yearly one of 49990000, 49990000 / 59880000 is
                // about 0.835, 1 - 0.835 is 0.165, times 100 gives 16.5, and rounding gives 17, so
                // the label reads "(Save 17%)".
                var savePercent = Math.Round(100 * (1 - (yearlyTotalAmount / (monthlyTotalAmount * 12.0))));

                this.MonthlySubscriptionButtonText = $"{monthlyPlan?.LocalizedPrice} / month";
                this.YearlySubscriptionButtonText = $"{yearlyPlan?.LocalizedPrice} / year";
                this.SaveText = $"(Save {savePercent}%)";
            }
            else
            {
                // Show Error Message
                await this.ShowErrorAsync(productsResult);
                // Dismiss Dialog Page
                await this.navigationService.DismissAsync();
            }
        }
    }
}
