/*
 * Registers one Java package with the Android runtime's TypeManager so that Java class names under
 * it resolve to managed types, using a table of Java-to-managed name pairs built on the first
 * lookup and reused afterwards.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_lanritia_garbelio_android_sdk_mappings;
		
		public static void RegisterPackages ()
		{
			// The package prefix and its converter are passed as parallel arrays, so each
			// converter sits at the same index as its package.
			TypeManager.RegisterPackages (
					new string[]{ "com/lanritia/garbelio/android/sdk" },
					new Converter <string, Type> [] { new Converter<string, Type> (lookup_com_lanritia_garbelio_android_sdk_package) }
			);
		}
		
		/// <summary>
		/// Returns null when the table has no entry for the class; otherwise Type.GetType may still
		/// return null if that managed name cannot be loaded.
		/// </summary>
		private static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return Type.GetType (type);
		}

		static Type lookup_com_lanritia_garbelio_android_sdk_package (string klass)
		{
			// The table is filled only on the first call and reused on every later lookup.
			if (package_com_lanritia_garbelio_android_sdk_mappings == null) {
				package_com_lanritia_garbelio_android_sdk_mappings = new string[] {
					"com/lanritia/garbelio/android/sdk/ADFActivity:com.lanritia.garbelio.android.sdk.ADFActivity",
					"com/lanritia/garbelio/android/sdk/ADFBrowser:com.lanritia.garbelio.android.sdk.ADFBrowser",
					"com/lanritia/garbelio/android/sdk/ADFInterstitial:com.lanritia.garbelio.android.sdk.ADFInterstitial",
					"com/lanritia/garbelio/android/sdk/ADFTargetingParams:com.lanritia.garbelio.android.sdk.ADFTargetingParams",
					"com/lanritia/garbelio/android/sdk/ADFView:com.lanritia.garbelio.android.sdk.ADFView",
				};
			}
			return Lookup (package_com_lanritia_garbelio_android_sdk_mappings, klass);
		}
	}
}
