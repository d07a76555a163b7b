/*
 * Page model for the side menu, which lists the user's devices and lets them change each device's
 * sleep prevention and shutdown timer. OnAppear reads the logged-in user to set IsPremium and then
 * loads the devices. Both setting commands read the stored device first. If the user is not
 * premium, or the sync fails, they put the edited field back to its stored value after a short
 * delay; after a successful sync the device list is reloaded. The IsBusy flag is shared by both
 * setting commands and by OnAppear.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MideTra.Core.FluentResult.Results;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Client.Helpers;
using Ixtebex.Client.Services;
using Xamarin.Essentials;

namespace Ixtebex.Client.ViewModels
{
    public class SideMenuPageModel : BasePageModel
    {
        private readonly IDialogService dialogService;
        private readonly IUserService userService;
        private readonly IDeviceService deviceService;

        /// <summary>
        /// Copied from the logged-in user in OnAppear; it decides whether device changes are synced
        /// or rejected.
        /// </summary>
        private bool isPremium;

        public bool IsPremium
        {
            get { return isPremium; }
            set
            {
                if (isPremium == value)
                    return;

                isPremium = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// The bound DeviceDto has already been changed by the control when this runs, so the
        /// stored copy is fetched first to have a value to roll back to.
        /// </summary>
        public RelayCommand<DeviceDto> Command_ToggleSleep => new RelayCommand<DeviceDto>(
            async device =>
            {
                var prevDeviceResult = await deviceService.GetDeviceByIdAsync(device.Id);

                // For a non-premium user the change is not sent anywhere: the switch is reset to
                // the stored value and the purchase dialog is shown.
                if (!IsPremium)
                {
                    if (prevDeviceResult.IsSuccess)
                    {
                        ResetDeviceSettings(() => device.IsSleepPrevented = prevDeviceResult.Value.IsSleepPrevented);
                    }

                    await dialogService.ShowPurchaseSubscriptionDialogAsync();
                }
                else
                {
                    IsBusy = true;

                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        // Only the id is passed, so the service decides which sleep state to send.
                        var result = await deviceService.SyncPreventSleepForDeviceAsync(device.Id);
                        if (result.IsSuccess)
                        {
                            await RefreshDevicesAsync();
                        }
                        else
                        {
                            await ShowErrorAsync(result);

                            // On failure the switch is rolled back only if the earlier lookup
                            // succeeded; otherwise it keeps the user's unsaved value.
                            if (prevDeviceResult.IsSuccess)
                            {
                                ResetDeviceSettings(() => device.IsSleepPrevented = prevDeviceResult.Value.IsSleepPrevented);
                            }
                        }
                    });

                    // Cleared after the guarded block, so an exception caught by the guard still
                    // releases the busy state.
                    IsBusy = false;
                }
            },
            _ => !IsBusy
        );

        /// <summary>
        /// Only changes the UI expansion flag; RefreshDevicesAsync carries it over to the reloaded
        /// devices with the same Id.
        /// </summary>
        public RelayCommand<DeviceDto> Command_ToggleContent => new RelayCommand<DeviceDto>(
            device =>
            {
                device.IsExpanded = !device.IsExpanded;
            }
        );

        /// <summary>
        /// Same flow as Command_ToggleSleep, but the new timer value is read from the bound device
        /// and sent with the id.
        /// </summary>
        public RelayCommand<DeviceDto> Command_SetShutdownTimer => new RelayCommand<DeviceDto>(
            async device =>
            {
                var prevDeviceResult = await deviceService.GetDeviceByIdAsync(device.Id);

                if (!IsPremium)
                {
                    if (prevDeviceResult.IsSuccess)
                    {
                        ResetDeviceSettings(() => device.ShutdownTimer = prevDeviceResult.Value.ShutdownTimer);
                    }

                    await dialogService.ShowPurchaseSubscriptionDialogAsync();
                }
                else
                {
                    IsBusy = true;

                    await GuardAgainstExceptionsAsync(async () =>
                    {
                        var result = await deviceService.SyncShutdownTimerForDeviceAsync(device.Id, device.ShutdownTimer);
                        if (result.IsSuccess)
                        {
                            await RefreshDevicesAsync();
                        }
                        else
                        {
                            await ShowErrorAsync(result);

                            if (prevDeviceResult.IsSuccess)
                            {
                                ResetDeviceSettings(() => device.ShutdownTimer = prevDeviceResult.Value.ShutdownTimer);
                            }
                        }
                    });

                    IsBusy = false;
                }
            },
            _ => !IsBusy
        );

        #region Properties

        /// <summary>
        /// Bound list of devices; it is replaced in place by RefreshDevicesAsync rather than
        /// reassigned, so bindings stay attached.
        /// </summary>
        public ObservableList<DeviceDto> Devices { get; } = new ObservableList<DeviceDto>();

        #endregion

        #region Constructor

        public SideMenuPageModel(IUserService userService, IDeviceService deviceService, IDialogService dialogService)
        {
            this.dialogService = dialogService;
            this.userService = userService;
            this.deviceService = deviceService;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// async void, so every failure must be caught here; the finally block clears IsBusy even
        /// when loading throws.
        /// </summary>
        public override async void OnAppear()
        {
            base.OnAppear();

            try
            {
                IsBusy = true;

                // Populate user values
                var userResult = userService.GetLoggedInUser();
                if (userResult.IsSuccess)
                {
                    var user = userResult.Value;

                    UpdateProperties(user);
                }

                await RefreshDevicesAsync();
            }
            catch (Exception exc)
            {
                TrackError(exc);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Reloads all devices and keeps each one's expansion state. For example, if the old list
        /// had device 7 expanded and the fetch returns 7 and 9, device 7 stays expanded and 9 keeps
        /// the fetched value. A failed fetch leaves the list unchanged.
        /// </summary>
        private async Task RefreshDevicesAsync()
        {
            // Get the updated devices
            var devicesResult = await deviceService.GetAllDevicesAsync();
            if (devicesResult.IsSuccess)
            {
                // The old items are snapshotted before Refresh replaces the list's contents, so
                // they can still be looked up while the new sequence is enumerated.
                var oldDevices = Devices.ToList();
                var devices = devicesResult.Value;

                Devices.Refresh(devices.Select(dev =>
                {
                    // SingleOrDefault throws if two old devices share an Id; a device missing from
                    // the old list simply keeps its fetched IsExpanded.
                    var oldDevice = oldDevices.SingleOrDefault(el => el.Id == dev.Id);
                    if (oldDevice != null)
                    {
                        dev.IsExpanded = oldDevice.IsExpanded;
                    }

                    return dev;
                }));
            }
        }

        #endregion

        #region Helpers

        private void UpdateProperties(UserDto user)
        {
            IsPremium = user.IsPremium;
        }

        /// <summary>
        /// Runs the action on the main thread 300 ms later from a background task. The caller does
        /// not await it, so the rollback lands after the command has moved on.
        /// </summary>
        private static void ResetDeviceSettings(Action action)
        {
            Task.Run(async () =>
            {
                await Task.Delay(300);
                MainThread.BeginInvokeOnMainThread(action);
            });
        }

        #endregion
    }
}
