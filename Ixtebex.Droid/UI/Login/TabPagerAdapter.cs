/*
 * Supplies the two pages of the login screen's pager. Position 0 is the login fragment and every
 * other position is the signup fragment, and each page's tab title is read from string resources
 * through the application context. Count is fixed at 2, so only positions 0 and 1 are requested.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Ixtebex.Droid.UI.Login.Fragments;
using Java.Lang;

namespace Ixtebex.Droid.UI.Login
{
    internal class TabPagerAdapter : FragmentPagerAdapter
    {
        public TabPagerAdapter(FragmentManager fm) : base(fm)
        {
        }

        /// <summary>
        /// Builds a new fragment for the position; any position other than 0 falls through to
        /// signup.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return new LoginFragment();
                default:
                    return new SignupFragment();
            }
        }

        public override long GetItemId(int position)
        {
            // Defers to the base item id, so each page keeps the base id for its position.
            return base.GetItemId(position);
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                    // Uses the application context, so titles resolve without a reference to the
                    // hosting activity.
                    return Android.App.Application.Context
                        .GetTextFormatted(Resource.String.activity_login_tab_entries_log_in);
                default:
                    return Android.App.Application.Context
                        .GetTextFormatted(Resource.String.activity_login_tab_entries_sign_up);
            }
        }

        public override int Count => 2;
    }
}
