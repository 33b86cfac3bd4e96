/*
 * Lets .NET code treat a Java object that implements the SDK's ADFAd interface as an IADFAd.
 * IADFAdInvoker wraps the raw JNI handle after Validate confirms the object really is an ADFAd. It
 * then keeps a global reference to the object's runtime class, which backs ThresholdClass until
 * Dispose releases it.
 */
using System;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFAd']"
	/// <summary>
	/// The SDK's marker interface for its ads, implemented by ADFView and ADFInterstitial and
	/// handed to the listener callbacks. It declares no methods.
	/// </summary>
	[Register ("com/lanritia/garbelio/android/sdk/ADFAd", "", "com.lanritia.garbelio.android.sdk.IADFAdInvoker")]
	public interface IADFAd : IJavaObject {
	}

	[Register ("com/lanritia/garbelio/android/sdk/ADFAd", DoNotGenerateAcw=true)]
	internal class IADFAdInvoker : global::Java.Lang.Object, global::com.lanritia.garbelio.android.sdk.IADFAd {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IADFAdInvoker); }
		}

		public static global::com.lanritia.garbelio.android.sdk.IADFAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is resolved once, when the type is initialized; a handle of any other
			// class fails here with InvalidCastException before the base constructor takes
			// ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
				                                JNIEnv.GetClassNameFromInstance (handle), "com.lanritia.garbelio.android.sdk.ADFAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IADFAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is a local reference, valid only in the
			// current JNI frame, so it is promoted to a global one and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/ADFAd");
	}

}
