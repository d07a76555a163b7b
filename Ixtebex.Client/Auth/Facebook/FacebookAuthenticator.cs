/*
 * Wraps a Xamarin.Auth OAuth2Authenticator that takes the access token straight from the authorize
 * redirect and passes the outcome to a delegate. The constructor builds the authenticator and
 * subscribes to its Completed and Error events, and callers show the login UI through
 * GetAuthenticator. Whichever event fires first sends a token, a cancel or an error message to the
 * delegate, and then both handlers are removed.
 */
using System;
using Xamarin.Auth;

namespace Ixtebex.Client.Auth.Facebook
{
    public class FacebookAuthenticator : IAuthenticationState
    {
        /// <summary>
        /// Passed as the last constructor argument, so the library signs in through the platform
        /// browser UI rather than an embedded web view.
        /// </summary>
        const bool IsUsingNativeUI = true;
        readonly OAuth2Authenticator _auth;
        readonly IFacebookAuthenticationDelegate _delegate;

        public FacebookAuthenticator(string clientId, string scope, string authorizeUri, string redirectUri, IFacebookAuthenticationDelegate @delegate)
		{
			_delegate = @delegate;

            // The null argument is the username callback. AllowCancel lets the user back out,
            // which arrives as Completed with IsAuthenticated false. With ShowErrors off, failures
            // reach the user only through the delegate.
            _auth = new OAuth2Authenticator(
                clientId,
                scope,
                new Uri(authorizeUri),
                new Uri(redirectUri),
				null,
                IsUsingNativeUI)
            {
                AllowCancel = true,
                ShowErrors = false
            };
            _auth.Completed += OnAuthenticationCompleted;
            _auth.Error += OnAuthenticationFailed;
        }

        public OAuth2Authenticator GetAuthenticator()
        {
            return _auth;
        }

        void OnAuthenticationCompleted(object sender, AuthenticatorCompletedEventArgs e)
        {
            if (e.IsAuthenticated)
            {
                // Only the access_token entry of the returned account is kept; every other
                // property is dropped.
                var oauthToken = new FacebookOAuthToken()
                {
					AccessToken = e.Account.Properties["access_token"]
                };
                _delegate?.OnAuthenticationCompleted(oauthToken);
            }
            else
            {
				_delegate?.OnAuthenticationCanceled();
            }

            // With both handlers removed the instance is single-use, so a second sign-in through
            // it reports nothing to the delegate.
            _auth.Error -= OnAuthenticationFailed;
            _auth.Completed -= OnAuthenticationCompleted;
        }

        void OnAuthenticationFailed(object sender, AuthenticatorErrorEventArgs e)
        {
			_delegate?.OnAuthenticationFailed(e.Message);

            _auth.Error -= OnAuthenticationFailed;
            _auth.Completed -= OnAuthenticationCompleted;
        }
    }

    public class FacebookOAuthToken
    {
        public string AccessToken { get; set; }
    }
}
