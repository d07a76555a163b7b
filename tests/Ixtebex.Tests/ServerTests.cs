/*
 * Tests that sign a user in through the test base and read the user back from the repository. One
 * checks the stored name, access token and device names. The other replaces the access token and
 * expects the next sync to report an HTTP 401.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Domain.Interfaces.Repositories;
using MideTra.Core.FluentResult.Reasons;
using Xunit;

namespace Ixtebex.Tests
{
    /// <summary>
    /// The services through the real data providers against the server stand-in.
    /// </summary>
    public class ServerTests : AppTest
    {
        [Fact]
        public async Task ClassicSignInStoresTheUserWithTokensAndComputers()
        {
            await SignInAsync("ada@example.org", "secret1");

            var stored = Get<IUserRepository>().GetCurrentlyLoggedInUser();
            Assert.Equal("Ada", stored.Name);
            Assert.NotNull(stored.Tokens.AccessToken);
            // Assert.Equal compares the sequences element by element, so the device order matters.
            Assert.Equal(new[] { "Desk PC", "Laptop" }, stored.Devices.Select(d => d.Name));
        }

        [Fact]
        public async Task RefusedTokenIsAnHttpError401()
        {
            await SignInAsync("ada@example.org", "secret1");
            var repository = Get<IUserRepository>();
            var user = repository.GetCurrentlyLoggedInUser();
            user.Tokens.AccessToken = "refused";
            repository.Add(user);

            var result = await Get<IUserService>().SyncLoggedInUserAsync("phone");

            // Assert.Single fails unless exactly one error is returned. IsType then requires that
            // error to be exactly HttpError, not a subclass.
            Assert.Equal(HttpStatusCode.Unauthorized, Assert.IsType<HttpError>(Assert.Single(result.Errors)).Status);
        }
    }
}
