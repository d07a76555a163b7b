/*
 * Runs the main screen as a portrait activity that ties an end-side navigation drawer and a banner
 * ad to its page model. OnCreate sets up the drawer binding first. It then builds the banner,
 * inserts it into the content layout below the bottom navigation and starts loading it. After the
 * first ad loads, a binding on IsPremium animates the banner in or out, and the activity, acting
 * as the animator listener, hides the banner once a fade-out ends. Back presses close the drawer
 * first, then pop the fragment back stack, then finish the activity.
 */
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

using Android.Gms.Ads;

using Ixtebex.Client.Configuration;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.Helpers;
using Ixtebex.Droid.UI.Base;
using Ixtebex.Droid.UI.Main.Views;

using GalaSoft.MvvmLight.Helpers;

using static Android.Gms.Ads.AdView;

namespace Ixtebex.Droid.UI.Main
{
    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity
        : BaseActivity<MainPageModel>,
        Android.Support.V4.View.IViewPropertyAnimatorListener
    {
        #region Internal Classes

        /// <summary>
        /// Turns the ad SDK's callback overrides into C# events so the activity can subscribe with
        /// plain handlers; the loaded event fires after the base call, the failure event before it.
        /// </summary>
        public class IxtebexAdListener
            : AdListener
        {
            public delegate void AdLoadedEvent();
            public event AdLoadedEvent AdLoaded;

            public delegate void AdFailedToLoadEvent(int errorCode);
            public event AdFailedToLoadEvent AdFailedToLoad;

            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                AdLoaded?.Invoke();
            }

            public override void OnAdFailedToLoad(int errorCode)
            {
                AdFailedToLoad?.Invoke(errorCode);
                base.OnAdFailedToLoad(errorCode);
            }
        }

        #endregion

        #region Private Properties

        DrawerLayout Drawer { get; set; }

        AdView BannerAd { get; set; }

        BottomNavigationFragmentMenu BottomNavigation => FindViewById<BottomNavigationFragmentMenu>(Resource.Id.bottom_nav_view);

        #endregion

        #region Protected Properties

        protected override int? LayoutResource =>
            Resource.Layout.ActivityMain;

        #endregion

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetupNavigationDrawer();
            SetupAds();
        }

        void SetupAds()
        {
            // Starts transparent and Gone, so the banner takes no space and shows nothing until
            // the IsPremium binding reveals it after a successful load.
            BannerAd = new AdView(this)
            {
                AdSize         = AdSize.Banner,
                AdUnitId       = AppConfig.AdMob.BannerId,
                Alpha          = 0.0f,
                Visibility     = ViewStates.Gone,
            };

            var adListener = new IxtebexAdListener();
            adListener.AdLoaded += AdListener_AdLoaded;
            adListener.AdFailedToLoad += AdListener_AdFailedToLoad;
            BannerAd.AdListener = adListener;

            var layout = FindViewById<RelativeLayout>(Resource.Id.content);

            var bannerLayoutParams = new RelativeLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent,
                LinearLayout.LayoutParams.WrapContent);
            // Anchored below the bottom navigation; the negative TranslationY in the loaded
            // handler moves it up from this position.
            bannerLayoutParams.AddRule(LayoutRules.Below, BottomNavigation.Id);
            bannerLayoutParams.AddRule(LayoutRules.CenterHorizontal);

            // Inserted at child index 2 of the content layout rather than appended, which sets its
            // drawing order among the existing children.
            layout.AddView(BannerAd, 2, bannerLayoutParams);

            // Must run after BannerAd and its listener are assigned, because LoadAd uses the field
            // and reports its results through that listener.
            LoadAd();
        }

        void LoadAd()
        {
            var adRequest = new AdRequest.Builder()
                .AddTestDevice("B3EEABB8EE11C2BE770B684D95219ECB")
                .Build();

            BannerAd.LoadAd(adRequest);
        }

        void AdListener_AdFailedToLoad(int errorCode) { }

        void AdListener_AdLoaded()
        {
            // The binding reads PageModel, so it is attached only when one exists, and only once:
            // it follows IsPremium from then on, however often the banner reloads.
            if (PageModel == null) return;
            ((IxtebexAdListener)BannerAd.AdListener).AdLoaded -= AdListener_AdLoaded;

            AttachBinding(
                this.SetBinding(() => PageModel.IsPremium)
                    .WhenSourceChanges(() => 
                    {
                        BannerAd.Visibility = ViewStates.Visible;
                        // Premium fades to alpha 0 and returns to its laid-out position.
                        // Non-premium fades to 1 and moves up by the banner height converted from
                        // dp to pixels, plus 8. For example, a 50 dp banner at density 2.0 gives
                        // -(50 * 2) - 8 = -108.
                        ViewCompat.Animate(BannerAd)
                            .Alpha(PageModel.IsPremium ? 0 : 1)
                            .TranslationY(PageModel.IsPremium
                                ? 0
                                : -(BannerAd.AdSize.Height
                                    * Resources.DisplayMetrics.Density) - 8)
                            .SetInterpolator(new Android.Views.Animations.DecelerateInterpolator())
                            .SetDuration(750)
                            .SetListener(this)
                            .Start();
                    }));
        }

        protected override void OnPause()
        {
            // The ad view pauses before base.OnPause and resumes after base.OnResume, so it is
            // active only while the activity is.
            BannerAd.Pause();
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            BannerAd.Resume();
        }

        protected override void OnDestroy()
        {
            // BannerAd is assigned in OnCreate, so this and the other lifecycle calls rely on
            // OnCreate having completed.
            BannerAd.Destroy();
            base.OnDestroy();
        }

        #endregion

        #region Overrides

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_actionbar, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, whatever its id, runs the same command and reports the selection as
            // handled.
            PageModel.Command_OnShowMenu.Execute(null);

            return true;
        }

        public override void OnBackPressed()
        {
            // An open drawer is closed first, then pushed fragments are popped one at a time, and
            // the activity finishes only when the back stack is empty.
            if (Drawer.IsDrawerVisible(Android.Support.V4.View.GravityCompat.End))
            {
                Drawer.CloseDrawers();
                return;
            }

            if (SupportFragmentManager.BackStackEntryCount > 0)
            {
                SupportFragmentManager.PopBackStack();
                return;
            }

            SupportFinishAfterTransition();
        }

        #endregion

        #region Implementation - IViewPropertyAnimatorListener

        /// <summary>
        /// Left empty because the interface requires them; only the end callback acts.
        /// </summary>
        public void OnAnimationStart(View view)
        { }

        public void OnAnimationCancel(View view)
        { }

        public void OnAnimationEnd(View view)
        {       
            // Visibility becomes Gone only after the fade ends, so the banner stops taking space
            // without cutting the animation short; a null PageModel counts as not premium.
            if (PageModel?.IsPremium ?? false)
            {
                BannerAd.Visibility = ViewStates.Gone;
            }
        }

        #endregion

        #region Navigation Drawer

        void SetupNavigationDrawer()
        {
            Drawer = FindViewById<DrawerLayout>(Resource.Id.drawer);

            AttachBinding(
                this.SetBinding(() => PageModel.ShowMenu)
                    .WhenSourceChanges(() => 
                    {
                        if (PageModel.ShowMenu)
                        {
                            Drawer.OpenDrawer(Android.Support.V4.View.GravityCompat.End);
                            // Resetting the flag lets the next true open the drawer again; the
                            // reset itself re-triggers this callback, and the if then skips it.
                            PageModel.ShowMenu = false;
                        }
                    }));
        }

        #endregion
    }
}
