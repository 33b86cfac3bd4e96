/*
 * Exposes a Java native-ad asset binder and its nested builder to .NET through JNI.
 * ADFAssetsBinder wraps a Java object that holds a Hashtable of assets and an integer layout id,
 * and every read or write of these goes through the Java getter or setter. Builder is constructed
 * from an Activity and a layout id. Its Add… methods pass resource ids and width, height or length
 * limits to Java, and each returns a builder wrapper, so calls can be chained until Build yields
 * an ADFAssetsBinder. Each member looks up its JNI class or method id on first use and caches it
 * in a static field, while static n_… callbacks route calls from Java back into the managed
 * virtual members when a managed subclass overrides them.
 */
using System;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']"
	[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder", DoNotGenerateAcw=true)]
	public class ADFAssetsBinder : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_ADDRESS']"
		[Register ("DATA_ID_ADDRESS")]
		public const int DataIdAddress = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_CTA']"
		[Register ("DATA_ID_CTA")]
		public const int DataIdCta = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_DESC']"
		[Register ("DATA_ID_DESC")]
		protected const int DataIdDesc = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_DESC2']"
		[Register ("DATA_ID_DESC2")]
		public const int DataIdDesc2 = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_DISPLAYURL']"
		[Register ("DATA_ID_DISPLAYURL")]
		public const int DataIdDisplayurl = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_DOWNLOADS']"
		[Register ("DATA_ID_DOWNLOADS")]
		public const int DataIdDownloads = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_LIKES']"
		[Register ("DATA_ID_LIKES")]
		public const int DataIdLikes = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_PHONE']"
		[Register ("DATA_ID_PHONE")]
		public const int DataIdPhone = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_PRICE']"
		[Register ("DATA_ID_PRICE")]
		public const int DataIdPrice = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_RATING']"
		[Register ("DATA_ID_RATING")]
		protected const int DataIdRating = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_SALEPRICE']"
		[Register ("DATA_ID_SALEPRICE")]
		public const int DataIdSaleprice = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_SPONSORED']"
		[Register ("DATA_ID_SPONSORED")]
		public const int DataIdSponsored = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/field[@name='DATA_ID_VIEWS']"
		[Register ("DATA_ID_VIEWS")]
		public const int DataIdViews = (int) 13;

		/// <summary>
		/// Holds this class's JNI class reference once it has been looked up. The new modifier
		/// hides the inherited member of the same name, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-id lookup and nonvirtual call in ADFAssetsBinder starts from this
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass receives the cache field by ref: while the field is zero it looks the
				// class up by its JNI name and stores the result, and on later calls it returns
				// the stored value.
				return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is called nonvirtually whenever the
		/// runtime type is a managed subclass rather than ADFAssetsBinder itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returning class_ref ties the nonvirtual path to this exact Java class, not to
			// whatever subclass the object really is.
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. When they are equal a plain virtual JNI
		/// call is made. When they differ, a nonvirtual call is made, because a managed override
		/// that calls base would otherwise be dispatched by Java back into that same override and
		/// recurse without end.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// Only an instance whose exact type is ADFAssetsBinder takes the virtual path.
			get { return typeof (ADFAssetsBinder); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists; transfer tells the
		/// base class whether it takes ownership of that reference or leaves it to the caller.
		/// </summary>
		protected ADFAssetsBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAssets callback, created the first time the
		/// handler is requested and reused after that.
		/// </summary>
		static Delegate cb_getAssets;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on the Assets getter, so the runtime finds
		/// it by name and no direct caller appears in code; it supplies the callback Java uses when
		/// a managed subclass overrides Assets.
		/// </summary>
		static Delegate GetGetAssetsHandler ()
		{
			// Lazy creation means concurrent first calls could each build a delegate, and the last
			// assignment wins; both delegates wrap the same static method, so either works.
			if (cb_getAssets == null)
				cb_getAssets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssets);
			// Later requests get the same delegate instance, which keeps it reachable for as long
			// as Java may still call through it.
			return cb_getAssets;
		}

		/// <summary>
		/// Java invokes this with the JNI environment pointer and the Java object whose getAssets
		/// was called; the return value must be a JNI reference Java can use.
		/// </summary>
		static IntPtr n_GetAssets (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call and is
			// released by the VM on return, so the wrapper must not free it.
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the value, then
			// hands Java a fresh local reference to the resulting Hashtable.
			return JNIEnv.ToLocalJniHandle (__this.Assets);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAssets callback; it mirrors cb_getAssets but targets a method
		/// that takes one Hashtable argument and returns nothing.
		/// </summary>
		static Delegate cb_setAssets_Ljava_util_Hashtable_;
#pragma warning disable 0169
		/// <summary>
		/// Matched by name from the Register attribute on the Assets setter, which is how Java
		/// calls to setAssets reach a managed override.
		/// </summary>
		static Delegate GetSetAssets_Ljava_util_Hashtable_Handler ()
		{
			// The Action signature (env, this, argument) must match
			// n_SetAssets_Ljava_util_Hashtable_ exactly, or delegate creation fails.
			if (cb_setAssets_Ljava_util_Hashtable_ == null)
				cb_setAssets_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAssets_Ljava_util_Hashtable_);
			// Returns the cached delegate so every registration shares one instance.
			return cb_setAssets_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// native_assets is the JNI reference to the Hashtable argument that the Java caller passed
		/// to setAssets.
		/// </summary>
		static void n_SetAssets_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assets)
		{
			// Finds the managed peer of the Java object without taking ownership of the call-owned
			// reference.
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is also owned by the JNI call, so it is wrapped with
			// DoNotTransfer for the same reason as native__this.
			global::Java.Util.Hashtable value = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_assets, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a subclass override of the setter run.
			__this.Assets = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getAssets, filled on the first get and reused on later exact-type calls.
		/// </summary>
		static IntPtr id_getAssets;
		/// <summary>
		/// Separate cache for the setter's method id; it is looked up against the signature that
		/// takes a java.util.Hashtable and returns void.
		/// </summary>
		static IntPtr id_setAssets_Ljava_util_Hashtable_;
		/// <summary>
		/// No value is kept on the managed side: every get and set crosses into Java, so the result
		/// always reflects the Java object's current state.
		/// </summary>
		public virtual unsafe global::Java.Util.Hashtable Assets {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/method[@name='getAssets' and count(parameter)=0]"
			[Register ("getAssets", "()Ljava/util/Hashtable;", "GetGetAssetsHandler")]
			get {
				// The id is resolved against class_ref, so it refers to ADFAssetsBinder's
				// declaration of getAssets.
				if (id_getAssets == IntPtr.Zero)
					id_getAssets = JNIEnv.GetMethodID (class_ref, "getAssets", "()Ljava/util/Hashtable;");
				try {

					// On the virtual path the cached id is used. On the subclass path the id is
					// looked up again against ThresholdClass on every call rather than cached. In
					// both cases TransferLocalRef gives the wrapper ownership of the local
					// reference the call returns.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallObjectMethod  (Handle, id_getAssets), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAssets", "()Ljava/util/Hashtable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/method[@name='setAssets' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
			[Register ("setAssets", "(Ljava/util/Hashtable;)V", "GetSetAssets_Ljava_util_Hashtable_Handler")]
			set {
				// Resolved once, like the getter's id; "(Ljava/util/Hashtable;)V" means one
				// Hashtable parameter and no return value.
				if (id_setAssets_Ljava_util_Hashtable_ == IntPtr.Zero)
					id_setAssets_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "setAssets", "(Ljava/util/Hashtable;)V");
				try {
					// One argument slot on the stack, which exists only for the duration of this
					// setter, so passing the value allocates nothing on the heap.
					JValue* __args = stackalloc JValue [1];
					// The JValue built from the Hashtable wrapper carries that object's JNI handle
					// to Java.
					__args [0] = new JValue (value);
					// Uses the same dispatch choice as the getter: virtual when the type is exact,
					// nonvirtual on ThresholdClass when a subclass is calling base.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAssets_Ljava_util_Hashtable_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAssets", "(Ljava/util/Hashtable;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLayoutId callback; its result is a plain int, so there is no
		/// reference to convert.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the LayoutId getter.
		/// </summary>
		static Delegate GetGetLayoutIdHandler ()
		{
			// Func<IntPtr, IntPtr, int> matches n_GetLayoutId: environment, this, and an int
			// result returned as jint.
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			// Cached so that later registrations reuse the same delegate.
			return cb_getLayoutId;
		}

		/// <summary>
		/// The int is passed back to Java unchanged; no local reference has to be created, unlike
		/// for the Hashtable getter.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without ownership, as in the other callbacks.
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so an overriding subclass decides the layout id
			// Java sees.
			return __this.LayoutId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setLayoutId, whose single parameter is an int.
		/// </summary>
		static Delegate cb_setLayoutId_I;
#pragma warning disable 0169
		/// <summary>
		/// Picked up by name from the Register attribute on the LayoutId setter.
		/// </summary>
		static Delegate GetSetLayoutId_IHandler ()
		{
			// The Action takes environment, this and the int value, in the same order Java passes
			// them.
			if (cb_setLayoutId_I == null)
				cb_setLayoutId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLayoutId_I);
			// Returns the cached delegate after the first creation.
			return cb_setLayoutId_I;
		}

		/// <summary>
		/// layoutId arrives as a primitive, so it needs no wrapping, unlike the Hashtable in
		/// n_SetAssets_Ljava_util_Hashtable_.
		/// </summary>
		static void n_SetLayoutId_I (IntPtr jnienv, IntPtr native__this, int layoutId)
		{
			// Finds the managed object that owns the Java instance being called.
			global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual setter runs any subclass override.
			__this.LayoutId = layoutId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id cache for getLayoutId, which has signature "()I".
		/// </summary>
		static IntPtr id_getLayoutId;
		/// <summary>
		/// Method id cache for setLayoutId, which has signature "(I)V".
		/// </summary>
		static IntPtr id_setLayoutId_I;
		/// <summary>
		/// The int crosses JNI as a jint in both directions, so this property manages no references
		/// and creates no wrappers.
		/// </summary>
		public virtual unsafe int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				// First access resolves the id against class_ref; later accesses skip the lookup.
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				// CallIntMethod returns the jint directly, so the value needs no conversion before
				// it is returned.
				try {

					// An exact type calls through the cached id; a subclass calls
					// ADFAssetsBinder's own getLayoutId nonvirtually so that a base call from an
					// override does not loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLayoutId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayoutId", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder']/method[@name='setLayoutId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLayoutId", "(I)V", "GetSetLayoutId_IHandler")]
			set {
				// Resolved lazily against class_ref, like the other setter ids.
				if (id_setLayoutId_I == IntPtr.Zero)
					id_setLayoutId_I = JNIEnv.GetMethodID (class_ref, "setLayoutId", "(I)V");
				// The nonvirtual branch looks the id up on ThresholdClass each time instead of
				// using this cache.
				try {
					// Single stack slot for the int argument.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the int as a jint for the JNI call.
					__args [0] = new JValue (value);
					// Chooses between virtual and nonvirtual dispatch using the same type test as
					// every other member.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLayoutId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayoutId", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']"
		[global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Builder's own JNI class cache; new hides the inherited member so it does not share
			/// the outer class's cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class, whose JNI name uses $ to join the outer and inner
			/// class names.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Looks up on first use and returns the cached reference afterwards.
					return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// When the runtime type is a managed subclass of Builder, nonvirtual calls go to this
			/// Java class's methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// GetType() is compared with ADFAssetsBinder.Builder in each member to choose virtual
			/// or nonvirtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ADFAssetsBinder.Builder); }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java Builder, for example the builder reference
			/// each Add… call returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor method id for "(Landroid/app/Activity;I)V"; it is cached and used only
			/// when the type is exactly Builder.
			/// </summary>
			static IntPtr id_ctor_Landroid_app_Activity_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/constructor[@name='ADFAssetsBinder.Builder' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Landroid/app/Activity;I)V", "")]
			public unsafe Builder (global::Android.App.Activity activity, int layoutId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor receives a zero handle, so a nonzero Handle here means the
				// wrapper was already bound to a Java object and creating another one would be
				// wrong; the constructor then returns at once.
				if (Handle != IntPtr.Zero)
					return;

				// Everything below creates the Java object and binds this wrapper to it.
				try {
					// Two argument slots in Java constructor order: the Activity's handle first,
					// then layoutId.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (activity);
					__args [1] = new JValue (layoutId);
					// A managed subclass has its own Java type, so creation is driven by GetType()
					// and the constructor is matched only by its signature string.
					if (GetType () != typeof (ADFAssetsBinder.Builder)) {
						// TransferLocalRef lets the wrapper take over the local reference to the
						// newly created Java object.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the constructor on the object that is already
						// bound, so callbacks made during Java construction can already find this
						// managed peer.
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;I)V", __args);
						// The subclass path ends here and never touches the cached Builder
						// constructor id.
						return;
					}

					// The exact-type path resolves "<init>" on class_ref once and caches the id.
					if (id_ctor_Landroid_app_Activity_I == IntPtr.Zero)
						id_ctor_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;I)V");
					// The object is created for the Builder class itself and bound before its
					// constructor runs, in the same order as the subclass path.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_I, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Builder constructor with the Activity and layoutId arguments.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the isReady callback, which returns a boolean.
			/// </summary>
			static Delegate cb_isReady;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on the IsReady getter.
			/// </summary>
			static Delegate GetIsReadyHandler ()
			{
				// The Func returns bool, which corresponds to the jboolean in the "()Z" signature.
				if (cb_isReady == null)
					cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
				// Returns the single cached delegate.
				return cb_isReady;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides IsReady.
			/// </summary>
			static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
			{
				// Wraps the Java builder without taking ownership of the reference.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual getter decides the answer returned to Java.
				return __this.IsReady;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for isReady.
			/// </summary>
			static IntPtr id_isReady;
			/// <summary>
			/// Read-only and without arguments, so it needs no argument buffer and no unsafe block;
			/// each read asks Java again.
			/// </summary>
			public virtual bool IsReady {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='isReady' and count(parameter)=0]"
				[Register ("isReady", "()Z", "GetIsReadyHandler")]
				get {
					// Resolved on first read.
					if (id_isReady == IntPtr.Zero)
						id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
					// The boolean comes straight back from the JNI call.
					try {

						// Virtual call for an exact Builder, nonvirtual call on ThresholdClass for
						// a subclass.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for the addActionButton callback, which takes two ints and returns a
			/// builder reference.
			/// </summary>
			static Delegate cb_addActionButton_II;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddActionButton.
			/// </summary>
			static Delegate GetAddActionButton_IIHandler ()
			{
				// Four inputs (env, this, resID, maxLen) and an IntPtr result holding the returned
				// builder reference.
				if (cb_addActionButton_II == null)
					cb_addActionButton_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_AddActionButton_II);
				// Cached after first creation.
				return cb_addActionButton_II;
			}

			/// <summary>
			/// resID and maxLen arrive in Java parameter order.
			/// </summary>
			static IntPtr n_AddActionButton_II (IntPtr jnienv, IntPtr native__this, int resID, int maxLen)
			{
				// Finds the managed builder behind the Java call.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the possibly overridden method becomes a new local
				// reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.AddActionButton (resID, maxLen));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addActionButton "(II)…Builder;".
			/// </summary>
			static IntPtr id_addActionButton_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addActionButton' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("addActionButton", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddActionButton_IIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddActionButton (int resID, int maxLen)
			{
				// Looked up once on class_ref.
				if (id_addActionButton_II == IntPtr.Zero)
					id_addActionButton_II = JNIEnv.GetMethodID (class_ref, "addActionButton", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Slot order must follow the "(II)" signature: resID first, then maxLen.
					JValue* __args = stackalloc JValue [2];
					// First int: resID.
					__args [0] = new JValue (resID);
					// Second int: maxLen.
					__args [1] = new JValue (maxLen);
					// The Java method returns a builder; GetObject wraps that returned reference
					// and takes ownership of it, which is what lets callers chain further Add…
					// calls.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addActionButton_II, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addActionButton", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addAdChoicesRelativeLayout, which takes one int.
			/// </summary>
			static Delegate cb_addAdChoicesRelativeLayout_I;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddAdChoicesRelativeLayout.
			/// </summary>
			static Delegate GetAddAdChoicesRelativeLayout_IHandler ()
			{
				// Three inputs (env, this, resID) and an IntPtr result.
				if (cb_addAdChoicesRelativeLayout_I == null)
					cb_addAdChoicesRelativeLayout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddAdChoicesRelativeLayout_I);
				// Reused on later requests.
				return cb_addAdChoicesRelativeLayout_I;
			}

			/// <summary>
			/// Only a resource id is passed; no size or length limit.
			/// </summary>
			static IntPtr n_AddAdChoicesRelativeLayout_I (IntPtr jnienv, IntPtr native__this, int resID)
			{
				// Peer lookup for the Java builder.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddAdChoicesRelativeLayout (resID));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addAdChoicesRelativeLayout with signature "(I)…Builder;".
			/// </summary>
			static IntPtr id_addAdChoicesRelativeLayout_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addAdChoicesRelativeLayout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("addAdChoicesRelativeLayout", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddAdChoicesRelativeLayout_IHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddAdChoicesRelativeLayout (int resID)
			{
				// Resolved once against class_ref.
				if (id_addAdChoicesRelativeLayout_I == IntPtr.Zero)
					id_addAdChoicesRelativeLayout_I = JNIEnv.GetMethodID (class_ref, "addAdChoicesRelativeLayout", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// One slot, since this call takes only resID.
					JValue* __args = stackalloc JValue [1];
					// resID is passed as a jint.
					__args [0] = new JValue (resID);
					// Dispatch and wrapping follow the same pattern as AddActionButton.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addAdChoicesRelativeLayout_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAdChoicesRelativeLayout", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addDescriptionTextView.
			/// </summary>
			static Delegate cb_addDescriptionTextView_II;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddDescriptionTextView.
			/// </summary>
			static Delegate GetAddDescriptionTextView_IIHandler ()
			{
				// Signature (env, this, resID, maxLen) returning a builder reference.
				if (cb_addDescriptionTextView_II == null)
					cb_addDescriptionTextView_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_AddDescriptionTextView_II);
				// Returns the cached delegate.
				return cb_addDescriptionTextView_II;
			}

			/// <summary>
			/// Takes the same two ints as addActionButton and addTitleTextView.
			/// </summary>
			static IntPtr n_AddDescriptionTextView_II (IntPtr jnienv, IntPtr native__this, int resID, int maxLen)
			{
				// Wraps the Java builder without taking ownership.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the override's result back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddDescriptionTextView (resID, maxLen));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addDescriptionTextView.
			/// </summary>
			static IntPtr id_addDescriptionTextView_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addDescriptionTextView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("addDescriptionTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddDescriptionTextView_IIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddDescriptionTextView (int resID, int maxLen)
			{
				// Resolved on first call.
				if (id_addDescriptionTextView_II == IntPtr.Zero)
					id_addDescriptionTextView_II = JNIEnv.GetMethodID (class_ref, "addDescriptionTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Two slots in "(II)" order.
					JValue* __args = stackalloc JValue [2];
					// resID first.
					__args [0] = new JValue (resID);
					// maxLen second.
					__args [1] = new JValue (maxLen);
					// Virtual or nonvirtual call as decided by the type test; the returned builder
					// is wrapped with ownership.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addDescriptionTextView_II, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDescriptionTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addExtraDataTextView, the only Add… method that takes three ints
			/// with dataID first.
			/// </summary>
			static Delegate cb_addExtraDataTextView_III;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddExtraDataTextView.
			/// </summary>
			static Delegate GetAddExtraDataTextView_IIIHandler ()
			{
				// Signature (env, this, dataID, resID, maxLen) returning a builder reference.
				if (cb_addExtraDataTextView_III == null)
					cb_addExtraDataTextView_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddExtraDataTextView_III);
				// Cached after first use.
				return cb_addExtraDataTextView_III;
			}

			/// <summary>
			/// dataID comes before resID and maxLen, in Java parameter order.
			/// </summary>
			static IntPtr n_AddExtraDataTextView_III (IntPtr jnienv, IntPtr native__this, int dataID, int resID, int maxLen)
			{
				// Peer lookup for the Java builder.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// All three ints are forwarded to the virtual method, and its result is returned
				// as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddExtraDataTextView (dataID, resID, maxLen));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for the "(III)…Builder;" signature.
			/// </summary>
			static IntPtr id_addExtraDataTextView_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addExtraDataTextView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("addExtraDataTextView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddExtraDataTextView_IIIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddExtraDataTextView (int dataID, int resID, int maxLen)
			{
				// Resolved once against class_ref.
				if (id_addExtraDataTextView_III == IntPtr.Zero)
					id_addExtraDataTextView_III = JNIEnv.GetMethodID (class_ref, "addExtraDataTextView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Three slots; swapping dataID and resID would still match the signature but
					// pass the wrong values.
					JValue* __args = stackalloc JValue [3];
					// Slot 0: dataID.
					__args [0] = new JValue (dataID);
					// Slot 1: resID.
					__args [1] = new JValue (resID);
					// Slot 2: maxLen.
					__args [2] = new JValue (maxLen);
					// Returns the wrapped builder from whichever dispatch path applies.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addExtraDataTextView_III, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraDataTextView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addIconImageView, whose three ints are a resource id and a
			/// minimum width and height.
			/// </summary>
			static Delegate cb_addIconImageView_III;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddIconImageView.
			/// </summary>
			static Delegate GetAddIconImageView_IIIHandler ()
			{
				// Signature (env, this, resID, minWidth, minHeight) returning a builder reference.
				if (cb_addIconImageView_III == null)
					cb_addIconImageView_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddIconImageView_III);
				// Reused after the first call.
				return cb_addIconImageView_III;
			}

			/// <summary>
			/// Width comes before height in the Java parameter order.
			/// </summary>
			static IntPtr n_AddIconImageView_III (IntPtr jnienv, IntPtr native__this, int resID, int minWidth, int minHeight)
			{
				// Finds the managed builder.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method and returns its builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddIconImageView (resID, minWidth, minHeight));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addIconImageView.
			/// </summary>
			static IntPtr id_addIconImageView_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addIconImageView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("addIconImageView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddIconImageView_IIIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddIconImageView (int resID, int minWidth, int minHeight)
			{
				// Resolved on first use.
				if (id_addIconImageView_III == IntPtr.Zero)
					id_addIconImageView_III = JNIEnv.GetMethodID (class_ref, "addIconImageView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Three slots in "(III)" order.
					JValue* __args = stackalloc JValue [3];
					// resID.
					__args [0] = new JValue (resID);
					// minWidth.
					__args [1] = new JValue (minWidth);
					// minHeight.
					__args [2] = new JValue (minHeight);
					// Dispatch and wrapping follow the same pattern as the other Add… methods.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addIconImageView_III, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addIconImageView", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addMainAssetRelativeLayout, which has the same parameter shape
			/// as addIconImageView.
			/// </summary>
			static Delegate cb_addMainAssetRelativeLayout_III;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddMainAssetRelativeLayout.
			/// </summary>
			static Delegate GetAddMainAssetRelativeLayout_IIIHandler ()
			{
				// Signature (env, this, resID, minWidth, minHeight) returning a builder reference.
				if (cb_addMainAssetRelativeLayout_III == null)
					cb_addMainAssetRelativeLayout_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddMainAssetRelativeLayout_III);
				// Returns the cached delegate.
				return cb_addMainAssetRelativeLayout_III;
			}

			/// <summary>
			/// Receives the resource id followed by the width and height limits.
			/// </summary>
			static IntPtr n_AddMainAssetRelativeLayout_III (IntPtr jnienv, IntPtr native__this, int resID, int minWidth, int minHeight)
			{
				// Peer lookup without taking ownership.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.AddMainAssetRelativeLayout (resID, minWidth, minHeight));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addMainAssetRelativeLayout.
			/// </summary>
			static IntPtr id_addMainAssetRelativeLayout_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addMainAssetRelativeLayout' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("addMainAssetRelativeLayout", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddMainAssetRelativeLayout_IIIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddMainAssetRelativeLayout (int resID, int minWidth, int minHeight)
			{
				// Looked up once against class_ref.
				if (id_addMainAssetRelativeLayout_III == IntPtr.Zero)
					id_addMainAssetRelativeLayout_III = JNIEnv.GetMethodID (class_ref, "addMainAssetRelativeLayout", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Three argument slots.
					JValue* __args = stackalloc JValue [3];
					// resID.
					__args [0] = new JValue (resID);
					// minWidth.
					__args [1] = new JValue (minWidth);
					// minHeight.
					__args [2] = new JValue (minHeight);
					// The returned builder is wrapped with TransferLocalRef on both dispatch
					// paths.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addMainAssetRelativeLayout_III, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMainAssetRelativeLayout", "(III)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addStarRatingBar, which takes only a resource id.
			/// </summary>
			static Delegate cb_addStarRatingBar_I;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddStarRatingBar.
			/// </summary>
			static Delegate GetAddStarRatingBar_IHandler ()
			{
				// Signature (env, this, resID) returning a builder reference.
				if (cb_addStarRatingBar_I == null)
					cb_addStarRatingBar_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddStarRatingBar_I);
				// Cached after creation.
				return cb_addStarRatingBar_I;
			}

			/// <summary>
			/// A single int parameter, like addAdChoicesRelativeLayout.
			/// </summary>
			static IntPtr n_AddStarRatingBar_I (IntPtr jnienv, IntPtr native__this, int resID)
			{
				// Wraps the Java builder.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's result as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.AddStarRatingBar (resID));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addStarRatingBar.
			/// </summary>
			static IntPtr id_addStarRatingBar_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addStarRatingBar' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("addStarRatingBar", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddStarRatingBar_IHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddStarRatingBar (int resID)
			{
				// Resolved on first call.
				if (id_addStarRatingBar_I == IntPtr.Zero)
					id_addStarRatingBar_I = JNIEnv.GetMethodID (class_ref, "addStarRatingBar", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// One slot.
					JValue* __args = stackalloc JValue [1];
					// resID as a jint.
					__args [0] = new JValue (resID);
					// Virtual or nonvirtual dispatch, then the returned builder is wrapped with
					// ownership.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addStarRatingBar_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStarRatingBar", "(I)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for addTitleTextView.
			/// </summary>
			static Delegate cb_addTitleTextView_II;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on AddTitleTextView.
			/// </summary>
			static Delegate GetAddTitleTextView_IIHandler ()
			{
				// Signature (env, this, resID, maxLen) returning a builder reference.
				if (cb_addTitleTextView_II == null)
					cb_addTitleTextView_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_AddTitleTextView_II);
				// Returns the cached delegate.
				return cb_addTitleTextView_II;
			}

			/// <summary>
			/// Takes the same resID and maxLen pair as the description and action-button calls.
			/// </summary>
			static IntPtr n_AddTitleTextView_II (IntPtr jnienv, IntPtr native__this, int resID, int maxLen)
			{
				// Peer lookup for the Java builder.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.AddTitleTextView (resID, maxLen));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for addTitleTextView.
			/// </summary>
			static IntPtr id_addTitleTextView_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='addTitleTextView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("addTitleTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;", "GetAddTitleTextView_IIHandler")]
			public virtual unsafe global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder AddTitleTextView (int resID, int maxLen)
			{
				// Resolved once against class_ref.
				if (id_addTitleTextView_II == IntPtr.Zero)
					id_addTitleTextView_II = JNIEnv.GetMethodID (class_ref, "addTitleTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;");
				try {
					// Two slots in "(II)" order.
					JValue* __args = stackalloc JValue [2];
					// resID.
					__args [0] = new JValue (resID);
					// maxLen.
					__args [1] = new JValue (maxLen);
					// Returns the wrapped builder so the chain can continue.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addTitleTextView_II, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTitleTextView", "(II)Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the build callback, which produces an ADFAssetsBinder reference.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Signature (env, this) returning the binder reference.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				// Reused after first creation.
				return cb_build;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed builder behind the call.
				global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The binder produced by the virtual Build is handed to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cache for build; its return type is the outer ADFAssetsBinder, not
			/// Builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead.assets']/class[@name='ADFAssetsBinder.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder;", "GetBuildHandler")]
			public virtual global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder Build ()
			{
				// Resolved on first call against the Builder class.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder;");
				try {

					// No arguments are passed. The result is wrapped as ADFAssetsBinder with
					// TransferLocalRef, so the returned object's Assets and LayoutId can then be
					// read through that wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Nativead.Assets.ADFAssetsBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/lanritia/garbelio/android/sdk/nativead/assets/ADFAssetsBinder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
