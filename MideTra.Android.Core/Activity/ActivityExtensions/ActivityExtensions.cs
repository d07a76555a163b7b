/*
 * Adds an Activity extension that hides the on-screen keyboard by asking the input method manager
 * to close it for the focused view's window.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using MideTra.Android.Core;

namespace MideTra.Android.Core.Activity.ActivityExtensions
{
	public static class ActivityExtensions
    {
        public static void HideKeyboard(this global::Android.App.Activity self) {
            View view = self.CurrentFocus;
            // Without a focused view there is no window token to pass, so nothing is hidden.
            if (view != null) {
         (self.GetSystemService(Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager)?.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }
    }
}
