using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Application.Models.Input;
using MideTra.Core.FluentResult.Results;

namespace Ixtebex.Application.Interfaces.Services
{
    /// <summary>
    /// Signs the user in and out and keeps the stored user in step with the server.
    /// </summary>
    public interface IUserService
    {
        event EventHandler<UserDto> UserChanged;

        Result<UserDto> GetLoggedInUser();

        Task<Result<UserDto>> LoginAsync(FacebookLoginData token);

        Task<Result<UserDto>> LoginAsync(GoogleLoginData token);

        Task<Result<UserDto>> GoogleLoginForAndroidAsync(GoogleLoginData token);

        Task<Result<UserDto>> LoginAsync(ClassicLoginData userLoginDetails);

        Task<Result<UserDto>> SignupAsync(UserSignupData newUser);

        Task<Result<UserDto>> SyncLoggedInUserAsync(string uuid);

        Task<Result<UserDto>> RefreshTokenAsync(string uuid);

        Task<Result<bool>> LogoutAsync();
    }

    public interface IDeviceService
    {
        Task<Result<IEnumerable<DeviceDto>>> GetAllDevicesAsync();

        Task<Result<bool>> SyncShutdownTimerForDeviceAsync(string deviceId, ShutdownTimerOptionDto timerOption);

        Task<Result<bool>> SyncPreventSleepForDeviceAsync(string deviceId);

        Task<Result<DeviceDto>> GetDeviceByIdAsync(string id);
    }

    /// <summary>
    /// Holds the user's downloads in three lists by state.
    /// </summary>
    public interface IDownloadService
    {
        ObservableCollection<DownloadDto> DownloadingItems { get; }

        ObservableCollection<DownloadDto> FinishedItems { get; }

        ObservableCollection<DownloadDto> QueueItems { get; }

        Task<Result<bool>> PerformDownloadActionAsync(string downloadId, DownloadActionDto downloadAction);

        Task<Result<IEnumerable<DownloadDto>>> SyncDownloadsAsync();
    }

    /// <summary>
    /// In-app subscription purchases.
    /// </summary>
    public interface ISubscriptionService
    {
        Task<Result<IEnumerable<SubscriptionPlanDto>>> GetSubscriptionProductsAsync();

        Task<Result<PurchaseResultDto>> PurchaseSubscriptionAsync(SubscriptionPlanDto plan);

        Task<Result<bool>> Restore();
    }
}
