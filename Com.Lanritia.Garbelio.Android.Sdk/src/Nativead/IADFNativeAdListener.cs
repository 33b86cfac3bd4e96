using System;
using com.lanritia.garbelio.android.sdk;
using Android.Runtime;

namespace Com.Lanritia.Garbelio.Android.Sdk.Nativead {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']"
	[Register ("com/lanritia/garbelio/android/sdk/nativead/ADFNativeAdListener", "", "Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker")]
	public interface IADFNativeAdListener : IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='handleCustomAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleCustomAction", "(Ljava/lang/String;)Z", "GetHandleCustomAction_Ljava_lang_String_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		bool HandleCustomAction (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='onDismissAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.nativead.ADFNativeAd']]"
		[Register ("onDismissAdScreen", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V", "GetOnDismissAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void OnDismissAdScreen (ADFNativeAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='onFail' and count(parameter)=3 and parameter[1][@type='com.lanritia.garbelio.android.sdk.nativead.ADFNativeAd'] and parameter[2][@type='com.lanritia.garbelio.android.sdk.constant.ADFErrorCode'] and parameter[3][@type='java.lang.String']]"
		[Register ("onFail", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;Lcom/lanritia/garbelio/android/sdk/constant/ADFErrorCode;Ljava/lang/String;)V", "GetOnFail_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Lcom_lanritia_garbelio_android_sdk_constant_ADFErrorCode_Ljava_lang_String_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void OnFail (ADFNativeAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='onLeaveApplication' and count(parameter)=0]"
		[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void OnLeaveApplication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='onLoadAd' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.nativead.ADFNativeAd']]"
		[Register ("onLoadAd", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V", "GetOnLoadAd_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void OnLoadAd (ADFNativeAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='onPresentAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.nativead.ADFNativeAd']]"
		[Register ("onPresentAdScreen", "(Lcom/lanritia/garbelio/android/sdk/nativead/ADFNativeAd;)V", "GetOnPresentAdScreen_Lcom_lanritia_garbelio_android_sdk_nativead_ADFNativeAd_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void OnPresentAdScreen (ADFNativeAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk.nativead']/interface[@name='ADFNativeAdListener']/method[@name='renderExtraData' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.util.Hashtable']]"
		[Register ("renderExtraData", "(Landroid/view/View;Ljava/util/Hashtable;)V", "GetRenderExtraData_Landroid_view_View_Ljava_util_Hashtable_Handler:Com.Lanritia.Garbelio.Android.Sdk.Nativead.IADFNativeAdListenerInvoker, EvleNia")]
		void RenderExtraData (global::Android.Views.View p0, global::Java.Util.Hashtable p1);

	}
}
