/*
 * Makes a Java enum of video tracking states usable from C#. Five static properties read the Java
 * constants closed, ended, loading, pause and playing over JNI and wrap each one as a managed
 * ADFIVideoTracking. Field and method IDs are found on first use and kept in static fields.
 * class_ref supplies the Java class handle, which is cached in java_class_handle. ValueOf and
 * Values forward to the Java enum's valueOf and values.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Constant
{
	/// <summary>
	/// Links this class to the existing Java enum by its JNI path. DoNotGenerateAcw stops a second
	/// Java class being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking", DoNotGenerateAcw=true)]
	public sealed class ADFIVideoTracking : global::Java.Lang.Enum {
		/// <summary>
		/// Each field-ID cache is zero until its property's first read and holds the JNI field ID
		/// after that.
		/// </summary>
		static IntPtr closed_jfieldId;
		static IntPtr ended_jfieldId;
		static IntPtr loading_jfieldId;
		static IntPtr pause_jfieldId;
		static IntPtr playing_jfieldId;
		/// <summary>
		/// Shared Java class handle, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Unlike the other enums here, this enum's Java constant names are lowercase, and the C#
		/// properties capitalise them. The lookup strings must stay lowercase, or GetStaticFieldID
		/// will not find the field.
		/// </summary>
		[Register ("closed")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking Closed {
			get {
				if (closed_jfieldId == IntPtr.Zero)
					closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "closed", "Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
				// The local reference returned here passes to GetObject with TransferLocalRef,
				// which releases it once the managed wrapper is obtained.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, closed_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ended")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking Ended {
			get {
				if (ended_jfieldId == IntPtr.Zero)
					ended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ended", "Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ended_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("loading")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking Loading {
			get {
				if (loading_jfieldId == IntPtr.Zero)
					loading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "loading", "Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, loading_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("pause")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking Pause {
			get {
				if (pause_jfieldId == IntPtr.Zero)
					pause_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pause", "Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, pause_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("playing")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking Playing {
			get {
				if (playing_jfieldId == IntPtr.Zero)
					playing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "playing", "Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, playing_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// FindClass resolves the class once through the ref argument and returns the cached handle
		/// on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFIVideoTracking); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java handle for GetObject; callers obtain instances
		/// from the properties instead.
		/// </summary>
		internal ADFIVideoTracking (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFIVideoTracking']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;", "")]
		public static unsafe Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking ValueOf (string name)
		{
			// The method ID is looked up once, and the JNI signature must match the Java valueOf
			// exactly.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
			// ValueOf("playing") returns the Playing constant, but ValueOf("Playing") fails in
			// Java with IllegalArgumentException, because matching is exact and case-sensitive.
			// The string's local reference is freed in the finally block either way.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single String argument for the static call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking __ret = Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFIVideoTracking']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;", "")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking[] Values ()
		{
			// The Java values method yields a new array in declaration order, which GetArray
			// copies into a managed ADFIVideoTracking[] while releasing the Java reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFIVideoTracking;");
			try {
				return (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFIVideoTracking));
			} finally {
			}
		}
	}
}
