/*
 * A message handler that refuses to send while the device lacks full internet access. For requests
 * that already carry an Authorization header, it fetches a new token and puts it into the header.
 * The scheme is kept and only the parameter is replaced, so "Bearer x" is sent as "Bearer "
 * followed by the new token. Requests with no header go out unchanged and never call getToken.
 */
namespace Ixtebex.Client.Helpers
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.Essentials;

    internal class AuthenticatedHttpClientHandler : HttpClientHandler
    {
        readonly Func<Task<string>> getToken;

        public AuthenticatedHttpClientHandler(Func<Task<string>> getToken)
        {
            this.getToken = getToken ?? throw new ArgumentNullException(nameof(getToken));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Any state other than NetworkAccess.Internet throws, including constrained or
            // local-only access.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                throw new Exception("You have no active internet connection, please try again later.");
            }
            // See if the request has an authorize header
            var auth = request.Headers.Authorization;
            if (auth != null)
            {
                // getToken runs once per authorized request, so any caching has to happen inside
                // the delegate.
                var token = await getToken.Invoke().ConfigureAwait(false);
                request.Headers.Authorization = new AuthenticationHeaderValue(auth.Scheme, token);
            }

            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
