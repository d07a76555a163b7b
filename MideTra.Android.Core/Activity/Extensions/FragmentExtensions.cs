/*
 * Lets a support-library fragment hide the keyboard by passing the call on to its hosting
 * activity.
 */
using Android.Support.V4.App;
using MideTra.Android.Core.Activity.ActivityExtensions;
namespace MideTra.Android.Core.Activity.Extensions
{
public static class FragmentExtensions {
    public static void HideKeyboard(this Fragment self) {
        self.Activity.HideKeyboard();
        }
}

}
