// Stand-in for the service's server, which relays the app's commands to the user's desktop
// computers and so is not rebuilt here. It serves the routes the app calls, over users, computers
// and downloads held in memory and loaded at start from a seed JSON file (--seed <file>). Sign-ins
// give a fresh token pair, an unknown access token gets 401, and failures answer 4xx with
// {"error": "..."}. No seed and no setting makes a user premium: only an in-process call
// (ApiStore.SetPremium) does, which a test makes itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Domain.Models.Data;
using Ixtebex.Domain.Models.Requests;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace IxtebexApi
{
    public static class ApiServer
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// The server, not yet started; the seed file comes from --seed.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase)));
            builder.Services.AddSingleton(ApiStore.Load(builder.Configuration["seed"]));
            var app = builder.Build();
            var store = app.Services.GetRequiredService<ApiStore>();

            app.MapPost("/login", (HttpRequest request) =>
            {
                var form = request.Form;
                var account = store.FindByEmail(form["email"]);
                return account == null || account.Password != form["password"]
                    ? Fail(StatusCodes.Status401Unauthorized, "Wrong email or password.")
                    : Results.Json(store.SignIn(account));
            });

            app.MapPost("/signup", (HttpRequest request) =>
            {
                var form = request.Form;
                string name = form["name"], email = form["email"], password = form["password"];
                if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(email) || string.IsNullOrEmpty(password))
                    return Fail(StatusCodes.Status400BadRequest, "Name, email and password are required.");
                if (store.FindByEmail(email) != null)
                    return Fail(StatusCodes.Status409Conflict, "This email is already registered.");
                return Results.Json(store.SignIn(store.Add(new Account { Name = name, Email = email, Password = password })));
            });

            app.MapPost("/auth/mobile/facebook", (FacebookOauthTokenRequest body) => SocialSignIn("facebook", body.AccessToken));
            app.MapPost("/auth/mobile/google", (GoogleOauthTokenRequest body) => SocialSignIn("google", body.AccessToken));
            app.MapPost("/auth/mobile/google/v2", (GoogleOauthTokenRequest body) => SocialSignIn("google", body.AccessToken));

            app.MapPost("/auth/token", (TokenRefreshRequest body) =>
            {
                var account = store.FindById(body.UserId);
                if (account == null || account.Tokens == null || account.Tokens.RefreshToken != body.RefreshToken)
                    return Fail(StatusCodes.Status401Unauthorized, "Invalid refresh token.");
                return Results.Json(store.SignIn(account).Tokens);
            });

            app.MapPost("/profile/me", (HttpRequest request) => Authorized(request, account => Results.Json(account.ToUser(withTokens: false))));

            app.MapGet("/getAllDownloads", (HttpRequest request) => Authorized(request, account => Results.Json(account.Downloads)));

            app.MapPost("/downloadAction", (HttpRequest request, DownloadActionRequest body) => Authorized(request, account =>
            {
                var download = account.Downloads.SingleOrDefault(d => d.Id == body.DownloadId && d.DeviceId == body.DeviceId);
                if (download == null)
                    return Fail(StatusCodes.Status404NotFound, "This download no longer exists.");
                switch (body.Action)
                {
                    case DownloadActionDto.Pause:
                        download.IsPaused = true;
                        download.BytesPerSecond = 0;
                        break;
                    case DownloadActionDto.Resume:
                        download.IsPaused = false;
                        break;
                    case DownloadActionDto.Delete:
                        account.Downloads.Remove(download);
                        break;
                }
                return Results.Ok();
            }));

            app.MapPost("/preventSleep", (HttpRequest request, PreventSleepRequest body) => Authorized(request, account =>
                WithDevice(account, body.DesktopDeviceId, device => device.IsSleepPrevented = !device.IsSleepPrevented)));

            app.MapPost("/shutdownTimer", (HttpRequest request, ShutdownTimerRequest body) => Authorized(request, account =>
                WithDevice(account, body.DesktopDeviceId, device => device.ShutdownTimer = body.ShutdownTime)));

            return app;

            IResult SocialSignIn(string provider, string token)
            {
                if (string.IsNullOrWhiteSpace(token))
                    return Fail(StatusCodes.Status400BadRequest, "No token was given.");
                return Results.Json(store.SignIn(store.FindOrAddSocial(provider, token)));
            }

            IResult Authorized(HttpRequest request, Func<Account, IResult> action)
            {
                var header = request.Headers.Authorization.ToString();
                var account = header.StartsWith("Bearer ") ? store.FindByAccessToken(header.Substring("Bearer ".Length)) : null;
                if (account == null)
                    return Fail(StatusCodes.Status401Unauthorized, "Your session has expired.");
                lock (store)
                {
                    return action(account);
                }
            }
        }

        private static IResult WithDevice(Account account, string desktopDeviceId, Action<Device> change)
        {
            var device = account.Devices.SingleOrDefault(d => d.DeviceId == desktopDeviceId);
            if (device == null)
                return Fail(StatusCodes.Status404NotFound, "This computer is not connected.");
            change(device);
            return Results.Ok();
        }

        private static IResult Fail(int status, string message)
        {
            return Results.Json(new { error = message }, statusCode: status);
        }
    }

    /// <summary>
    /// A user as the server keeps it: sign-in data, computers and downloads.
    /// </summary>
    public class Account
    {
        public string Id { get; set; } = Guid.NewGuid().ToString("N");
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        [JsonIgnore]
        public bool IsPremium { get; set; }
        [JsonIgnore]
        public string SocialLogin { get; set; }
        [JsonIgnore]
        public UserTokens Tokens { get; set; }
        public List<Device> Devices { get; set; } = new List<Device>();
        public List<Download> Downloads { get; set; } = new List<Download>();

        public User ToUser(bool withTokens)
        {
            return new User
            {
                Id = Id,
                Name = Name,
                Email = Email,
                IsActive = IsActive,
                IsPremium = IsPremium,
                Devices = Devices,
                Tokens = withTokens ? Tokens : null
            };
        }
    }

    /// <summary>
    /// The accounts in memory.
    /// </summary>
    public class ApiStore
    {
        private readonly List<Account> accounts = new List<Account>();

        public static ApiStore Load(string seedFile)
        {
            var store = new ApiStore();
            if (!string.IsNullOrEmpty(seedFile))
            {
                var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
                options.Converters.Add(new JsonStringEnumConverter());
                store.accounts.AddRange(JsonSerializer.Deserialize<List<Account>>(File.ReadAllText(seedFile), options));
            }
            return store;
        }

        public void SetPremium(string email, bool isPremium)
        {
            FindByEmail(email).IsPremium = isPremium;
        }

        public Account FindByEmail(string email)
        {
            lock (this)
            {
                return accounts.SingleOrDefault(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase));
            }
        }

        public Account FindById(string id)
        {
            lock (this)
            {
                return accounts.SingleOrDefault(a => a.Id == id);
            }
        }

        public Account FindByAccessToken(string accessToken)
        {
            lock (this)
            {
                return accounts.SingleOrDefault(a => a.Tokens?.AccessToken == accessToken);
            }
        }

        /// <summary>
        /// A social token stands for one user, made on its first use.
        /// </summary>
        public Account FindOrAddSocial(string provider, string token)
        {
            lock (this)
            {
                var socialLogin = provider + ":" + token;
                return accounts.SingleOrDefault(a => a.SocialLogin == socialLogin)
                       ?? Add(new Account { Name = $"{provider} user", Email = $"{provider}-{accounts.Count + 1}@users.example", IsActive = true, SocialLogin = socialLogin });
            }
        }

        public Account Add(Account account)
        {
            lock (this)
            {
                accounts.Add(account);
                return account;
            }
        }

        /// <summary>
        /// Gives the account a fresh token pair, which replaces the one it had.
        /// </summary>
        public User SignIn(Account account)
        {
            lock (this)
            {
                account.Tokens = new UserTokens { AccessToken = Guid.NewGuid().ToString("N"), RefreshToken = Guid.NewGuid().ToString("N") };
                return account.ToUser(withTokens: true);
            }
        }
    }
}
