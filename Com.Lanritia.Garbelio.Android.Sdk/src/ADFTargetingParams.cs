using System;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFTargetingParams']"
	/// <summary>
	/// The SDK's targeting parameters, which ADFView and ADFInterstitial take and hand back. Only
	/// the peer those callers need is bound: the runtime wraps a Java instance with it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/ADFTargetingParams", DoNotGenerateAcw=true)]
	public partial class ADFTargetingParams : global::Java.Lang.Object {
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/ADFTargetingParams", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFTargetingParams); }
		}

		protected ADFTargetingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
