/*
 * Checks the rules the flows rest on: DownloadService fed by a scripted provider, the error
 * mapping of BaseService reached through a probe subclass, and the conditions that enable login
 * and sign-up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.ViewModels;
using Ixtebex.Domain.Interfaces.DataProviders;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Requests;
using Ixtebex.Infrastructure.Business.Services;
using MideTra.Core.FluentResult.Reasons;
using MideTra.Core.FluentResult.Results;
using Refit;
using Xunit;

namespace Ixtebex.Tests
{
    /// <summary>
    /// The rules the user flows rest on: moves between the download lists, the server's errors as the
    /// user sees them, and the input checks.
    /// </summary>
    public class RuleTests : AppTest
    {
        /// <summary>
        /// Hands the service whatever list Next holds at the time of each sync; download actions
        /// are ignored.
        /// </summary>
        private class ScriptedDownloads : IDownloadItemDataProvider
        {
            public IList<Download> Next { get; set; }

            public Task<IList<Download>> GetAllDownloadsAsync(CancellationToken token) => Task.FromResult(Next);

            public Task DownloadActionAsync(DownloadActionRequest downloadActionRequest) => Task.CompletedTask;
        }

        /// <summary>
        /// Exposes FailSafeCallAsync to the test and counts each OnUnauthorized call.
        /// </summary>
        private class ServiceProbe : BaseService
        {
            public int Unauthorized { get; private set; }

            public Task<Result<int>> Call(Func<Task<int>> call) => FailSafeCallAsync(call);

            protected override void OnUnauthorized() => Unauthorized++;
        }

        [Fact]
        public async Task DownloadMovesToTheListOfItsStateAndKeepsItsInstance()
        {
            var provider = new ScriptedDownloads();
            var service = new DownloadService(provider);
            // Every call uses the same Id, so each sync sees one download changing state.
            Download With(DownloadItemStateDto state, long done) => new Download { Id = "x", Name = "file", State = state, TotalBytes = 100, DownloadedBytes = done };

            provider.Next = new List<Download> { With(DownloadItemStateDto.Queue, 0) };
            await service.SyncDownloadsAsync();
            var item = Assert.Single(service.QueueItems);

            // Moving to downloading keeps the existing instance and updates its progress; 40 of
            // 100 bytes shows as "40%", and the queue empties.
            provider.Next = new List<Download> { With(DownloadItemStateDto.Downloading, 40) };
            await service.SyncDownloadsAsync();
            Assert.Same(item, Assert.Single(service.DownloadingItems));
            Assert.Equal("40%", item.ProgressString);
            Assert.Empty(service.QueueItems);

            provider.Next = new List<Download> { With(DownloadItemStateDto.Finished, 100) };
            await service.SyncDownloadsAsync();
            Assert.Same(item, Assert.Single(service.FinishedItems));
            Assert.Empty(service.DownloadingItems);

            // A paused download appears in none of the three lists.
            provider.Next = new List<Download> { new Download { Id = "z", State = DownloadItemStateDto.Paused } };
            await service.SyncDownloadsAsync();
            Assert.DoesNotContain(service.DownloadingItems.Concat(service.FinishedItems).Concat(service.QueueItems), d => d.Id == "z");
        }

        [Fact]
        public async Task ServerErrorsBecomeTheUsersMessage()
        {
            var probe = new ServiceProbe();
            async Task<Result<int>> Answer(HttpStatusCode status, string body)
            {
                // Builds the ApiException Refit would raise for a response with this status and
                // body.
                var request = new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1/");
                var response = new HttpResponseMessage(status) { Content = new StringContent(body), RequestMessage = request };
                var exception = await ApiException.Create(request, HttpMethod.Get, response, new RefitSettings());
                return await probe.Call(() => throw exception);
            }

            // A JSON body with an error field gives that text as the user's message, and the
            // result keeps the status in an HttpError.
            var json = await Answer(HttpStatusCode.Conflict, "{\"error\": \"Taken.\"}");
            Assert.Equal("Taken.", json.UserErrorMessage);
            Assert.Equal(HttpStatusCode.Conflict, ((HttpError)json.Errors.Single()).Status);
            // A body that isn't JSON is shown as it stands.
            Assert.Equal("Bad gateway", (await Answer(HttpStatusCode.BadGateway, "Bad gateway")).UserErrorMessage);
            Assert.Equal(0, probe.Unauthorized);
            // Each 401 calls OnUnauthorized once, with or without a body.
            await Answer(HttpStatusCode.Unauthorized, "{\"error\": \"Expired.\"}");
            Assert.Equal(1, probe.Unauthorized);
            await Answer(HttpStatusCode.Unauthorized, "");
            Assert.Equal(2, probe.Unauthorized);

            // A cancellation, as a timeout raises, gives the server-unavailable message; any other
            // exception gives the generic one.
            Assert.StartsWith("Our server is unavailable", (await probe.Call(() => throw new TaskCanceledException())).UserErrorMessage);
            Assert.Equal("Something went wrong.", (await probe.Call(() => throw new InvalidOperationException())).UserErrorMessage);
        }

        [Theory]
        [InlineData("ada@example.org", "secret", true)]
        [InlineData("ada@example.org", "short", false)]
        [InlineData("Ada <ada@example.org>", "secret", false)]
        [InlineData("ada", "secret", false)]
        [InlineData(null, null, false)]
        public void LoginNeedsAPlainEmailAndSixCharacters(string email, string password, bool enabled)
        {
            var login = Get<LoginPageModel>();
            login.Email = email;
            login.Password = password;

            Assert.Equal(enabled, login.CanLogin);
        }

        [Theory]
        [InlineData("Al", true)]
        [InlineData("A", false)]
        [InlineData(null, false)]
        public void SignupNeedsANameOfTwoCharacters(string name, bool enabled)
        {
            var signup = Get<SignupPageModel>();
            signup.Name = name;
            signup.Email = "al@example.org";
            signup.Password = "secret";

            Assert.Equal(enabled, signup.CanSignUp);
        }
    }
}
