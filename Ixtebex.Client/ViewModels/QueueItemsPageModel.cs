/*
 * Backs the queue list. Items is the download service's queue collection, and the command pauses
 * or resumes one download. It is available to premium users only; others get the purchase dialog.
 */
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using GalaSoft.MvvmLight.Command;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Services;
using System.Collections.ObjectModel;
using MethodDecorator.Fody.Interfaces;

namespace Ixtebex.Client.ViewModels
{
    public class QueueItemsPageModel : BaseDownloadsPageModel
    {
        public RelayCommand<DownloadDto> Command_TogglePauseResume
        {
            get
            {
                return new RelayCommand<DownloadDto>(async (download) =>
                {
                    var result = userService.GetLoggedInUser();
                    // A failed user lookup is shown as an error; non-premium users get the
                    // purchase dialog instead of the pause or resume action.
                    if (result.IsFailed)
                        await ShowErrorAsync(result);
                    else if (!result.Value.IsPremium)
                        await dialogService.ShowPurchaseSubscriptionDialogAsync();
                    else
                    {
                        IsBusy = true;

                        // IsBusy is set around the guarded block and reset once that block
                        // returns.
                        await GuardAgainstExceptionsAsync(async () =>
                        {
                            // Taken before the call because the current state picks the action.
                            // E.g. a paused download is sent Resume and ends with IsPaused false.
                            var nextState = !download.IsPaused;
                            await downloadService.PerformDownloadActionAsync(download.Id, download.IsPaused ? DownloadActionDto.Resume : DownloadActionDto.Pause);
                            await downloadService.SyncDownloadsAsync();
                            //update the object itself for UI binding purposes.
                            download.IsPaused = nextState;
                        });

                        IsBusy = false;
                    }
                });
            }
        }

        [Labels("page_init")]
        public QueueItemsPageModel(IDownloadService downloadService,
                        IDialogService dialogService,
                        IUserService userService) : base(downloadService, dialogService, userService)
        {
        }

        [Labels("page_items")]
        public override ObservableCollection<DownloadDto> Items
        {
            // Returns the instance held by the service's QueueItems property, not a copy kept by
            // this model.
            get { return downloadService.QueueItems; }
        }
    }
}
