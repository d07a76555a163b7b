/*
 * Maps page keys to Android activity types and navigates by building intents against the current
 * activity, which the CurrentActivity plugin tracks. Navigation parameters do not travel inside
 * the intent. They are stored in an in-memory dictionary under a new GUID, and only that GUID
 * string goes into the intent, so the target activity must call GetAndRemoveParameter with its
 * intent to take the object out. NavigateTo and SetRootNavigation both build their intent through
 * CreateNavigationIntent and launch it through StartActivity, which rejects activity types that
 * were never configured.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.Support.V4.App;

using Ixtebex.Client.Auth;
using Ixtebex.Client.Services;
using Ixtebex.Droid.UI.Login;
using Ixtebex.Droid.UI.Main;

using GalaSoft.MvvmLight.Views;

using Java.Interop;
using Java.Lang;

using Plugin.CurrentActivity;

using AppCompatActivity = Android.Support.V7.App.AppCompatActivity;
using AppCompatDialogFragment = Android.Support.V7.App.AppCompatDialogFragment;
using CurrentActivityApp = Plugin.CurrentActivity.CrossCurrentActivity;

namespace Ixtebex.Droid.Services
{
	public class IxtebexNavigationService : IIxtebexNavigationService, INavigationService
	{
		public const string RootPageKey = "-- ROOT --";
		private const string ParameterKeyName = "ParameterKey";
		/// <summary>
		/// Maps each page key to its activity type; it also serves as the lock object for building
		/// intents and launching them.
		/// </summary>
		private readonly Dictionary<string, Type> _pagesByKey = new Dictionary<string, Type>();
		/// <summary>
		/// Holds pending navigation parameters keyed by the GUID string carried in the intent; an
		/// entry stays here until it is retrieved.
		/// </summary>
		private readonly Dictionary<string, object> _parametersByKey = new Dictionary<string, object>();

		public IxtebexNavigationService()
		{
			// Registers the two built-in pages; any other page needs a Configure call before it
			// can be navigated to.
			Configure(Client.Configuration.AppConfig.PageKeys.LoginPage, typeof(LoginActivity));
			Configure(Client.Configuration.AppConfig.PageKeys.MainPage, typeof(MainActivity));
		}

		/// <summary>
		/// Always reports the root key; the service does not track which activity is on screen.
		/// </summary>
		public string CurrentPageKey => RootPageKey;

		public void Configure(string key, System.Type activityType)
		{
			lock (_pagesByKey)
			{
				// A key that is already present is remapped, so the last Configure call for a key
				// wins.
				if (_pagesByKey.ContainsKey(key))
				{
					_pagesByKey[key] = activityType;
				}
				else
				{
					_pagesByKey.Add(key, activityType);
				}
			}
		}

		public object GetAndRemoveParameter(Intent intent)
		{
			if (intent == null)
			{
				throw new ArgumentNullException(nameof(intent), "This method must be called with a valid Activity intent");
			}

			var key = intent.GetStringExtra(ParameterKeyName);
			// The extra is removed before the lookup, so a second call with the same intent
			// returns null.
			intent.RemoveExtra(ParameterKeyName);

			if (string.IsNullOrEmpty(key))
			{
				return null;
			}

			lock (_parametersByKey)
			{
				// Each parameter is handed out once; removing it here also drops the dictionary's
				// reference to the object.
				if (_parametersByKey.ContainsKey(key))
				{
					var parameter = _parametersByKey[key];
					_parametersByKey.Remove(key);
					return parameter;
				}
				else
				{
					return null;
				}
			}
		}

		public T GetAndRemoveParameter<T>(Intent intent)
		{
			// When no parameter is found, the null result becomes null for reference types, but
			// casting it to a value type T throws.
			return (T)GetAndRemoveParameter(intent);
		}

		public void GoBack()
		{
			CurrentActivityApp.Current.Activity.OnBackPressed();
		}

		public void NavigateTo(string pageKey)
		{
			NavigateTo(pageKey, null);
		}

		public Intent CreateNavigationIntent(string pageKey, object parameter)
		{
			var activity = CurrentActivityApp.Current.Activity;
			if (activity == null)
			{
				throw new InvalidOperationException($"No {nameof(activity)} found");
			}

			lock (_pagesByKey)
			{
				if (!_pagesByKey.ContainsKey(pageKey))
				{
					throw new ArgumentException(
						$"No such page: {pageKey}. Did you forget to call {nameof(IxtebexNavigationService)}.{nameof(Configure)}?",
						nameof(pageKey));
				}

				// The intent targets the registered activity type and uses the current activity as
				// its context.
				var intent = new Intent(activity, _pagesByKey[pageKey]);
				if (parameter != null)
				{
					lock (_parametersByKey)
					{
						// The parameter object is stored under a new GUID string, and the intent
						// carries only that string under ParameterKey. The parameters lock is
						// taken inside the pages lock, so code that holds both must take them in
						// this order.
						var parameterKey = System.Guid.NewGuid().ToString();
						_parametersByKey.Add(parameterKey, parameter);
						intent.PutExtra(ParameterKeyName, parameterKey);
					}
				}

				return intent;
			}
		}

		public void SetRootNavigation(string pageKey, object parameter)
		{
			var currentType = CurrentActivityApp.Current.Activity.GetType();
			// If the requested page's activity type is already the current activity, nothing is
			// started or finished.
			if (_pagesByKey.TryGetValue(pageKey, out var requestedType))
			{
				if (requestedType == currentType)
				{
					return;
				}
			}

			var intent = CreateNavigationIntent(pageKey, parameter);

			// Flags correspond to 
			// FLAG_ACTIVITY_CLEAR_TOP (67108864) -- Activities above the target in the stack are closed.
			// FLAG_ACTIVITY_SINGLE_TOP (536870912) -- The target is reused if it is already at the top.
			intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
			// The current activity is captured before launching, so the activity finished
			// afterwards is the one that started this navigation.
			var currentActivity = CurrentActivityApp.Current.Activity;
			StartActivity(intent);
			// AppCompat activities use the support version of finishing after the transition.
			if (currentActivity is AppCompatActivity currentCompatActivity)
			{
				currentCompatActivity.SupportFinishAfterTransition();
			}
			else
			{
				currentActivity.FinishAfterTransition();
			}
		}

		private void StartActivity(Intent intent)
		{
			lock (_pagesByKey)
			{
				// Resolves the intent's target class name through the JNI runtime back to its
				// managed type, so it can be matched against the registered activity types.
				var typeName = JniEnvironment.Types.GetJniTypeNameFromClass(Class.ForName(intent.Component.ClassName).PeerReference);
				var pageType = JniRuntime.CurrentRuntime.TypeManager.GetType(JniTypeSignature.Parse(typeName));

				if (!_pagesByKey.ContainsValue(pageType))
				{
					throw new ArgumentException(
						$"No such page type in Intent: {pageType}. Did you forget to call {nameof(IxtebexNavigationService)}.{nameof(Configure)}?",
						nameof(intent));
				}

				// ActivityOptionsCompat.MakeBasic supplies a default options bundle with no custom
				// animation.
				CurrentActivityApp.Current.Activity.StartActivity(intent, ActivityOptionsCompat.MakeBasic().ToBundle());
			}
		}

		public void NavigateTo(string pageKey, object parameter)
		{
			var intent = CreateNavigationIntent(pageKey, parameter);
			StartActivity(intent);
		}

		public void ShowAuthenticationUI(IAuthenticationState authenticationState)
		{
			// There is a flaw in Xamarin Auth pre-version 1.7 where the process for authentication does not keep the process alive if
			// in the background. When this authentication process closes the UI, you will be returning to a new MainActivity because
			// the return to the foreground of the app will be killed due to -10000 and yet it is still healthy. Disabling Android settings
			// for > Don't keep activities is required for debugging
			// https://github.com/xamarin/Xamarin.Auth/issues/228
			MainApplication.AuthenticationState = authenticationState;
			var intent = authenticationState.GetAuthenticator().GetUI(CurrentActivityApp.Current.AppContext);
			StartActivity(intent);
		}

		public Task DismissAsync()
		{
			var activity = CurrentActivityApp.Current.Activity;
			// If the activity is not the task root, it is closed with a back press. At the task
			// root, the fragment tagged "dialog" is dismissed instead; this is the tag that
			// BaseDialogFragment.Show adds dialogs under.
			if (!activity.IsTaskRoot)
			{
				activity.OnBackPressed();
			}
			else
			{
				if (activity is AppCompatActivity compatActivity)
				{
					if (compatActivity.SupportFragmentManager.FindFragmentByTag("dialog") is AppCompatDialogFragment dialog)
					{
						dialog.Dismiss();
					}
				}
			}

			// Completes synchronously; the returned task carries no information about the
			// dismissal.
			return Task.FromResult(true);
		}
	}
}
