/*
 * Refit HTTP contract for two device commands, each posting a JSON request body and returning no
 * response data.
 */
using System.Threading.Tasks;
using Ixtebex.Domain.Models.Requests;
using Refit;

namespace Ixtebex.Domain.Interfaces.DataProviders
{
    public interface IDeviceDataProvider
    {
        /// <summary>
        /// The header carries only the Bearer scheme; no token value is written here.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/preventSleep")]
        Task TogglePreventSleepAsync(
            [Body] PreventSleepRequest preventSleepRequest);
        
        [Headers("Authorization: Bearer")]
        [Post("/shutdownTimer")]
        Task SetShutdownTimerAsync(
            [Body] ShutdownTimerRequest shutdownTimerRequest);
    }
}
