/*
 * Handles the signed-in user's account: each login and signup method builds a request from its
 * input, sends it through the user data provider, stores the returned user and its devices, and
 * returns a DTO. Stored state lives in the user and device repositories. SaveUser is the single
 * write path and raises UserChanged after each save. Syncing and token refresh both start from the
 * stored current user, so they depend on one being present, and a sync merges only chosen server
 * fields into that stored copy. Every async operation runs inside FailSafeCallAsync from the base
 * class.
 */
using MideTra.Core.FluentResult.Reasons;
using MideTra.Core.FluentResult.Results;
using MideTra.Core.FluentResult.Utils;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Input;
using Ixtebex.Domain.Interfaces.DataProviders;
using Ixtebex.Domain.Interfaces.Repositories;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Enums;
using Ixtebex.Domain.Models.Requests;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixtebex.Infrastructure.Business.Services
{
    public class UserService : BaseService, IUserService
    {
        private readonly IUserRepository userRepository;
        private readonly IDeviceRepository deviceRepository;
        private readonly IUserDataProvider userDataProvider;
        // Held by the sync from its read of the stored user to its save, and by the logout's
        // removal, so a logout cannot fall between them and have the sync write the user back.
        private static readonly object lockObject = new object();

        /// <summary>
        /// Source for the sync in flight, kept so that a later SyncLoggedInUserAsync call can
        /// cancel an earlier one.
        /// </summary>
        private CancellationTokenSource syncUserCancellationSource;

        /// <summary>
        /// Raised by SaveUser after each store, with a DTO built from the saved user; logout does
        /// not raise it.
        /// </summary>
        public event EventHandler<UserDto> UserChanged;

        public UserService(
            IUserRepository userRepository,
            IDeviceRepository deviceRepository,
            IUserDataProvider userDataProvider)
        {
            this.deviceRepository = deviceRepository;
            this.userRepository = userRepository;
            this.userDataProvider = userDataProvider;
        }

        /// <summary>
        /// Reads the stored current user without calling the provider. A null user gives a failed
        /// result with a message, and a repository exception is caught here and returned as a
        /// failed result with the exception attached as its cause.
        /// </summary>
        public Result<UserDto> GetLoggedInUser()
        {
            try
            {
                User user = userRepository.GetCurrentlyLoggedInUser();

                return user != null
                    ? Results.Ok(new UserDto(user))
                    : Results.Fail<UserDto>("You are not logged in!");
            }
            catch (Exception ex)
            {
                return Results.Fail<UserDto>(new Error("Couldn't get currently logged in user").CausedBy(ex));
            }
        }

        public async Task<Result<UserDto>> LoginAsync(FacebookLoginData token)
        {
            return await FailSafeCallAsync(async () =>
                {
                    // The device uuid is passed as a separate argument beside the token request,
                    // the same way as in every login and signup below.
                    User user = await userDataProvider.LoginAsync(new FacebookOauthTokenRequest { AccessToken = token.AccessToken }, token.Uuid);

                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        public async Task<Result<UserDto>> LoginAsync(GoogleLoginData token)
        {
            return await FailSafeCallAsync(async () =>
                {
                    User user = await userDataProvider.LoginAsync(new GoogleOauthTokenRequest { AccessToken = token.AccessToken }, token.Uuid);

                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        /// <summary>
        /// Same flow as the Google LoginAsync, but it goes through the provider's Android-specific
        /// login call.
        /// </summary>
        public async Task<Result<UserDto>> GoogleLoginForAndroidAsync(GoogleLoginData token)
        {
            return await FailSafeCallAsync(async () =>
                {
                    User user = await userDataProvider.GoogleLoginForAndroidAsync(new GoogleOauthTokenRequest { AccessToken = token.AccessToken }, token.Uuid);

                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        public async Task<Result<UserDto>> LoginAsync(ClassicLoginData userLoginDetails)
        {
            return await FailSafeCallAsync(async () =>
                {
                    User user = await userDataProvider.LoginAsync(new UserLoginRequest
                    {
                        Email = userLoginDetails.Email,
                        Password = userLoginDetails.Password
                    }, userLoginDetails.Uuid);

                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        public async Task<Result<UserDto>> SignupAsync(UserSignupData newUser)
        {
            return await FailSafeCallAsync(async () =>
                {
                    User user = await userDataProvider.SignupAsync(new UserSignupRequest
                    {
                        Email = newUser.Email,
                        Password = newUser.Password,
                        Name = newUser.Name
                    }, newUser.Uuid);

                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        public async Task<Result<UserDto>> SyncLoggedInUserAsync(string uuid)
        {
            // An earlier source that is still live is cancelled and disposed, so a running sync's
            // MeAsync call sees cancellation before the new sync starts.
            if (syncUserCancellationSource?.IsCancellationRequested == false)
            {
                syncUserCancellationSource.Cancel();
                syncUserCancellationSource.Dispose();
                syncUserCancellationSource = null;
            }

            // A fresh source is made when none is held, and its token is taken here so that the
            // provider call and FailSafeCallAsync share the same token.
            syncUserCancellationSource = syncUserCancellationSource ?? new CancellationTokenSource();
            CancellationToken token = syncUserCancellationSource.Token;

            return await FailSafeCallAsync(async () =>
                {
                    User user = await userDataProvider.MeAsync(new UserIdentityRequest
                    {
                        Type = DeviceType.UNKNOWN
                    }, uuid, token);

                    lock (lockObject)
                    {
                        // Only the six fields below are copied from the server's answer onto the
                        // stored user, so the stored Id and Tokens are kept. For example, a
                        // changed Name and IsPremium come from the server, while the refresh token
                        // stays the local one.
                        User localUser = userRepository.GetCurrentlyLoggedInUser();
                        localUser.Devices = user.Devices;
                        localUser.SubscriptionPlan = user.SubscriptionPlan;
                        localUser.Email = user.Email;
                        localUser.IsActive = user.IsActive;
                        localUser.IsPremium = user.IsPremium;
                        localUser.Name = user.Name;

                        SaveUser(localUser);

                        return new UserDto(localUser);
                    }
                },
                token);
        }

        public async Task<Result<UserDto>> RefreshTokenAsync(string uuid)
        {
            return await FailSafeCallAsync(async () =>
                {
                    // The stored user's Id and refresh token feed the request, so this depends on
                    // a user being logged in.
                    User user = userRepository.GetCurrentlyLoggedInUser();

                    UserTokens tokens = await userDataProvider.RefreshTokenAsync(new TokenRefreshRequest
                    {
                        DeviceId = uuid,
                        UserId = user.Id,
                        RefreshToken = user.Tokens.RefreshToken
                    });

                    // The whole token set is replaced by the provider's answer before the save.
                    user.Tokens = tokens;
                    SaveUser(user);

                    return new UserDto(user);
                }
            );
        }

        public async Task<Result<bool>> LogoutAsync()
        {
            return await FailSafeCallAsync(() =>
                {
                    lock (lockObject)
                    {
                        // Every stored user is removed, not only the current one, and device
                        // records stay in their repository.
                        userRepository.RemoveRange(userRepository.GetAll());
                    }

                    return true;
                }
            );
        }

        /// <summary>
        /// Devices are stored before the user, then UserChanged fires with a new DTO of the same
        /// object, which reaches subscribers after every login, signup, sync and refresh.
        /// </summary>
        private void SaveUser(User user)
        {
            deviceRepository.AddRange(user.Devices);
            userRepository.Add(user);

            UserChanged?.Invoke(this, new UserDto(user));
        }
    }
}
