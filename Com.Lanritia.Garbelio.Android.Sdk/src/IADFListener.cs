/*
 * Bridges the SDK's ADFListener Java interface to .NET in both directions. IADFListener is the
 * managed contract, with one method per callback. When Java calls a callback on an object whose
 * managed peer implements it, the runtime finds the static n_ method through the handler getter
 * named in the Register attribute, and that method wraps the raw JNI arguments and calls the peer.
 * IADFListenerInvoker covers the opposite case, a Java listener seen from .NET: its instance
 * methods look up Java method IDs on first use and call into Java through JNIEnv.CallVoidMethod.
 */
using System;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']"
	[Register ("com/lanritia/garbelio/android/sdk/ADFListener", "", "com.lanritia.garbelio.android.sdk.IADFListenerInvoker")]
	public interface IADFListener : IJavaObject {
		/// <summary>The event that is triggered when the ad screen is dismissed.</summary>
		///         <param name="p0">the ad object.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onDismissAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler:com.lanritia.garbelio.android.sdk.IADFListenerInvoker, EvleNia")]
		void OnDismissAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd p0);

		/// <summary>The event that is triggered when an error occurs.</summary>
		///         <param name="p0">the ad object.</param>
		///         <param name="p1">the error code.</param>
		///         <param name="p2">the description of the error.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd'] and parameter[2][@type='com.lanritia.garbelio.android.sdk.constant.ADFErrorCode'] and parameter[3][@type='java.lang.String']]"
		[Register ("onError", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V", "GetOnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler:com.lanritia.garbelio.android.sdk.IADFListenerInvoker, EvleNia")]
		void OnError (global::com.lanritia.garbelio.android.sdk.IADFAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2);

		/// <summary>The event that is triggered when the user leaves the application.</summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onLeaveApplication' and count(parameter)=0]"
		[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:com.lanritia.garbelio.android.sdk.IADFListenerInvoker, EvleNia")]
		void OnLeaveApplication ();

		/// <summary>The event that is triggered when the ad is loaded.</summary>
		///         <param name="p0">the ad object.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onLoadAd' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler:com.lanritia.garbelio.android.sdk.IADFListenerInvoker, EvleNia")]
		void OnLoadAd (global::com.lanritia.garbelio.android.sdk.IADFAd p0);

		/// <summary>The event that is triggered when the ad screen is presented.</summary>
		///         <param name="p0">the ad object.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onPresentAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler:com.lanritia.garbelio.android.sdk.IADFListenerInvoker, EvleNia")]
		void OnPresentAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd p0);

	}

	/// <summary>
	/// Wraps a Java object that implements ADFListener so .NET code can call its callbacks;
	/// instances come from GetObject or from the constructor, which checks the object's type before
	/// taking the handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/ADFListener", DoNotGenerateAcw=true)]
	internal class IADFListenerInvoker : global::Java.Lang.Object, global::com.lanritia.garbelio.android.sdk.IADFListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor;
		/// ThresholdClass returns it, and every method ID is looked up against it, so the IDs match
		/// the object's actual class rather than only the interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IADFListenerInvoker); }
		}

		public static global::com.lanritia.garbelio.android.sdk.IADFListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an ADFListener by throwing InvalidCastException,
		/// before the base constructor adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
				                                JNIEnv.GetClassNameFromInstance (handle), "com.lanritia.garbelio.android.sdk.ADFListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes the field, so a repeated Dispose does
		/// not delete it twice; the listener methods need class_ref for their first method-ID
		/// lookup, so they are meant to run only before this.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so Handle is already set here; the local
		/// class reference is promoted to a global one and freed immediately, because it would be
		/// invalid after this JNI frame.
		/// </summary>
		public IADFListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per callback, shared by all instances; holding it in a static field keeps
		/// it from being garbage collected while Java can still call through it.
		/// </summary>
		static Delegate cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name only, through the third string of the onDismissAdScreen Register
		/// attribute on IADFListener; it builds the wrapped delegate on the first request and
		/// returns that same delegate afterwards.
		/// </summary>
		static Delegate GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		/// <summary>
		/// Entry point for Java calls to onDismissAdScreen: it maps the receiver and the ad to
		/// their managed objects and calls the managed listener. DoNotTransfer is used because the
		/// JNI references belong to the calling frame and must not be released by the wrappers.
		/// </summary>
		static void n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject returns the managed object already tied to native__this, for example an
			// IADFListenerImplementor, or wraps the object in a new IADFListenerInvoker.
			global::com.lanritia.garbelio.android.sdk.IADFListener __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd p0 = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissAdScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and looked up against class_ref on the first call only; IntPtr.Zero
		/// means the ID is not yet resolved.
		/// </summary>
		IntPtr id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		public unsafe void OnDismissAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			if (id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			// One JValue per parameter in the Java signature, in signature order; the buffer lives
			// on the stack only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
		}

		static Delegate cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == null)
				cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_);
			return cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern with three arguments: for a Java call onError(ad, code, "timeout"),
		/// native_p0 and native_p1 become the managed IADFAd and ADFErrorCode, native_p2 becomes
		/// the .NET string "timeout", and the managed OnError receives them in that order; if the
		/// managed listener is an IADFListenerImplementor, this raises its OnErrorHandler.
		/// </summary>
		static void n_OnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::com.lanritia.garbelio.android.sdk.IADFListener __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd p0 = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		public unsafe void OnError (global::com.lanritia.garbelio.android.sdk.IADFAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2)
		{
			if (id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V");
			// The .NET string is copied into a new Java string held as a local reference, because
			// a JValue can carry only a JNI reference, not a managed string.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_, __args);
			// Frees the Java string as soon as the call returns, since the local reference is not
			// needed afterwards and local reference slots are limited.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onLeaveApplication;
#pragma warning disable 0169
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		/// <summary>
		/// onLeaveApplication carries no arguments, so only the receiver needs mapping before the
		/// call.
		/// </summary>
		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.IADFListener __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			// With no arguments, the call uses the overload that takes no JValue buffer.
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication);
		}

		static Delegate cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
#pragma warning disable 0169
		static Delegate GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		/// <summary>
		/// Same mapping as for onDismissAdScreen; each callback has its own delegate, handler
		/// getter and method ID, so changing one does not affect the others.
		/// </summary>
		static void n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.lanritia.garbelio.android.sdk.IADFListener __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd p0 = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		public unsafe void OnLoadAd (global::com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			if (id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
		}

		static Delegate cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
#pragma warning disable 0169
		static Delegate GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		static void n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.lanritia.garbelio.android.sdk.IADFListener __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd p0 = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentAdScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		/// <summary>
		/// Same call pattern as OnLoadAd; the method name and signature string must match the
		/// Register attribute of OnPresentAdScreen, or GetMethodID fails to find the method.
		/// </summary>
		public unsafe void OnPresentAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			if (id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
		}

		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/ADFListener");
	}
}
