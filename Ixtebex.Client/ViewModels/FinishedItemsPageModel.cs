/*
 * Page model for completed downloads: the base download-list behaviour applied to the download
 * service's FinishedItems, with no extra commands.
 */
using System.Collections.ObjectModel;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels
{
    public class FinishedItemsPageModel : BaseDownloadsPageModel
    {
        public override ObservableCollection<DownloadDto> Items => downloadService.FinishedItems;

        public FinishedItemsPageModel(IDownloadService downloadService, IDialogService dialogService, IUserService userService) : base(downloadService, dialogService, userService)
        {

        }
    }
}
