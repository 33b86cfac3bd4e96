/*
 * Static Android helpers used across the app: display size and dp/px conversion, the SQLite
 * database path, and installing the icy URL handler factory. It also builds a user agent from
 * version and device data, checks connectivity, Play Services and installed packages, picks layout
 * params matching a view's parent, and shows Facebook invite and share dialogs. The methods are
 * independent, except that GetUserAgent combines AppVersionCode and DeviceModelAndOs.
 */
using System;
using System.IO;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Exoplayer2.Util;
using Android.Gms.Common;
using Java.IO;
using Java.Lang;
using Java.Net;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;

namespace Ui.Droid
{
    class Utils
    { 
        public static Point GetDisplaySize(IWindowManager wm)
        {
            Display display = wm.DefaultDisplay;
            var displaySize = new Point();
            // GetRealSize gives the full display in pixels, including areas taken by system bars.
            display.GetRealSize(displaySize);
            return displaySize;
        }

        public static int DpToPx(Context context, int dp)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            // Scales by the physical horizontal dpi over the 160 baseline, not by the density
            // bucket, so at an Xdpi of 320, 10 dp becomes round(10 × 2) = 20 px.
            return Java.Lang.Math.Round(dp * (displayMetrics.Xdpi / (float)DisplayMetrics.DensityDefault));
        }

        public static int PxToDp(Context context, int px)
        {
            DisplayMetrics displayMetrics = context.Resources.DisplayMetrics;
            // Inverse of DpToPx: at an Xdpi of 320, 20 px becomes 10 dp; both sides round, so a
            // round trip can be off by one.
            return Java.Lang.Math.Round(px / (displayMetrics.Xdpi / (float)DisplayMetrics.DensityDefault));
        }

        public static string DbFilePath
        {
            get
            {
                var sqliteFilename = "quasabex.db";
                string personalFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Only builds the path; the file isn't created or checked here.
                var path = System.IO.Path.Combine(personalFolder, sqliteFilename);
                return path;
            }
        }

        public static bool RegisterIcyProtocol()
        {
            try
            { 
                // Java allows this factory to be set once per process. A Java error or exception
                // from the call, such as the Error a second call throws, yields false.
                URL.SetURLStreamHandlerFactory(new QuasabexStreamUrlFactory());
                return true;
            }
            catch (Java.Lang.Throwable) {
                return false; 
            }
        }

        static string DeviceModelAndOs()
        {
            // Yields, for example, "(OS:9-28);(Device:Pixel-Google)", with the SDK level written
            // as a number.
            return string.Format("(OS:{0}-{1});(Device:{2}-{3})", Build.VERSION.Release,(int)Build.VERSION.SdkInt, Build.Model, Build.Manufacturer);
        }

        public static int AppVersionCode(Context context) {
            // Exceptions from the package lookup are not caught here, unlike in GetAppVersionName.
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode;
	    }

	    public static bool IsTablet(Context context) {
            // Only the screen-size bits are compared, so large and xlarge count as tablets, while
            // small and normal do not.
            return (context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask) >= ScreenLayout.SizeLarge;
	    }

	    public static string GetUserAgent(Context context) {
            // Produces "QuasaBex/42 (OS:9-28);(Device:model-maker)" when the version code is 42.
            return "QuasaBex/" + AppVersionCode(context) + " " + DeviceModelAndOs();
	    }

	    public static string GetAppVersionName(Context context)
	    {
		    // Stays null if the lookup throws a Java exception, so callers get null instead of an
		    // error.
		    string versionName = null;
		    try
		    {
                versionName = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
		    }
		    catch (Java.Lang.Exception) { }
		    return versionName;
	    }

	    public static bool IsNetworkAvailable(Context context) {
            var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            var activeNetworkInfo = connectivityManager.ActiveNetworkInfo;

            // False both when no active network exists and when one exists but is still
            // connecting.
            return activeNetworkInfo != null && activeNetworkInfo.IsConnected;
	    }

	    public static ViewGroup.LayoutParams GetLayoutParamsBasedOnParent(View view, int width, int height) {
            var viewParent = view.Parent;
            // Checked in this order, so a subclass of one of these layouts gets that layout's
            // params; a detached view has a null parent, matches none and throws.
            if (viewParent is FrameLayout) {
                return new FrameLayout.LayoutParams(width, height);
            } else if (viewParent is RelativeLayout) {
                return new RelativeLayout.LayoutParams(width, height);
            } else if (viewParent is LinearLayout) {
                return new LinearLayout.LayoutParams(width, height);
            } else {
                throw new IllegalArgumentException("The PARENT of a FrameLayout"
                    + " container used by the GoogleMediaFramework must be a LinearLayout," +
                    " FrameLayout, or RelativeLayout. Please ensure that the container is" +
                    " inside one of these three supported view groups.");
            }
	    }

        public static bool IsPlayServicesAvailable(Context ctx)
        {
            // Any result other than Success, such as a required update, counts as unavailable.
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(ctx) == ConnectionResult.Success;
        }

        public static bool IsPackageInstalled(string packagename, Context context)
        {
            try
            {
                // The returned info is discarded; only whether the lookup throws matters.
                context.PackageManager.GetPackageInfo(packagename, PackageInfoFlags.Activities);

                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public static void FacebookAppInvite(Activity context, string appLink, string previewImage)
        {
            // When the invite dialog can't be shown, nothing happens and the caller is not told.
            if (AppInviteDialog.CanShow())
            {
                var builder = new AppInviteContent.Builder();
                builder.SetApplinkUrl(appLink)
                       .SetPreviewImageUrl(previewImage);
                // Build returns the base content type, so the cast recovers AppInviteContent.
                var content = builder.Build() as AppInviteContent;
                AppInviteDialog.Show(context, content);
            }
        }

        public static void FacebookShare(Activity context,string contentLink) {
            var builder = new ShareLinkContent.Builder();
            builder.SetContentUrl(Android.Net.Uri.Parse(contentLink));
            var content = builder.Build();
            var shareDialog = new ShareDialog(context);
            // Automatic mode lets the Facebook SDK choose how the share dialog is presented.
            shareDialog.Show(content, ShareDialog.Mode.Automatic);
        }
    }
}
