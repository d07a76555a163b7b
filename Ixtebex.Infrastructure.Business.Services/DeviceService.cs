/*
 * Serves device data from a local repository as DTO results, and pushes shutdown-timer and sleep
 * settings to a device through a data provider. Every public method goes through
 * FailSafeCallAsync, so a lookup or provider error comes back as a failed Result rather than an
 * exception. Both sync methods change the stored device only after the provider call has returned.
 */
using Ixtebex.Application.Interfaces.Services;
using System.Collections.Generic;
using System.Linq;
using Ixtebex.Application.Models.DTO;
using System.Threading.Tasks;
using MideTra.Core.FluentResult.Results;
using MideTra.Core.FluentResult.Utils;
using Ixtebex.Domain.Interfaces.DataProviders;
using Ixtebex.Domain.Interfaces.Repositories;
using Ixtebex.Domain.Models.Requests;
using Ixtebex.Domain.Models.Data;
using System;
using Ixtebex.Application.Models.Enums;

namespace Ixtebex.Infrastructure.Business.Services
{
    public class DeviceService : BaseService, IDeviceService
    {
        private readonly IDeviceRepository deviceRepository;
        private readonly IDeviceDataProvider deviceDataProvider;

        public DeviceService(IDeviceRepository deviceRepository, IDeviceDataProvider deviceDataProvider)
        {
            this.deviceRepository = deviceRepository;
            this.deviceDataProvider = deviceDataProvider;
        }

        /// <summary>
        /// No token is passed, so this listing cannot be cancelled by the caller.
        /// </summary>
        public Task<Result<IEnumerable<DeviceDto>>> GetAllDevicesAsync()
        {
            // Listed inside the wrapper, so a failure building the DTOs is a failed result too.
            return FailSafeCallAsync<IEnumerable<DeviceDto>>(() => deviceRepository.GetAll().Select(device => new DeviceDto(device)).ToList());
        }

        public async Task<Result<bool>> SyncShutdownTimerForDeviceAsync(string deviceId, ShutdownTimerOptionDto timerOption)
        {
            // If Get returns null, reading DeviceId throws and the result fails with the generic
            // message.
            return await FailSafeCallAsync(async () =>
            {
                var device = deviceRepository.Get(deviceId);
                await deviceDataProvider.SetShutdownTimerAsync(new ShutdownTimerRequest
                {
                    DesktopDeviceId = device.DeviceId,
                    ShutdownTime = timerOption
                });
                // Set only after the provider accepted the request, so a failed call leaves the
                // stored timer as it was; Add then receives the modified device.
                device.ShutdownTimer = timerOption;
                deviceRepository.Add(device);
                return true;
            });
        }

        public async Task<Result<bool>> SyncPreventSleepForDeviceAsync(string deviceId)
        {
            return await FailSafeCallAsync(async () =>
            {
                var device = deviceRepository.Get(deviceId);

                await deviceDataProvider.TogglePreventSleepAsync(new PreventSleepRequest
                {
                    DesktopDeviceId = device.DeviceId,
                });

                // Flipped locally to mirror the toggle just sent; no value is read back from the
                // device, so the stored flag follows the local state.
                device.IsSleepPrevented = !device.IsSleepPrevented;
                deviceRepository.Add(device);
                return true;
            });
        }

        public async Task<Result<DeviceDto>> GetDeviceByIdAsync(string id)
        {
            // The lookup and the DTO construction both run inside the wrapper, so an exception
            // from either becomes a failed result.
            return await FailSafeCallAsync(() => new DeviceDto(deviceRepository.Get(id)));
        }
    }
}
