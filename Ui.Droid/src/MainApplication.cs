/*
 * Runs process-wide setup once, before any activity starts, and keeps track of the foreground
 * activity. OnCreate registers this object for activity lifecycle callbacks, initializes the ad,
 * Google and Facebook sign-in, cached-image and dialog libraries, selects the Android Keystore for
 * secure storage, and installs the icy URL handler. The created, started and resumed callbacks
 * store each activity in CrossCurrentActivity. The UserDialogs factory reads that value every time
 * it needs an activity, so dialogs attach to the most recent one.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;
using Android.Runtime;
using Android.Support.Multidex;
using Plugin.Permissions;
using Xamarin.Facebook.Ads;
using SimpleAuth.Providers;
using Acr.UserDialogs;
using Plugin.SecureStorage;
using FFImageLoading.Forms.Platform;

namespace Ui.Droid
{
    [Application(Debuggable = false)]
    public class MainApplication : MultiDexApplication, Application.IActivityLifecycleCallbacks
    {

        /// <summary>
        /// Xamarin.Android uses this constructor to wrap an existing Java-side instance.
        /// </summary>
        public MainApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
          : base(handle, transfer)
        { 

        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Registered first, so the earliest activity's OnActivityCreated already updates
            // CrossCurrentActivity.
            RegisterActivityLifecycleCallbacks(this);

            AudienceNetworkAds.Initialize(this);
            SimpleAuth.Providers.Google.Init(this);

            Facebook.Init(this, false);

            SecureStorageImplementation.StorageType = StorageTypes.AndroidKeyStore;
            CachedImageRenderer.Init(false);
            // The lambda is evaluated on each use rather than now, when no activity exists yet.
            UserDialogs.Init(() => Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

            // The bool result is discarded.
            Utils.RegisterIcyProtocol();
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            this.UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity){}

        public void OnActivityPaused(Activity activity){}

        public void OnActivityResumed(Activity activity)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState){}

        public void OnActivityStarted(Activity activity)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity){}
    }
}
