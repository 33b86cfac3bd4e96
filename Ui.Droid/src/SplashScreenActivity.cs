/*
 * Launcher activity whose splash theme is visible while the process starts; it opens MainActivity
 * and finishes at once, and NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;

namespace Ui.Droid
{
    [Activity(Label = "QuasaBex", Theme = "@style/SplashTheme", MainLauncher = true, NoHistory = true, Icon="@mipmap/ic_launcher")] 
    public class SplashScreenActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent = new Intent(this, typeof(Views.MainActivity));
            StartActivity(intent);
            Finish();
        }
    }
}
