/*
 * Exposes a Java enum of native-ad states to managed code as a sealed wrapper. Each named constant
 * is a static property that reads the matching Java static field through JNI, looking up the field
 * ID on first use and caching it in its own static field. class_ref resolves the Java class once
 * and feeds every field and method lookup. ValueOf and Values forward to the Java enum's own
 * static methods and turn the returned references into managed wrappers.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead {
	[global::Android.Runtime.RegisterAttribute ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus", DoNotGenerateAcw=true)]
	public sealed class ADFNativeAdStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for the clicked constant; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr clicked_jfieldId;

		[global::Android.Runtime.Register ("clicked")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus Clicked {
			get {
				// A field ID stays valid while the class is loaded, so one lookup serves every
				// later read; the descriptor string is the enum's own type in JNI form.
				if (clicked_jfieldId == IntPtr.Zero)
					clicked_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "clicked", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				// The field value is read anew on each access and only the ID is cached;
				// TransferLocalRef lets the wrapper take over and release the local reference JNI
				// returned.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, clicked_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant below follows the same pattern as clicked, with its own cached field ID.
		/// </summary>
		static IntPtr failed_jfieldId;

		[global::Android.Runtime.Register ("failed")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus Failed {
			get {
				if (failed_jfieldId == IntPtr.Zero)
					failed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "failed", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, failed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		static IntPtr loaded_jfieldId;

		[global::Android.Runtime.Register ("loaded")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus Loaded {
			get {
				if (loaded_jfieldId == IntPtr.Zero)
					loaded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "loaded", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, loaded_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr loading_jfieldId;

		[global::Android.Runtime.Register ("loading")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus Loading {
			get {
				if (loading_jfieldId == IntPtr.Zero)
					loading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "loading", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, loading_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr none_jfieldId;

		[global::Android.Runtime.Register ("none")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus None {
			get {
				if (none_jfieldId == IntPtr.Zero)
					none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, none_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr shown_jfieldId;

		[global::Android.Runtime.Register ("shown")]
		public static global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus Shown {
			get {
				if (shown_jfieldId == IntPtr.Zero)
					shown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "shown", "Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, shown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Every field and method lookup in this class goes through here; FindClass stores the
		/// found handle in java_class_handle and reuses it afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADFNativeAdStatus); }
		}

		/// <summary>
		/// Internal, so outside code gets instances only from the constant properties, ValueOf and
		/// Values.
		/// </summary>
		internal ADFNativeAdStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// The JNI signature means one String argument and a single ADFNativeAdStatus constant
		/// returned.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;", "")]
		public static unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
			// The managed name becomes a new Java string local reference, which the finally block
			// deletes whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A one-slot argument array on the stack, which only has to live for this
				// synchronous call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Under the Java enum contract a name matching no constant makes the Java side
				// throw instead of returning a value; matching is exact and case-sensitive, so
				// "loaded" resolves while "Loaded" does not.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		[Register ("values", "()[Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;", "")]
		public static unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus[] Values ()
		{
			// Method ID cached the same way as the field IDs, looked up only on the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAdStatus;");
			try {
				// GetArray copies the returned Java array into a managed array of wrappers, one
				// per constant, in the order the Java enum declares them, and takes ownership of
				// the array's local reference.
				return (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.ADFNativeAdStatus));
			} finally {
			}
		}

	}
}
