// Stand-in for the OAuth sign-in library, a sign-in service that can't be had here. The
// authenticator keeps its settings and raises no events by itself: the phone's sign-in UI would.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public class Account
    {
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public Account Account { get; }

        public bool IsAuthenticated => Account != null;

        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public string Message { get; }

        public AuthenticatorErrorEventArgs(string message)
        {
            Message = message;
        }
    }

    public class OAuth2Authenticator
    {
        public bool AllowCancel { get; set; }
        public bool ShowErrors { get; set; }

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;
        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        public OAuth2Authenticator(string clientId, string scope, Uri authorizeUrl, Uri redirectUrl,
            Func<IDictionary<string, string>, Task<string>> getUsernameAsync = null, bool isUsingNativeUI = false)
        {
        }

        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl,
            Uri accessTokenUrl, Func<IDictionary<string, string>, Task<string>> getUsernameAsync = null, bool isUsingNativeUI = false)
            : this(clientId, scope, authorizeUrl, redirectUrl, getUsernameAsync, isUsingNativeUI)
        {
        }
    }
}

namespace Xamarin.Utilities
{
    public static class ExceptionEx
    {
        /// <summary>
        /// The message of the innermost exception, which tells the user the cause.
        /// </summary>
        public static string GetUserMessage(this Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            return exception.Message;
        }
    }
}
