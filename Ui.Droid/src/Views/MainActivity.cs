using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Core.Ui;
using Core.Ui.PlatformServices;
using Plugin.Permissions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Ui.Droid.Views
{
    /// <summary>
    /// Hosts the Forms app; SplashScreenActivity starts it. The platform services are registered
    /// before App is built, because App's constructor already asks DependencyService for
    /// IFileHelper. Rotation is handled in place, so the app is not rebuilt and the player renderer
    /// sees the configuration change.
    /// </summary>
    [Activity(Label = "QuasaBex", Theme = "@style/MainTheme", Icon = "@mipmap/ic_launcher",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Forms.Init(this, savedInstanceState);
            DLToolkit.Forms.Controls.FlowListView.Init();

            // DependencyService.Get hands out one shared instance per interface, so every view
            // model drives the same streaming player.
            DependencyService.Register<IFileHelper, PlatformService.FileHelper>();
            DependencyService.Register<IPlatformService, PlatformService.PlatformService>();
            DependencyService.Register<IStreamingPlayer, PlatformService.StreamingPlayer>();

            LoadApplication(new App());
        }

        /// <summary>
        /// The location request that App makes at start completes only when the result is handed
        /// to the permissions plugin.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// The native Google and Facebook sign-in that MainApplication sets up return here.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            SimpleAuth.Native.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
