/*
 * Chooses the cell template for each catalog item in a flow list by checking flags on the item's
 * view model in a fixed order: ad flags first, then featured, then media type. Templates are
 * created once per selector and reused for every item.
 */
using Core.Domain.Models;
using Core.Ui.ViewModels;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;

namespace Core.Ui.TemplateSelector
{
    public class CatalogItemTemplateSelector : FlowTemplateSelector
    {
        private readonly DataTemplate _tmplDefault = new DataTemplate(typeof(Views.Templates.ItemDefaultView));
        private readonly DataTemplate _tmplOndemand = new DataTemplate(typeof(Views.Templates.ItemOndemandView));
        private readonly DataTemplate _tmplFeaturedOndemand = new DataTemplate(typeof(Views.Templates.ItemFeaturedOndemandView));
        private readonly DataTemplate _tmplFeaturedLive = new DataTemplate(typeof(Views.Templates.ItemFeaturedLiveView));

        private readonly DataTemplate _tmplBundle = new DataTemplate(typeof(Views.Templates.ItemBundleView));

        private readonly DataTemplate _tmplNativeAd = new DataTemplate(typeof(Views.Templates.NativeAdView));
        private readonly DataTemplate _tmplBannerAd = new DataTemplate(typeof(Views.Templates.BannerAdView));
        private readonly DataTemplate _tmplMediumAd = new DataTemplate(typeof(Views.Templates.MediumAdView));

        protected override DataTemplate OnSelectTemplate(object item, int columnIndex, BindableObject container)
        {
            var catalogItem = item as CatalogItemViewModel;
            // Anything that is not a catalog item view model, including null, falls back to the
            // default template.
            if (catalogItem == null)
            {
                return _tmplDefault;
            }

            // Native is checked before banner and medium, so an item with several ad flags set
            // gets the native ad template.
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

            // Featured wins over media type. A featured LiveVideo item gets the featured live
            // template, while a featured Video, Audio or any other type gets the featured
            // on-demand one.
            if (catalogItem.IsFeatured)
            {
                if (catalogItem.ContentMediaType != ContentMediaType.LiveVideo)
                    return _tmplFeaturedOndemand;
                return _tmplFeaturedLive;
            }
            if (catalogItem.ContentMediaType == ContentMediaType.Video)
            {
                return _tmplOndemand;
            }
            if (catalogItem.ContentMediaType == ContentMediaType.Bundle)
            {
                return _tmplBundle;
            }

            return _tmplDefault;
        }
    }
}
