/*
 * Chooses templates for related-item lists. Ad items get the same three ad templates as the
 * catalog selector, checked in the same order with native first. Every other item, including null
 * or non-view-model items, gets the related-item template regardless of media type or featured
 * flag.
 */
using Core.Ui.ViewModels;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;

namespace Core.Ui.TemplateSelector
{
    public class RelatedItemTemplateSelector : FlowTemplateSelector
    {
        private readonly DataTemplate _tmplDefault = new DataTemplate(typeof(Views.Templates.ItemRelatedView));
        private readonly DataTemplate _tmplNativeAd = new DataTemplate(typeof(Views.Templates.NativeAdView));
        private readonly DataTemplate _tmplBannerAd = new DataTemplate(typeof(Views.Templates.BannerAdView));
        private readonly DataTemplate _tmplMediumAd = new DataTemplate(typeof(Views.Templates.MediumAdView));

        protected override DataTemplate OnSelectTemplate(object item, int columnIndex, BindableObject container)
        {
            var catalogItem = item as CatalogItemViewModel;
            if (catalogItem == null)
            {
                return _tmplDefault;
            }

            // An item flagged as both native and banner gets the native template because this
            // check comes first.
            if (catalogItem.IsNativeAd || catalogItem.IsNativeBannerAd)
            {
                return _tmplNativeAd;
            }

            if (catalogItem.IsBannerAd)
            {
                return _tmplBannerAd;
            }

            if (catalogItem.IsBannerMediumAd)
            {
                return _tmplMediumAd;
            }

            return _tmplDefault;
        }
    }
}
