/*
 * Carries the arguments of ADF listener callbacks through standard .NET EventHandler<T> events:
 * IADFListenerImplementor builds one of these classes per callback, passing the ad and, for
 * errors, also the error code and message. Each class copies its constructor values into private
 * fields and exposes them only through getters, so an instance cannot change after it is built.
 */
using System;
using com.lanritia.garbelio.android.sdk;
using Android.Runtime;

namespace com.lanritia.garbelio.android.sdk {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onDismissAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
	public class DismissAdScreenEventArgs : EventArgs {
		/// <summary>
		/// The ad the callback reported, stored exactly as passed to the constructor, including
		/// null, and returned unchanged by P0.
		/// </summary>
		IADFAd p0;

		public DismissAdScreenEventArgs (IADFAd p0)
		{
			this.p0 = p0;
		}

		public IADFAd P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd'] and parameter[2][@type='com.lanritia.garbelio.android.sdk.constant.ADFErrorCode'] and parameter[3][@type='java.lang.String']]"
	public class ErrorEventArgs : EventArgs {
		IADFAd p0;
		/// <summary>
		/// p0 to p2 keep the onError parameter order, so P1 is the error code and P2 the
		/// description text.
		/// </summary>
		global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1;
		string p2;

		public ErrorEventArgs (IADFAd p0, global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public IADFAd P0 {
			get { return p0; }
		}

		public global::Com.Lanritia.Garbelio.Android.Sdk.Constant.ADFErrorCode P1 {
			get { return p1; }
		}

		public string P2 {
			get { return p2; }
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onLoadAd' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
	public class LoadAdEventArgs : EventArgs {
		IADFAd p0;

		public LoadAdEventArgs (IADFAd p0)
		{
			this.p0 = p0;
		}

		public IADFAd P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanritia.garbelio.android.sdk']/interface[@name='ADFListener']/method[@name='onPresentAdScreen' and count(parameter)=1 and parameter[1][@type='com.lanritia.garbelio.android.sdk.ADFAd']]"
	public class PresentAdScreenEventArgs : EventArgs {
		IADFAd p0;

		public PresentAdScreenEventArgs (IADFAd p0)
		{
			this.p0 = p0;
		}

		public IADFAd P0 {
			get { return p0; }
		}
	}
}
