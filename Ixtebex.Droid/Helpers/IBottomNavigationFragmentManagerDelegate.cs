/*
 * Contract a bottom-navigation host uses to map menu items to fragments, their positions and their
 * tags.
 */
using Android.Support.V4.App;
using Android.Views;

namespace Ixtebex.Droid.Helpers
{
	public interface IBottomNavigationFragmentManagerDelegate
	{
		Fragment GetFragment(IMenuItem menuItem);

		int GetFragmentPosition(Fragment fragment);

		int GetFragmentTag(Fragment fragment);
	}
}
