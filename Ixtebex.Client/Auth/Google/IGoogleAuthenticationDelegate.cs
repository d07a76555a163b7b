namespace Ixtebex.Client.Auth.Google
{
    /// <summary>
    /// Receives the outcome of a Google sign-in.
    /// </summary>
    public interface IGoogleAuthenticationDelegate
    {
        void OnAuthenticationCompleted(GoogleOAuthToken token);

        void OnAuthenticationFailed(string message);

        void OnAuthenticationCanceled();
    }
}
