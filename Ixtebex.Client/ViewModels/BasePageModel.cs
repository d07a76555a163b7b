/*
 * Common base for page models: property-change notification, a busy flag, a logger for the
 * concrete type, and shared error handling. GuardAgainstExceptionsAsync logs a thrown exception
 * and passes it to ShowErrorAsync. Every ShowErrorAsync path that shows a message ends in the
 * string overload, which displays an alert on the main thread and clears IsBusy. Exceptions are
 * also reported to App Center Crashes through TrackError. Init, OnAppear and OnDisappear are empty
 * hooks for subclasses.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MideTra.Core.FluentResult.Results;
using MideTra.Core.Logging;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Utilities;

namespace Ixtebex.Client.ViewModels
{
    public class BasePageModel : INotifyPropertyChanged
    {
        private bool _isBusy;
        private ILog _logger;

        public bool IsBusy
        {
            get => _isBusy;
            protected set
            {
                if (_isBusy == value) return;
                _isBusy = value;
                NotifyPropertyChanged();
            }
        }

        protected ILog Logger
        {
            get => _logger;
            private set
            {
                if (Equals(_logger, value)) return;
                _logger = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public BasePageModel()
        {
            // GetType() returns the runtime subclass, so each page model logs under its own type;
            // IocConfig must be ready before any page model is constructed.
            Logger = IocConfig.GetInstance<ILogProvider>().GetLogFor(GetType());
        }

        public async Task ShowErrorAsync(Exception ex, string message = null)
        {
            TrackError(ex);
            // An explicit message takes precedence over the one derived from the exception.
            var msg = message ?? ExceptionEx.GetUserMessage(ex);
            await ShowErrorAsync(msg, "Oops!");
        }

        /// <summary>
        /// The returned task completes only after the alert finishes, from whatever thread it is
        /// called; IsBusy is cleared at that point, so showing an error also ends the busy state.
        /// </summary>
        public Task ShowErrorAsync(string msg, string title = "Oops!")
        {
            var tcs = new TaskCompletionSource<bool>();
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                var dialog = IocConfig.GetInstance<IDialogService>();
                await dialog.ShowAlertDialogAsync(msg, title);
                IsBusy = false;
                tcs.TrySetResult(true);
            });
            return tcs.Task;
        }

        /// <summary>
        /// Shows the result's UserErrorMessage only when the result is not successful.
        /// </summary>
        public async Task ShowErrorAsync<TDto>(Result<TDto> result, string message = null)
        {
            if (!result.IsSuccess)
                await ShowErrorAsync(result.UserErrorMessage);
        }

        public virtual void OnAppear()
        {

        }

        public virtual void OnDisappear()
        {

        }

        public virtual void Init(object data = null)
        {

        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected async Task GuardAgainstExceptionsAsync(Func<Task> func)
        {
            try
            {
                // With ConfigureAwait(false) the catch may run on a worker thread; the alert still
                // reaches the main thread through the string ShowErrorAsync.
                await func.Invoke().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log(ex);
                await ShowErrorAsync(ex);
            }
        }

        protected async Task GuardAgainstExceptionsAsync<TResultDTO>(Func<Task<Result<TResultDTO>>> func)
        {
            try
            {
                var outcome = await func.Invoke().ConfigureAwait(false);
                // A failed result with an empty Errors list shows nothing; one with errors shows
                // its message.
                if (!outcome.IsSuccess)
                    if (outcome.Errors.Any())
                        await ShowErrorAsync(outcome);
            }
            catch (Exception ex)
            {
                Log(ex);
                await ShowErrorAsync(ex);
            }
        }

        protected void PrintThreadInfo([CallerMemberName] string memberName = null)
        {
            var isMainThread = MainThread.IsMainThread;
            var taskId = System.Threading.Tasks.Task.CurrentId;
            var threadName = System.Threading.Thread.CurrentThread.Name;
            Log($"Caller = {memberName}, UI = {isMainThread}, Id = {taskId}, Name = {threadName}");
        }

        protected void TrackError(Exception ex)
        {
            Log(ex);
            Crashes.TrackError(ex);
        }

        /// <summary>
        /// Throwing and catching gives the exception a stack trace before it is logged and sent to
        /// App Center.
        /// </summary>
        protected void TrackError(string message)
        {
            try
            {
                throw new Exception(message);
            }
            catch (Exception ex)
            {
                TrackError(ex);
            }
        }

        protected void Log(Exception ex)
        {
            // Exceptions are logged at warning level with their message as the text.
            Logger.Warn(ex.Message, ex);
        }

        protected void Log(string msg)
        {
            Logger.Info($"{msg}");
        }
    }
}
