/*
 * Xamarin Forms renderer that puts a PlayerControl on a PlayerControlNativeView and feeds control
 * changes to it. The native view is created once, tied to the first element's content type. On
 * each element change the old element is torn down, a player is created and the new element is
 * attached. Casting, cover art and fullscreen changes have their own handling, and every other
 * property re-attaches the element. Rotating to landscape hides the system UI, and rotating back
 * shows it.
 */
using System.ComponentModel;
using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.Views;
using Core.Ui.Controls;
using Ui.Droid.Renderers.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(PlayerControl), typeof(Ui.Droid.Renderers.PlayerControlRenderer))]
namespace Ui.Droid.Renderers
{
    public class PlayerControlRenderer : ViewRenderer<PlayerControl, PlayerControlNativeView>
    {
        private PlayerControlNativeView _nativeControl;

        public PlayerControlRenderer(Context ctx) : base(ctx)
        { }

        protected override void OnElementChanged(ElementChangedEventArgs<PlayerControl> e)
        {
            base.OnElementChanged(e);
            // Created only when no control exists, so later elements reuse this view and its
            // content type.
            if (Control == null)
            {
                _nativeControl = new PlayerControlNativeView(Context, Element.ContentType)
                {
                    IsFullscreen = Element.FullScreen
                };
                SetNativeControl(_nativeControl);
            }
            // Destroy releases the player, and the new-element branch then creates a fresh one
            // with InitializePlayer.
            if (e.OldElement != null)
            {
                Control?.Destroy();
            }
            // The player is created before SetElement so that the installed commands find a player
            // to drive.
            if(e.NewElement != null)
            {
                Control?.InitializePlayer();
                Control?.SetElement(e.NewElement);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Casting turning on pauses the player; casting turning off falls through to the last
            // branch.
            if (e.PropertyName == PlayerControl.IsCastingProperty.PropertyName && Element.IsCasting){
                Control?.Pause();
            } else if (e.PropertyName == PlayerControl.CoverArtImageUrlProperty.PropertyName){
                // The element is re-attached first because SetCoverArtImage reads the URL from the
                // attached element.
                Control?.SetElement(Element);
                Control?.SetCoverArtImage();
            } else if (e.PropertyName == PlayerControl.FullScreenProperty.PropertyName){
                // Goes through the native setter, which swaps the toggle icon and requests the
                // matching orientation.
                _nativeControl.IsFullscreen = Element.FullScreen;
            } else {
                // Any other change re-attaches the element, and commands are installed only if
                // they are still missing.
                Control?.SetElement(Element);
            }
        }

        /// <summary>
        /// Immersive sticky mode hides the status and navigation bars, and a swipe shows them only
        /// for a short time.
        /// </summary>
        public void HideSystemUi()
        {
            ((Activity) Context).Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.ImmersiveSticky
                | SystemUiFlags.LayoutHideNavigation
                | SystemUiFlags.LayoutStable
                | SystemUiFlags.Fullscreen
                | SystemUiFlags.HideNavigation
                | SystemUiFlags.LowProfile);
        }

        public void ShowSystemUi()
        {
            ((Activity) Context).Window.DecorView.SystemUiVisibility = StatusBarVisibility.Visible;
        }

        /// <summary>
        /// Chooses by the new orientation: landscape hides the system UI, and any other orientation
        /// shows it.
        /// </summary>
        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                HideSystemUi();
            }
            else
            {
                ShowSystemUi();
            }
        }

        /// <summary>
        /// Destroys the native view's player and ads loader before the base renderer disposes the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Control?.Destroy();
            base.Dispose(disposing);
        }
    }
}
