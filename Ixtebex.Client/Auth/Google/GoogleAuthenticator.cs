/*
 * Same flow as the Facebook wrapper, except that Google returns an authorization code, which the
 * library exchanges at the access-token URL before Completed fires. It reports a token, a cancel
 * or an error to the delegate once, then detaches from both events.
 */
using System;
using Xamarin.Auth;

namespace Ixtebex.Client.Auth.Google
{
    public class GoogleAuthenticator : IAuthenticationState
    {
        const bool IsUsingNativeUI = true;
        readonly OAuth2Authenticator _auth;
        readonly IGoogleAuthenticationDelegate _delegate;

        public GoogleAuthenticator(string clientId, string scope, string authorizeUri, string redirectUri, string accessTokenUri, IGoogleAuthenticationDelegate @delegate)
        {
            _delegate = @delegate;

            // The second argument is the client secret, left null. The null before IsUsingNativeUI
            // is the username callback. AllowCancel turns a user back-out into Completed with
            // IsAuthenticated false, and ShowErrors off keeps the library from displaying errors
            // itself.
            _auth = new OAuth2Authenticator(
                clientId,
                null,
                scope,
                new Uri(authorizeUri),
                new Uri(redirectUri),
                new Uri(accessTokenUri),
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
                // Only the access token is copied from the account returned after the code
                // exchange; the other account properties are dropped.
                var oauthToken = new GoogleOAuthToken()
                {
                    AccessToken = e.Account.Properties["access_token"]
                };
                _delegate?.OnAuthenticationCompleted(oauthToken);
            }
            else
            {
                _delegate?.OnAuthenticationCanceled();
            }

            // Removing both handlers after the first result makes the instance single-use, so
            // build a new one for each sign-in attempt.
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

    public class GoogleOAuthToken
    {
        public string AccessToken { get; set; }
    }
}
