using Xamarin.Auth;

namespace Ixtebex.Client.Auth
{
    /// <summary>
    /// A sign-in in progress, whose authenticator the platform shows.
    /// </summary>
    public interface IAuthenticationState
    {
        OAuth2Authenticator GetAuthenticator();
    }
}
