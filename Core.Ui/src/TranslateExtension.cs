/*
 * Provides a XAML markup extension that turns its Text key into a localized string from the
 * embedded resource set. Null Text gives an empty string, and a missing key falls back to the key
 * itself.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Core.Ui
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        readonly CultureInfo ci;
        const string ResourceId = "Core.Ui.AppResources";


        public TranslateExtension()
        {
            // ci stays null on other platforms, so GetString falls back to the current UI culture.
            if (Device.OS == TargetPlatform.iOS || Device.OS == TargetPlatform.Android)
            {
                ci = CultureInfo.CurrentCulture;
            }
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            string translation = ResMgr.Value.GetString(Text, ci);

            // An untranslated key shows up as the key itself, for example "Ok".
            if (translation == null)
            {
                translation = Text;
               
            }
            return translation;
        }

        /// <summary>
        /// One manager is shared by all instances and is created on the first lookup.
        /// </summary>
        static readonly Lazy<ResourceManager> ResMgr = new Lazy<ResourceManager>(
            () => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

    }
}
