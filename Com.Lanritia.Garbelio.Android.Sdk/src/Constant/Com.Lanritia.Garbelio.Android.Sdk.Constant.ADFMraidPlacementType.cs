/*
 * Wraps a two-constant Java enum, INLINE and INTERSTITIAL, as a managed ADFMraidPlacementType and
 * reads each constant over JNI on demand. Field and method IDs are cached in static fields after
 * the first lookup. class_ref keeps the Java class handle in java_class_handle. ValueOf and Values
 * call straight through to the Java enum.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Constant
{
	/// <summary>
	/// Maps this class onto the existing Java enum by its JNI path. DoNotGenerateAcw means no extra
	/// Java class is made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType", DoNotGenerateAcw=true)]
	public sealed class ADFMraidPlacementType : global::Java.Lang.Enum {
		/// <summary>
		/// Each field ID is zero until its property is first read and is then reused for every
		/// read.
		/// </summary>
		static IntPtr INLINE_jfieldId;
		static IntPtr INTERSTITIAL_jfieldId;
		/// <summary>
		/// This Java class handle is set on the first class_ref read and shared by all lookups in
		/// this type.
		/// </summary>
		internal static IntPtr java_class_handle;

		[Register ("INLINE")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType Inline {
			get {
				if (INLINE_jfieldId == IntPtr.Zero)
					INLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INLINE", "Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;");
				// A local reference comes back here, and TransferLocalRef has GetObject release it
				// after wrapping. Each read wraps the same Java enum object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INLINE_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERSTITIAL")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType Interstitial {
			get {
				if (INTERSTITIAL_jfieldId == IntPtr.Zero)
					INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERSTITIAL", "Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERSTITIAL_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// FindClass loads the class on the first call and returns the stored handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper
		/// represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFMraidPlacementType); }
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java handle, with transfer setting
		/// ownership of the reference.
		/// </summary>
		internal ADFMraidPlacementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFMraidPlacementType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;", "")]
		public static unsafe Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType ValueOf (string name)
		{
			// The method ID is cached after one lookup; its signature string must match the Java
			// method exactly.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;");
			// Only the exact Java names "INLINE" and "INTERSTITIAL" match, so ValueOf("Inline")
			// throws IllegalArgumentException from Java. The string reference made here is deleted
			// in the finally block whatever the outcome.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType __ret = Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFMraidPlacementType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;", "")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType[] Values ()
		{
			// The Java values method returns a new two-element array in declaration order.
			// GetArray copies it into a managed array and releases the Java reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFMraidPlacementType;");
			try {
				return (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFMraidPlacementType));
			} finally {
			}
		}
	}
}
