/*
 * Page model for downloads still in progress, over the download service's DownloadingItems, with a
 * pause/resume command. The command runs the same premium-user check as deletion. It then sends
 * Resume or Pause based on the item's current IsPaused and resyncs. The local IsPaused flag is
 * flipped only if both calls complete without throwing.
 */
using System.Collections.ObjectModel;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Services;
using GalaSoft.MvvmLight.Command;

namespace Ixtebex.Client.ViewModels
{
    public class DownloadingPageModel : BaseDownloadsPageModel
    {
        public override ObservableCollection<DownloadDto> Items => downloadService.DownloadingItems;

        public RelayCommand<DownloadDto> Command_TogglePauseResume => new RelayCommand<DownloadDto>(async (download) =>
        {
            // A failed user lookup is shown as an error; non-premium users are sent to the
            // subscription dialog instead of pausing or resuming.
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

            IsBusy = true;
            await GuardAgainstExceptionsAsync(async () =>
            {
                // Read before the calls: a paused item (IsPaused true) sends Resume and ends with
                // IsPaused false.
                var nextState = !download.IsPaused;
                await downloadService.PerformDownloadActionAsync(download.Id, download.IsPaused ? DownloadActionDto.Resume : DownloadActionDto.Pause);
                await downloadService.SyncDownloadsAsync();
                download.IsPaused = nextState;
            });
            // Cleared after the guard, so a thrown exception also ends the busy state.
            IsBusy = false;
        });

        public DownloadingPageModel(IDownloadService downloadService, IDialogService dialogService, IUserService userService) : base(downloadService, dialogService, userService)
        {

        }
    }
}
