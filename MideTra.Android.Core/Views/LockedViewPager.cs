/*
 * A ViewPager that turns off touch swiping by refusing every touch event, so pages cannot be
 * dragged by the user.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Runtime;

namespace MideTra.Android.Core.Views {
    /// <summary>
    /// Registered under a fixed Java name so layout XML can reference it as
    /// midetra.android.core.views.LockedViewPager.
    /// </summary>
    [global::Android.Runtime.Register("midetra.android.core.views.LockedViewPager")]
    public class LockedViewPager : global::Android.Support.V4.View.ViewPager {
        public LockedViewPager(Context context) : base(context) {

        }

        public LockedViewPager(Context context, IAttributeSet attrs) : base(context, attrs) {

        }

        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java instance.
        /// </summary>
        public LockedViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {

        }

        public LockedViewPager(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) {

        }
        public override bool OnTouchEvent(MotionEvent e) {
            return false;
        }

        /// <summary>
        /// Returning false here and in OnTouchEvent means the pager never takes gestures from its
        /// children and never handles them itself.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev) {
            return false;
        }
    }
}
