/*
 * Keeps the downloads reported by a data provider in three observable lists, one each for
 * downloading, finished and queued items. It also forwards actions on a single download to the
 * provider. SyncDownloadsAsync cancels any sync still in flight and fetches the full list. Under a
 * shared lock it then merges each item through UpdateDownloadItem, which moves an item between
 * lists when its state changes.
 */
using MideTra.Core.FluentResult.Results;
using MideTra.Core.FluentResult.Utils;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Domain.Interfaces.DataProviders;
using Ixtebex.Domain.Interfaces.Repositories;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Requests;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixtebex.Infrastructure.Business.Services
{
    public class DownloadService : BaseService, IDownloadService
    {
        /// <summary>
        /// Static, so merges from all DownloadService instances are serialised, not just those of
        /// one instance.
        /// </summary>
        private static readonly object lockObject = new object();
        private readonly IDownloadItemDataProvider downloadItemDataProvider;
        /// <summary>
        /// Source for the sync currently in flight; each new sync cancels and replaces it.
        /// </summary>
        private CancellationTokenSource syncDownloadsCancellationSource;

        /// <summary>
        /// Built fresh on each read, so callers get a snapshot in downloading, finished, queued
        /// order.
        /// </summary>
        private List<DownloadDto> AllDownloads => DownloadingItems.Concat(FinishedItems).Concat(QueueItems).ToList();

        public ObservableCollection<DownloadDto> DownloadingItems { get; } = new ObservableCollection<DownloadDto>();
        public ObservableCollection<DownloadDto> FinishedItems { get; } = new ObservableCollection<DownloadDto>();
        public ObservableCollection<DownloadDto> QueueItems { get; } = new ObservableCollection<DownloadDto>();

        public DownloadService(IDownloadItemDataProvider downloadItemDataProvider)
        {
            this.downloadItemDataProvider = downloadItemDataProvider;
        }

        public async Task<Result<bool>> PerformDownloadActionAsync(string downloadId, DownloadActionDto downloadAction)
        {
            return await FailSafeCallAsync(async () =>
            {
                // Null when no list holds the id, which makes the next statement throw and the
                // result fail with the generic message; an id found in two lists makes
                // SingleOrDefault throw.
                var download = AllDownloads.SingleOrDefault(d => d.Id == downloadId);

                await downloadItemDataProvider.DownloadActionAsync(
                    new DownloadActionRequest
                    {
                        Action = downloadAction,
                        DeviceId = download.DeviceId,
                        Type = download.Type,
                        DownloadId = download.Id
                    });

                // Success is reported only after a fixed two-second wait, which takes no
                // cancellation token.
                await Task.Delay(2000);
                return true;
            });
        }

        public async Task<Result<IEnumerable<DownloadDto>>> SyncDownloadsAsync()
        {
            // A previous sync still in flight has its token cancelled. If its provider call
            // honours the token, that call fails with the unavailable message and, not being a
            // success, merges nothing.
            if (syncDownloadsCancellationSource?.IsCancellationRequested == false)
            {
                syncDownloadsCancellationSource.Cancel();
                syncDownloadsCancellationSource.Dispose();
                syncDownloadsCancellationSource = null;
            }
            syncDownloadsCancellationSource = syncDownloadsCancellationSource ?? new CancellationTokenSource();
            var token = syncDownloadsCancellationSource.Token;

            var result = await FailSafeCallAsync(async () => await GetAllDownloadsAsync(token), token);
            lock (lockObject)
            {
                if (result.IsSuccess)
                {
                    result.Value.ToList().ForEach(UpdateDownloadItem);
                }
            }
            return result;
        }

        private async Task<IEnumerable<DownloadDto>> GetAllDownloadsAsync(CancellationToken token)
        {
            return (await downloadItemDataProvider.GetAllDownloadsAsync(token)).Select(d => new DownloadDto(d));
        }

        private void UpdateDownloadItem(DownloadDto newItem)
        {
            // Matches by Id across the lists so the instance already shown is updated in place; an
            // id not seen before falls back to newItem itself.
            var originalItem = DownloadingItems.SingleOrDefault(d => d.Id == newItem.Id)
                               ?? FinishedItems.SingleOrDefault(d => d.Id == newItem.Id)
                               ?? QueueItems.SingleOrDefault(d => d.Id == newItem.Id)
                               ?? newItem;
            originalItem?.AssignFrom(newItem);

            // Moves the item to the list for its state: id a held in QueueItems and arriving as
            // Downloading is inserted at the front of DownloadingItems and removed from
            // QueueItems. A state outside these cases changes no list, so a new item with that
            // state is not added.
            switch (originalItem.State)
            {
                case DownloadItemStateDto.Downloading:
                    if (!DownloadingItems.Contains(originalItem))
                    {
                        DownloadingItems.Insert(0, originalItem);
                    }
                    FinishedItems.Remove(originalItem);
                    QueueItems.Remove(originalItem);
                    break;
                case DownloadItemStateDto.Finished:
                    if (!FinishedItems.Contains(originalItem))
                    {
                        FinishedItems.Insert(0, originalItem);
                    }
                    QueueItems.Remove(originalItem);
                    DownloadingItems.Remove(originalItem);
                    break;
                case DownloadItemStateDto.Queue:
                    if (!QueueItems.Contains(originalItem))
                    {
                        // Queued items are appended, so queue order follows arrival, while
                        // downloading and finished items go to the top.
                        QueueItems.Add(originalItem);
                    }
                    FinishedItems.Remove(originalItem);
                    DownloadingItems.Remove(originalItem);
                    break;
            }
            originalItem = DownloadingItems.SingleOrDefault(d => d.Id == newItem.Id)
                           ?? FinishedItems.SingleOrDefault(d => d.Id == newItem.Id)
                           ?? QueueItems.SingleOrDefault(d => d.Id == newItem.Id)
                           ?? newItem;
            originalItem?.AssignFrom(newItem);
        }
    }
}
