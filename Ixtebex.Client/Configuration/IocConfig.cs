/*
 * Wraps the MvvmLight SimpleIoc.Default container in static helpers and sets up registrations for
 * the client. The constructor registers a log-provider factory. The instance methods register view
 * models, repositories, services and data providers, and SetupAppCenter starts App Center.
 * SimpleIoc builds registered classes through their constructors and pulls constructor arguments
 * from the container, so a type's dependencies must be registered before the type is first
 * resolved, not before it is registered.
 */
namespace Ixtebex.Client.Configuration
{
    using System;
    using MideTra.Core.Logging;
    using MideTra.Core.Logging.LogProviders;
    using Ixtebex.Application.Interfaces.Services;
    using Ixtebex.Client.Helpers;
    using Ixtebex.Client.ViewModels;
    using Ixtebex.Client.ViewModels.Dialogs;
    using Ixtebex.Domain.Interfaces.DataProviders;
    using Ixtebex.Domain.Interfaces.Repositories;
    using Ixtebex.Infrastructure.Business.Services;
    using Ixtebex.Infrastructure.Data.Repositories;
    using GalaSoft.MvvmLight.Ioc;
    using Microsoft.AppCenter;
    using Microsoft.AppCenter.Analytics;
    using Microsoft.AppCenter.Crashes;
    using Microsoft.AppCenter.Push;
    using NLog;
    using NLog.Config;
    using NLog.Targets;

    public class IocConfig
    {
        /// <summary>
        /// The factory is stored and called only when the type is first resolved, not at
        /// registration time.
        /// </summary>
        public static void Register<TClass>(Func<TClass> factory)
            where TClass : class
        {
            SimpleIoc.Default.Register(factory);
        }

        public static void Register<TClass>()
            where TClass : class
        {
            SimpleIoc.Default.Register<TClass>();
        }

        public static void Register<TInterface, TClass>()
            where TInterface : class
            where TClass : class, TInterface
        {
            SimpleIoc.Default.Register<TInterface, TClass>();
        }

        /// <summary>
        /// Builds an instance that is not stored, so a later GetInstance call does not receive it.
        /// </summary>
        public static TService GetInstanceWithoutCaching<TService>()
        {
            return SimpleIoc.Default.GetInstanceWithoutCaching<TService>();
        }

        /// <summary>
        /// Returns the cached default instance and creates it on the first call.
        /// </summary>
        public static T GetInstance<T>()
        {
            return SimpleIoc.Default.GetInstance<T>();
        }

        public LogProviderType GetDefaultLogProviderType()
        {
            return LogProviderType.Nlog;
        }

        /// <summary>
        /// Returns a console provider or an NLog provider, depending on GetDefaultLogProviderType,
        /// and null for any other enum value.
        /// </summary>
        protected ILogProvider CreateLogProvider()
        {
            var curLogProviderType = this.GetDefaultLogProviderType();

            switch (curLogProviderType)
            {
                case LogProviderType.Console:
                    return new ConsoleLogProvider();

                case LogProviderType.Nlog:
                    // Routes every level from Trace to Fatal to a single console target. Assigning
                    // LogManager.Configuration replaces NLog's global configuration.
                    var config = new LoggingConfiguration();
                    var consoleTarget = new ConsoleTarget("logconsole");
                    config.AddRule(LogLevel.Trace, LogLevel.Fatal, consoleTarget);
                    LogManager.Configuration = config;
                    return new NLogLogProvider();
            }

            return null;
        }

        public IocConfig()
        {
            // Registers the method as a Func, so the NLog setup runs when ILogProvider is first
            // resolved, not here.
            Register(this.CreateLogProvider);
        }

        #region RegisterPages

        public void RegisterViewModels()
        {
            // Dialog page models
            Register<NoConnectedDevicesDialogPageModel>();
            Register<WelcomeDialogPageModel>();
            Register<DeleteDownloadDialogPageModel>();
            Register<AccountNotVerifiedDialogPageModel>();
            Register<PurchaseSubscriptionDialogPageModel>();
            Register<AlertDialogPageModel>();
            Register<TermsAndConditionsDialogPageModel>();
            Register<PrivacyDialogPageModel>();

            // Concrete registrations with no interface; each page model is resolved by its own
            // type.
            Register<StartupPageModel>();
            Register<LoginPageModel>();
            Register<SignupPageModel>();
            Register<ProfilePageModel>();
            Register<SideMenuPageModel>();


            Register<MainPageModel>();

            Register<DownloadingPageModel>();

            Register<QueueItemsPageModel>();

            Register<FinishedItemsPageModel>();
        }

        #endregion

        #region Repositories

        public void RegisterRepositories()
        {
            Register<IDeviceRepository, DeviceRepository>();
            Register<IUserRepository, UserRepository>();
        }

        #endregion

        #region Services

        public void RegisterServices()
        {
            Register<IUserService, UserService>();
            Register<IDeviceService, DeviceService>();
            Register<IDownloadService, DownloadService>();
        }

        #endregion

        #region Providers

        public void RegisterProviders()
        {
            // DataProviderFactory.For runs only when each provider interface is first resolved.
            Register(() => DataProviderFactory.For<IUserDataProvider>());
            Register(() => DataProviderFactory.For<IDeviceDataProvider>());
            Register(() => DataProviderFactory.For<IDownloadItemDataProvider>());
            Register(() => DataProviderFactory.For<ISubscriptionDataProvider>());
        }
        #endregion

        #region Config AppCenter

        public void SetupAppCenter()
        {
            // The handler is attached only while App Center is not yet configured, so calling this
            // method again does not add it a second time. It is attached before Start.
            if (!AppCenter.Configured)
            {
                Push.PushNotificationReceived += (sender, e) =>
                {
                    // A notification titled "Hi" with message "Yo" gives "Push notification
                    // received:", then "\n\tNotification title: Hi" and "\n\tMessage: Yo".
                    var message = "Push notification received:" +
                                  $"\n\tNotification title: {e.Title}" +
                                  $"\n\tMessage: {e.Message}";

                    // Check if there is custom data.
                    if (e.CustomData != null)
                    {
                        // Each custom data entry adds one tab-indented "key : value" line.
                        message += "\n\tCustom data:\n";
                        foreach (var key in e.CustomData.Keys)
                        {
                            message += $"\t\t{key} : {e.CustomData[key]}\n";
                        }
                    }
                };
            }

            var types = new[]
                            {
                                typeof(Analytics),
                                typeof(Crashes),
                                typeof(Push)
                            };
            // Start runs on every call, even when the push-handler block above was skipped.
            AppCenter.Start(AppConfig.AppCenter.AppSecret, types);
        }



        #endregion
    }
}
