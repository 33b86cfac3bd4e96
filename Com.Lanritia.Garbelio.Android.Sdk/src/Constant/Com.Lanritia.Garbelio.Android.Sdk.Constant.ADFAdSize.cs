/*
 * Exposes a Java enum of ad unit sizes to C# over JNI. Each static property looks up its Java
 * static field once, caches the field ID, and wraps the Java enum constant it reads as a managed
 * ADFAdSize. Every lookup goes through class_ref, which resolves the Java class on first use and
 * stores the handle in java_class_handle so later calls reuse it. ValueOf and Values forward to
 * the Java enum's own valueOf and values methods in the same way, caching their method IDs in
 * static fields. Instances come only from the runtime through the internal handle constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Constant
{
	/// <summary>
	/// The attribute ties this managed class to the existing Java enum by its JNI path.
	/// DoNotGenerateAcw means no separate Java wrapper class is produced for it, because the Java
	/// type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/constant/ADFAdSize", DoNotGenerateAcw=true)]
	public sealed class ADFAdSize : global::Java.Lang.Enum {
		/// <summary>
		/// Each jfieldId field starts as IntPtr.Zero and is filled on the first read of its
		/// matching property. JNI field IDs stay valid while the class is loaded, so the cached
		/// value serves every later read.
		/// </summary>
		static IntPtr AD_UNIT_120x600_jfieldId;
		static IntPtr AD_UNIT_300x250_jfieldId;
		static IntPtr AD_UNIT_320x50_jfieldId;
		static IntPtr AD_UNIT_468x60_jfieldId;
		static IntPtr AD_UNIT_728x90_jfieldId;
		static IntPtr AD_UNIT_AUTO_BANNER_jfieldId;
		/// <summary>
		/// Holds the Java class handle that JNIEnv.FindClass fills in through class_ref. Every
		/// member of this type shares it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The Register name is the Java field name, which differs from the C# property name. A
		/// rename of the property must leave the Java string in the lookup below unchanged.
		/// </summary>
		[Register ("AD_UNIT_120x600")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ADUNIT120x600 {
			get {
				// If two threads reach this check together, both store the same field ID, so the
				// race only repeats the lookup.
				if (AD_UNIT_120x600_jfieldId == IntPtr.Zero)
					AD_UNIT_120x600_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_120x600", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				// GetStaticObjectField returns a JNI local reference. Passing TransferLocalRef
				// hands that reference to GetObject, which releases it after wrapping, so no raw
				// handle reaches the caller. A Java enum holds one object per constant, so every
				// read wraps the same Java instance.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_120x600_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AD_UNIT_300x250")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ADUNIT300x250 {
			get {
				if (AD_UNIT_300x250_jfieldId == IntPtr.Zero)
					AD_UNIT_300x250_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_300x250", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_300x250_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AD_UNIT_320x50")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ADUNIT320x50 {
			get {
				if (AD_UNIT_320x50_jfieldId == IntPtr.Zero)
					AD_UNIT_320x50_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_320x50", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_320x50_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AD_UNIT_468x60")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ADUNIT468x60 {
			get {
				if (AD_UNIT_468x60_jfieldId == IntPtr.Zero)
					AD_UNIT_468x60_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_468x60", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_468x60_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AD_UNIT_728x90")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ADUNIT728x90 {
			get {
				if (AD_UNIT_728x90_jfieldId == IntPtr.Zero)
					AD_UNIT_728x90_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_728x90", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_728x90_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AD_UNIT_AUTO_BANNER")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize AdUnitAutoBanner {
			get {
				if (AD_UNIT_AUTO_BANNER_jfieldId == IntPtr.Zero)
					AD_UNIT_AUTO_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_UNIT_AUTO_BANNER", "Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_UNIT_AUTO_BANNER_jfieldId);
				return Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. FindClass writes the handle
		/// into java_class_handle on the first call and returns the cached handle afterwards, so
		/// each accessor can call this cheaply.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/constant/ADFAdSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFAdSize); }
		}

		/// <summary>
		/// The runtime uses this constructor when GetObject wraps a Java handle; transfer says how
		/// the wrapper takes over the reference.
		/// </summary>
		internal ADFAdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFAdSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;", "")]
		public static unsafe Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize ValueOf (string name)
		{
			// valueOf matches the Java constant name exactly. "AD_UNIT_320x50" finds a constant,
			// but the C# name "ADUNIT320x50" does not, and the Java method then throws
			// IllegalArgumentException.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
			// The name becomes a Java string local reference, which the finally block deletes even
			// if the call throws. Without that step, each call would leave a local reference in
			// the current JNI frame.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single stack-allocated JValue carries the one String argument in JNI's
				// argument-array form.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize __ret = Java.Lang.Object.GetObject<Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.constant']/class[@name='ADFAdSize']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;", "")]
		public static Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize[] Values ()
		{
			// The Java enum's values method returns a new array in Java declaration order on each
			// call. GetArray copies it into a managed ADFAdSize[] and, with TransferLocalRef,
			// releases the Java array reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");
			try {
				return (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize));
			} finally {
			}
		}
	}
}
