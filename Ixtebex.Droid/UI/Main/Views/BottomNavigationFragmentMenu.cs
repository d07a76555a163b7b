/*
 * A bottom navigation view that opens a tab fragment for each selected menu item. Every
 * constructor runs Initialize, which creates a BottomNavigationFragmentManager only when the
 * context is an AppCompatActivity with a support fragment manager. Initialize passes this view to
 * the manager as its delegate for creating fragments and mapping them to positions and menu ids.
 * Selections reach the manager through a handler that is added on attach to a window and removed
 * on detach. On attach, the current selection is set again so its fragment opens.
 */
using System;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.OS;
using Android.Runtime;
using Ixtebex.Droid.Helpers;
using Android.Content;
using Android.Support.V4.App;
using Ixtebex.Droid.UI.Main.Fragments;

namespace Ixtebex.Droid.UI.Main.Views
{
    /// <summary>
    /// Register gives the class this Java name so layouts can refer to it.
    /// </summary>
    [Register("ixtebex.droid.ui.main.views.BottomNavigationFragmentMenu")]
    public class BottomNavigationFragmentMenu : BottomNavigationView, IBottomNavigationFragmentManagerDelegate
    {
        private BottomNavigationFragmentManager navigationManager;

        public BottomNavigationFragmentMenu(Context context)
            : base(context)
        {
            Initialize((context, null, 0));
        }

        public BottomNavigationFragmentMenu(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize((context, attrs, 0));
        }

        public BottomNavigationFragmentMenu(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize((context, attrs, defStyleAttr));
        }

        protected BottomNavigationFragmentMenu(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // Used when the runtime wraps an existing Java object. No context is passed, so
            // Initialize falls back to the view's Context property.
            Initialize((null, null, 0));
        }

        private void Initialize((Context context, IAttributeSet attrs, int style) initData)
        {
            LabelVisibilityMode = 1;

            // The tuple's context wins when present; otherwise the view's Context is used. If
            // neither is an AppCompatActivity, navigationManager stays null and selections open
            // nothing.
            var compatActivity = (initData.context ?? Context) as Android.Support.V7.App.AppCompatActivity;
            if (compatActivity == null || compatActivity.SupportFragmentManager == null)
                return;

            navigationManager = new BottomNavigationFragmentManager(compatActivity.SupportFragmentManager, Resource.Id.frame_container, this);
        }

        protected override void OnRestoreInstanceState(IParcelable state)
        {
            base.OnRestoreInstanceState(state);

            // With no saved state, the first menu item is selected. A non-null state keeps
            // whatever selection the base class restored.
            if (state == null)
            {
                SelectedItemId = Menu.GetItem(0).ItemId;
                return;
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // The handler is subscribed before the selection is set again, so the selected item
            // (the first one on a fresh start, else the restored or current tab) opens its fragment
            // through the navigation manager.
            NavigationItemSelected += BottomNavigationView_NavigationItemSelected;
            SelectedItemId = SelectedItemId;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Pairs with the subscription in OnAttachedToWindow, so repeated attach and detach
            // cycles leave exactly one handler.
            NavigationItemSelected -= BottomNavigationView_NavigationItemSelected;
        }

        private void BottomNavigationView_NavigationItemSelected(object sender, NavigationItemSelectedEventArgs e)
        {
            // Hands the selected menu item to the manager's OpenAsRoot. This does nothing when no
            // manager was created.
            navigationManager?.OpenAsRoot(e.Item);
        }
            
        /// <summary>
        /// Creates a new fragment on every call. Any menu id other than the first three, including
        /// the profile tab, gives a ProfileFragment.
        /// </summary>
        public Android.Support.V4.App.Fragment GetFragment(Android.Views.IMenuItem menuItem)
        {
            switch (menuItem.ItemId)
            {
                case Resource.Id.action_tab_downloading:
                    return new DownloadingFragment();

                case Resource.Id.action_tab_finished:
                    return new FinishedFragment();

                case Resource.Id.action_tab_queued:
                    return new QueuedFragment();

                default:
                    return new ProfileFragment();
            }
        }

        /// <summary>
        /// Tab order by fragment type: downloading 0, finished 1, queued 2, and any other fragment
        /// 3.
        /// </summary>
        public int GetFragmentPosition(Android.Support.V4.App.Fragment fragment)
        {
            switch (fragment)
            {
                case DownloadingFragment:
                    return 0;

                case FinishedFragment:
                    return 1;

                case QueuedFragment:
                    return 2;

                default:
                    return 3;
            }
        }

        /// <summary>
        /// Reverse of GetFragment: returns the menu item id for a fragment's type, mapping any
        /// other fragment to action_tab_profile.
        /// </summary>
        public int GetFragmentTag(Android.Support.V4.App.Fragment fragment) 
        {
            switch (fragment)
            {
                case DownloadingFragment:
                    return Resource.Id.action_tab_downloading;

                case FinishedFragment:
                    return Resource.Id.action_tab_finished;

                case QueuedFragment:
                    return Resource.Id.action_tab_queued;

                default:
                    return Resource.Id.action_tab_profile;
            }
        }
    }
}
