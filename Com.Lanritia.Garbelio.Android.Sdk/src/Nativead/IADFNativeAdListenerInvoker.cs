/*
 * Lets managed code call a Java object that implements the native-ad listener interface, and
 * routes Java calls into managed implementations of that interface. In the managed-to-Java
 * direction, each public method looks up its Java method ID on the wrapped object's class the
 * first time it runs, turns the arguments into JNI values and calls the Java object. In the
 * Java-to-managed direction, each static Get...Handler builds and caches a delegate to an n_
 * method, which finds the managed listener behind the Java this reference, wraps the arguments and
 * calls the matching interface method. The constructor checks the object against the interface and
 * holds a global reference to its class until Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']"
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdListener", DoNotGenerateAcw=true)]
	internal class IADFNativeAdListenerInvoker : Java.Lang.Object, IADFNativeAdListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; every
		/// instance method ID is looked up on it, so it must be set before any call, and it is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class, resolved once when the type initializes and used by Validate for
		/// the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IADFNativeAdListenerInvoker); }
		}
		#pragma warning restore 169

		/// <summary>
		/// Returns whatever managed object the runtime maps the handle to, typed as the listener
		/// interface; transfer says who owns the handle.
		/// </summary>
		public static IADFNativeAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle whose object does
			// not implement the interface is refused before the base class takes it; the exception
			// text names the object's actual Java class and the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.lanritia.garbelio.android.sdk.nativead.ADFNativeAdListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below keep a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference has been released.
			base.Dispose (disposing);
		}

		public IADFNativeAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame, so it is promoted to a global one that lasts as long as this invoker, and the
			// local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed handleCustomAction entry; keeping it in a static
		/// field keeps it reachable while native code may still call it.
		/// </summary>
		static Delegate cb_handleCustomAction_Ljava_lang_String_;
#pragma warning disable 169
		/// <summary>
		/// Built on the first request and shared afterwards; CreateDelegate wraps
		/// n_HandleCustomAction so it can be invoked from the Java side.
		/// </summary>
		static Delegate GetHandleCustomAction_Ljava_lang_String_Handler ()
		{
			if (cb_handleCustomAction_Ljava_lang_String_ == null)
				cb_handleCustomAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleCustomAction_Ljava_lang_String_);
			return cb_handleCustomAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calling handleCustomAction on a managed listener; DoNotTransfer leaves
		/// the this and string references with the JNI caller, and the bool goes back to Java as
		/// the method's boolean result.
		/// </summary>
		static bool n_HandleCustomAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HandleCustomAction (p0);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// Method IDs are held per instance rather than statically because class_ref is the
		/// concrete class of this particular object.
		/// </summary>
		IntPtr id_handleCustomAction_Ljava_lang_String_;
		public unsafe bool HandleCustomAction (string p0)
		{
			if (id_handleCustomAction_Ljava_lang_String_ == IntPtr.Zero)
				id_handleCustomAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleCustomAction", "(Ljava/lang/String;)Z");
			// The managed string is marshaled into a new local reference, which is deleted once
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java boolean result comes back directly as the C# bool this method returns.
			bool __ret = JNIEnv.CallBooleanMethod ( Handle, id_handleCustomAction_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
#pragma warning disable 169
		static Delegate GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler ()
		{
			if (cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == null)
				cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_);
			return cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		}

		/// <summary>
		/// The ad reference is turned into its managed wrapper before dispatch; the reference
		/// itself stays owned by the JNI caller.
		/// </summary>
		static void n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissAdScreen (p0);
		}
#pragma warning restore 169

		IntPtr id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		public unsafe void OnDismissAdScreen (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0)
		{
			if (id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == IntPtr.Zero)
				id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNIEnv.GetMethodID (class_ref, "onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle of the ad wrapper, so the Java listener receives
			// the same Java object.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod ( Handle, id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_, __args);
		}

		static Delegate cb_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetOnFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == null)
				cb_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_);
			return cb_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Three arguments arrive in order: the ad, an error code wrapped as ADFErrorCode, and a
		/// message converted to a managed string, and they are passed on in the same order.
		/// </summary>
		static void n_OnFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFail (p0, p1, p2);
		}
#pragma warning restore 169

		IntPtr id_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		public unsafe void OnFail (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2)
		{
			if (id_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == IntPtr.Zero)
				id_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFail", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V");
			// Only the message needs a new Java reference; the ad and error code already have Java
			// handles, so only native_p2 is deleted after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The slots must follow the descriptor order: ad at 0, error code at 1, message at 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod ( Handle, id_onFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onLeaveApplication;
#pragma warning disable 169
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		/// <summary>
		/// There is no argument besides this, so only the listener is resolved before the call.
		/// </summary>
		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}
#pragma warning restore 169

		IntPtr id_onLeaveApplication;
		/// <summary>
		/// Not marked unsafe because there is no argument array; "()V" below means no parameters
		/// and no return value.
		/// </summary>
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod ( Handle, id_onLeaveApplication);
		}

		static Delegate cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
#pragma warning disable 169
		static Delegate GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler ()
		{
			if (cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == null)
				cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_);
			return cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		}

		/// <summary>
		/// Same shape as the dismiss entry: the loaded ad is wrapped without taking ownership and
		/// handed to OnLoadAd.
		/// </summary>
		static void n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadAd (p0);
		}
#pragma warning restore 169

		IntPtr id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		/// <summary>
		/// The descriptor ends in V, so nothing comes back; the ad is passed through its Java
		/// handle.
		/// </summary>
		public unsafe void OnLoadAd (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0)
		{
			if (id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == IntPtr.Zero)
				id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNIEnv.GetMethodID (class_ref, "onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod ( Handle, id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_, __args);
		}

		static Delegate cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
#pragma warning disable 169
		static Delegate GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler ()
		{
			if (cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == null)
				cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_);
			return cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		}

		/// <summary>
		/// Wraps the ad without taking its reference and passes it to OnPresentAdScreen on the
		/// managed listener.
		/// </summary>
		static void n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentAdScreen (p0);
		}
#pragma warning restore 169

		IntPtr id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_;
		public unsafe void OnPresentAdScreen (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAd p0)
		{
			if (id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ == IntPtr.Zero)
				id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_ = JNIEnv.GetMethodID (class_ref, "onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod ( Handle, id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_, __args);
		}

		static Delegate cb_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_;
#pragma warning disable 169
		static Delegate GetRenderExtraData_Landroid_view_View_Ljava_util_Hashtable_Handler ()
		{
			if (cb_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_ == null)
				cb_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderExtraData_Landroid_view_View_Ljava_util_Hashtable_);
			return cb_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// The View and table references become Android.Views.View and Java.Util.Hashtable wrappers
		/// before dispatch, both left owned by the JNI caller.
		/// </summary>
		static void n_RenderExtraData_Landroid_view_View_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderExtraData (p0, p1);
		}
#pragma warning restore 169

		IntPtr id_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_;
		public unsafe void RenderExtraData (global::Android.Views.View p0, global::Java.Util.Hashtable p1)
		{
			if (id_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "renderExtraData", "(Landroid/view/View;Ljava/util/Hashtable;)V");
			// Two stack slots, the View first and the Hashtable second, matching
			// "(Landroid/view/View;Ljava/util/Hashtable;)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod ( Handle, id_renderExtraData_Landroid_view_View_Ljava_util_Hashtable_, __args);
		}

	}
}
