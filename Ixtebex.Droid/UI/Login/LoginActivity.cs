/*
 * Launcher activity for the login screen. It paints the window background, then puts the login and
 * signup fragments into a ViewPager with a TabLayout above it. Because it runs in SingleTask mode,
 * a relaunch goes to the existing instance's OnNewIntent, where the new intent is checked for a
 * push notification launch.
 */
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content.Res;
using Android.Support.V4.View;
using Ixtebex.Client;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers;
using Microsoft.AppCenter.Push;
using Xamarin.Facebook;

namespace Ixtebex.Droid.UI.Login
{
    [Activity(
        MainLauncher = true,
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        WindowSoftInputMode = Android.Views.SoftInput.AdjustResize,
        Theme = "@style/LoginTheme",
        LaunchMode = Android.Content.PM.LaunchMode.SingleTask
    )]
    public class LoginActivity : BaseActivity<StartupPageModel>
    {
        protected override int? LayoutResource => Resource.Layout.activity_login;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Sets the background on the decor view so it fills the whole window behind the tabs,
            // and resolves the drawable against the current theme.
            Window.DecorView.Background =
                ResourcesCompat.GetDrawable(
                    Resources,
                    Resource.Drawable.login_background,
                    Theme
                );

            SetupTabs();
        }

        private void SetupTabs()
        {
            var tabLayout = FindViewById<TabLayout>(Resource.Id.activity_login_tabs);
            var pager = FindViewById<ViewPager>(Resource.Id.activity_login_container);

            // Tabs are wired only when the layout holds both views; otherwise the screen shows
            // without a pager.
            if (tabLayout != null && pager != null)
            {
                var adapter = new TabPagerAdapter(SupportFragmentManager);
                pager.Adapter = adapter;

                // Tab titles come from the adapter's GetPageTitleFormatted.
                tabLayout.SetupWithViewPager(pager);
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // With SingleTask, a notification tap on a running login screen arrives here instead
            // of in OnCreate.
            Push.CheckLaunchedFromNotification(this, intent);
        }
    }
}
