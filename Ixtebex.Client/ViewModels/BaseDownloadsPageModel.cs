/*
 * Shared page-model logic for a list of downloads that each subclass supplies through Items.
 * IsDownloadsListEmpty is set from the item count in Init and OnAppear. After that, a
 * CollectionChanged handler keeps it current; OnAppear attaches the handler and OnDisappear
 * detaches it, so the two calls need to come in pairs. Deleting a download first requires a
 * logged-in premium user and a confirmation. It then asks the download service to delete and
 * resync, and removes the item locally.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Windows.Input;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.Services;
using GalaSoft.MvvmLight.Command;
using Xamarin.Essentials;

namespace Ixtebex.Client.ViewModels
{
    public abstract class BaseDownloadsPageModel : BasePageModel
    {
        protected readonly IDownloadService downloadService;
        protected readonly IUserService userService;
        protected readonly IDialogService dialogService;

        /// <summary>
        /// Starts true until Init or OnAppear reads the actual item count.
        /// </summary>
        private bool _isDownloadsListEmpty = true;
        public bool IsDownloadsListEmpty
        {
            get => _isDownloadsListEmpty;
            set
            {
                if (_isDownloadsListEmpty == value) return;
                _isDownloadsListEmpty = value;
                NotifyPropertyChanged();
            }
        }
        public abstract System.Collections.ObjectModel.ObservableCollection<DownloadDto> Items { get; }
        /// <summary>
        /// A new command is built on every get; it opens a fixed web page in the system browser.
        /// </summary>
        public ICommand Command_TakeMeThere
        {
            get
            {
                return new RelayCommand(async () => await Browser.OpenAsync("https://www.ixtebex.com/#download"));
            }
        }

        protected BaseDownloadsPageModel(IDownloadService downloadService, IDialogService dialogService, IUserService userService)
        {
            this.downloadService = downloadService;
            this.dialogService = dialogService;
            this.userService = userService;
        }
        public override void Init(object data = null)
        {
            base.Init(data);
            IsDownloadsListEmpty = Items.Count == 0;
        }

        public override void OnAppear()
        {
            base.OnAppear();
            IsDownloadsListEmpty = Items.Count == 0;
            // Each OnAppear adds one handler, so a second OnAppear without an OnDisappear in
            // between would attach it twice.
            Items.CollectionChanged += Items_CollectionChanged;
        }


        public async Task DeleteDownloadAsync(DownloadDto download)
        {
            // A failed user lookup is shown as an error and nothing is deleted.
            var userResult = userService.GetLoggedInUser();
            if (userResult.IsFailed)
            {
                await ShowErrorAsync(userResult);
                return;
            }
            var isPremium = userResult.Value.IsPremium;
            if (!isPremium)
            {
                await dialogService.ShowPurchaseSubscriptionDialogAsync();
                return;
            }

            var confirmation = await dialogService.ShowDeleteDownloadDialog();
            // Returns here if the dialog reports false, before IsBusy is raised.
            if (confirmation == false) return;

            IsBusy = true;
            await GuardAgainstExceptionsAsync(async () =>
            {
                // delete and refresh
                await downloadService.PerformDownloadActionAsync(download.Id, DownloadActionDto.Delete);
                await downloadService.SyncDownloadsAsync();
                // Runs only if both service calls completed without throwing; the removal raises
                // CollectionChanged, which refreshes IsDownloadsListEmpty while the page is shown.
                Items.Remove(download);
            });
            // The guard catches and shows any exception, so this line also clears IsBusy after a
            // failure.
            IsBusy = false;
        }
        public override void OnDisappear()
        {
            base.OnDisappear();
            Items.CollectionChanged -= Items_CollectionChanged;
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDownloadsListEmpty = Items.Count == 0;
        }
    }
}
