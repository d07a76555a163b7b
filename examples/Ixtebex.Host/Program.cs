// The host example: it does Android's part for the app's own classes. It sets up the container as
// MainApplication.SetupIoC does, opens the login screen, and turns each input line into the tap
// that a screen would pass to its page model, printing what that screen would show.
using System;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Auth.Facebook;
using Ixtebex.Client.Auth.Google;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.Services;

namespace Ixtebex.Host
{
    public static class Program
    {
        /// <summary>
        /// Installed as the main thread's synchronization context in Main; continuations of
        /// page-model awaits come back through its Post and are counted, so WaitAll lets the loop
        /// hold the next line until that work is done.
        /// </summary>
        private static readonly PendingWork Work = new PendingWork();
        /// <summary>
        /// Run, Open and the final CloseMain take this lock, so a page switch made by a background
        /// continuation through the navigation service waits for the current command instead of
        /// landing halfway through it; the lock is reentrant, so a switch made on the same thread
        /// inside Run goes straight through.
        /// </summary>
        private static readonly object Screen = new object();
        /// <summary>
        /// The page models of the open screen: login and signup while on the login page, main,
        /// sideMenu and tab while on the main page; tab is the model of the tab now shown and is
        /// null after CloseMain.
        /// </summary>
        private static LoginPageModel login;
        private static SignupPageModel signup;
        private static MainPageModel main;
        private static SideMenuPageModel sideMenu;
        private static BasePageModel tab;
        /// <summary>
        /// True only between the menu command opening the drawer and CloseMenu, and only then are
        /// the device commands accepted.
        /// </summary>
        private static bool isMenuOpen;

        /// <summary>
        /// Set only by Open; ConsoleNavigationService reports it as the current page key.
        /// </summary>
        public static string CurrentPage { get; private set; }

        public static void Main()
        {
            // Set before any page model runs, so every await they make resumes through Work and is
            // counted.
            SynchronizationContext.SetSynchronizationContext(Work);
            // The phone's documents folder, where the app keeps its database.
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);

            var iocConfig = new IocConfig();
            iocConfig.SetupAppCenter();
            // The console navigation and dialog services take the place of the Android ones here;
            // ISubscriptionService resolves to null.
            IocConfig.Register<IIxtebexNavigationService, ConsoleNavigationService>();
            IocConfig.Register<IUniqueDeviceIdService, UniqueDeviceIdService>();
            IocConfig.Register<IDialogService, ConsoleDialogService>();
            IocConfig.Register<ISubscriptionService>(() => null);
            iocConfig.RegisterProviders();
            iocConfig.RegisterRepositories();
            iocConfig.RegisterServices();
            iocConfig.RegisterViewModels();

            Open(AppConfig.PageKeys.LoginPage);

            string line;
            // Console.ReadLine gives null at the end of the input, which ends the session as quit
            // does.
            while ((line = ReadLine()) != null)
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "quit") break;

                // Kept to tell, after the command, whether it moved the app onto the main page.
                var page = CurrentPage;
                lock (Screen)
                {
                    Run(words);
                }
                // Waited for outside the lock: a continuation that calls Open needs the lock
                // before it can complete, so waiting while holding it would spin forever.
                Work.WaitAll();
                if (words[0] is "sleep" or "timer")
                {
                    // A refused switch is set back after a moment; the menu is shown after that.
                    Thread.Sleep(500);
                    PrintDevices();
                }
                // Only a switch onto the main page, such as a successful login, waits here;
                // staying on it does not.
                if (CurrentPage == AppConfig.PageKeys.MainPage && page != CurrentPage)
                {
                    // Gives the main page's first sync time to land, as a user looks at it first.
                    Thread.Sleep(2000);
                }
            }

            lock (Screen)
            {
                // Lets the main page's models disappear on exit; on the login page this does
                // nothing since main is null.
                CloseMain();
            }
        }

        /// <summary>
        /// The next input line; piped lines are echoed so the output reads as a session.
        /// </summary>
        public static string ReadLine()
        {
            // Interactive sessions get a prompt; piped input gets none, but each line is echoed,
            // so "menu" read from a file prints as "> menu".
            if (!Console.IsInputRedirected) Console.Write("> ");
            var line = Console.ReadLine();
            if (Console.IsInputRedirected && line != null) Console.WriteLine($"> {line}");
            return line;
        }

        /// <summary>
        /// Starts the page as the root, as its activity would be created and resumed.
        /// </summary>
        public static void Open(string pageKey)
        {
            lock (Screen)
            {
                // Opening the page already shown does nothing, so a repeated root navigation
                // neither reinitialises nor reprints it.
                if (pageKey == CurrentPage) return;
                CloseMain();
                CurrentPage = pageKey;
                Console.WriteLine($"== {pageKey} ==");

                if (pageKey == AppConfig.PageKeys.LoginPage)
                {
                    // LoginActivity's page model sends a stored user on to the main page.
                    IocConfig.GetInstance<StartupPageModel>().Init();
                    // The startup model may already have opened the main page by a nested Open on
                    // this thread, which changed CurrentPage; the login models are then not
                    // created.
                    if (CurrentPage != pageKey) return;
                    login = IocConfig.GetInstance<LoginPageModel>();
                    login.Init();
                    login.OnAppear();
                    // The signup form shares the login screen, so its model is set up with it and
                    // serves the signup and terms commands.
                    signup = IocConfig.GetInstance<SignupPageModel>();
                    signup.Init();
                    signup.OnAppear();
                }
                else if (pageKey == AppConfig.PageKeys.MainPage)
                {
                    main = IocConfig.GetInstance<MainPageModel>();
                    main.Init();
                    main.OnAppear();
                    sideMenu = IocConfig.GetInstance<SideMenuPageModel>();
                    // The drawer's model is initialised with the main page but appears only when
                    // the menu is opened; the Downloading tab is the first one shown.
                    sideMenu.Init();
                    OpenTab(IocConfig.GetInstance<DownloadingPageModel>());
                }
            }
        }

        private static void CloseMain()
        {
            if (main == null) return;
            CloseMenu();
            tab?.OnDisappear();
            tab = null;
            main.OnDisappear();
            main = null;
        }

        private static void OpenTab(BasePageModel pageModel)
        {
            // The previous tab disappears before the new one is initialised and appears, so one
            // tab at a time is active.
            tab?.OnDisappear();
            tab = pageModel;
            tab.Init();
            tab.OnAppear();
        }

        private static void CloseMenu()
        {
            // Guards against a second OnDisappear when the drawer is already closed.
            if (!isMenuOpen) return;
            isMenuOpen = false;
            sideMenu.OnDisappear();
        }

        private static void Run(string[] words)
        {
            var onLogin = CurrentPage == AppConfig.PageKeys.LoginPage;
            var onMain = CurrentPage == AppConfig.PageKeys.MainPage;
            // Any other tap closes the drawer; `menu` closes it and opens it again, which refreshes it.
            if (onMain && !(words[0] is "expand" or "sleep" or "timer")) CloseMenu();

            switch (words[0])
            {
                case "login" when onLogin && words.Length == 3:
                    login.Email = words[1];
                    login.Password = words[2];
                    // The command runs only when the page model reports the button enabled;
                    // otherwise Tap says it is disabled.
                    Tap(login.Command_ClassicLogin, login.CanLogin);
                    break;
                case "signup" when onLogin && words.Length == 4:
                    signup.Name = words[1];
                    signup.Email = words[2];
                    signup.Password = words[3];
                    Tap(signup.Command_ClassicSignup, signup.CanSignUp);
                    break;
                case "facebook" when onLogin && words.Length == 2:
                    // A social sign-in skips the provider's own page and hands the typed token
                    // straight to the completion handler that the authentication UI would call.
                    login.OnAuthenticationCompleted(new FacebookOAuthToken { AccessToken = words[1] });
                    break;
                case "google" when onLogin && words.Length == 2:
                    login.OnAuthenticationCompleted(new GoogleOAuthToken { AccessToken = words[1] });
                    break;
                case "forgot" when onLogin:
                    Tap(login.Command_ForgotPassword);
                    break;
                case "terms" when onLogin:
                    Tap(signup.Command_TermsAndConditions);
                    break;
                case "downloading" when onMain:
                    OpenTab(IocConfig.GetInstance<DownloadingPageModel>());
                    PrintDownloads();
                    break;
                case "finished" when onMain:
                    OpenTab(IocConfig.GetInstance<FinishedItemsPageModel>());
                    PrintDownloads();
                    break;
                case "queued" when onMain:
                    OpenTab(IocConfig.GetInstance<QueueItemsPageModel>());
                    PrintDownloads();
                    break;
                // FindDownload gives null when the open tab is not a download list or holds no
                // item with that id, so the case is skipped and the default message shows.
                case "pause" when words.Length == 2 && FindDownload(words[1]) is DownloadDto download:
                    var pauseResume = tab is DownloadingPageModel downloading
                        ? downloading.Command_TogglePauseResume
                        : (tab as QueueItemsPageModel)?.Command_TogglePauseResume;
                    // The Finished tab has no pause toggle, so there the input ends in the default
                    // message.
                    if (pauseResume == null) goto default;
                    Tap(pauseResume, pauseResume.CanExecute(null), download);
                    // Waits for the toggle's work so the list printed next shows the new state.
                    Work.WaitAll();
                    PrintDownloads();
                    break;
                case "delete" when words.Length == 2 && FindDownload(words[1]) is DownloadDto download:
                    // The swipe hands the item to the page model and waits for it.
                    ((BaseDownloadsPageModel)tab).DeleteDownloadAsync(download).Wait();
                    PrintDownloads();
                    break;
                // Matches only on an empty list, the only time PrintDownloads shows the Take me
                // there button.
                case "takemethere" when tab is BaseDownloadsPageModel downloads && downloads.IsDownloadsListEmpty:
                    Tap(downloads.Command_TakeMeThere);
                    break;
                case "menu" when onMain:
                    Tap(main.Command_OnShowMenu);
                    Work.WaitAll();
                    // ShowMenu is read after WaitAll, since the command may raise it from a
                    // continuation.
                    if (main.ShowMenu)
                    {
                        // MainActivity opens the drawer and lowers the flag; the drawer's page
                        // model appears once it is open.
                        main.ShowMenu = false;
                        isMenuOpen = true;
                        sideMenu.OnAppear();
                        Work.WaitAll();
                        PrintDevices();
                    }
                    break;
                case "expand" when isMenuOpen && words.Length == 2 && FindDevice(words[1]) is DeviceDto device:
                    // A tap on the computer's header opens or closes its settings.
                    Tap(sideMenu.Command_ToggleContent, sideMenu.Command_ToggleContent.CanExecute(device), device);
                    PrintDevices();
                    break;
                case "sleep" when isMenuOpen && words.Length == 2 && FindDevice(words[1]) is DeviceDto device:
                    // The switch's two-way binding sets the value before its click runs the command.
                    device.IsSleepPrevented = !device.IsSleepPrevented;
                    Tap(sideMenu.Command_ToggleSleep, sideMenu.Command_ToggleSleep.CanExecute(null), device);
                    break;
                case "timer" when isMenuOpen && words.Length == 3 && FindDevice(words[1]) is DeviceDto device
                                  && Enum.TryParse<ShutdownTimerOptionDto>(words[2], true, out var option):
                    device.ShutdownTimer = option;
                    Tap(sideMenu.Command_SetShutdownTimer, sideMenu.Command_SetShutdownTimer.CanExecute(null), device);
                    break;
                case "profile" when onMain:
                    OpenTab(IocConfig.GetInstance<ProfilePageModel>());
                    // OpenTab has just set tab, so the cast holds.
                    var profilePage = (ProfilePageModel)tab;
                    Console.WriteLine(profilePage.Greeting);
                    Console.WriteLine(profilePage.Email);
                    Console.WriteLine($"[{profilePage.SubscriptionButtonText}] [Report an issue] [Feedback] [Community] [Logout]");
                    Console.WriteLine(profilePage.VersionInfo);
                    break;
                // The profile actions match only while the profile tab is shown.
                case "upgrade" when tab is ProfilePageModel profile:
                    Tap(profile.Command_Upgrade);
                    break;
                case "report" when tab is ProfilePageModel profile:
                    Tap(profile.Command_ReportIssue);
                    break;
                case "feedback" when tab is ProfilePageModel profile:
                    Tap(profile.Command_Feedback);
                    break;
                case "community" when tab is ProfilePageModel profile:
                    Tap(profile.Command_Community);
                    break;
                case "logout" when tab is ProfilePageModel profile:
                    Tap(profile.Command_Logout);
                    break;
                default:
                    Console.WriteLine($"Nothing to tap for '{string.Join(' ', words)}' on {CurrentPage}.");
                    break;
            }
        }

        private static void Tap(System.Windows.Input.ICommand command, bool isEnabled = true, object parameter = null)
        {
            // isEnabled stands for the button's enabled state; a disabled button prints a note and
            // runs nothing.
            if (isEnabled)
                command.Execute(parameter);
            else
                Console.WriteLine("The button is disabled.");
        }

        /// <summary>
        /// Null when no download list is open or no item has that id; with duplicate ids the first
        /// one wins.
        /// </summary>
        private static DownloadDto FindDownload(string id) => (tab as BaseDownloadsPageModel)?.Items.FirstOrDefault(d => d.Id == id);

        /// <summary>
        /// Only reached with the drawer open, which means the main page has set sideMenu.
        /// </summary>
        private static DeviceDto FindDevice(string id) => sideMenu.Devices.FirstOrDefault(d => d.Id == id);

        private static void PrintDownloads()
        {
            var downloads = (BaseDownloadsPageModel)tab;
            if (downloads.IsDownloadsListEmpty)
            {
                Console.WriteLine("No downloads here. [Take me there]");
                return;
            }
            // The items are copied first, so background work that changes the list while it prints
            // cannot break the loop.
            foreach (var item in downloads.Items.ToList())
            {
                // A finished item shows when it ended; any other state shows progress, speed, time
                // left and the estimated end.
                var details = item.State == DownloadItemStateDto.Finished
                    ? $"finished {item.DateFinishedDateString} {item.DateFinishedTimeString}"
                    : $"{item.ProgressString} {item.ProgressBytesString} {item.BytesPerSecondString} {item.TimeLeftString} (done {item.EstimatedFinishTime})";
                Console.WriteLine($"{item.Id}  {item.Name}  {item.State}{(item.IsPaused ? " paused" : string.Empty)}  {details}");
            }
        }

        private static void PrintDevices()
        {
            // Copied first for the same reason as the download list.
            foreach (var device in sideMenu.Devices.ToList())
            {
                Console.WriteLine($"{device.Id}  {device.Name}  settings {(device.IsExpanded ? "open" : "closed")}  sleep prevention {(device.IsSleepPrevented ? "on" : "off")}  shutdown timer {device.ShutdownTimer}");
            }
        }
    }
}
