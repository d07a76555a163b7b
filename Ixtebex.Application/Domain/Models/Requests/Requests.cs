using Ixtebex.Application.Models.Enums;
using Ixtebex.Domain.Models.Enums;

namespace Ixtebex.Domain.Models.Requests
{
    public class FacebookOauthTokenRequest
    {
        public string AccessToken { get; set; }
    }

    public class GoogleOauthTokenRequest
    {
        public string AccessToken { get; set; }
    }

    public class UserLoginRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class UserSignupRequest
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class UserIdentityRequest
    {
        public DeviceType Type { get; set; }
    }

    public class TokenRefreshRequest
    {
        public string UserId { get; set; }
        public string DeviceId { get; set; }
        public string RefreshToken { get; set; }
    }

    public class PreventSleepRequest
    {
        public string DesktopDeviceId { get; set; }
    }

    public class ShutdownTimerRequest
    {
        public string DesktopDeviceId { get; set; }
        public ShutdownTimerOptionDto ShutdownTime { get; set; }
    }

    public class DownloadActionRequest
    {
        public string DownloadId { get; set; }
        public string DeviceId { get; set; }
        public DownloadItemTypeDto Type { get; set; }
        public DownloadActionDto Action { get; set; }
    }

    public class ReceiptValidationRequest
    {
    }
}
