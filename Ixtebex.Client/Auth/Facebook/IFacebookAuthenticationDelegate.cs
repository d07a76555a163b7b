namespace Ixtebex.Client.Auth.Facebook
{
    /// <summary>
    /// Receives the outcome of a Facebook sign-in.
    /// </summary>
    public interface IFacebookAuthenticationDelegate
    {
        void OnAuthenticationCompleted(FacebookOAuthToken token);

        void OnAuthenticationFailed(string message);

        void OnAuthenticationCanceled();
    }
}
