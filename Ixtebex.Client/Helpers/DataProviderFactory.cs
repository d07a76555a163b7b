namespace Ixtebex.Client.Helpers
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Ixtebex.Client.Configuration;
    using Ixtebex.Domain.Interfaces.Repositories;
    using Refit;

    /// <summary>
    /// Builds the Refit client of a data provider, based at the API address, whose Bearer header
    /// carries the stored user's access token.
    /// </summary>
    public static class DataProviderFactory
    {
        public static T For<T>()
        {
            var httpClient = new HttpClient(new AuthenticatedHttpClientHandler(GetAccessTokenAsync))
            {
                BaseAddress = new Uri(AppConfig.Urls.ApiUrl)
            };
            return RestService.For<T>(httpClient);
        }

        private static Task<string> GetAccessTokenAsync()
        {
            var user = IocConfig.GetInstance<IUserRepository>().GetCurrentlyLoggedInUser();
            return Task.FromResult(user?.Tokens?.AccessToken);
        }
    }
}
