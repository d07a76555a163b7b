/*
 * Places fragments into one container view through FragmentManager transactions and tracks
 * navigation with the back stack. NavigationManager replaces the container's content: ordinary
 * opens are pushed on the back stack, while root opens first clear the stack and are tagged
 * "ROOT". BottomNavigationFragmentManager overrides OpenFragment for tab switching instead: each
 * fragment is added once under a delegate-given tag, and afterwards the chosen fragment is
 * attached and the previous one detached. It uses the primary navigation fragment as its record of
 * the current tab, which OpenFragment sets on every commit, so switches must go through that
 * method.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.Animations;
using Ixtebex.Droid.Helpers.MvvmLightAndroidSupport;

namespace Ixtebex.Droid.Helpers
{
    public class NavigationManager
    {
        public interface IHasNavigationManager
        {
            NavigationManager NavigationManager { get; }
        }
        
        protected readonly FragmentManager fragmentManager;
        /// <summary>
        /// Id of the layout view that receives the fragments.
        /// </summary>
        protected readonly int container;

        public NavigationManager(FragmentManager fragmentManager, int containerId)
        {
            this.fragmentManager = fragmentManager;
            container = containerId;
        }

        // The root is never put on the back stack, so it is visible only while the stack is empty.
        public bool IsRootFragmentVisible => fragmentManager.BackStackEntryCount == 0;

        /// <summary>
        /// Pushed on the back stack, so NavigateBack returns to whatever was shown before.
        /// </summary>
        public void Open(Fragment fragment)
        {
            OpenFragment(fragment, true, false);
        }


        public void OpenAsRoot(Fragment fragment, bool leftToRightAnimation = true)
        {
            // Clearing first leaves the new root with an empty stack, so IsRootFragmentVisible is
            // true right after this call.
            PopEveryFragment();
            OpenFragment(fragment, false, true);
        }

        public bool NavigateBack()
        {
            // False tells the caller nothing was popped and the back press is still unhandled.
            if (fragmentManager.BackStackEntryCount == 0) return false;
            // The immediate pop runs synchronously, so the previous fragment is showing when this
            // returns.
            fragmentManager.PopBackStackImmediate();
            return true;
        }

        protected virtual void PopEveryFragment()
        {
            // Pushed entries are named by their fragments, so no name is given: with Inclusive,
            // every entry is popped.
            fragmentManager.PopBackStackImmediate(null, PopBackStackFlags.Inclusive);
        }

        protected virtual void OpenFragment(Fragment fragment, bool addToBackStack, bool isRoot)
        {
            var transaction = fragmentManager.BeginTransaction()
                .SetReorderingAllowed(true);
            if (isRoot)
            {
                transaction.Replace(container, fragment, "ROOT");
            }
            else
            {
                transaction.Replace(container, fragment);
            }
            // The back stack entry is named with the fragment's ToString text.
            if (addToBackStack) transaction.AddToBackStack(fragment.ToString());
            // Marking it primary is what BottomNavigationFragmentManager later reads back as the
            // current fragment.
            transaction
                .SetPrimaryNavigationFragment(fragment)
                .Commit();
        }
    }

    public class BottomNavigationFragmentManager : NavigationManager
    {
        public IBottomNavigationFragmentManagerDelegate Delegate { get; }

        public BottomNavigationFragmentManager(FragmentManager fragmentManager, int containerId, IBottomNavigationFragmentManagerDelegate @delegate) : base(fragmentManager, containerId)
        {
            Delegate = @delegate;
        }

        /// <summary>
        /// The tag comes from the menu item id, so a tab opened earlier is reused and the delegate
        /// is asked only for a new fragment.
        /// </summary>
        internal void OpenAsRoot(IMenuItem menuItem)
        {
            var tag = menuItem.ItemId.ToString();
            var fragment = fragmentManager.FindFragmentByTag(tag) ?? Delegate.GetFragment(menuItem);
            OpenFragment(fragment, false, true);
        }

        protected override void OpenFragment(Fragment fragment, bool addToBackStack, bool isRoot)
        {
            var oldFragment = fragmentManager.PrimaryNavigationFragment;
            // Reselecting the current tab commits nothing and plays no animation.
            if (fragment == oldFragment) return;             
            var transaction = fragmentManager.BeginTransaction()
                .SetReorderingAllowed(true);
            // Positions pick the slide direction: going from position 0 to 2 gives 2 >= 0, so it
            // slides in from the right; going from 2 back to 0 slides in from the left.
            if (Delegate.GetFragmentPosition(fragment) >= Delegate.GetFragmentPosition(oldFragment))
            {
                transaction.SetCustomAnimations(Resource.Animation.slide_from_right, Resource.Animation.slide_to_left);
            } else {
                transaction.SetCustomAnimations(Resource.Animation.slide_from_left, Resource.Animation.slide_to_right);
            }
            
            var tag = Delegate.GetFragmentTag(fragment).ToString();

            // The first visit adds the fragment under its tag, and later visits attach the same
            // instance again.
            if (fragmentManager.FindFragmentByTag(tag) == null)
            {
                transaction.Add(container, fragment, tag);
            }
            else
            {
                transaction.Attach(fragment);
            }
            
            // This is null only before any fragment has been made primary, for example on the
            // first tab opened.
            if (oldFragment != null)
            {
                transaction.Detach(oldFragment);
            }

            transaction.SetPrimaryNavigationFragment(fragment);
            // Nothing is added to the back stack, so NavigateBack does not undo tab switches.
            transaction.Commit();
        }
        
    }
}
