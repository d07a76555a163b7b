using System;
using System.Threading;
using System.Threading.Tasks;
using Ixtebex.Client.Auth;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Ixtebex.Client.ViewModels.Dialogs;
using Xamarin.Essentials;

namespace Ixtebex.Host
{
    /// <summary>
    /// Opens a page as the screen's new root, as the Android navigation service starts its activity.
    /// </summary>
    public class ConsoleNavigationService : IIxtebexNavigationService
    {
        public string CurrentPageKey => Program.CurrentPage;

        public void SetRootNavigation(string pageKey, object parameter = null) => Program.Open(pageKey);

        public void NavigateTo(string pageKey) => Console.WriteLine($"Opens {pageKey}");

        public void NavigateTo(string pageKey, object parameter) => NavigateTo(pageKey);

        public void GoBack()
        {
        }

        public void ShowAuthenticationUI(IAuthenticationState authenticationState) => Console.WriteLine("Opens the sign-in page");

        public Task DismissAsync() => Task.CompletedTask;
    }

    /// <summary>
    /// Prints each dialog, as the Android dialog service shows it; the delete confirmation takes
    /// its answer from the next input line.
    /// </summary>
    public class ConsoleDialogService : IDialogService
    {
        public Task ShowAccountNotVerifiedDialogAsync() => Print("Your account is not verified yet: check your email.");

        public Task ShowAlertDialogAsync(string message, string title)
        {
            var alert = IocConfig.GetInstanceWithoutCaching<AlertDialogPageModel>();
            alert.Title = title;
            alert.Message = message;
            return Print($"{alert.Title} {alert.Message.Replace("\n", " ")}");
        }

        public async Task<bool> ShowDeleteDownloadDialog()
        {
            var dialog = IocConfig.GetInstanceWithoutCaching<DeleteDownloadDialogPageModel>();
            await Print("Delete this download? (yes/no)");
            dialog.Command_YesOrNo.Execute(Program.ReadLine()?.Trim().ToLowerInvariant() is "yes" or "y");
            return await dialog.WaitForResponse();
        }

        public Task ShowNoConnectedDevicesDialogAsync() => Print("No computers are connected to your account yet.");

        public Task ShowPrivacyDialogAsync() => Browser.OpenAsync(AppConfig.Urls.PrivacyUrl);

        public Task ShowPurchaseSubscriptionDialogAsync() => Print("Upgrade to premium to do this. [Upgrade] [Share]");

        public Task ShowTermsAndConditionsDialogAsync() => Browser.OpenAsync(AppConfig.Urls.TermsAndConditionsUrl);

        public Task ShowWelcomeDialogAsync() => Print("Welcome! Install the desktop app to see your downloads here.");

        private static Task Print(string text)
        {
            Console.WriteLine($"[dialog] {text}");
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Counts the asynchronous work a tap starts, so the next line is read once it has ended, as
    /// a user reads the screen before the next tap.
    /// </summary>
    public class PendingWork : SynchronizationContext
    {
        private int pending;

        public override void OperationStarted() => Interlocked.Increment(ref pending);

        public override void OperationCompleted() => Interlocked.Decrement(ref pending);

        public override void Post(SendOrPostCallback callback, object state)
        {
            OperationStarted();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                SetSynchronizationContext(this);
                try
                {
                    callback(state);
                }
                finally
                {
                    OperationCompleted();
                }
            });
        }

        public void WaitAll() => SpinWait.SpinUntil(() => Volatile.Read(ref pending) == 0);
    }
}
