/*
 * Xamarin Forms renderer that shows a HybridWebView as an Android WebView running a local HTML
 * page from the app's Content assets. Poster, media URL, media type and ad tag values are escaped
 * into JavaScript templates. The prepare script and any first play script are queued on a
 * WebChromeClient that runs them once the page finishes loading, while later media source changes
 * play at once. Page script calls back into the control through a jsBridge object that holds the
 * renderer only weakly. The same client handles HTML fullscreen by placing the video's custom view
 * over the window in landscape.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Core.Ui.Controls;
using Java.Lang;
using Java.Interop;
using System.ComponentModel;
using Android.App;
using Console = System.Console;
using Xamarin.Forms.Platform.Android;
using ScreenOrientation = Android.Content.PM.ScreenOrientation;
using StatusBarVisibility = Android.Views.StatusBarVisibility;
using Object = Java.Lang.Object;

[assembly: Xamarin.Forms.ExportRenderer(typeof(HybridWebView), typeof(Ui.Droid.Renderers.HybridWebViewRenderer))]
namespace Ui.Droid.Renderers
{
    public class HybridWebViewRenderer : ViewRenderer<HybridWebView, WebView>
    {
        private readonly Context _context;
        /// <summary>
        /// Template for a single-quoted JavaScript snippet; each ##name## placeholder is replaced
        /// with an escaped value before the snippet is evaluated.
        /// </summary>
        private const string playJs = "window.MEDIA_URL='##source##'; window.MEDIA_TYPE='##type##'; window.ADTAG_URL='##adtag##'; play();";
        private const string prepareJs = "window.POSTER='##poster##'; prepare();";
        /// <summary>
        /// Rebuilt for each new element, and it holds the scripts that wait for the page to finish
        /// loading.
        /// </summary>
        private JavascriptWebViewClient _client;

        public HybridWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        private static string JsStringLiteral(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029' || c == '<' || c == '>')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<HybridWebView> e)
        {
            base.OnElementChanged(e);
            // The bridge and state of the old element are removed before any new view is set up.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface("jsBridge");
                e.OldElement.Cleanup();
            }

            if (e.NewElement != null){
                // Each new element gets a fresh WebView with JavaScript on and universal access
                // from file URLs off.
                WebView webView = new WebView(_context);
                webView.Settings.JavaScriptEnabled = true;
                webView.Settings.AllowUniversalAccessFromFileURLs = false;
                // The prepare script with the escaped poster is queued first, so it runs before
                // any play script added below.
                _client = new JavascriptWebViewClient((_context as Activity), "javascript: " + prepareJs.Replace("##poster##", JsStringLiteral(Element.Poster)));
                webView.SetWebChromeClient(_client);
                
                SetNativeControl(webView);
            }
            if (Control != null && e.NewElement != null)
            {
                // The page reaches InvokeAction as jsBridge.invokeAction.
                Control.AddJavascriptInterface(new JSBridge(this), "jsBridge");
                // A source known at creation is appended to the pending script rather than run
                // now, because the page has not loaded yet.
                if (!string.IsNullOrEmpty(Element.MediaSource))
                {
                    _client.MoreJsToEvaluate("javascript: " + playJs
                        .Replace("##source##", JsStringLiteral(Element.MediaSource))
                        .Replace("##type##", JsStringLiteral(Element.MediaType))
                        .Replace("##adtag##", JsStringLiteral(Element.VastTag)));
                }
                // Element.Uri is a path relative to the Content folder in the app's assets.
                Control.LoadUrl(@"file:///android_asset/Content/" + Element.Uri);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // A new media source is played straight away, on the assumption that the page is
            // already loaded. A change to MediaType or VastTag alone sends nothing; their values
            // are only read here.
            if (e.PropertyName == HybridWebView.MediaSourceProperty.PropertyName)
            {
                Control.EvaluateJavascript("javascript: " + playJs
                    .Replace("##source##", JsStringLiteral(Element.MediaSource))
                    .Replace("##type##", JsStringLiteral(Element.MediaType))
                    .Replace("##adtag##", JsStringLiteral(Element.VastTag)), null);
            } else if (e.PropertyName == HybridWebView.IsCastingProperty.PropertyName && Element.IsCasting){
                // Only the change to casting pauses playback; casting turning off does not resume
                // it.
                Control.EvaluateJavascript("javascript: pause();", null);
            }
        }
    }

    /// <summary>
    /// Chrome client that runs queued JavaScript once a page load completes and shows HTML
    /// fullscreen video over the activity window, restoring the window afterwards.
    /// </summary>
    public class JavascriptWebViewClient : WebChromeClient
    {
        private View _customView;
        private ICustomViewCallback _customViewCallback;
        private ScreenOrientation _originalOrientation;
        private StatusBarVisibility _originalSystemUiVisibility;
        private readonly Activity _ctx;
        /// <summary>
        /// Script still waiting for the page load; null once it has run.
        /// </summary>
        private string _javascript;

        public JavascriptWebViewClient(Activity ctx, string javascript)
        {
            _ctx = ctx;
            _javascript = javascript;
        }

        /// <summary>
        /// Appends to the queued script, so snippets run in the order they were added.
        /// </summary>
        public void MoreJsToEvaluate(string js)
        {
            _javascript += js;
        }

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            // A second show request while a view is already up hides the current one and returns,
            // and the new view is not shown.
            if (_customView != null)
            {
                OnHideCustomView();
                return;
            }
            _customView = view;
            // The window's UI visibility and requested orientation are saved so OnHideCustomView
            // can restore them.
            _originalSystemUiVisibility = _ctx.Window.DecorView.SystemUiVisibility;
            _originalOrientation = _ctx.RequestedOrientation;
            _ctx.RequestedOrientation = ScreenOrientation.Landscape;
            _customViewCallback = callback;
            ((FrameLayout)_ctx.Window.DecorView).AddView(_customView, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            _ctx.Window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
        }

        public override void OnHideCustomView()
        {
            ((FrameLayout)_ctx.Window.DecorView).RemoveView(_customView);
            _customView = null;
            // This expects a view shown by OnShowCustomView, since it uses the callback saved
            // there.
            _ctx.Window.DecorView.SystemUiVisibility = _originalSystemUiVisibility;
            _ctx.RequestedOrientation = _originalOrientation;
            // Tells the WebView its fullscreen view is gone so the page can leave fullscreen.
            _customViewCallback.OnCustomViewHidden();
            _customViewCallback = null;
        }

        public override void OnProgressChanged(WebView view, int newProgress)
        {
            base.OnProgressChanged(view, newProgress);
            if (newProgress == 100 && _javascript != null){
                // Progress can report 100 more than once; the accumulated script runs only the
                // first time, so a stale source is not prepared and played again.
                view.EvaluateJavascript(_javascript, null);
                _javascript = null;
            }
        }
    }

    /// <summary>
    /// Object exposed to page JavaScript; it forwards a string from the page to the control's
    /// InvokeAction.
    /// </summary>
    public class JSBridge : Object
    {
        /// <summary>
        /// Held weakly so the bridge that the WebView keeps does not keep the renderer alive; once
        /// the renderer is collected, calls are ignored.
        /// </summary>
        WeakReference<HybridWebViewRenderer> hybridWebViewRenderer;
        
        public JSBridge (HybridWebViewRenderer hybridRenderer)
        {
            hybridWebViewRenderer = new WeakReference<HybridWebViewRenderer> (hybridRenderer);
        }

        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction (string data)
        {
            HybridWebViewRenderer hybridRenderer;
            
            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget (out hybridRenderer)) {
                hybridRenderer.Element.InvokeAction (data);
            }
        }
    }
}
