/*
 * Base fixture for the app's integration tests: its constructor points HOME at a new temp folder,
 * starts the API server from the seed file, hands the client the server's address through
 * IXTEBEX_API_URL, captures console output and rebuilds the IoC container, and Dispose restores
 * the console and stops the server. Tests get page models and services through Get, sign in
 * through SignInAsync and poll with Eventually for work that commands start without awaiting. The
 * two recording classes let assertions read which root pages were set and which dialogs were
 * shown, in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Input;
using Ixtebex.Client.Auth;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Ixtebex.Droid.Services;
using IxtebexApi;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixtebex.Tests
{
    /// <summary>
    /// Each test gets a new home folder, the server stand-in started afresh from the seed on
    /// 127.0.0.1, and the container set up as MainApplication.SetupIoC does it, with recording
    /// navigation and dialog services in place of the Android screens.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every test in the process: the first test asks for port 0 so
        /// the system picks a free one, and each later test starts its server on that same address.
        /// </summary>
        private static string apiUrl;
        private readonly WebApplication server;
        /// <summary>
        /// Captured before the constructor redirects the console, so Dispose can put it back.
        /// </summary>
        private readonly TextWriter consoleOut = Console.Out;
        /// <summary>
        /// Receives all console output after setup, including the line Browser.OpenAsync prints, so
        /// tests can check which address would have been opened.
        /// </summary>
        protected readonly StringWriter Output = new StringWriter();
        protected readonly TestNavigationService Navigation = new TestNavigationService();
        protected readonly TestDialogService Dialogs = new TestDialogService();

        /// <summary>
        /// Resolved on each use; tests change accounts here mid-test (premium, downloads, sign-in)
        /// and read back what the app sent.
        /// </summary>
        protected ApiStore Server => server.Services.GetRequiredService<ApiStore>();

        protected AppTest()
        {
            // On Unix the user profile folder comes from HOME, so a fresh temp folder gives each
            // test empty preference and secure-storage files.
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory().FullName);
            // SpecialFolderOption.Create makes the documents folder under the new home if it is
            // absent, so code that stores data there finds it.
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
            // On the first test apiUrl is still null, so port 0 is requested.
            server = ApiServer.Build(new[] { "--urls", apiUrl ?? "http://127.0.0.1:0", "--seed", Path.Combine(AppContext.BaseDirectory, "seed.json"), "--Logging:LogLevel:Default=Warning" });
            // Blocking start, since a constructor can't await and the bound address is only known
            // once the server listens.
            server.StartAsync().GetAwaiter().GetResult();
            // Only the first test reads the bound address; ??= leaves it unchanged for every later
            // test.
            apiUrl ??= server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Environment.SetEnvironmentVariable("IXTEBEX_API_URL", apiUrl);
            Console.SetOut(Output);

            // SimpleIoc.Default is process-wide, so it is cleared before registering; otherwise
            // instances from the previous test, tied to its server and state, would be handed out
            // again.
            SimpleIoc.Default.Reset();
            var iocConfig = new IocConfig();
            iocConfig.SetupAppCenter();
            // Navigation and dialogs resolve to this test's recorders instead of screens.
            IocConfig.Register<IIxtebexNavigationService>(() => Navigation);
            IocConfig.Register<IUniqueDeviceIdService, UniqueDeviceIdService>();
            IocConfig.Register<IDialogService>(() => Dialogs);
            // Anything asking for ISubscriptionService gets null.
            IocConfig.Register<ISubscriptionService>(() => null);
            iocConfig.RegisterProviders();
            iocConfig.RegisterRepositories();
            iocConfig.RegisterServices();
            iocConfig.RegisterViewModels();
        }

        /// <summary>
        /// Tests call this repeatedly for one type and expect the same instance, e.g. syncing
        /// through one IDownloadService resolution and reading the lists from a page model resolved
        /// later.
        /// </summary>
        protected static T Get<T>() => IocConfig.GetInstance<T>();

        /// <summary>
        /// Signs in through the user service, first making the user premium on the server when asked.
        /// </summary>
        protected async Task SignInAsync(string email, string password, bool premium = false)
        {
            // Set before login, so the user data that login returns and stores already carries the
            // new status.
            if (premium) Server.SetPremium(email, true);
            // The fixed Uuid is the device id a later RefreshTokenAsync("phone") names.
            var result = await Get<IUserService>().LoginAsync(new ClassicLoginData { Email = email, Password = password, Uuid = "phone" });
            // The result's text becomes the failure message, so a failed login shows its reasons.
            Assert.True(result.IsSuccess, result.ToString());
        }

        /// <summary>
        /// Waits for what a command started without awaiting it.
        /// </summary>
        protected static void Eventually(Func<bool> condition, int milliseconds = 10000)
        {
            // The condition is checked before any sleep, so one that is already true returns at
            // once.
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // Fails the test once the deadline passes; with the default 10000 ms and 20 ms
                // sleeps that is about 500 polls.
                Assert.True(DateTime.UtcNow < end, "timed out");
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Console restored first, so a failing stop doesn't leave later output going into this
            // test's buffer.
            Console.SetOut(consoleOut);
            // Stopped and disposed so the next test can bind the same address.
            server.StopAsync().GetAwaiter().GetResult();
            server.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Records only root changes; pushes, back and dismiss do nothing, so tests compare the
    /// sequence of roots set.
    /// </summary>
    public class TestNavigationService : IIxtebexNavigationService
    {
        public List<string> Roots { get; } = new List<string>();
        /// <summary>
        /// The latest root, or null before any has been set.
        /// </summary>
        public string CurrentPageKey => Roots.LastOrDefault();
        public void GoBack() { }
        public void NavigateTo(string pageKey) { }
        public void NavigateTo(string pageKey, object parameter) { }
        /// <summary>
        /// Locked because commands can set roots on threads other than the test's.
        /// </summary>
        public void SetRootNavigation(string pageKey, object parameter = null) { lock (Roots) Roots.Add(pageKey); }
        public void ShowAuthenticationUI(IAuthenticationState authenticationState) { }
        public Task DismissAsync() => Task.CompletedTask;
    }

    /// <summary>
    /// Records each dialog as a short tag, or as the message for alerts, in the order shown.
    /// </summary>
    public class TestDialogService : IDialogService
    {
        public List<string> Shown { get; } = new List<string>();
        /// <summary>
        /// What the delete confirmation answers; false by default, i.e. No.
        /// </summary>
        public bool DeleteAnswer { get; set; }
        private void Show(string dialog) { lock (Shown) Shown.Add(dialog); }
        public Task ShowAccountNotVerifiedDialogAsync() { Show("not verified"); return Task.CompletedTask; }
        /// <summary>
        /// Keeps only the message, which is what tests compare against; the title is dropped.
        /// </summary>
        public Task ShowAlertDialogAsync(string message, string title) { Show(message); return Task.CompletedTask; }
        public Task<bool> ShowDeleteDownloadDialog() { Show("delete"); return Task.FromResult(DeleteAnswer); }
        public Task ShowNoConnectedDevicesDialogAsync() { Show("no devices"); return Task.CompletedTask; }
        public Task ShowPrivacyDialogAsync() { Show("privacy"); return Task.CompletedTask; }
        public Task ShowPurchaseSubscriptionDialogAsync() { Show("upgrade"); return Task.CompletedTask; }
        public Task ShowTermsAndConditionsDialogAsync() { Show("terms"); return Task.CompletedTask; }
        public Task ShowWelcomeDialogAsync() { Show("welcome"); return Task.CompletedTask; }
    }
}
