/*
 * Maps a Java enum of SDK error codes into C#, with one static property per Java constant. Each
 * property reads its constant over JNI and wraps it as a managed ADFErrorCode. Field and method
 * IDs are looked up lazily and kept in static IntPtr fields. Every lookup goes through class_ref,
 * which caches the Java class handle in java_class_handle on first use. ValueOf and Values call
 * the Java enum's valueOf and values, so the accepted names and the array order come from the Java
 * side. The internal constructor lets the runtime wrap an existing Java handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Constant
{
	/// <summary>
	/// Binds this type to the Java enum at the given JNI path. DoNotGenerateAcw means no extra Java
	/// class is produced for it, since the Java enum already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/constant/ADFErrorCode", DoNotGenerateAcw=true)]
	public sealed class ADFErrorCode : global::Java.Lang.Enum {
		/// <summary>
		/// There are eight field-ID caches, one per constant property. Each stays zero until its
		/// property is first read.
		/// </summary>
		static IntPtr COMMUNICATION_ERROR_jfieldId;
		static IntPtr GENERIC_SDK_ERROR_jfieldId;
		static IntPtr INTERNAL_SERVER_ERROR_jfieldId;
		static IntPtr INTERSTITIAL_ALREADY_SHOWN_jfieldId;
		static IntPtr INVALID_PARAM_jfieldId;
		static IntPtr MISSING_PARAM_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr NO_AVAILABLE_AD_jfieldId;
		/// <summary>
		/// This is the class handle written by JNIEnv.FindClass inside class_ref, and every lookup
		/// in this type reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		[Register ("COMMUNICATION_ERROR")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode CommunicationError {
			get {
				// The zero check makes GetStaticFieldID run once per field. Later reads go
				// straight to fetching the value.
				if (COMMUNICATION_ERROR_jfieldId == IntPtr.Zero)
					COMMUNICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMMUNICATION_ERROR", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				// The constant comes back as a JNI local reference. TransferLocalRef lets
				// GetObject release it after producing or reusing the managed wrapper, so no raw
				// handle escapes.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMMUNICATION_ERROR_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GENERIC_SDK_ERROR")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode GenericSdkError {
			get {
				if (GENERIC_SDK_ERROR_jfieldId == IntPtr.Zero)
					GENERIC_SDK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC_SDK_ERROR", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERIC_SDK_ERROR_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERNAL_SERVER_ERROR")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode InternalServerError {
			get {
				if (INTERNAL_SERVER_ERROR_jfieldId == IntPtr.Zero)
					INTERNAL_SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_SERVER_ERROR", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_SERVER_ERROR_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERSTITIAL_ALREADY_SHOWN")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode InterstitialAlreadyShown {
			get {
				if (INTERSTITIAL_ALREADY_SHOWN_jfieldId == IntPtr.Zero)
					INTERSTITIAL_ALREADY_SHOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERSTITIAL_ALREADY_SHOWN", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERSTITIAL_ALREADY_SHOWN_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INVALID_PARAM")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode InvalidParam {
			get {
				if (INVALID_PARAM_jfieldId == IntPtr.Zero)
					INVALID_PARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PARAM", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PARAM_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MISSING_PARAM")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode MissingParam {
			get {
				if (MISSING_PARAM_jfieldId == IntPtr.Zero)
					MISSING_PARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PARAM", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_PARAM_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NONE")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field NO_AVAILABLE_AD surfaces as the C# property NoAvailableAd. The lookup
		/// string must keep the Java spelling, underscores included.
		/// </summary>
		[Register ("NO_AVAILABLE_AD")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode NoAvailableAd {
			get {
				if (NO_AVAILABLE_AD_jfieldId == IntPtr.Zero)
					NO_AVAILABLE_AD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AVAILABLE_AD", "Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_AVAILABLE_AD_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// The first call loads the Java class and stores its handle through the ref argument;
		/// later calls return that handle. Every field lookup, method lookup and ThresholdClass
		/// read passes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/constant/ADFErrorCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides let the Java.Lang.Object base know which Java class and managed type
		/// this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFErrorCode); }
		}

		/// <summary>
		/// This constructor is only for the runtime: GetObject calls it to wrap a Java handle, and
		/// transfer says how that reference is owned.
		/// </summary>
		internal ADFErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;", "")]
		public static unsafe Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode ValueOf (string name)
		{
			// The method ID is cached like the field IDs. The JNI signature string must match the
			// Java method exactly, or the lookup fails.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
			// ValueOf("NO_AVAILABLE_AD") returns the same constant as NoAvailableAd.
			// ValueOf("NoAvailableAd") makes the Java method throw IllegalArgumentException,
			// because matching uses the Java name, case and underscores included. The local string
			// reference made here is deleted in the finally block on both paths.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// CallStaticObjectMethod returns a local reference to the matched constant, which
				// GetObject takes over and releases.
				Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode __ret = Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;", "")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode[] Values ()
		{
			// The Java values method returns a fresh array in declaration order. GetArray builds a
			// managed ADFErrorCode[] from it and releases the Java array reference, so changing
			// the returned array does not affect later calls.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;");
			try {
				return (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode));
			} finally {
			}
		}
	}
}
