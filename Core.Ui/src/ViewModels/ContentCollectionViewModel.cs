/*
 * Builds one catalog section for a grouped list. Each Content becomes a CatalogItemViewModel that
 * shares the selection command. An optional ad item is inserted at the advert's placement index.
 * The final list is then split into consecutive ItemGroups: featured items and the ad take one
 * column, and the rest take the given column count. Grouping follows list order, so only
 * neighbouring items with the same column count share a group.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Core.Domain.Models;
using Core.Ui.ViewModels.Base;
using Xamarin.Forms;

namespace Core.Ui.ViewModels
{
    /// <summary>
    /// One catalog section laid out for a grouped FlowListView: featured items and the page's ad
    /// take whole rows, the other items share rows of the given column count.
    /// </summary>
    public class ContentCollectionViewModel : ViewModelBase
    {
        public ContentCollectionViewModel(ICommand itemSelectedCommand, Content[] contents, int columns, Advert advert)
        {
            ItemSelectedCommand = itemSelectedCommand;
            // A ContentBundle's Description wins when it is not null; otherwise the content's
            // SubTitle is used.
            var items = contents.Select(c => new CatalogItemViewModel(itemSelectedCommand)
            {
                Title = c.Title,
                SubTitle = (c as ContentBundle)?.Description ?? c.SubTitle,
                ThumbUrl = c.ThumbUrl,
                CoverArtImageUrl = c.PlayImageUrl,
                LikeUrl = c.LikeLinkUrl,
                ShareUrl = c.ShareLinkUrl,
                TagHighlight = c.TagHighlight,
                ContentMediaType = c.ContentMediaType,
                IsFeatured = c.IsFeatured,
                ContentId = c.ContentId
            }).ToList();

            // Stays null when there is no ad, so the reference check in the grouping loop matches
            // no content item.
            CatalogItemViewModel adItem = null;
            if (advert != null && advert.Type != AdType.NoAd)
            {
                // The ad item gets no selection command.
                adItem = new CatalogItemViewModel(null)
                {
                    IsBannerAd = advert.Type == AdType.Banner,
                    IsBannerMediumAd = advert.Type == AdType.Medium,
                    IsNativeAd = advert.Type == AdType.Native,
                    IsNativeBannerAd = advert.Type == AdType.NativeBanner,
                    AdSource = advert.Source,
                    PublisherId = advert.PublisherId,
                    PlacementId = advert.PlacementId
                };
                // List.Insert throws for a negative index or one above the count; an index equal
                // to the count appends the ad at the end.
                items.Insert(advert.PlacementIndex, adItem);
            }

            Items = new List<ItemGroup>();
            foreach (var item in items)
            {
                // For example, with columns = 3, [featured, a, b, ad, c] gives groups
                // 1:[featured], 3:[a, b], 1:[ad], 3:[c].
                var columnCount = item.IsFeatured || item == adItem ? 1 : columns;
                // A featured item next to the ad shares its one-column group, but each still fills
                // its own row.
                if (Items.Count == 0 || Items[Items.Count - 1].ColumnCount != columnCount)
                {
                    Items.Add(new ItemGroup(columnCount));
                }
                Items[Items.Count - 1].Add(item);
            }
        }

        public string Title { get => GetField<string>(); set => SetField(value); }

        public List<ItemGroup> Items { get; }

        public ICommand ItemSelectedCommand { get; }

        /// <summary>
        /// A new Command is built on each read, and the message goes out with this view model as
        /// its sender.
        /// </summary>
        public ICommand RefreshCatalog => new Command(() => MessagingCenter.Send(this, "refresh_catalog"));

        /// <summary>
        /// A run of items shown ColumnCount to a row.
        /// </summary>
        public class ItemGroup : List<CatalogItemViewModel>
        {
            public ItemGroup(int columnCount)
            {
                ColumnCount = columnCount;
            }

            public int ColumnCount { get; }
        }
    }
}
