/*
 * Provides base activities that inflate an optional layout with a toolbar and collect data
 * bindings, which are detached when the activity is destroyed. The generic subclass first lets the
 * base inflate the layout, then resolves a page model from the IoC container, binds its IsBusy
 * flag to a progress bar, and tells the page model when the activity starts and stops. A subclass
 * opts into a layout by overriding LayoutResource.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Android.App; 
using Android.Content; 
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Plugin.CurrentActivity;
using Android.Support.V4.App;
using System.Runtime.CompilerServices;
using Android.Content.PM;
using Ixtebex.Client.ViewModels;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Ixtebex.Droid.UI.Base
{
    public class BaseActivity : AppCompatActivity
    {
        /// <summary>
        /// Filled by AttachBinding and emptied by DetachBindings, which OnDestroy calls, so
        /// subclasses only add to it.
        /// </summary>
        protected readonly List<Binding> Bindings = new List<Binding>();
        /// <summary>
        /// Null by default, which skips SetContentView, the toolbar lookup and, in the generic
        /// subclass, the progress-bar binding.
        /// </summary>
        protected virtual int? LayoutResource { get; } = null;

        ~BaseActivity()
        {  }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (!IsFinishing)
            {
                if (LayoutResource.HasValue)
                {
                    SetContentView(LayoutResource.Value);
                    // FindViewById returns null when the layout has no toolBarHost view, and
                    // SetToolbar then leaves the action bar as it is.
                    SetToolbar(FindViewById<Toolbar>(Resource.Id.toolBarHost));
                }
            }
        }

        protected virtual void SetToolbar(Toolbar toolbar)
        {
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
            }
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

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials needs the result forwarded so its pending permission requests can
            // complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Runs after the base call and detaches every binding collected during the activity's
            // life.
            DetachBindings();
        }

        protected override void OnResume()
        {
            base.OnResume();

        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }

    public class BaseActivity<TPageModel> : BaseActivity where TPageModel : BasePageModel
    {
        public virtual TPageModel PageModel { get; protected set; }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout from base.OnCreate and the page model must both exist before InitBindings
            // reads PageModel.IsBusy and the progress view.
            InitPageModel();
            InitBindings();
        }

        private void InitBindings()
        {  
            if (!IsFinishing)
            {
                if (LayoutResource.HasValue)
                {
                    var progress = FindViewById<ProgressBar>(Resource.Id.progress_activity);
                    // IsBusy true shows the progress_activity bar, and false sets it to Gone so it
                    // takes no space.
                    AttachBinding(new Binding<bool, ViewStates>(this, () => PageModel.IsBusy, progress, () => progress.Visibility, BindingMode.Default).ConvertSourceToTarget(busy => busy ? ViewStates.Visible : ViewStates.Gone));
                }
            }
        }

        protected virtual void InitPageModel()
        {
            PageModel = Client.Configuration.IocConfig.GetInstance<TPageModel>();
            // Init gets a null argument, and the null-conditional skips it when the container
            // returns nothing.
            PageModel?.Init(null);
        }

        protected override void OnStart()
        {
            base.OnStart();
            PageModel?.OnAppear(); 
        }

        protected override void OnStop()
        {
            base.OnStop(); 
            PageModel?.OnDisappear();
        }

        protected override void OnDestroy()
        {
            // Cleared before base.OnDestroy, which then detaches the bindings from InitBindings
            // and from subclasses.
            PageModel = null;
            base.OnDestroy(); 
        }
    }
}
