/*
 * Binds the Java native-ad class to a managed peer type and defines the event-argument types that
 * carry each native-ad listener callback's parameters to managed handlers. ADFNativeAd only
 * resolves its Java class and accepts an existing Java reference, so its instances come from the
 * runtime wrapping objects passed in from Java, such as the ad arguments of the listener
 * callbacks. The argument types only hold the values given to their constructors, with P0, P1 and
 * P2 following the callback parameter order.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lanritia.Garbelio.Android.Sdk.Constant;
using Com.Lanritia.Garbelio.Android.Sdk.Nativead;
using Java.Net;
using Java.Util;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/class[@name='ADFNativeAd']"
    /// <summary>
    /// The SDK's native ad, which the ADFNativeAdListener callbacks and the event data below carry.
    /// Only the peer those callers need is bound: the runtime wraps a Java instance with it.
    /// </summary>
    [global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAd", DoNotGenerateAcw=true)]
    public partial class ADFNativeAd : global::Java.Lang.Object
    {
        /// <summary>
        /// Cache for the Java class handle; it is zero until class_ref first looks the class up,
        /// then reused by later calls.
        /// </summary>
        static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                // FindClass takes the cache field by reference, so the class lookup happens once
                // and later reads return the stored handle.
                return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAd", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ADFNativeAd); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the new peer takes ownership
        /// of that reference or leaves it with the caller.
        /// </summary>
        protected ADFNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }

    public class HandleCustomActionEventArgs : System.EventArgs
    {
        
		bool 
		handled;
        
		String 
		p0;
        
		/// <summary>
		/// Handled is the only writable value among these argument types, so a handler can replace
		/// the flag it received, while P0 stays fixed.
		/// </summary>
		public HandleCustomActionEventArgs (bool handled, String p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}
        
		public bool Handled {
			get { return handled; }
			set { this.handled = value; }
		}
        
		public String P0 {
			get { return p0; }
		}
	}
    
    public class DismissAdScreenEventArgs : System.EventArgs
    {
        
		ADFNativeAd 
		p0;
        
		public DismissAdScreenEventArgs (ADFNativeAd p0)
		{
			this.p0 = p0;
		}
        
		public ADFNativeAd P0 {
			get { return p0; }
		}
	}
    
    public class FailEventArgs : System.EventArgs
    {
        
		ADFNativeAd 
		p0;
        
		ADFErrorCode 
		p1;
        
		String 
		p2;
        
		public FailEventArgs (ADFNativeAd p0, ADFErrorCode p1, String p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
        
		public ADFNativeAd P0 {
			get { return p0; }
		}
        
		public ADFErrorCode P1 {
			get { return p1; }
		}
        
		public String P2 {
			get { return p2; }
		}
	}
    
    public class LoadAdEventArgs : System.EventArgs
    {
        
		ADFNativeAd 
		p0;
        
		public LoadAdEventArgs (ADFNativeAd p0)
		{
			this.p0 = p0;
		}
        
		public ADFNativeAd P0 {
			get { return p0; }
		}
	}
    
    public class PresentAdScreenEventArgs : System.EventArgs
    {
        
		ADFNativeAd 
		p0;
        
		public PresentAdScreenEventArgs (ADFNativeAd p0)
		{
			this.p0 = p0;
		}
        
		public ADFNativeAd P0 {
			get { return p0; }
		}
	}
    
    public class RenderExtraDataEventArgs : System.EventArgs
    {
        
		View 
		p0;
        
		/// <summary>
		/// This is Java.Util.Hashtable through the Java.Util import, not the .NET collection type,
		/// matching the Java callback's table parameter.
		/// </summary>
		Hashtable 
		p1;
        
		public RenderExtraDataEventArgs (View p0, Hashtable p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
        
		public View P0 {
			get { return p0; }
		}
        
		public Hashtable P1 {
			get { return p1; }
		}
	}
}
