using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Ixtebex.Application.Interfaces.Services;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Application.Models.Input;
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
            var result = await Get<IUserService>().LoginAsync(new ClassicLoginData { Email = "ada@example.org", Password = "secret1", Uuid = "phone" });

            Assert.True(result.IsSuccess, result.ToString());
            var stored = Get<IUserRepository>().GetCurrentlyLoggedInUser();
            Assert.Equal("Ada", stored.Name);
            Assert.NotNull(stored.Tokens.AccessToken);
            Assert.Equal(new[] { "Desk PC", "Laptop" }, stored.Devices.Select(d => d.Name));
        }

        [Fact]
        public async Task WrongPasswordGivesTheServersMessage()
        {
            var result = await Get<IUserService>().LoginAsync(new ClassicLoginData { Email = "ada@example.org", Password = "wrong1", Uuid = "phone" });

            Assert.True(result.IsFailed);
            Assert.Equal("Wrong email or password.", result.UserErrorMessage);
        }

        [Fact]
        public async Task RefusedTokenIsAnHttpError401()
        {
            var users = Get<IUserService>();
            await users.LoginAsync(new ClassicLoginData { Email = "ada@example.org", Password = "secret1", Uuid = "phone" });
            var repository = Get<IUserRepository>();
            var user = repository.GetCurrentlyLoggedInUser();
            user.Tokens.AccessToken = "refused";
            repository.Add(user);

            var result = await users.SyncLoggedInUserAsync("phone");

            Assert.Equal(HttpStatusCode.Unauthorized, Assert.IsType<HttpError>(Assert.Single(result.Errors)).Status);
        }

        [Fact]
        public async Task ServicesSyncAndActThroughTheProviders()
        {
            await Get<IUserService>().LoginAsync(new ClassicLoginData { Email = "ada@example.org", Password = "secret1", Uuid = "phone" });
            var downloads = Get<IDownloadService>();

            Assert.True((await downloads.SyncDownloadsAsync()).IsSuccess);
            Assert.True((await downloads.PerformDownloadActionAsync("dl-1", DownloadActionDto.Pause)).IsSuccess);
            Assert.True((await Get<IDeviceService>().SyncPreventSleepForDeviceAsync("device-desk")).IsSuccess);
            Assert.True((await Get<IUserService>().SyncLoggedInUserAsync("phone")).IsSuccess);

            var account = Server.FindByEmail("ada@example.org");
            Assert.True(account.Downloads.Single(d => d.Id == "dl-1").IsPaused);
            Assert.True(account.Devices.Single(d => d.Id == "device-desk").IsSleepPrevented);
        }
    }
}
