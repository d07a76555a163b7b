/*
 * Holds static settings, grouped by concern into nested classes. ForPlatform picks the first value
 * on iOS and the second on every other platform, so Android and any other platform share one
 * value. Fields that call ForPlatform are set when their nested class is first touched, and that
 * read goes through Xamarin.Essentials DeviceInfo. Const members are copied into calling code at
 * compile time, so changing one means rebuilding every assembly that uses it. Static readonly
 * members are read at run time.
 */
namespace Ixtebex.Client.Configuration
{
    using System.Drawing;
    using Xamarin.Essentials;

    /// <summary>Configuration values and endpoints for various API calls.</summary>
    public static class AppConfig
    {
        /// <summary>
        /// Any platform other than iOS falls through to the android argument.
        /// </summary>
        private static string ForPlatform(string ios, string android)
        {
            return DeviceInfo.Platform == DevicePlatform.iOS ? ios : android;
        }

        public static class Colors
        {
            /// <summary>
            /// The three-argument FromArgb gives a fully opaque colour, alpha 255 with red 89,
            /// green 198 and blue 24.
            /// </summary>
            public static Color IxtebexAccent = Color.FromArgb(89, 198, 24);
            public static Color IxtebexAccentDark = Color.FromArgb(124, 175, 131);
        }

        public static class Urls
        {
            public const string ShareUrl = "https://app.example/profile";

            public const string UpgradeUrl = "https://app.example/payment";

            public const string TakeMeThereUrl = "https://www.app.example/#download";

            /// <summary>
            /// Static readonly rather than const, so the value is read at run time instead of being
            /// copied into callers.
            /// </summary>
            public static readonly string CommunityUrl = "https://reddit.com/r/exampleapp/";

            public static readonly string ReportIssueUrl =
                "https://docs.google.com/forms/d/e/REPORT_ISSUE_FORM_ID/viewform";

            public static readonly string FeedbackUrl = "https://goo.gl/forms/FEEDBACK_FORM_ID";

            public static readonly string ForgotPasswordUrl = "https://app.example/forgotpassword";

            public static readonly string TermsAndConditionsUrl = "https://www.app.example/terms";

            /// <summary>
            /// The environment variable IXTEBEX_API_URL points the app at another server.
            /// </summary>
            public static readonly string ApiUrl = System.Environment.GetEnvironmentVariable("IXTEBEX_API_URL") ?? "https://app.example/api";

            /// <summary>
            /// On iOS this opens the store's subscription management page; on all other platforms
            /// it opens the profile page on the web site.
            /// </summary>
            public static readonly string ManageSubscriptionsUrl = ForPlatform(
                "https://apps.apple.com/account/subscriptions",
                "https://www.app.example/profile");

            public static readonly string PrivacyUrl = "https://www.app.example/privacy";
        }

        internal static class AppCenter
        {
            public static readonly string AppSecret = ForPlatform(
                "YOUR_IOS_APPCENTER_SECRET",
                "YOUR_ANDROID_APPCENTER_SECRET");
        }

        internal static class FacebookAuth
        {
            public static readonly string Scope = "public_profile email";

            public static readonly string AuthorizeUrl = "https://m.facebook.com/dialog/oauth/";

            public static readonly string ClientId = "YOUR_FACEBOOK_APP_ID";

            public static readonly string RedirectUrl = "fbYOUR_FACEBOOK_APP_ID://authorize";
        }

        public static class GoogleAuth
        {
            public static readonly string Scope = "email profile";

            public static readonly string AccessTokenUrl = "https://www.googleapis.com/oauth2/v4/token";

            public static readonly string AuthorizeUrl = "https://accounts.google.com/o/oauth2/v2/auth";

            public static readonly string ClientId =
                ForPlatform(
                    "YOUR_IOS_GOOGLE_CLIENT_ID.apps.googleusercontent.com",
                    "YOUR_ANDROID_GOOGLE_CLIENT_ID.apps.googleusercontent.com");

            public static readonly string RedirectUrl =
                ForPlatform(
                    "com.googleusercontent.apps.YOUR_IOS_GOOGLE_CLIENT_ID:/authorize",
                    "com.googleusercontent.apps.YOUR_ANDROID_GOOGLE_CLIENT_ID:/authorize");
        }

        public static class PageKeys
        {
            /// <summary>
            /// nameof gives the literal text, so the key here is "LoginPage". Renaming the field
            /// changes the key.
            /// </summary>
            public static readonly string LoginPage = nameof(LoginPage);

            public static readonly string SplashPage = nameof(SplashPage);

            public static readonly string MainPage = nameof(MainPage);

            public static readonly string TermsAndConditionsPage = nameof(TermsAndConditionsPage);

            public static readonly string ForgotPasswordPage = nameof(ForgotPasswordPage);
        }

        public static class AdMob
        {
            public static readonly string AppId = ForPlatform(
                "YOUR_IOS_ADMOB_APP_ID",
                "YOUR_ANDROID_ADMOB_APP_ID");

            public static readonly string BannerId = ForPlatform(
                "YOUR_IOS_ADMOB_BANNER_ID",
                "YOUR_ANDROID_ADMOB_BANNER_ID");
        }

        internal static class Sync
        {
            /// <summary>
            /// Both intervals are 1000 ms, one second each.
            /// </summary>
            public const int MillisecondsDownloadsSyncInterval = 1000;

            public const int MillisecondsUserSyncInterval = 1000;
        }
    }
}
