/*
 * Base for dialog fragments driven by a page model that is resolved from the IoC container at
 * construction. Show adds the fragment to the current AppCompat activity under the tag "dialog",
 * calls OnAppear and returns a task. OnDismiss completes that task with true, calls OnDisappear,
 * drops the page model and detaches bindings. Subclasses supply LayoutId, may register bindings
 * through AttachBinding and can finish setup in OnDialogCreated.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Ixtebex.Client.Configuration;
using Ixtebex.Client.ViewModels.Dialogs;

using GalaSoft.MvvmLight.Helpers;

using Plugin.CurrentActivity;

namespace Ixtebex.Droid.UI.Base
{
	public abstract class BaseDialogFragment<TPageModel> : AppCompatDialogFragment
		where TPageModel : BaseDialogPageModel
	{
		protected readonly List<Binding> Bindings = new List<Binding>();
		protected readonly TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

		protected BaseDialogFragment()
		{
			PageModel = PageModel ?? IocConfig.GetInstanceWithoutCaching<TPageModel>();
			PageModel?.Init();
		}

		public TPageModel PageModel { get; private set; }

		protected abstract int LayoutId { get; }

		public override void OnDismiss(IDialogInterface dialog)
		{
			base.OnDismiss(dialog);
			// TrySetResult sets the result once and lets any later dismissal pass without
			// throwing.
			this.taskCompletionSource.TrySetResult(true);
			PageModel?.OnDisappear();
			PageModel = null;
			DetachBindings();
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			var view = Activity?.LayoutInflater?.Inflate(LayoutId, null);
			var dialog = new Android.Support.V7.App.AlertDialog
							 .Builder(Activity)
							 .Create();
			dialog.SetView(view);

			// A dismiss button is optional in the layout; when one is present, it runs the page
			// model's dismiss command.
			var btnDismiss = view.FindViewById<Button>(Resource.Id.BtnDismiss);

			btnDismiss?.SetCommand(PageModel.Command_Dismiss);

			this.OnDialogCreated(view);

			return dialog;
		}

		protected virtual void OnDialogCreated(View dialog)
		{
		}

		public virtual Task<bool> Show()
		{
			var activity = CrossCurrentActivity.Current.Activity as AppCompatActivity;
			var transaction = activity.SupportFragmentManager.BeginTransaction();
			// The back-stack entry lets back pop the dialog. CommitAllowingStateLoss lets the
			// commit go through even after the activity has saved its state.
			transaction.Add(this, "dialog").AddToBackStack(null);
			transaction.CommitAllowingStateLoss();
			PageModel?.OnAppear();
			return this.taskCompletionSource.Task;
		}

		protected void AttachBinding(Binding binding)
		{
			Bindings.Add(binding);
			Log($"{Bindings.Count} binding", nameof(AttachBinding));
		}

		protected void DetachBindings()
		{
			Log($"Detaching {Bindings.Count} bindings", nameof(DetachBindings));
			Bindings.ForEach(b => b.Detach());
			Bindings.Clear();
		}

		protected void Log(string msg, [CallerMemberName] string name = null)
		{
			Debug.WriteLine(msg);
		}

		protected override void Dispose(bool disposing)
		{
			Log("Dispose", nameof(Dispose));
			// Disposal detaches any bindings still attached; after OnDismiss this does nothing,
			// because the list was cleared there.
			DetachBindings();
			base.Dispose(disposing);
		}
	}
}
