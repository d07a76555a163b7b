/*
 * Android Application subclass whose OnCreate does the one-time process setup in a fixed order. It
 * turns on AppCompat vector support, then initializes the plugins, registers IoC types, configures
 * the auth custom tabs and starts AdMob. The plugins are initialized before any registrations are
 * made. It also serves as the Facebook SDK initialize callback, whose handler is empty.
 */
using System;
using Ixtebex.Client.Configuration;
using Android.Runtime;
using Android.App;
using Android.Support.V7.App;
using GalaSoft.MvvmLight.Ioc;
using System.Threading.Tasks;
using Android.Gms.Ads;
using Xamarin.Auth;
using Android.Text;
using Android.Widget;
using Xamarin.Facebook;
using Ixtebex.Client.Services;
using Ixtebex.Client.Auth;
using Ixtebex.Droid.Services;
using Ixtebex.Application.Interfaces.Services;
using Xamarin.Essentials;

namespace Ixtebex.Droid
{
    [Android.App.Application]
	public class MainApplication : Android.App.Application
    , FacebookSdk.IInitializeCallback
	{
		internal static IAuthenticationState AuthenticationState;
		
		/// <summary>
		/// Xamarin.Android needs this handle and ownership constructor to create the managed
		/// wrapper for the Java object.
		/// </summary>
		public MainApplication(IntPtr handle, JniHandleOwnership transfer)
		  :base(handle, transfer)
		{
		}
		
		public override void OnCreate()
		{
			base.OnCreate();
			// Allows vector drawables to be loaded from resources through AppCompat.
			AppCompatDelegate.CompatVectorFromResourcesEnabled = true;
			
			SetupXamarinPlugins();
			SetupIoC();
			SetupAuth();
			SetupAds();
		}
		
		/// <summary>
		/// Waits 30 seconds, then forces a full collection every 5 seconds; the loop has no exit,
		/// so the task never completes.
		/// </summary>
		async Task RunPeriodicGarbageCollection()
		{
			await Task.Delay(TimeSpan.FromSeconds(30));
			while (true)
			{
				Android.Util.Log.Debug("LoggerInterceptor", "Run GC");
				System.GC.Collect(System.GC.MaxGeneration);
				await Task.Delay(TimeSpan.FromSeconds(5));
			}
		}
		
		private void SetupXamarinPlugins()
		{
			Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this);
			Xamarin.Essentials.Platform.Init(this);
		}

		
		
		static void SetupAuth()
		{
			CustomTabsConfiguration.CustomTabsClosingMessage = null;			
		}

		void SetupAds()
		{
			// The AdMob app id comes from the shared AppConfig.
			MobileAds.Initialize(ApplicationContext, AppConfig.AdMob.AppId);
		}
		
		
		private void SetupIoC()
		{
			IocConfig iocConfig = new IocConfig();
			iocConfig.SetupAppCenter();
			// The Android implementations of client interfaces are registered here, before the
			// providers, repositories, services and view models.
			IocConfig.Register<IIxtebexNavigationService, IxtebexNavigationService>();
			IocConfig.Register<IUniqueDeviceIdService, UniqueDeviceIdService>();
			IocConfig.Register<IDialogService, DialogService>();
			IocConfig.Register<ISubscriptionService>(() =>
			{
				return null;
			});
			iocConfig.RegisterProviders();
			iocConfig.RegisterRepositories();
			iocConfig.RegisterServices();
			iocConfig.RegisterViewModels();
		}

        public override void OnLowMemory()
        {
            base.OnLowMemory();
        }
        
        void LinkerInclude(EditText edit) {
            edit.TextChanged += (s, e) => {
            	
            };
        }

        public void OnInitialized()
        {
        }
    }
}
