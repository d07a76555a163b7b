/*
 * Refit HTTP contract for authentication and profile calls. Login and signup send a device uuid
 * header and return a User. Only the profile call carries a Bearer header, and token refresh sends
 * neither a uuid nor a Bearer header.
 */
using System.Threading;
using Ixtebex.Domain.Models.Data;
using System.Threading.Tasks;
using Ixtebex.Domain.Models.Requests;
using Refit;

namespace Ixtebex.Domain.Interfaces.DataProviders
{
    public interface IUserDataProvider
    {
        /// <summary>
        /// The three LoginAsync overloads post to different paths, and C# picks which one is called
        /// from the type of the body argument.
        /// </summary>
        [Post("/auth/mobile/facebook")]
        Task<User> LoginAsync(
                [Body] FacebookOauthTokenRequest accessToken,
                [Header("uuid")] string uuid);

        [Post("/auth/mobile/google")]
        Task<User> LoginAsync(
                [Body] GoogleOauthTokenRequest accessToken,
                [Header("uuid")] string uuid);

        [Post("/auth/mobile/google/v2")]
        Task<User> GoogleLoginForAndroidAsync(
            [Body] GoogleOauthTokenRequest accessToken,
            [Header("uuid")] string uuid);

        /// <summary>
        /// Credentials are sent form-urlencoded rather than as JSON.
        /// </summary>
        [Post("/login")]
        Task<User> LoginAsync(
            [Body(BodySerializationMethod.UrlEncoded)]
                UserLoginRequest loginRequest,
            [Header("uuid")] string uuid);

        [Post("/signup")]
        Task<User> SignupAsync(
            [Body(BodySerializationMethod.UrlEncoded)]
                UserSignupRequest userSignupRequest,
            [Header("uuid")] string uuid);
        
        /// <summary>
        /// A POST with form-encoded identity data, and the token lets a caller cancel the request.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/profile/me")]
        Task<User> MeAsync(
            [Body(BodySerializationMethod.UrlEncoded)]
                UserIdentityRequest userIdentityRequest,
            [Header("uuid")] string uuid,
            CancellationToken token);
        
        [Post("/auth/token")]
        Task<UserTokens> RefreshTokenAsync([Body] TokenRefreshRequest tokenRefreshRequest);
    }
}
