/*
 * Gives .NET code a Java ADFListener object whose callbacks become .NET events. The constructor
 * creates the Java peer of class mono/com/lanritia/garbelio/android/sdk/ADFListenerImplementor
 * before storing sender. Each callback then calls the matching handler field with sender and a new
 * args object. __IsEmpty reports true when none of the five handler fields is set.
 */
using System;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']"
	[global::Android.Runtime.Register ("mono/com/lanritia/garbelio/android/sdk/ADFListenerImplementor")]
	internal sealed class IADFListenerImplementor : global::Java.Lang.Object, global::com.lanritia.garbelio.android.sdk.IADFListener {
		object sender;

		public IADFListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanritia/garbelio/android/sdk/ADFListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
			this.sender = sender;
		}

		public EventHandler<DismissAdScreenEventArgs> OnDismissAdScreenHandler;

		public void OnDismissAdScreen (com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			// Copying the field to a local first means another thread clearing it between the null
			// check and the call cannot cause a NullReferenceException; with no handler attached,
			// the callback does nothing.
			var __h = OnDismissAdScreenHandler;
			if (__h != null)
				__h (sender, new DismissAdScreenEventArgs (p0));
		}

		public EventHandler<ErrorEventArgs> OnErrorHandler;

		public void OnError (com.lanritia.garbelio.android.sdk.IADFAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0, p1, p2));
		}

		public EventHandler OnLeaveApplicationHandler;

		public void OnLeaveApplication ()
		{
			var __h = OnLeaveApplicationHandler;
			// onLeaveApplication has no parameters, so a plain EventArgs is passed.
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<LoadAdEventArgs> OnLoadAdHandler;

		public void OnLoadAd (com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			var __h = OnLoadAdHandler;
			if (__h != null)
				__h (sender, new LoadAdEventArgs (p0));
		}

		public EventHandler<PresentAdScreenEventArgs> OnPresentAdScreenHandler;

		public void OnPresentAdScreen (com.lanritia.garbelio.android.sdk.IADFAd p0)
		{
			var __h = OnPresentAdScreenHandler;
			if (__h != null)
				__h (sender, new PresentAdScreenEventArgs (p0));
		}

		internal static bool __IsEmpty (IADFListenerImplementor value)
		{
			return value.OnDismissAdScreenHandler == null && value.OnErrorHandler == null && value.OnLeaveApplicationHandler == null && value.OnLoadAdHandler == null && value.OnPresentAdScreenHandler == null;
		}
	}
}
