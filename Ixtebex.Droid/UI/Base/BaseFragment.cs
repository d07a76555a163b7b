/*
 * Base for page fragments that resolve their page model from the IoC container once the view
 * exists and mirror its IsBusy flag on the activity's progress spinner. Lifecycle order matters
 * here. OnViewCreated sets and initialises the model before OnStart calls OnAppear, and OnStop
 * calls OnDisappear. When the view or the fragment is destroyed, bindings are detached and the
 * model is released.
 */
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using Ixtebex.Client.Configuration;
using Ixtebex.Client.ViewModels;

using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.UI.Base
{
#pragma warning disable SA1201 // Elements should appear in the correct order
	public class BaseFragment<TPageModel> : Fragment
		where TPageModel : BasePageModel
	{
		protected readonly List<Binding> Bindings = new List<Binding>();

#pragma warning disable ECS0900 // Modifiers should be declared in the correct order
		public BaseFragment()
#pragma warning restore ECS0900 // Modifiers should be declared in the correct order
		{
			// A retained instance survives configuration changes such as rotation, while its view
			// is still destroyed and recreated, so each recreated view gets a newly resolved
			// model.
			RetainInstance = true;
		}

		/// <summary>
		/// Subclasses must override this, because the default value 0 names no layout.
		/// </summary>
		protected virtual int FragmentLayoutId { get; }

		public virtual TPageModel PageModel { get; private set; }

		~BaseFragment()
		{
		}

		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment manager adds the returned view to the
			// container itself.
			return inflater.Inflate(FragmentLayoutId, container, false);
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
		}

		public override void OnStart()
		{
			PageModel?.OnAppear();

			base.OnStart();
		}

		public override void OnResume()
		{
			base.OnResume();
		}

		public override void OnPause()
		{
			base.OnPause();
		}

		public override void OnStop()
		{
			base.OnStop();
			PageModel?.OnDisappear();
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			PageModel = IocConfig.GetInstance<TPageModel>();
			PageModel?.Init();
			InitBindings();
		}

		private void InitBindings()
		{
			// The spinner is looked up in the host activity's layout, not in the fragment's own
			// view.
			var progress = Activity.FindViewById<ProgressBar>(Resource.Id.ProgressBarSpinner);
			
			AttachBinding(this.SetBinding(() => PageModel.IsBusy).WhenSourceChanges(() => {
				var busy = PageModel.IsBusy;
				// Gone removes the spinner from the layout while the model is idle, instead of
				// only hiding it.
				progress.Visibility = busy ? ViewStates.Visible : ViewStates.Gone;
			}));
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			DetachBindings();
			PageModel = null;
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			// Detaching a second time does nothing, since DetachBindings empties the list each
			// time it runs.
			DetachBindings();
			PageModel = null;
		}

		public override void OnDetach()
		{
			base.OnDetach();
		}

		public override void OnViewStateRestored(Bundle savedInstanceState)
		{
			base.OnViewStateRestored(savedInstanceState);
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		protected void AttachBinding(Binding binding)
		{
			Bindings.Add(binding);
		}

		protected void DetachBindings()
		{
			Bindings.ForEach(b => b.Detach());
			Bindings.Clear();
		}
	}
}
