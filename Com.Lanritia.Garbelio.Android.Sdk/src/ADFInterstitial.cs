/*
 * Wraps a Java interstitial-ad class so managed code can create it, drive it and receive its
 * callbacks through JNI. Each Java method has a lazily cached method ID and a public virtual
 * managed member that calls into Java. That call is virtual for exact instances and nonvirtual
 * when the runtime type is a managed subclass. For each Java method there is also a lazily built
 * static delegate and an n_ trampoline, which let Java call back into managed overrides after
 * resolving the Java this pointer to its managed peer. A constructor must create the Java object
 * and attach its handle before any instance member is called, because every member dispatches
 * through Handle.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace com.lanritia.garbelio.android.sdk
{
	#region ADFInterstitial (com.lanritia.garbelio.android.sdk.ADFInterstitial)

	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw means no
	/// Java callable wrapper is emitted for this type itself, since the Java class already exists.
	/// Managed subclasses still get their own wrappers, and the subclass branches in the
	/// constructors and the nonvirtual calls below rely on those wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/ADFInterstitial", DoNotGenerateAcw=true)]
	public class ADFInterstitial : global::Java.Lang.Object, global::com.lanritia.garbelio.android.sdk.IADFAd, global::com.lanritia.garbelio.android.sdk.IADFListener {

		/// <summary>
		/// Cache for the JNI class reference. It stays zero until class_ref is first read, and
		/// every later read reuses it, so it is shared by all instances and all method ID lookups
		/// in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives the field by ref so the class lookup runs once. The resulting
				// class reference is used for every GetMethodID call and exact-type constructor
				// below.
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/ADFInterstitial", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that defines this binding's methods. For a subclass instance, members
		/// call the method defined on this class nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type bound to ThresholdClass. An instance whose GetType() equals it is a
		/// plain wrapper; any other runtime type is a managed subclass and takes the nonvirtual
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ADFInterstitial); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The handle is adopted according to
		/// transfer and no Java constructor runs, which is why the public constructors return early
		/// once Handle is set.
		/// </summary>
		protected ADFInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is looked up on the first
		/// exact-type construction and reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
		// MCW constructor with [Register] attribute matching Java constructor
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;)V", "")]
		public unsafe ADFInterstitial (global::Android.Content.Context context, string siteID, global::com.lanritia.garbelio.android.sdk.IADFListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the managed peer is being built for a Java object that
			// already exists, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// siteID becomes a JNI local string reference that has to stay valid through both
			// create calls. The finally block releases it whether construction succeeds or throws.
			IntPtr native_siteID = JNIEnv.NewString (siteID);
			try {
				// The arguments occupy stack memory in the order of the Java signature: context,
				// site ID string, listener. The block is valid only inside this method, which is
				// enough because both create calls finish before it returns.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_siteID);
				__args [2] = new JValue (listener);
				// A managed subclass must be instantiated through its own Java callable wrapper so
				// Java calls reach its overrides. StartCreateInstance with the managed type
				// resolves that wrapper class and the constructor matching the signature string.
				if (GetType () != typeof (ADFInterstitial)) {
					// TransferLocalRef hands the new local reference to SetHandle, which takes
					// ownership of it. From here on Handle is nonzero and refers to the new Java
					// object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the Java constructor call are split, so the handle is
					// attached to this peer before the constructor body runs with the same three
					// arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;)V", __args);
					// Returning here keeps the subclass path from also running the exact-type
					// creation below.
					return;
				}

				// Exact ADFInterstitial instances use the bound class directly, and the
				// constructor ID is looked up only on the first such construction.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;)V");
				// Allocates an instance of the bound Java class and attaches it to this peer,
				// taking ownership of the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the three arguments on the now-attached object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_, __args);
			} finally {
				// Only the string reference was created here, so only it is deleted. Context and
				// listener are passed as references taken from their managed peers.
				JNIEnv.DeleteLocalRef (native_siteID);
			}
		}

		/// <summary>
		/// Same scheme for the overload that adds the testMode boolean. Its ID is cached separately
		/// because the JNI signature differs by the trailing Z.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z;
		// MCW constructor with [Register] attribute matching Java constructor
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V", "")]
		public unsafe ADFInterstitial (global::Android.Content.Context context, string siteID, global::com.lanritia.garbelio.android.sdk.IADFListener listener, bool testMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return for an existing Java object applies to this overload as well.
			if (Handle != IntPtr.Zero)
				return;

			// Freed in the finally block on every path, as in the first constructor.
			IntPtr native_siteID = JNIEnv.NewString (siteID);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_siteID);
				__args [2] = new JValue (listener);
				// testMode goes in the fourth slot as a JNI boolean, matching the Z at the end of
				// the signature.
				__args [3] = new JValue (testMode);
				// Subclass path: the Java object is created through the subclass's wrapper class
				// using the four-argument signature.
				if (GetType () != typeof (ADFInterstitial)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V", __args);
					return;
				}

				// Lazily looks up the ID of the four-argument constructor with the trailing
				// boolean.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z, __args);
			} finally {
				// Releases the site ID string after both create calls have used it.
				JNIEnv.DeleteLocalRef (native_siteID);
			}
		}

		/// <summary>
		/// Overload that takes ADFTargetingParams in place of testMode. The fourth slot holds an
		/// object reference instead of a boolean, so it needs its own cached constructor ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_;
		// MCW constructor with [Register] attribute matching Java constructor
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;)V", "")]
		public unsafe ADFInterstitial (global::Android.Content.Context context, string siteID, global::com.lanritia.garbelio.android.sdk.IADFListener listener, global::com.lanritia.garbelio.android.sdk.ADFTargetingParams targetingParams) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_siteID = JNIEnv.NewString (siteID);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_siteID);
				__args [2] = new JValue (listener);
				// targetingParams is wrapped as an object reference. No new JNI reference is
				// created for it, so only native_siteID is freed below.
				__args [3] = new JValue (targetingParams);
				if (GetType () != typeof (ADFInterstitial)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;)V", __args);
					return;
				}

				// Looks up the ID of the targeting-parameters constructor on the first exact-type
				// construction.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_siteID);
			}
		}

		/// <summary>
		/// Five-argument overload that combines targeting parameters and testMode, with its own
		/// cached constructor ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Z;
		// MCW constructor with [Register] attribute matching Java constructor
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Z)V", "")]
		public unsafe ADFInterstitial (global::Android.Content.Context context, string siteID, global::com.lanritia.garbelio.android.sdk.IADFListener listener, global::com.lanritia.garbelio.android.sdk.ADFTargetingParams targetingParams, bool testMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_siteID = JNIEnv.NewString (siteID);
			try {
				// Five slots in signature order: context, site ID, listener, targeting parameters,
				// then the boolean.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_siteID);
				__args [2] = new JValue (listener);
				__args [3] = new JValue (targetingParams);
				__args [4] = new JValue (testMode);
				if (GetType () != typeof (ADFInterstitial)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/ADFListener;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_ADFListener_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Z, __args);
			} finally {
				// As in every constructor, the only reference freed here is the site ID string.
				JNIEnv.DeleteLocalRef (native_siteID);
			}
		}

		#region IADFAd implementation

		/// <summary>
		/// Delegate handed to the runtime when a managed subclass that overrides IsReady is
		/// registered with Java. The Register attribute names GetIsReadyHandler as the source, and
		/// the delegate is built on the first request and then reused.
		/// </summary>
		static Delegate cb_isReady;
		static Delegate GetIsReadyHandler ()
		{
			// CreateDelegate wraps n_IsReady so that exceptions thrown in managed code are handled
			// by the runtime wrapper instead of unwinding through JNI frames.
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point Java uses when isReady is called on an object whose managed class overrides
		/// IsReady. It finds the managed peer for native__this and calls the virtual getter, so the
		/// override runs.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the JNI caller. The lookup returns the
			// peer already registered for this Java object.
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		/// <summary>
		/// Method ID for isReady on the bound class, used only on the virtual path. The subclass
		/// path looks its ID up again on each call.
		/// </summary>
		static IntPtr id_isReady;
		public virtual bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// The lookup happens on first access; after that the cached ID is reused by every
				// instance.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {
					// For an exact ADFInterstitial a virtual call is correct. For a managed
					// subclass, a virtual call would dispatch to the subclass wrapper, which calls
					// back into the managed override, so an override that calls base.IsReady would
					// loop forever. The nonvirtual call runs the bound class's own isReady
					// instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for isTestMode, built once like the IsReady handler and used when a managed
		/// subclass overrides the TestMode getter.
		/// </summary>
		static Delegate cb_isTestMode;
		static Delegate GetIsTestModeHandler ()
		{
			if (cb_isTestMode == null)
				cb_isTestMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestMode);
			return cb_isTestMode;
		}

		/// <summary>
		/// Routes a Java isTestMode call to the managed TestMode getter of the resolved peer.
		/// </summary>
		static bool n_IsTestMode (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TestMode;
		}

		/// <summary>
		/// Connector for setTestMode. Its Action takes the JNI boolean as the third argument.
		/// </summary>
		static Delegate cb_setTestMode_Z;
		static Delegate GetSetTestMode_ZHandler ()
		{
			if (cb_setTestMode_Z == null)
				cb_setTestMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTestMode_Z);
			return cb_setTestMode_Z;
		}

		/// <summary>
		/// Routes a Java setTestMode call to the managed setter, so an overriding setter in a
		/// subclass sees the new value.
		/// </summary>
		static void n_SetTestMode_Z (IntPtr jnienv, IntPtr native__this, bool testMode)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestMode = testMode;
		}

		static IntPtr id_isTestMode;
		static IntPtr id_setTestMode_Z;
		/// <summary>
		/// Marked obsolete, so callers get a warning. The getter maps to isTestMode and the setter
		/// to setTestMode, each with its own lazily cached method ID.
		/// </summary>
		[global::System.ObsoleteAttribute ("deprecated")]
		public virtual unsafe bool TestMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='isTestMode' and count(parameter)=0]"
			[Register ("isTestMode", "()Z", "GetIsTestModeHandler")]
			get {
				if (id_isTestMode == IntPtr.Zero)
					id_isTestMode = JNIEnv.GetMethodID (class_ref, "isTestMode", "()Z");
				try {
					// Same dispatch rule as IsReady: virtual for exact instances, nonvirtual to
					// the bound class for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTestMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTestMode", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='setTestMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTestMode", "(Z)V", "GetSetTestMode_ZHandler")]
			set {
				// The setter caches its ID separately from the getter, so the first set triggers
				// this lookup even if the getter has already run.
				if (id_setTestMode_Z == IntPtr.Zero)
					id_setTestMode_Z = JNIEnv.GetMethodID (class_ref, "setTestMode", "(Z)V");
				try {
					// One slot holds the new boolean value for the (Z)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The nonvirtual branch lets a subclass override call base.TestMode = value
					// without recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTestMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTestMode", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The connectors for the no-argument notification methods below follow the IsReady
		/// pattern: a lazily built delegate that Java calls when a subclass overrides the managed
		/// method.
		/// </summary>
		static Delegate cb_didDismissScreen;
		static Delegate GetDidDismissScreenHandler ()
		{
			if (cb_didDismissScreen == null)
				cb_didDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidDismissScreen);
			return cb_didDismissScreen;
		}

		/// <summary>
		/// Called by Java when didDismissScreen reaches a subclass override. The managed method
		/// runs, and a base call from it goes back to Java nonvirtually.
		/// </summary>
		static void n_DidDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissScreen ();
		}

		static IntPtr id_didDismissScreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='didDismissScreen' and count(parameter)=0]"
		[Register ("didDismissScreen", "()V", "GetDidDismissScreenHandler")]
		public virtual void DidDismissScreen ()
		{
			// didDismissScreen takes no arguments and returns nothing, so no argument block is
			// built.
			if (id_didDismissScreen == IntPtr.Zero)
				id_didDismissScreen = JNIEnv.GetMethodID (class_ref, "didDismissScreen", "()V");
			try {
				// Virtual call for exact instances, nonvirtual to the bound class for subclasses,
				// so base calls do not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDismissScreen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissScreen", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for didPresentScreen, built on first request.
		/// </summary>
		static Delegate cb_didPresentScreen;
		static Delegate GetDidPresentScreenHandler ()
		{
			if (cb_didPresentScreen == null)
				cb_didPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidPresentScreen);
			return cb_didPresentScreen;
		}

		static void n_DidPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidPresentScreen ();
		}

		static IntPtr id_didPresentScreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='didPresentScreen' and count(parameter)=0]"
		[Register ("didPresentScreen", "()V", "GetDidPresentScreenHandler")]
		public virtual void DidPresentScreen ()
		{
			// The ID is cached on first use; the call itself passes no arguments.
			if (id_didPresentScreen == IntPtr.Zero)
				id_didPresentScreen = JNIEnv.GetMethodID (class_ref, "didPresentScreen", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didPresentScreen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didPresentScreen", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for loadInterstitialAd, built on first request like the others.
		/// </summary>
		static Delegate cb_loadInterstitialAd;
		static Delegate GetLoadInterstitialAdHandler ()
		{
			if (cb_loadInterstitialAd == null)
				cb_loadInterstitialAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadInterstitialAd);
			return cb_loadInterstitialAd;
		}

		static void n_LoadInterstitialAd (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadInterstitialAd ();
		}

		static IntPtr id_loadInterstitialAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='loadInterstitialAd' and count(parameter)=0]"
		[Register ("loadInterstitialAd", "()V", "GetLoadInterstitialAdHandler")]
		public virtual void LoadInterstitialAd ()
		{
			// The Java method returns void, so nothing about the load is reported back from this
			// call itself.
			if (id_loadInterstitialAd == IntPtr.Zero)
				id_loadInterstitialAd = JNIEnv.GetMethodID (class_ref, "loadInterstitialAd", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadInterstitialAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadInterstitialAd", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for onDismissAdScreen. Its trampoline takes one extra pointer for the ad
		/// argument.
		/// </summary>
		static Delegate cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		static Delegate GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		static void n_OnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ad argument is resolved to a managed IADFAd without taking ownership; the Java
			// caller keeps its reference.
			global::com.lanritia.garbelio.android.sdk.IADFAd ad = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissAdScreen (ad);
		}

		static IntPtr id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='onDismissAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler")]
		public virtual unsafe void OnDismissAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd ad)
		{
			if (id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The ad is passed as an object reference taken from its managed wrapper. No local
				// reference is created, so nothing is freed in finally.
				__args [0] = new JValue (ad);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onError. The delegate takes three extra pointers, for the ad, the error
		/// code and the message.
		/// </summary>
		static Delegate cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		static Delegate GetOnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == null)
				cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_);
			return cb_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all three Java arguments before calling the managed OnError: the ad and error
		/// code become managed wrappers, and the message becomes a .NET string.
		/// </summary>
		static void n_OnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad, IntPtr native_error, IntPtr native_message)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd ad = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode error = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (native_error, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string without deleting the
			// reference, which stays with the JNI caller.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnError (ad, error, message);
		}

		static IntPtr id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd'] and parameter[2][@type='com.lanritia.garbelio.android.sdk.constant.ADFErrorCode'] and parameter[3][@type='java.lang.String']]"
		[Register ("onError", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V", "GetOnError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler")]
		public virtual unsafe void OnError (global::com.lanritia.garbelio.android.sdk.IADFAd ad, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode error, string message)
		{
			if (id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V");
			// Only the message needs a new JNI local reference. It is created before the try so
			// the finally block always has it to release.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Argument order must match the signature: ad, error code, message.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (ad);
				__args [1] = new JValue (error);
				__args [2] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_lanritia_garbelio_android_sdk_ADFAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local string reference on both the success and the exception path,
				// so repeated OnError calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Connector for onLeaveApplication, built on first request.
		/// </summary>
		static Delegate cb_onLeaveApplication;
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnLeaveApplication, including any subclass override, for a
			// Java-side call.
			__this.OnLeaveApplication ();
		}

		static IntPtr id_onLeaveApplication;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='onLeaveApplication' and count(parameter)=0]"
		[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler")]
		public virtual void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLeaveApplication", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for onLoadAd, which takes one ad pointer after the JNI environment and this.
		/// </summary>
		static Delegate cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		static Delegate GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		static void n_OnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ad is wrapped without taking ownership before the managed OnLoadAd runs.
			global::com.lanritia.garbelio.android.sdk.IADFAd ad = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadAd (ad);
		}

		static IntPtr id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='onLoadAd' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler")]
		public virtual unsafe void OnLoadAd (global::com.lanritia.garbelio.android.sdk.IADFAd ad)
		{
			if (id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// One object slot holds the ad for the (ADFAd)V signature.
				__args [0] = new JValue (ad);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadAd_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onPresentAdScreen, built on first request.
		/// </summary>
		static Delegate cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		static Delegate GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler ()
		{
			if (cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == null)
				cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_);
			return cb_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		}

		static void n_OnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFAd ad = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			// Delivers the resolved ad to the managed OnPresentAdScreen.
			__this.OnPresentAdScreen (ad);
		}

		static IntPtr id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='onPresentAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
		[Register ("onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V", "GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_Handler")]
		public virtual unsafe void OnPresentAdScreen (global::com.lanritia.garbelio.android.sdk.IADFAd ad)
		{
			if (id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ == IntPtr.Zero)
				id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_ = JNIEnv.GetMethodID (class_ref, "onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (ad);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_ADFAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/ADFAd;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setListener. Its trampoline receives the listener as a raw JNI reference.
		/// </summary>
		static Delegate cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
		static Delegate GetSetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_Handler ()
		{
			if (cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ == null)
				cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_);
			return cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
		}

		static void n_SetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.lanritia.garbelio.android.sdk.IADFListener listener = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of SetListener see listener changes made from the Java side.
			__this.SetListener (listener);
		}

		static IntPtr id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFListener']]"
		[Register ("setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V", "GetSetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_Handler")]
		public virtual unsafe void SetListener (global::com.lanritia.garbelio.android.sdk.IADFListener listener)
		{
			if (id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ == IntPtr.Zero)
				id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed as a Java reference, and this class keeps no field for
				// it.
				__args [0] = new JValue (listener);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for showInterstitialAd, built on first request.
		/// </summary>
		static Delegate cb_showInterstitialAd;
		static Delegate GetShowInterstitialAdHandler ()
		{
			if (cb_showInterstitialAd == null)
				cb_showInterstitialAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitialAd);
			return cb_showInterstitialAd;
		}

		static void n_ShowInterstitialAd (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitialAd ();
		}

		static IntPtr id_showInterstitialAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='showInterstitialAd' and count(parameter)=0]"
		[Register ("showInterstitialAd", "()V", "GetShowInterstitialAdHandler")]
		public virtual void ShowInterstitialAd ()
		{
			// Call ShowInterstitialAd only after construction has attached a Java handle, as with
			// every member here.
			if (id_showInterstitialAd == IntPtr.Zero)
				id_showInterstitialAd = JNIEnv.GetMethodID (class_ref, "showInterstitialAd", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showInterstitialAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showInterstitialAd", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for willDismissScreen, built on first request.
		/// </summary>
		static Delegate cb_willDismissScreen;
		static Delegate GetWillDismissScreenHandler ()
		{
			if (cb_willDismissScreen == null)
				cb_willDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WillDismissScreen);
			return cb_willDismissScreen;
		}

		static void n_WillDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WillDismissScreen ();
		}

		static IntPtr id_willDismissScreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='willDismissScreen' and count(parameter)=0]"
		[Register ("willDismissScreen", "()V", "GetWillDismissScreenHandler")]
		public virtual void WillDismissScreen ()
		{
			if (id_willDismissScreen == IntPtr.Zero)
				id_willDismissScreen = JNIEnv.GetMethodID (class_ref, "willDismissScreen", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_willDismissScreen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willDismissScreen", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for willPresentScreen, built on first request.
		/// </summary>
		static Delegate cb_willPresentScreen;
		static Delegate GetWillPresentScreenHandler ()
		{
			if (cb_willPresentScreen == null)
				cb_willPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WillPresentScreen);
			return cb_willPresentScreen;
		}

		static void n_WillPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::com.lanritia.garbelio.android.sdk.ADFInterstitial __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WillPresentScreen ();
		}

		static IntPtr id_willPresentScreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFInterstitial']/method[@name='willPresentScreen' and count(parameter)=0]"
		[Register ("willPresentScreen", "()V", "GetWillPresentScreenHandler")]
		public virtual void WillPresentScreen ()
		{
			if (id_willPresentScreen == IntPtr.Zero)
				id_willPresentScreen = JNIEnv.GetMethodID (class_ref, "willPresentScreen", "()V");
			try {
				// Same virtual-versus-nonvirtual choice as every other member, keyed on whether
				// the runtime type is exactly ADFInterstitial.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_willPresentScreen);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willPresentScreen", "()V"));
			} finally {
			}
		}

		#endregion

		/// <summary>
		/// Returns a new IADFListenerImplementor bound to this instance on every call. Nothing in
		/// this class keeps the result, so each call yields a distinct object.
		/// </summary>
		global::com.lanritia.garbelio.android.sdk.IADFListenerImplementor __CreateIADFListenerImplementor ()
		{
			return new global::com.lanritia.garbelio.android.sdk.IADFListenerImplementor (this);
		}
	}
	#endregion

}
