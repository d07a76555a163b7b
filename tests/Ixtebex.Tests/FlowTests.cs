/*
 * Drives each user flow end to end: page models from the container talk to the live API server,
 * and tests check the recorded root pages and dialogs, the captured browser lines and the server's
 * store. Commands start their work without awaiting, so most checks poll through Eventually;
 * direct awaits are used only where a test calls a service or page model method itself. Tests that
 * need a premium account set premium on the server and sign in again, or wait for a sync, before
 * checking the premium path.
 */
using System.Linq;
using System.Threading.Tasks;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Auth.Facebook;
using Ixtebex.Client.Auth.Google;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.ViewModels;
using Ixtebex.Domain.Interfaces.Repositories;
using Xunit;

namespace Ixtebex.Tests
{
    /// <summary>
    /// One test for each user flow, through the page models as the screens use them.
    /// </summary>
    public class FlowTests : AppTest
    {
        /// <summary>
        /// Page keys the recorded roots are compared against.
        /// </summary>
        private static readonly string Main = AppConfig.PageKeys.MainPage;
        private static readonly string Login = AppConfig.PageKeys.LoginPage;

        [Fact]
        public async Task LaunchSendsAStoredUserToTheMainPageAndAnyoneElseToLogin()
        {
            // With no user stored the startup page sends to Login; once SignInAsync has stored a
            // user, the same page model sends to Main.
            Get<StartupPageModel>().Init();
            await SignInAsync("ada@example.org", "secret1");
            Get<StartupPageModel>().Init();

            // Order matters: the recorder keeps every root in sequence.
            Assert.Equal(new[] { Login, Main }, Navigation.Roots);
        }

        [Fact]
        public void EmailLogin()
        {
            var login = Get<LoginPageModel>();
            login.Init();
            login.Email = "bob@example.org";
            login.Password = "wrong1";
            // CanLogin checks only the form of the input (see the rule tests), not whether the
            // password is right.
            Assert.True(login.CanLogin);
            login.Command_ClassicLogin.Execute(null);
            // The wrong password reaches the server, and its error comes back as an alert.
            Eventually(() => Dialogs.Shown.Contains("Wrong email or password."));

            login.Password = "secret2";
            // The right password signs in, but this account is not verified, so the not-verified
            // dialog follows.
            login.Command_ClassicLogin.Execute(null);

            Eventually(() => Navigation.Roots.Contains(Main));
            // Exactly these two dialogs, in this order.
            Assert.Equal(new[] { "Wrong email or password.", "not verified" }, Dialogs.Shown);
            // An address with no domain disables login again.
            login.Email = "bob@";
            Assert.False(login.CanLogin);
        }

        [Fact]
        public void SignUp()
        {
            var signup = Get<SignupPageModel>();
            signup.Init();
            signup.Name = "Carol";
            signup.Email = "ada@example.org";
            // Password still empty, so sign-up stays off.
            Assert.False(signup.CanSignUp);
            signup.Password = "secret3";
            // The address belongs to an existing account, so the server's refusal shows as an
            // alert.
            signup.Command_ClassicSignup.Execute(null);
            Eventually(() => Dialogs.Shown.Contains("This email is already registered."));

            signup.Email = "carol@example.org";
            signup.Command_ClassicSignup.Execute(null);

            // The new account is signed in at once but is inactive on the server, so the last
            // dialog is the not-verified one.
            Eventually(() => Navigation.Roots.Contains(Main));
            Assert.Equal("not verified", Dialogs.Shown.Last());
            Assert.False(Server.FindByEmail("carol@example.org").IsActive);
        }

        [Fact]
        public void FacebookSignIn()
        {
            // Calls the handler the OAuth sign-in would raise, with a token the server takes for a
            // Facebook account; no sign-in UI is involved.
            Get<LoginPageModel>().OnAuthenticationCompleted(new FacebookOAuthToken { AccessToken = "facebook-token" });

            Eventually(() => Navigation.Roots.Contains(Main));
            Assert.Equal("facebook user", Get<IUserService>().GetLoggedInUser().Value.Name);
        }

        [Fact]
        public void GoogleSignInOnAndroidUsesTheServerAuthCodeRoute()
        {
            // With the device platform Android, the Google token's AccessToken field carries a
            // server auth code, which the server exchanges for the account.
            Get<LoginPageModel>().OnAuthenticationCompleted(new GoogleOAuthToken { AccessToken = "server-auth-code" });

            Eventually(() => Navigation.Roots.Contains(Main));
            Assert.Equal("google user", Get<IUserService>().GetLoggedInUser().Value.Name);
        }

        [Fact]
        public void ForgotPasswordAndTermsOpenTheirPages()
        {
            Get<LoginPageModel>().Command_ForgotPassword.Execute(null);
            Get<SignupPageModel>().Command_TermsAndConditions.Execute(null);

            // Checked without polling, so the browser call has already happened when Execute
            // returns; the terms command shows a dialog instead.
            Assert.Contains("Browser opens " + AppConfig.Urls.ForgotPasswordUrl, Output.ToString());
            Eventually(() => Dialogs.Shown.Contains("terms"));
        }

        [Fact]
        public async Task MainPageShowsWelcomeOnceAndKeepsSyncing()
        {
            await SignInAsync("bob@example.org", "secret2");
            var main = Get<MainPageModel>();
            main.Init();
            // Init twice on purpose: the welcome dialog must still appear only once.
            main.Init();
            Eventually(() => Dialogs.Shown.Count(d => d == "welcome") == 1);
            Assert.False(main.IsPremium);

            // OnAppear starts the repeating sync the rest of the test waits on.
            main.OnAppear();
            // Both changes are made only on the server; the next sync must bring the premium
            // status and the new download into the downloading list.
            Server.SetPremium("bob@example.org", true);
            Server.FindByEmail("bob@example.org").Downloads.Add(new Domain.Models.Data.Download { Id = "dl-9", DeviceId = "d", Name = "new.zip" });

            Eventually(() => main.IsPremium && Get<IDownloadService>().DownloadingItems.Any(d => d.Id == "dl-9"));
            // Stops the sync that OnAppear started.
            main.OnDisappear();
            // Still a single welcome after the sync cycles.
            Assert.Single(Dialogs.Shown, "welcome");
        }

        [Fact]
        public async Task DownloadTabsListByStateAndTakeMeThere()
        {
            var downloading = Get<DownloadingPageModel>();
            downloading.Init();
            downloading.OnAppear();
            // No user is signed in, so the list is empty and Take Me There opens the site's
            // download address.
            Assert.True(downloading.IsDownloadsListEmpty);
            downloading.Command_TakeMeThere.Execute(null);
            Eventually(() => Output.ToString().Contains("Browser opens https://www.ixtebex.com/#download"));

            await SignInAsync("ada@example.org", "secret1");
            await Get<IDownloadService>().SyncDownloadsAsync();

            // The page model was not refreshed itself; syncing through the service fills its list,
            // with the three seeded downloads split by state: dl-1 downloading, dl-2 finished,
            // dl-3 queued.
            Assert.False(downloading.IsDownloadsListEmpty);
            Assert.Equal("dl-1", Assert.Single(downloading.Items).Id);
            Assert.Equal("dl-2", Assert.Single(Get<FinishedItemsPageModel>().Items).Id);
            Assert.Equal("dl-3", Assert.Single(Get<QueueItemsPageModel>().Items).Id);
            downloading.OnDisappear();
        }

        [Fact]
        public async Task PauseAndResumeAreForPremiumUsers()
        {
            await SignInAsync("ada@example.org", "secret1");
            await Get<IDownloadService>().SyncDownloadsAsync();
            var downloading = Get<DownloadingPageModel>();
            var item = downloading.Items.Single();
            // Not premium yet: the tap asks to upgrade and nothing changes.
            downloading.Command_TogglePauseResume.Execute(item);
            Eventually(() => Dialogs.Shown.Contains("upgrade"));

            // Signing in again with the premium flag stores a user that carries the status.
            await SignInAsync("ada@example.org", "secret1", premium: true);
            downloading.Command_TogglePauseResume.Execute(item);
            // IsBusy is waited on so the next tap doesn't start while this one still runs; the
            // pause must hold both locally and on the server.
            Eventually(() => item.IsPaused && !downloading.IsBusy);
            Assert.True(Server.FindByEmail("ada@example.org").Downloads.Single(d => d.Id == "dl-1").IsPaused);

            downloading.Command_TogglePauseResume.Execute(item);
            Eventually(() => !item.IsPaused && !downloading.IsBusy);
            Assert.False(Server.FindByEmail("ada@example.org").Downloads.Single(d => d.Id == "dl-1").IsPaused);

            // With no signed-in user, either tab's tap shows why instead of failing.
            await Get<IUserService>().LogoutAsync();
            downloading.Command_TogglePauseResume.Execute(item);
            Get<QueueItemsPageModel>().Command_TogglePauseResume.Execute(item);
            // Both tabs' handlers show the alert, hence a count of two.
            Eventually(() => Dialogs.Shown.Count(d => d == "You are not logged in!") == 2);
        }

        [Fact]
        public async Task DeleteIsForPremiumUsersAfterAYes()
        {
            await SignInAsync("ada@example.org", "secret1");
            await Get<IDownloadService>().SyncDownloadsAsync();
            var queued = Get<QueueItemsPageModel>();
            var item = queued.Items.Single();
            // Awaited directly, so the upgrade dialog is already recorded, and it is the only
            // dialog.
            await queued.DeleteDownloadAsync(item);
            Assert.Equal(new[] { "upgrade" }, Dialogs.Shown);

            await SignInAsync("ada@example.org", "secret1", premium: true);
            // Premium now, but the confirmation answers No by default, so the item stays.
            await queued.DeleteDownloadAsync(item);
            Assert.Single(queued.Items);

            Dialogs.DeleteAnswer = true;
            // A Yes removes the item from the local list and from the server.
            await queued.DeleteDownloadAsync(item);
            Assert.Empty(queued.Items);
            Assert.DoesNotContain(Server.FindByEmail("ada@example.org").Downloads, d => d.Id == "dl-3");

            await Get<IUserService>().LogoutAsync();
            await queued.DeleteDownloadAsync(item);
            // Without a user, deleting shows the not-logged-in alert as the last dialog.
            Assert.Equal("You are not logged in!", Dialogs.Shown.Last());
        }

        [Fact]
        public async Task SideMenuOpensForUsersWithComputersAndKeepsExpandedState()
        {
            await SignInAsync("bob@example.org", "secret2");
            var main = Get<MainPageModel>();
            // This account has no computers, so the menu stays shut and the no-devices dialog
            // shows.
            main.Command_OnShowMenu.Execute(null);
            Eventually(() => Dialogs.Shown.Contains("no devices"));

            await SignInAsync("ada@example.org", "secret1");
            main.Command_OnShowMenu.Execute(null);
            // This account has two computers, so the menu opens.
            Eventually(() => main.ShowMenu);
            var menu = Get<SideMenuPageModel>();
            menu.OnAppear();
            Eventually(() => menu.Devices.Count == 2 && !menu.IsBusy);
            // Expands the second device; after OnAppear reloads the devices, the second must stay
            // expanded and the first collapsed.
            menu.Command_ToggleContent.Execute(menu.Devices[1]);
            menu.OnAppear();

            Eventually(() => !menu.IsBusy);
            Assert.Equal(new[] { false, true }, menu.Devices.Select(d => d.IsExpanded));
        }

        [Fact]
        public async Task SleepPreventionIsForPremiumUsers()
        {
            var menu = await OpenMenuAsync();
            var desk = menu.Devices[0];
            // The switch is flipped first, as the screen's binding would, then the command runs;
            // for a non-premium user it asks to upgrade and turns the switch back off.
            desk.IsSleepPrevented = true;
            menu.Command_ToggleSleep.Execute(desk);
            Eventually(() => Dialogs.Shown.Contains("upgrade") && !desk.IsSleepPrevented);

            await SignInAsync("ada@example.org", "secret1", premium: true);
            // OnAppear reloads so the menu learns of premium; Devices[0] is read again afterwards
            // rather than reusing desk.
            menu.OnAppear();
            Eventually(() => menu.IsPremium && !menu.IsBusy);
            menu.Devices[0].IsSleepPrevented = true;
            menu.Command_ToggleSleep.Execute(menu.Devices[0]);

            // Waits until the server keeps the new value and the menu is idle.
            Eventually(() => Server.FindByEmail("ada@example.org").Devices[0].IsSleepPrevented && !menu.IsBusy);
            Assert.True(menu.Devices[0].IsSleepPrevented);
        }

        [Fact]
        public async Task ShutdownTimerIsForPremiumUsers()
        {
            var menu = await OpenMenuAsync();
            var laptop = menu.Devices[1];
            // Same pattern as sleep prevention: for a non-premium user the timer goes back to
            // OneHour.
            laptop.ShutdownTimer = ShutdownTimerOptionDto.FourHours;
            menu.Command_SetShutdownTimer.Execute(laptop);
            Eventually(() => Dialogs.Shown.Contains("upgrade") && laptop.ShutdownTimer == ShutdownTimerOptionDto.OneHour);

            await SignInAsync("ada@example.org", "secret1", premium: true);
            menu.OnAppear();
            Eventually(() => menu.IsPremium && !menu.IsBusy);
            menu.Devices[1].ShutdownTimer = ShutdownTimerOptionDto.FourHours;
            menu.Command_SetShutdownTimer.Execute(menu.Devices[1]);

            Eventually(() => Server.FindByEmail("ada@example.org").Devices[1].ShutdownTimer == ShutdownTimerOptionDto.FourHours && !menu.IsBusy);
            Assert.Equal(ShutdownTimerOptionDto.FourHours, menu.Devices[1].ShutdownTimer);
        }

        [Fact]
        public async Task ProfileTab()
        {
            await SignInAsync("ada@example.org", "secret1");
            var profile = Get<ProfilePageModel>();
            profile.OnAppear();
            // The greeting is built from the account's name.
            Assert.Equal("Hi, Ada", profile.Greeting);
            Assert.Equal("ada@example.org", profile.Email);
            // Only the prefix is checked, since the version number comes from the running build.
            Assert.StartsWith("Build Version: ", profile.VersionInfo);
            Assert.Equal("Upgrade", profile.SubscriptionButtonText);
            // For a non-premium user, Upgrade opens the payment page.
            profile.Command_Upgrade.Execute(null);
            Eventually(() => Output.ToString().Contains("Browser opens https://shop.example/payment"));

            await SignInAsync("ada@example.org", "secret1", premium: true);
            // The button text follows premium status right after the new sign-in, with no new
            // OnAppear.
            Assert.Equal("Manage Subscription", profile.SubscriptionButtonText);
            // As premium, the same command opens subscription management.
            profile.Command_Upgrade.Execute(null);
            profile.Command_ReportIssue.Execute(null);
            profile.Command_Feedback.Execute(null);
            profile.Command_Community.Execute(null);

            // Each of the four addresses is polled for separately, as each command runs on its
            // own.
            foreach (var url in new[] { AppConfig.Urls.ManageSubscriptionsUrl, AppConfig.Urls.ReportIssueUrl, AppConfig.Urls.FeedbackUrl, AppConfig.Urls.CommunityUrl })
                Eventually(() => Output.ToString().Contains("Browser opens " + url));
            profile.OnDisappear();
        }

        [Fact]
        public async Task LogoutClearsTheUserAndReturnsToLogin()
        {
            await SignInAsync("ada@example.org", "secret1");

            // Logout must both remove the stored user and set Login as root.
            Get<ProfilePageModel>().Command_Logout.Execute(null);

            Eventually(() => Navigation.Roots.Contains(Login));
            Assert.Null(Get<IUserRepository>().GetCurrentlyLoggedInUser());
        }

        [Fact]
        public async Task SessionExpiryLogsOutAndReturnsToLogin()
        {
            await SignInAsync("ada@example.org", "secret1");
            var main = Get<MainPageModel>();
            // OnAppear starts the sync that meets the ended session.
            main.OnAppear();

            // A new server-side sign-in for the same account ends the session the app holds; the
            // test expects the next sync to fail and log the user out.
            Server.SignIn(Server.FindByEmail("ada@example.org"));

            Eventually(() => Navigation.Roots.Contains(Login));
            // The expiry message keeps its line break.
            Assert.Contains("Your login session has expired.\nPlease login again.", Dialogs.Shown);
            Assert.Null(Get<IUserRepository>().GetCurrentlyLoggedInUser());
            main.OnDisappear();
        }

        [Fact]
        public async Task TokenRefreshStoresNewTokens()
        {
            await SignInAsync("ada@example.org", "secret1");
            var old = Get<IUserRepository>().GetCurrentlyLoggedInUser().Tokens;

            // Refreshes for the same device id used at sign-in.
            Assert.True((await Get<IUserService>().RefreshTokenAsync("phone")).IsSuccess);

            var tokens = Get<IUserRepository>().GetCurrentlyLoggedInUser().Tokens;
            // The new access token differs from the old one, and the server maps it to the same
            // account.
            Assert.NotEqual(old.AccessToken, tokens.AccessToken);
            Assert.Same(Server.FindByEmail("ada@example.org"), Server.FindByAccessToken(tokens.AccessToken));
        }

        /// <summary>
        /// Signs in the account with two computers and waits until the menu has loaded both devices
        /// and is idle.
        /// </summary>
        private async Task<SideMenuPageModel> OpenMenuAsync()
        {
            await SignInAsync("ada@example.org", "secret1");
            var menu = Get<SideMenuPageModel>();
            menu.OnAppear();
            Eventually(() => menu.Devices.Count == 2 && !menu.IsBusy);
            return menu;
        }
    }
}
