/*
 * Bridges Java-side native ad listener callbacks to .NET delegate fields. The constructor creates
 * the Java peer object for this instance and keeps the sender. Each callback then wraps its
 * arguments in an event-args object and invokes the matching delegate field with that sender. A
 * callback with no delegate set does nothing, except HandleCustomAction, which then returns false.
 * __IsEmpty reports whether any delegate field is set at all.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Lanritia.Garbelio.Android.Sdk.Constant;
using Java.Lang;
using Java.Util;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead {
[global::Android.Runtime.Register ("mono/com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdListenerImplementor")]
internal sealed class IADFNativeAdListenerImplementor : global::Java.Lang.Object, IADFNativeAdListener {
    /// <summary>
    /// Passed as the sender argument to every handler; it is assigned once in the constructor and
    /// never changed here.
    /// </summary>
    object sender;


    public IADFNativeAdListenerImplementor (object sender)
        : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
    {
        // Finishes the Java-side construction started in the base call, using the handle that call
        // produced; the sender is stored only after this step.
        global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
        this.sender = sender;
    }
	


	#pragma warning disable 0649
	public EventHandler <HandleCustomActionEventArgs> HandleCustomActionHandler;
	#pragma warning restore 0649

	public bool HandleCustomAction (string p0)
	{
		// Copying the field to a local first means a handler cleared between the null check and
		// the call cannot cause a null reference.
		var __h = HandleCustomActionHandler;
		if (__h == null)
			return false;

		// Handled starts as true, so a handler that never touches it makes the method return true;
		// the result is whatever Handled holds after the handler runs.
		var __e = new HandleCustomActionEventArgs (true, p0);
		__h (sender, __e);
		return __e.Handled;
	}

	#pragma warning disable 0649
	public EventHandler <DismissAdScreenEventArgs> OnDismissAdScreenHandler;
	#pragma warning restore 0649

	public void OnDismissAdScreen (ADFNativeAd p0)
	{
		var __h = OnDismissAdScreenHandler;
		if (__h != null)
			__h (sender, new DismissAdScreenEventArgs  (p0));
	}

	#pragma warning disable 0649
	public EventHandler <FailEventArgs> OnFailHandler;
	#pragma warning restore 0649

	public void OnFail (ADFNativeAd p0, ADFErrorCode p1, string p2)
	{
		var __h = OnFailHandler;
		if (__h != null)
			__h (sender, new FailEventArgs  (p0, p1, p2));
	}

	#pragma warning disable 0649
	public EventHandler OnLeaveApplicationHandler;
	#pragma warning restore 0649

	/// <summary>
	/// The only callback without a payload, so it raises a plain EventHandler with an empty
	/// EventArgs.
	/// </summary>
	public void OnLeaveApplication ()
	{
		var __h = OnLeaveApplicationHandler;
		if (__h != null)
			__h (sender, new EventArgs  ());
	}

	#pragma warning disable 0649
	public EventHandler <LoadAdEventArgs> OnLoadAdHandler;
	#pragma warning restore 0649

	public void OnLoadAd (ADFNativeAd p0)
	{
		var __h = OnLoadAdHandler;
		if (__h != null)
			__h (sender, new LoadAdEventArgs  (p0));
	}

	#pragma warning disable 0649
	public EventHandler <PresentAdScreenEventArgs> OnPresentAdScreenHandler;
	#pragma warning restore 0649

	public void OnPresentAdScreen (ADFNativeAd p0)
	{
		var __h = OnPresentAdScreenHandler;
		if (__h != null)
			__h (sender, new PresentAdScreenEventArgs  (p0));
	}

	#pragma warning disable 0649
	public EventHandler <RenderExtraDataEventArgs> RenderExtraDataHandler;
	#pragma warning restore 0649

	public void RenderExtraData (View p0, Hashtable p1)
	{
		var __h = RenderExtraDataHandler;
		if (__h != null)
			__h (sender, new RenderExtraDataEventArgs  (p0, p1));
	}

	internal static bool __IsEmpty (IADFNativeAdListenerImplementor value)
	{
		// True only when all seven delegate fields are null, meaning no callback has a subscriber.
		return value.HandleCustomActionHandler == null && value.OnDismissAdScreenHandler == null && value.OnFailHandler == null && value.OnLeaveApplicationHandler == null && value.OnLoadAdHandler == null && value.OnPresentAdScreenHandler == null && value.RenderExtraDataHandler == null;
	}
}

}
