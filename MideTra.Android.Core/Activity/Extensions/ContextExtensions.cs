/*
 * Context extensions that read values from the theme and from system resources: the activity close
 * animation pair, the status bar height, and resource ids that theme attributes point to. Every
 * lookup falls back to 0 when the value is not found.
 */
using Android.Content;
using Android.Util;
using System;
namespace MideTra.Android.Core.Activity.Extensions
{

    public static class ContextExtensions
    {
        public static (int inAnimation, int outAnimation) GetActivityCloseAnimations(this Context self) {
            // The close animations live inside the theme's window animation style, so that style's
            // id is read first and then used for the second lookup.
            var windowAnimationsStyle = self.ObtainStyledAttributes(new int[] { global::Android.Resource.Attribute.WindowAnimationStyle });
            int resourceId = windowAnimationsStyle.GetResourceId(0, 0);
            // Typed arrays are recycled as soon as they have been read.
            windowAnimationsStyle.Recycle();
            var closeTaskAnimation = self.ObtainStyledAttributes(resourceId, new int[] {
                    global::Android.Resource.Attribute.ActivityCloseEnterAnimation,
                    global::Android.Resource.Attribute.ActivityCloseExitAnimation});

            // Indices 0 and 1 follow the order of the attribute array above.
            var inAnimation = closeTaskAnimation.GetResourceId(0, 0);
            var outAnimation = closeTaskAnimation.GetResourceId(1, 0);
            closeTaskAnimation.Recycle();

            return (inAnimation, outAnimation);
        }

        public static int GetStatusBarHeight(this Context self)
        {
            int result = 0;
            // Looks the dimension up by name in the platform's own package; an id of 0 means it is
            // absent.
            int resourceId = self.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                result = self.Resources.GetDimensionPixelSize(resourceId);
            }
            return result;
        }


        public static int ResolveResourceAttribute(this Context self, int attrId)
        {
            TypedValue outValue = new TypedValue();
            // Passing true follows references, so ResourceId names the final resource.
            bool resolvedSuccessfully = self.Theme.ResolveAttribute(attrId, outValue, true);

            return resolvedSuccessfully ? outValue.ResourceId : 0;
        }
        public static int GetSelectableItemBackground(this Context self) => self.ResolveResourceAttribute(global::Android.Resource.Attribute.SelectableItemBackground);


    }
}
