/*
 * Exposes a Java RelativeLayout subclass to .NET as a managed peer. Each constructor creates or
 * binds the Java object, and each property and method forwards to the Java member of the same name
 * through JNI. Class, method and field IDs are cached in static fields on first use. Calls from
 * .NET use virtual dispatch when the instance is exactly ADFView, and non-virtual dispatch on the
 * Java class when it is a managed subclass, so a subclass override that calls base does not
 * re-enter itself. Calls from Java arrive through the static n_ methods, which find the managed
 * peer and invoke the virtual member so overrides run. Object values cross as JNI references:
 * local references created here are deleted after use, and returned ones are wrapped with
 * ownership transfer.
 */
using System;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']"
    [global::Android.Runtime.Register ("com/lanritia/garbelio/android/sdk/ADFView", DoNotGenerateAcw=true)]
    public partial class ADFView : global::Android.Widget.RelativeLayout, global::com.lanritia.garbelio.android.sdk.IADFAd {
        /// <summary>
        /// Filled by JNIEnv.FindClass through the ref parameter. It is zero until class_ref is
        /// first read, and from then on holds the class reference reused by every ID lookup below.
        /// </summary>
        static IntPtr java_class_handle;

        /// <summary>
        /// Every method and field ID lookup in this type goes through this property, so the first
        /// member touched triggers the class lookup and every later call returns the cached handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/lanritia/garbelio/android/sdk/ADFView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class that the non-virtual branches call into. Because it equals
        /// class_ref, a managed subclass reaches ADFView's own Java implementation rather than its
        /// subclass override.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared against GetType() in every member below. The comparison is true only for an
        /// exact ADFView instance, never for a managed subclass, and that result decides between
        /// the virtual and non-virtual JNI calls.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ADFView); }
        }

        /// <summary>
        /// Used by the runtime when it wraps a Java object that already exists, for example when
        /// GetObject meets a Java ADFView with no managed peer yet. The transfer value says whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        protected ADFView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached JNI method ID for the Activity constructor. It is filled on the first
        /// exact-ADFView construction and is never used on the subclass path, which goes by
        /// signature string instead.
        /// </summary>
        static IntPtr id_ctor_Landroid_app_Activity_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/constructor[@name='ADFView' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register (".ctor", "(Landroid/app/Activity;)V", "")]
        public unsafe ADFView (global::Android.App.Activity context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base is chained with IntPtr.Zero, so no Java object exists yet at this point. A
            // nonzero Handle means this peer is already bound to a Java object, such as one
            // created from Java whose managed side is being activated, and a second Java object
            // must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One stack slot holds the single constructor argument. JValue carries the
                // context's handle for the duration of the call, so no reference is created here
                // that would need freeing afterwards.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (context);
                // A managed subclass must be instantiated as its own Java type so that Java-side
                // calls reach its overrides. The type is found from GetType() and the signature
                // string, and no method ID is cached because the ID depends on the subclass.
                if (GetType () != typeof (ADFView)) {
                    // StartCreateInstance allocates the Java object without running its
                    // constructor. SetHandle with TransferLocalRef takes ownership of the returned
                    // local reference and binds it to this instance before any constructor code
                    // runs.
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // The Java constructor runs only here, after the handle is bound. Any call the
                    // Java constructor makes back into an overridden member therefore finds this
                    // managed object instead of creating another peer.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
                    // Returning here keeps the exact-type path below from allocating a second Java
                    // object.
                    return;
                }

                // The ID is looked up once per process. JNI method IDs stay valid for a loaded
                // class, so later constructions reuse the cached value.
                if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
                    id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
                // This follows the same allocate, bind, then construct order as the subclass
                // branch, but on class_ref with the cached constructor ID.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached method ID for the Context constructor, used only when the instance is exactly
        /// ADFView.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/constructor[@name='ADFView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ADFView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This has the same meaning as in the Activity overload. A handle already present
            // means the peer was bound before this constructor body ran. C# overload resolution
            // sends a value whose static type is Activity to the Activity overload; only values
            // typed as Context, or other Context types, land here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One argument slot carries the context handle in the (Context)V signature order.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (context);
                // The subclass path creates the subclass's Java type through the Context
                // signature, so the Java side runs its (Context) constructor.
                if (GetType () != typeof (ADFView)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // The Java constructor is invoked only after SetHandle, for the same callback
                    // reason as in the Activity overload.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // The (Context)V constructor ID is cached separately from the Activity one because
                // the two signatures resolve to different Java constructors.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // This completes construction for an exact ADFView after the handle is bound.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached method ID for the (Context, AttributeSet) constructor. Android layout inflation
        /// calls a view constructor with this pair of arguments.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/constructor[@name='ADFView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe ADFView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This skips creation when the peer is already bound, as the other overloads do.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots are filled in signature order, context first and attrs second.
                // Swapping them would pass arguments that do not match the JNI signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (context);
                __args [1] = new JValue (attrs);
                // A managed subclass is created through its own Java type and the two-argument
                // signature string.
                if (GetType () != typeof (ADFView)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // The Java constructor runs with both arguments once the handle is bound.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                    return;
                }

                // The two-argument constructor ID is resolved once and then reused for every
                // exact-type construction.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // This runs the Java constructor for an exact ADFView.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached method ID for the three-argument constructor, whose last parameter is a JNI int
        /// (I).
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/constructor[@name='ADFView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe ADFView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object already exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three slots hold context, attrs and defStyleAttr, in the order the
                // (Context;AttributeSet;I)V signature declares.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (context);
                __args [1] = new JValue (attrs);
                // The int is stored by value in the JValue, so no reference is involved for this
                // argument.
                __args [2] = new JValue (defStyleAttr);
                // The subclass path uses the three-argument signature against the subclass's Java
                // type.
                if (GetType () != typeof (ADFView)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // This runs the Java three-argument constructor once the handle is bound.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
                    return;
                }

                // The three-argument constructor ID is cached on first use, like the other
                // overloads.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                // This finishes construction for an exact ADFView with all three arguments.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the marshaling delegate for Java-to-.NET calls of getAdSize. Keeping it in a
        /// static field means it is created once and stays reachable while native code holds a
        /// pointer to it.
        /// </summary>
        static Delegate cb_getAdSize;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on AdSize. The runtime calls it
        /// when it registers native methods for a managed subclass, which is why nothing in this
        /// class calls it directly.
        /// </summary>
        static Delegate GetGetAdSizeHandler ()
        {
            if (cb_getAdSize == null)
                cb_getAdSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdSize);
            return cb_getAdSize;
        }

        /// <summary>
        /// Entry point for Java calling getAdSize on a subclass instance. The this reference
        /// belongs to the JNI caller, so it is read with DoNotTransfer. The virtual AdSize then
        /// lets an override supply the value, and ToLocalJniHandle hands Java a new local
        /// reference, or zero for null.
        /// </summary>
        static IntPtr n_GetAdSize (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AdSize);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached getAdSize method ID, used only on the virtual-dispatch branch.
        /// </summary>
        static IntPtr id_getAdSize;
        public virtual global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize AdSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getAdSize' and count(parameter)=0]"
            [Register ("getAdSize", "()Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;", "GetGetAdSizeHandler")]
            get {
                // This resolves the ID on the first read. The non-virtual branch below looks its
                // ID up again on every call instead of using this cache.
                if (id_getAdSize == IntPtr.Zero)
                    id_getAdSize = JNIEnv.GetMethodID (class_ref, "getAdSize", "()Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;");

                // Take a managed Sub : ADFView whose AdSize override calls base.AdSize. A virtual
                // Java call would go to Sub's Java getAdSize, then to n_GetAdSize, then back into
                // Sub.AdSize, recursing without end. The non-virtual call on ThresholdClass runs
                // ADFView's Java code instead. In both branches GetObject with TransferLocalRef
                // wraps the returned local reference and releases it, and a null result gives
                // null.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (JNIEnv.CallObjectMethod  (Handle, id_getAdSize), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdSize", "()Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the cached delegate through which Java reaches the managed ClickListener getter.
        /// </summary>
        static Delegate cb_getClickListener;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name in the Register attribute on the ClickListener getter, and used when
        /// the runtime registers overrides.
        /// </summary>
        static Delegate GetGetClickListenerHandler ()
        {
            if (cb_getClickListener == null)
                cb_getClickListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickListener);
            return cb_getClickListener;
        }

        /// <summary>
        /// Java-side getClickListener calls on a subclass land here. The managed peer's
        /// ClickListener is converted to a new local reference, or zero when it is null.
        /// </summary>
        static IntPtr n_GetClickListener (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ClickListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setClickListener.
        /// </summary>
        static Delegate cb_setClickListener_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime invokes this factory through the name in the setter's Register attribute and
        /// wraps n_SetClickListener for native registration.
        /// </summary>
        static Delegate GetSetClickListener_Landroid_view_View_OnClickListener_Handler ()
        {
            if (cb_setClickListener_Landroid_view_View_OnClickListener_ == null)
                cb_setClickListener_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClickListener_Landroid_view_View_OnClickListener_);
            return cb_setClickListener_Landroid_view_View_OnClickListener_;
        }

        /// <summary>
        /// Both incoming references belong to the JNI caller, so each is wrapped with DoNotTransfer
        /// and neither is deleted here. Assigning through the virtual setter lets a subclass
        /// override observe the listener.
        /// </summary>
        static void n_SetClickListener_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clickListener)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View.IOnClickListener clickListener = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_clickListener, JniHandleOwnership.DoNotTransfer);
            __this.ClickListener = clickListener;
        }
#pragma warning restore 0169

        /// <summary>
        /// These two fields cache the getter and setter method IDs separately because they are
        /// resolved independently on first use.
        /// </summary>
        static IntPtr id_getClickListener;
        static IntPtr id_setClickListener_Landroid_view_View_OnClickListener_;
        /// <summary>
        /// This property is protected, so only ADFView and its subclasses can read or replace the
        /// listener from .NET. Java code reaches it through the registered handlers.
        /// </summary>
        protected virtual global::Android.Views.View.IOnClickListener ClickListener {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getClickListener' and count(parameter)=0]"
            [Register ("getClickListener", "()Landroid/view/View$OnClickListener;", "GetGetClickListenerHandler")]
            get {
                // This caches the getter ID on the first read.
                if (id_getClickListener == IntPtr.Zero)
                    id_getClickListener = JNIEnv.GetMethodID (class_ref, "getClickListener", "()Landroid/view/View$OnClickListener;");

                // Exact instances dispatch virtually; subclasses call ADFView's Java getter
                // non-virtually so an overriding getter that calls base does not loop. The result
                // is wrapped with TransferLocalRef.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (JNIEnv.CallObjectMethod  (Handle, id_getClickListener), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClickListener", "()Landroid/view/View$OnClickListener;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setClickListener' and count(parameter)=1 and parameter[1][@type='android.view.View$OnClickListener']]"
            [Register ("setClickListener", "(Landroid/view/View$OnClickListener;)V", "GetSetClickListener_Landroid_view_View_OnClickListener_Handler")]
            set {
                // This caches the setter ID on the first write.
                if (id_setClickListener_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
                    id_setClickListener_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setClickListener", "(Landroid/view/View$OnClickListener;)V");

                // A new local reference to the listener is created for the call; a null value
                // becomes a zero handle, which Java receives as null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The same dispatch rule as the getter applies. The JValue only borrows
                // native_value for the duration of the call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setClickListener_Landroid_view_View_OnClickListener_, new JValue (native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickListener", "(Landroid/view/View$OnClickListener;)V"), new JValue (native_value));
                // This frees the local reference created for the argument once the Java call has
                // returned.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to isEnableAnimation.
        /// </summary>
        static Delegate cb_isEnableAnimation;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the EnableAnimation getter.
        /// </summary>
        static Delegate GetIsEnableAnimationHandler ()
        {
            if (cb_isEnableAnimation == null)
                cb_isEnableAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableAnimation);
            return cb_isEnableAnimation;
        }

        /// <summary>
        /// A JNI boolean return needs no reference handling, so the managed override's bool is
        /// passed straight back.
        /// </summary>
        static bool n_IsEnableAnimation (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAnimation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setEnableAnimation.
        /// </summary>
        static Delegate cb_setEnableAnimation_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the EnableAnimation setter.
        /// </summary>
        static Delegate GetSetEnableAnimation_ZHandler ()
        {
            if (cb_setEnableAnimation_Z == null)
                cb_setEnableAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAnimation_Z);
            return cb_setEnableAnimation_Z;
        }

        /// <summary>
        /// The boolean arrives by value. Only the this reference is wrapped, with DoNotTransfer.
        /// </summary>
        static void n_SetEnableAnimation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableAnimation = enable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the isEnableAnimation getter and the setEnableAnimation setter.
        /// </summary>
        static IntPtr id_isEnableAnimation;
        static IntPtr id_setEnableAnimation_Z;
        /// <summary>
        /// The getter maps to Java isEnableAnimation with signature ()Z, and the setter maps to
        /// setEnableAnimation with signature (Z)V.
        /// </summary>
        public virtual bool EnableAnimation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='isEnableAnimation' and count(parameter)=0]"
            [Register ("isEnableAnimation", "()Z", "GetIsEnableAnimationHandler")]
            get {
                // The boolean getter ID is cached on the first read.
                if (id_isEnableAnimation == IntPtr.Zero)
                    id_isEnableAnimation = JNIEnv.GetMethodID (class_ref, "isEnableAnimation", "()Z");

                // CallBooleanMethod returns a bool directly, so unlike the object getters there is
                // no local reference to wrap or free.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isEnableAnimation);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableAnimation", "()Z"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setEnableAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEnableAnimation", "(Z)V", "GetSetEnableAnimation_ZHandler")]
            set {
                // The setter ID is cached on the first write.
                if (id_setEnableAnimation_Z == IntPtr.Zero)
                    id_setEnableAnimation_Z = JNIEnv.GetMethodID (class_ref, "setEnableAnimation", "(Z)V");

                // The value goes by value in a JValue; a managed subclass takes the non-virtual
                // path into ADFView's Java setter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEnableAnimation_Z, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableAnimation", "(Z)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to isEnableAutoRefresh.
        /// </summary>
        static Delegate cb_isEnableAutoRefresh;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the EnableAutoRefresh getter.
        /// </summary>
        static Delegate GetIsEnableAutoRefreshHandler ()
        {
            if (cb_isEnableAutoRefresh == null)
                cb_isEnableAutoRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnableAutoRefresh);
            return cb_isEnableAutoRefresh;
        }

        /// <summary>
        /// This returns the managed peer's EnableAutoRefresh, so an override decides the value Java
        /// sees.
        /// </summary>
        static bool n_IsEnableAutoRefresh (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAutoRefresh;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setEnableAutoRefresh.
        /// </summary>
        static Delegate cb_setEnableAutoRefresh_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the EnableAutoRefresh setter.
        /// </summary>
        static Delegate GetSetEnableAutoRefresh_ZHandler ()
        {
            if (cb_setEnableAutoRefresh_Z == null)
                cb_setEnableAutoRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAutoRefresh_Z);
            return cb_setEnableAutoRefresh_Z;
        }

        /// <summary>
        /// This forwards the Java boolean into the virtual managed setter.
        /// </summary>
        static void n_SetEnableAutoRefresh_Z (IntPtr jnienv, IntPtr native__this, bool enable)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableAutoRefresh = enable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for isEnableAutoRefresh and setEnableAutoRefresh.
        /// </summary>
        static IntPtr id_isEnableAutoRefresh;
        static IntPtr id_setEnableAutoRefresh_Z;
        /// <summary>
        /// This property forwards to the Java getter and setter pair; nothing is stored on the
        /// managed side.
        /// </summary>
        public virtual bool EnableAutoRefresh {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='isEnableAutoRefresh' and count(parameter)=0]"
            [Register ("isEnableAutoRefresh", "()Z", "GetIsEnableAutoRefreshHandler")]
            get {
                // The getter ID is resolved once.
                if (id_isEnableAutoRefresh == IntPtr.Zero)
                    id_isEnableAutoRefresh = JNIEnv.GetMethodID (class_ref, "isEnableAutoRefresh", "()Z");

                // This uses a virtual call for exact instances and a non-virtual call on
                // ThresholdClass for subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isEnableAutoRefresh);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnableAutoRefresh", "()Z"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setEnableAutoRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEnableAutoRefresh", "(Z)V", "GetSetEnableAutoRefresh_ZHandler")]
            set {
                // The setter ID is resolved once.
                if (id_setEnableAutoRefresh_Z == IntPtr.Zero)
                    id_setEnableAutoRefresh_Z = JNIEnv.GetMethodID (class_ref, "setEnableAutoRefresh", "(Z)V");

                // The bool is passed by value and no cleanup follows.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEnableAutoRefresh_Z, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableAutoRefresh", "(Z)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to getListener.
        /// </summary>
        static Delegate cb_getListener;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the Listener getter.
        /// </summary>
        static Delegate GetGetListenerHandler ()
        {
            if (cb_getListener == null)
                cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
            return cb_getListener;
        }

        /// <summary>
        /// This returns a new local reference to the managed peer's Listener; a null listener gives
        /// a zero handle.
        /// </summary>
        static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setListener.
        /// </summary>
        static Delegate cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the Listener setter.
        /// </summary>
        static Delegate GetSetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_Handler ()
        {
            if (cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ == null)
                cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_);
            return cb_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
        }

        /// <summary>
        /// Both the view and the listener references belong to the JNI frame, so they are wrapped
        /// without taking ownership before the virtual setter runs.
        /// </summary>
        static void n_SetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.lanritia.garbelio.android.sdk.IADFListener listener = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.Listener = listener;
        }
#pragma warning restore 0169

        /// <summary>
        /// These two fields cache the getListener and setListener method IDs.
        /// </summary>
        static IntPtr id_getListener;
        static IntPtr id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_;
        /// <summary>
        /// The getter uses signature ()Lcom/lanritia/garbelio/android/sdk/ADFListener; and the
        /// setter uses the matching (…ADFListener;)V signature.
        /// </summary>
        public virtual global::com.lanritia.garbelio.android.sdk.IADFListener Listener {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getListener' and count(parameter)=0]"
            [Register ("getListener", "()Lcom/lanritia/garbelio/android/sdk/ADFListener;", "GetGetListenerHandler")]
            get {
                // The getter ID is cached on the first read.
                if (id_getListener == IntPtr.Zero)
                    id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/lanritia/garbelio/android/sdk/ADFListener;");

                // The returned local reference is wrapped as IADFListener with TransferLocalRef,
                // and a null Java result gives null.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/lanritia/garbelio/android/sdk/ADFListener;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFListener']]"
            [Register ("setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V", "GetSetListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_Handler")]
            set {
                // The setter ID is cached on the first write.
                if (id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ == IntPtr.Zero)
                    id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V");

                // A local reference is created for the value, or zero for null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The listener reference is passed through the virtual or non-virtual path
                // depending on the runtime type.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_lanritia_garbelio_android_sdk_ADFListener_, new JValue (native_value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/lanritia/garbelio/android/sdk/ADFListener;)V"), new JValue (native_value));
                // The argument reference is released after the call so repeated assignments do not
                // accumulate local references.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to getRefreshDuration.
        /// </summary>
        static Delegate cb_getRefreshDuration;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the RefreshDuration getter.
        /// </summary>
        static Delegate GetGetRefreshDurationHandler ()
        {
            if (cb_getRefreshDuration == null)
                cb_getRefreshDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRefreshDuration);
            return cb_getRefreshDuration;
        }

        /// <summary>
        /// The JNI int return carries the managed override's value directly.
        /// </summary>
        static int n_GetRefreshDuration (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RefreshDuration;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setRefreshDuration.
        /// </summary>
        static Delegate cb_setRefreshDuration_I;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the RefreshDuration setter.
        /// </summary>
        static Delegate GetSetRefreshDuration_IHandler ()
        {
            if (cb_setRefreshDuration_I == null)
                cb_setRefreshDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRefreshDuration_I);
            return cb_setRefreshDuration_I;
        }

        /// <summary>
        /// The int duration arrives by value and is forwarded unchanged to the virtual setter; no
        /// range is checked on this side.
        /// </summary>
        static void n_SetRefreshDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RefreshDuration = duration;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for getRefreshDuration, signature ()I, and setRefreshDuration, signature
        /// (I)V.
        /// </summary>
        static IntPtr id_getRefreshDuration;
        static IntPtr id_setRefreshDuration_I;
        /// <summary>
        /// Values pass unchanged in both directions; any limits belong to the Java implementation.
        /// </summary>
        public virtual int RefreshDuration {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getRefreshDuration' and count(parameter)=0]"
            [Register ("getRefreshDuration", "()I", "GetGetRefreshDurationHandler")]
            get {
                // The getter ID is cached on the first read.
                if (id_getRefreshDuration == IntPtr.Zero)
                    id_getRefreshDuration = JNIEnv.GetMethodID (class_ref, "getRefreshDuration", "()I");

                // CallIntMethod returns the Java int directly; subclasses use the non-virtual
                // form.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRefreshDuration);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefreshDuration", "()I"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setRefreshDuration' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setRefreshDuration", "(I)V", "GetSetRefreshDuration_IHandler")]
            set {
                // The setter ID is cached on the first write.
                if (id_setRefreshDuration_I == IntPtr.Zero)
                    id_setRefreshDuration_I = JNIEnv.GetMethodID (class_ref, "setRefreshDuration", "(I)V");

                // The int is passed by value, so negative or zero values reach Java as they are.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRefreshDuration_I, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefreshDuration", "(I)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to getSiteId.
        /// </summary>
        static Delegate cb_getSiteId;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the SiteId getter.
        /// </summary>
        static Delegate GetGetSiteIdHandler ()
        {
            if (cb_getSiteId == null)
                cb_getSiteId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSiteId);
            return cb_getSiteId;
        }

        /// <summary>
        /// The managed string is copied into a new Java string whose local reference is returned to
        /// the caller.
        /// </summary>
        static IntPtr n_GetSiteId (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.SiteId);
        }
#pragma warning restore 0169

        /// <summary>
        /// The SiteId property is read-only from .NET, so only a getter ID is cached.
        /// </summary>
        static IntPtr id_getSiteId;
        /// <summary>
        /// The value comes from Java getSiteId on each read and is not cached on the managed side.
        /// </summary>
        public virtual string SiteId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getSiteId' and count(parameter)=0]"
            [Register ("getSiteId", "()Ljava/lang/String;", "GetGetSiteIdHandler")]
            get {
                // The getter ID is resolved once.
                if (id_getSiteId == IntPtr.Zero)
                    id_getSiteId = JNIEnv.GetMethodID (class_ref, "getSiteId", "()Ljava/lang/String;");

                // GetString with TransferLocalRef copies the Java string into a .NET string and
                // releases the returned local reference; a null Java string gives null.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSiteId), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSiteId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to getTargetingParams.
        /// </summary>
        static Delegate cb_getTargetingParams;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the TargetingParams getter.
        /// </summary>
        static Delegate GetGetTargetingParamsHandler ()
        {
            if (cb_getTargetingParams == null)
                cb_getTargetingParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetingParams);
            return cb_getTargetingParams;
        }

        /// <summary>
        /// This hands Java a new local reference to the override's TargetingParams, or zero for
        /// null.
        /// </summary>
        static IntPtr n_GetTargetingParams (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TargetingParams);
        }
#pragma warning restore 0169

        /// <summary>
        /// This read-only property has only a getter ID.
        /// </summary>
        static IntPtr id_getTargetingParams;
        /// <summary>
        /// Each read returns the object the Java getter yields, wrapped as ADFTargetingParams.
        /// </summary>
        public virtual global::com.lanritia.garbelio.android.sdk.ADFTargetingParams TargetingParams {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='getTargetingParams' and count(parameter)=0]"
            [Register ("getTargetingParams", "()Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;", "GetGetTargetingParamsHandler")]
            get {
                // The getter ID is cached on the first read.
                if (id_getTargetingParams == IntPtr.Zero)
                    id_getTargetingParams = JNIEnv.GetMethodID (class_ref, "getTargetingParams", "()Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;");

                // The result is wrapped with TransferLocalRef so the local reference is released
                // by the wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFTargetingParams> (JNIEnv.CallObjectMethod  (Handle, id_getTargetingParams), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFTargetingParams> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetingParams", "()Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to isTestMode.
        /// </summary>
        static Delegate cb_isTestMode;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the TestMode getter.
        /// </summary>
        static Delegate GetIsTestModeHandler ()
        {
            if (cb_isTestMode == null)
                cb_isTestMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTestMode);
            return cb_isTestMode;
        }

        /// <summary>
        /// This returns the managed peer's TestMode to Java as a JNI boolean.
        /// </summary>
        static bool n_IsTestMode (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TestMode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the cached delegate for Java calls to setTestMode.
        /// </summary>
        static Delegate cb_setTestMode_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the TestMode setter.
        /// </summary>
        static Delegate GetSetTestMode_ZHandler ()
        {
            if (cb_setTestMode_Z == null)
                cb_setTestMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTestMode_Z);
            return cb_setTestMode_Z;
        }

        /// <summary>
        /// The Java boolean is forwarded to the virtual TestMode setter.
        /// </summary>
        static void n_SetTestMode_Z (IntPtr jnienv, IntPtr native__this, bool test)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TestMode = test;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for isTestMode, signature ()Z, and setTestMode, signature (Z)V.
        /// </summary>
        static IntPtr id_isTestMode;
        static IntPtr id_setTestMode_Z;
        /// <summary>
        /// This property forwards both directions to Java; the value lives only in the Java object.
        /// </summary>
        public virtual bool TestMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='isTestMode' and count(parameter)=0]"
            [Register ("isTestMode", "()Z", "GetIsTestModeHandler")]
            get {
                // The getter ID is cached on the first read.
                if (id_isTestMode == IntPtr.Zero)
                    id_isTestMode = JNIEnv.GetMethodID (class_ref, "isTestMode", "()Z");

                // This dispatches virtually for exact instances and non-virtually for managed
                // subclasses.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isTestMode);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTestMode", "()Z"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='setTestMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setTestMode", "(Z)V", "GetSetTestMode_ZHandler")]
            set {
                // The setter ID is cached on the first write.
                if (id_setTestMode_Z == IntPtr.Zero)
                    id_setTestMode_Z = JNIEnv.GetMethodID (class_ref, "setTestMode", "(Z)V");

                // The bool is passed by value with no reference cleanup.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setTestMode_Z, new JValue (value));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTestMode", "(Z)V"), new JValue (value));
            }
        }

        /// <summary>
        /// Holds the cached delegate through which Java calls to a reach the managed A.
        /// </summary>
        static Delegate cb_a;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on A.
        /// </summary>
        static Delegate GetAHandler ()
        {
            if (cb_a == null)
                cb_a = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_A);
            return cb_a;
        }

        /// <summary>
        /// This wraps the Java this without ownership and calls the virtual A so a subclass
        /// override runs.
        /// </summary>
        static void n_A (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.A ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java a with signature ()V.
        /// </summary>
        static IntPtr id_a;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='a' and count(parameter)=0]"
        [Register ("a", "()V", "GetAHandler")]
        protected virtual void A ()
        {
            // The ID is resolved on the first call.
            if (id_a == IntPtr.Zero)
                id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");

            // A managed subclass calls ADFView's Java a non-virtually; an exact instance uses a
            // normal virtual call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_a);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()V"));
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to b.
        /// </summary>
        static Delegate cb_b;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on B.
        /// </summary>
        static Delegate GetBHandler ()
        {
            if (cb_b == null)
                cb_b = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_B);
            return cb_b;
        }

        /// <summary>
        /// This forwards Java calls of b to the virtual managed B.
        /// </summary>
        static void n_B (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.B ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java b with signature ()V.
        /// </summary>
        static IntPtr id_b;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='b' and count(parameter)=0]"
        [Register ("b", "()V", "GetBHandler")]
        protected virtual void B ()
        {
            // The ID is resolved on the first call.
            if (id_b == IntPtr.Zero)
                id_b = JNIEnv.GetMethodID (class_ref, "b", "()V");

            // This follows the same dispatch split as A.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_b);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()V"));
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to destroy.
        /// </summary>
        static Delegate cb_destroy;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Destroy.
        /// </summary>
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// This forwards a Java destroy call to the virtual Destroy so an override can run. It does
        /// not dispose the managed peer.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java destroy.
        /// </summary>
        static IntPtr id_destroy;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='destroy' and count(parameter)=0]"
        [Register ("destroy", "()V", "GetDestroyHandler")]
        public virtual void Destroy ()
        {
            // The ID is resolved on the first call.
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

            // This only invokes the Java method; the managed wrapper and its handle stay as they
            // were.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to init.
        /// </summary>
        static Delegate cb_init;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Init.
        /// </summary>
        static Delegate GetInitHandler ()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
            return cb_init;
        }

        /// <summary>
        /// This forwards a Java init call to the virtual managed Init.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java init with signature ()V.
        /// </summary>
        static IntPtr id_init;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='init' and count(parameter)=0]"
        [Register ("init", "()V", "GetInitHandler")]
        public virtual void Init ()
        {
            // The ID is resolved on the first call.
            if (id_init == IntPtr.Zero)
                id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");

            // This dispatches virtually for exact instances and non-virtually on ThresholdClass
            // for subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_init);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to the five-argument initialize.
        /// </summary>
        static Delegate cb_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Initialize. The delegate type lists the JNI env,
        /// this, four object references and the trailing bool.
        /// </summary>
        static Delegate GetInitialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_ZHandler ()
        {
            if (cb_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z == null)
                cb_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z);
            return cb_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z;
        }

        /// <summary>
        /// Java's five arguments arrive as four references and a bool, in the same order as the
        /// signature.
        /// </summary>
        static void n_Initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_siteId, IntPtr native_size, IntPtr native__params, IntPtr native_listener, bool autorefresh)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a .NET string without taking its reference, because
            // the JNI caller owns it.
            string siteId = JNIEnv.GetString (native_siteId, JniHandleOwnership.DoNotTransfer);
            // The size, params and listener references are each wrapped with DoNotTransfer, and a
            // zero reference becomes null.
            global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize size = global::Java.Lang.Object.GetObject<global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize> (native_size, JniHandleOwnership.DoNotTransfer);
            global::com.lanritia.garbelio.android.sdk.ADFTargetingParams @params = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFTargetingParams> (native__params, JniHandleOwnership.DoNotTransfer);
            global::com.lanritia.garbelio.android.sdk.IADFListener listener = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.IADFListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual Initialize lets a managed override receive the converted
            // arguments.
            __this.Initialize (siteId, size, @params, listener, autorefresh);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the five-argument initialize.
        /// </summary>
        static IntPtr id_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='initialize' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanritia.garbelio.android.sdk.constant.ADFAdSize'] and parameter[3][@type='com.lanritia.garbelio.android.sdk.ADFTargetingParams'] and parameter[4][@type='com.lanritia.garbelio.android.sdk.ADFListener'] and parameter[5][@type='boolean']]"
        [Register ("initialize", "(Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V", "GetInitialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_ZHandler")]
        public virtual unsafe void Initialize (string siteId, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFAdSize size, global::com.lanritia.garbelio.android.sdk.ADFTargetingParams @params, global::com.lanritia.garbelio.android.sdk.IADFListener listener, bool autorefresh)
        {
            // The ID is resolved on the first call and reused after that.
            if (id_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z == IntPtr.Zero)
                id_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z = JNIEnv.GetMethodID (class_ref, "initialize", "(Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V");
            // The Java string is created before the try block so the finally below always has a
            // reference to delete.
            IntPtr native_siteId = JNIEnv.NewString (siteId);
            try {
                // Five slots hold, in signature order, the string, size, params, listener and
                // autorefresh. The three object slots carry the wrappers' existing handles, so
                // only the string reference is new.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_siteId);
                __args [1] = new JValue (size);
                __args [2] = new JValue (@params);
                __args [3] = new JValue (listener);
                __args [4] = new JValue (autorefresh);
                // This uses the same dispatch split as the other members, with all five arguments
                // passed from the stack buffer.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_initialize_Ljava_lang_String_Lcom_lanritia_garbelio_android_sdk_constant_ADFAdSize_Lcom_lanritia_garbelio_android_sdk_ADFTargetingParams_Lcom_lanritia_garbelio_android_sdk_ADFListener_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Ljava/lang/String;Lcom/lanritia/garbelio/android/sdk/constant/ADFAdSize;Lcom/lanritia/garbelio/android/sdk/ADFTargetingParams;Lcom/lanritia/garbelio/android/sdk/ADFListener;Z)V"), __args);
            } finally {
                // The string's local reference is freed whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_siteId);
            }
        }

        /// <summary>
        /// Holds the cached delegate for Java calls to refreshAd.
        /// </summary>
        static Delegate cb_refreshAd;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on RefreshAd.
        /// </summary>
        static Delegate GetRefreshAdHandler ()
        {
            if (cb_refreshAd == null)
                cb_refreshAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshAd);
            return cb_refreshAd;
        }

        /// <summary>
        /// This forwards a Java refreshAd call to the virtual managed RefreshAd.
        /// </summary>
        static void n_RefreshAd (IntPtr jnienv, IntPtr native__this)
        {
            global::com.lanritia.garbelio.android.sdk.ADFView __this = global::Java.Lang.Object.GetObject<global::com.lanritia.garbelio.android.sdk.ADFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RefreshAd ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java refreshAd with signature ()V.
        /// </summary>
        static IntPtr id_refreshAd;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/method[@name='refreshAd' and count(parameter)=0]"
        [Register ("refreshAd", "()V", "GetRefreshAdHandler")]
        public virtual void RefreshAd ()
        {
            // The ID is resolved on the first call.
            if (id_refreshAd == IntPtr.Zero)
                id_refreshAd = JNIEnv.GetMethodID (class_ref, "refreshAd", "()V");

            // A managed subclass calls ADFView's Java refreshAd non-virtually so an override
            // calling base does not loop.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_refreshAd);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshAd", "()V"));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/field[@name='c']"
        [Register ("c")]
        protected const int C = (int) 101;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/field[@name='d']"
        [Register ("d")]
        protected const int D = (int) 102;

        /// <summary>
        /// Cached JNI field ID for the float field e, filled by whichever accessor of E runs first.
        /// </summary>
        static IntPtr e_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/class[@name='ADFView']/field[@name='e']"
        [Register ("e")]
        protected float E {
            // The read goes straight to the Java instance field on each access; fields have no
            // virtual dispatch, so there is no ThresholdType check here.
            get {
                // The field ID is resolved with type descriptor F (float) on first use.
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "F");
                // This returns the current Java value, so writes made on the Java side are visible
                // immediately.
                return JNIEnv.GetFloatField (Handle, e_jfieldId);
            }
            // The write uses the same cached field ID as the getter.
            set {
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "F");
                try {
                    // The float is stored directly into the Java object's field, and no setter
                    // method runs.
                    JNIEnv.SetField (Handle, e_jfieldId, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Builds an IADFListenerImplementor with this view passed to its constructor.
        /// </summary>
        private IADFListenerImplementor __CreateIADFListenerImplementor ()
        {
            return new IADFListenerImplementor (this);
        }
    }
}
