/*
 * Runs the main page's background syncing and welcome flow. OnAppear subscribes to user changes,
 * requests subscription products and starts two loops on the thread pool. The downloads loop syncs
 * downloads on the main thread. The user loop syncs the logged-in user, and on a 401 it stops both
 * loops, logs out and returns to the login page. OnDisappear unsubscribes and cancels both loops.
 * Init sets the premium flag and analytics user id, then shows the welcome dialog once per user
 * id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using MideTra.Core.Async;
using MideTra.Core.FluentResult.Reasons;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using GalaSoft.MvvmLight.Command;
using Xamarin.Essentials;
using Microsoft.AppCenter;
using Ixtebex.Application.Models.DTO;
using MethodDecorator.Fody.Interfaces;

namespace Ixtebex.Client.ViewModels
{
    public class MainPageModel : BasePageModel
    {
        private readonly IDialogService dialogService;
        private readonly IIxtebexNavigationService navigationService;
        private readonly IDownloadService downloadService;
        private readonly IUniqueDeviceIdService uuidService;
        private readonly ISubscriptionService subscriptionService;
        private readonly IUserService userService;
        private bool _isPremium;
        private bool _showMenu;
        /// <summary>
        /// One source per loop. It is null when that loop is not running, replaced by each Start
        /// method and taken out atomically by the matching Cancel method.
        /// </summary>
        private CancellationTokenSource userRefreshTokenSource;
        private CancellationTokenSource downloadsRefreshTokenSource;
        /// <summary>
        /// Static, so it is shared by every instance. It only covers queuing the sync callback; the
        /// awaited sync and delay run after the lock is released.
        /// </summary>
        private static readonly object lockObject = new object();
        public bool IsPremium
        {
            get => _isPremium;
            set
            {
                if (_isPremium == value)
                    return;
                _isPremium = value;
                NotifyPropertyChanged(nameof(IsPremium));
            }
        }
        public bool ShowMenu
        {
            get => _showMenu;
            set
            {
                if (_showMenu == value)
                    return;
                _showMenu = value;
                NotifyPropertyChanged(nameof(ShowMenu));
            }
        }
        /// <summary>
        /// A new RelayCommand is built on each get. The menu opens only if the user lookup succeeds
        /// and the user has at least one device; a failed lookup also gets the no-connected-devices
        /// dialog.
        /// </summary>
        public ICommand Command_OnShowMenu
        {
            get
            {
                return new RelayCommand(async () =>
                {
                    var result = userService.GetLoggedInUser();

                    if (result.IsSuccess && result.Value.Devices.Any())
                        ShowMenu = true;
                    else
                        await dialogService.ShowNoConnectedDevicesDialogAsync();
                });
            }
        }

        [Labels("page_init")]
        public MainPageModel(IUserService userService,
                             IIxtebexNavigationService ixtebexNavigationService,
                             IUniqueDeviceIdService uniqueDeviceIdService,
                             IDownloadService downloadService,
                             ISubscriptionService subscriptionService,
                             IDialogService dialogService)
        {
            this.navigationService = ixtebexNavigationService;
            this.downloadService = downloadService;
            this.dialogService = dialogService;
            this.uuidService = uniqueDeviceIdService;
            this.subscriptionService = subscriptionService;
            this.userService = userService;
        }

        [Labels("page_appear")]
        public override void OnAppear()
        {
            base.OnAppear();
            // Paired with the removal in OnDisappear, so the handler is attached only while the
            // page is shown.
            userService.UserChanged += UserService_UserChanged;
            // The returned task is not awaited, so appearing does not wait for the products.
            subscriptionService?.GetSubscriptionProductsAsync();
            // Each Start method first cancels any loop of its own kind, so repeated appears leave
            // one loop of each kind per instance.
            StartUserRefreshTask();
            StartDownloadsRefreshTask();
        }

        private void UserService_UserChanged(object sender, UserDto e)
        {
            // Marshalled to the main thread because setting IsPremium raises PropertyChanged for
            // bindings.
            MainThread.BeginInvokeOnMainThread(() => { IsPremium = e.IsPremium; });
        }

        [Labels("page_disappear")]
        public override void OnDisappear()
        {
            base.OnDisappear();
            userService.UserChanged -= UserService_UserChanged;
            CancelCurrentDownloadsRefreshTask();
            CancelCurrentUserRefreshTask();
        }

        [Labels("page_init")]
        public override async void Init(object data = null)
        {
            base.Init(data);
            // Reset first so that a failed user lookup leaves the page non-premium.
            IsPremium = false;
            var loggedInUserResult = userService.GetLoggedInUser();

            if (loggedInUserResult.IsFailed)
            {
                Log(loggedInUserResult.UserErrorMessage);
                return;
            }

            var loggedInUser = loggedInUserResult.Value;
            IsPremium = loggedInUser.IsPremium;
            AppCenter.SetUserId(loggedInUser.Id);
            // The flag is keyed by user id, e.g. id 42 gives "ShowWelcomeDialog_42". It is set
            // even when ShowWelcomeDialog shows nothing, so the check runs once per user.
            var key = $"ShowWelcomeDialog_{loggedInUser.Id}";
            if (!Preferences.Get(key, false))
            {
                await ShowWelcomeDialog(loggedInUser);
                Preferences.Set(key, true);
            }
        }

        [Labels("downloads_refresh_task")]
        private void StartDownloadsRefreshTask()
        {
            CancelCurrentDownloadsRefreshTask();
            downloadsRefreshTokenSource = new CancellationTokenSource();
            var token = downloadsRefreshTokenSource.Token;
            // The loop has no delay of its own: each RefreshDownloads call completes only after
            // the sync and the interval delay, which sets the pace. Exceptions are tracked and the
            // loop goes on.
            Task.Run(async () =>
            {
                token.ThrowIfCancellationRequested();

                while (true)
                {
                    // Cancellation is checked only between iterations, so a cancel takes effect
                    // after the current sync and delay finish.
                    if (token.IsCancellationRequested)
                        break;

                    try
                    {
                        await RefreshDownloads();
                    }
                    catch (Exception e)
                    {
                        this.TrackError(e);
                    }
                }
            }, token);
        }

        [Labels("refresh_downloads")]
        private Task RefreshDownloads(int delay = AppConfig.Sync.MillisecondsDownloadsSyncInterval)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            lock (lockObject)
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    var result = await downloadService.SyncDownloadsAsync();
                    // A failed sync is only logged; the loop keeps running.
                    if (result.IsFailed)
                        Log(result.ToString());
                    await Task.Delay(delay);
                    tcs.TrySetResult(true);
                });
            }
            return tcs.Task;
        }

        [Labels("downloads_refresh_task")]
        private void CancelCurrentDownloadsRefreshTask()
        {
            // The field is taken and set to null in one step, so of two calls at once (the page
            // disappearing while a 401 arrives) only one cancels and disposes the source.
            var tokenSource = Interlocked.Exchange(ref downloadsRefreshTokenSource, null);
            // A null field means no loop is running or another caller already took it. Only a
            // live, uncancelled source is cancelled and disposed.
            if (tokenSource?.IsCancellationRequested == false)
            {
                tokenSource.Cancel();
                tokenSource.Dispose();
            }
        }

        [Labels("user_refresh_task")]
        private void StartUserRefreshTask()
        {
            CancelCurrentUserRefreshTask();
            userRefreshTokenSource = new CancellationTokenSource();
            var token = userRefreshTokenSource.Token;
            // Same pattern as the downloads loop. Pacing comes from the delay in RefreshUser, and
            // after a 401 the loop exits at its next cancellation check.
            Task.Run(async () =>
            {
                token.ThrowIfCancellationRequested();

                while (true)
                {
                    if (token.IsCancellationRequested)
                        break;

                    try
                    {
                        await RefreshUser();
                    }
                    catch (Exception e)
                    {
                        this.TrackError(e);
                    }
                }
            }, token);
        }

        private static async Task LongPollRefresh()
        {
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMilliseconds(-1);
                var request = new HttpRequestMessage(HttpMethod.Get, $"{AppConfig.Urls.ApiUrl}/poll/user");
                using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
                {
                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    using (var reader = new StreamReader(stream))
                    {
                        while (!reader.EndOfStream) { }
                    }
                }
            }
        }

        [Labels("refresh_user")]
        private async Task RefreshUser()
        {
            var uuid = await uuidService.GetUniqueDeviceIdAsync();
            var result = await userService.SyncLoggedInUserAsync(uuid);
            // More than one HttpError makes SingleOrDefault throw, and the loop's catch then
            // tracks it.
            var httpError = result.Errors.OfType<HttpError>().SingleOrDefault();
            if (httpError?.Status == System.Net.HttpStatusCode.Unauthorized)
            {
                // Read before cancelling. A null or already-cancelled source yields true, meaning
                // another path has stopped the loop, so logout and navigation run only for the
                // first 401 that stops it.
                var isCancellationRequested = (userRefreshTokenSource?.IsCancellationRequested).GetValueOrDefault(true);
                CancelCurrentDownloadsRefreshTask();
                CancelCurrentUserRefreshTask();
                if (!isCancellationRequested)
                {
                    await userService.LogoutAsync();
                    await ShowErrorAsync("Your login session has expired.\nPlease login again.", "Oops!");
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        // Navigation changes the UI, so it is posted to the main thread.
                        navigationService.SetRootNavigation(AppConfig.PageKeys.LoginPage);
                    });
                }
            }
            else
                await Task.Delay(AppConfig.Sync.MillisecondsUserSyncInterval);
        }

        [Labels("user_refresh_task")]
        private void CancelCurrentUserRefreshTask()
        {
            var tokenSource = Interlocked.Exchange(ref userRefreshTokenSource, null);
            if (tokenSource?.IsCancellationRequested == false)
            {
                tokenSource.Cancel();
                tokenSource.Dispose();
            }
        }

        [Labels("dialog_welcome_premium")]
        async Task ShowWelcomeDialog(UserDto user)
        {
            // The welcome dialog appears only for a user with no devices.
            if (!user.Devices.Any())
            {
                await dialogService.ShowWelcomeDialogAsync();
            }
        }
    }
}
