/*
 * Refit HTTP contract for listing downloads and sending an action for a download, both with the
 * Bearer authorization header.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Requests;
using Refit;

namespace Ixtebex.Domain.Interfaces.DataProviders
{
    public interface IDownloadItemDataProvider
    {
        /// <summary>
        /// This is the only call here that takes a cancellation token, so a pending list request
        /// can be abandoned.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Get("/getAllDownloads")]
        Task<IList<Download>> GetAllDownloadsAsync(CancellationToken token);
        
        [Headers("Authorization: Bearer")]
        [Post("/downloadAction")]
        Task DownloadActionAsync(
            [Body] DownloadActionRequest downloadActionRequest);
    }
}
