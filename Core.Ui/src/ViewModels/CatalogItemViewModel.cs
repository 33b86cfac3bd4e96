/*
 * Holds one catalog tile or ad slot for binding: display text and image URLs, content identity, ad
 * flags and ad placement data. The tap command comes from the owner, while the press and release
 * commands tint the background with the accent color and then restore it.
 */
using Core.Domain.Models;
using System.Windows.Input;
using Xamarin.Forms;

namespace Core.Ui.ViewModels
{
    public class CatalogItemViewModel : Xamvvm.BasePageModel
    {
        private Color _originalColor;

        public CatalogItemViewModel(ICommand tappedCommand)
        {
            this.GestureTapping = tappedCommand;
        }

        /// <summary>
        /// Returns the item itself, so a binding can hand the whole item to a command.
        /// </summary>
        public CatalogItemViewModel Self => this;

        public string Title { get; set; }

        public string SubTitle { get; set; }

        public string ThumbUrl { get; set; }

        public string CoverArtImageUrl { get; set; }

        public string LikeUrl { get; set; }

        public string ShareUrl { get; set; }

        public string TagHighlight { get => GetField<string>(); set => SetField(value); }

        public Color BackgrounColor { get => GetField<Color>(); set => SetField(value); }

        /// <summary>
        /// Each read builds a new Command. Pressing saves the current background into
        /// _originalColor before tinting it, and GestureUp restores that saved value.
        /// </summary>
        public ICommand GestureDown
        {
            get
            {
                return new Command(arg =>
                {
                    _originalColor = BackgrounColor;
                    this.BackgrounColor = Color.Accent;
                });
            }
        }

        public ICommand GestureUp
        {
            get
            {
                return new Command(arg =>
                {
                    this.BackgrounColor = _originalColor;
                });
            }
        }

        public ICommand GestureTapping { get; private set; }

        public ContentMediaType ContentMediaType { get; set; }

        public bool IsFeatured { get; set; }

        public string ContentId { get; set; }

        public bool IsNativeAd { get; set; }

        public bool IsNativeBannerAd { get; set; }

        public bool IsBannerAd { get; set; }

        public bool IsBannerMediumAd { get; set; }

        /// <summary>
        /// Adds 15 to a base height chosen by ad source and layout. For fb, a native banner gives
        /// 120+15=135 and anything else 300+15=315. For other sources, a native banner gives
        /// 200+15=215 and anything else 365.
        /// </summary>
        public int Height => AdSource == "fb" ? (IsNativeBannerAd ? 120 : 300) + 15 : (IsNativeBannerAd ? 200 : 350) + 15;

        // ADS specific
        public string AdSource { get; set; }
        public string PublisherId { get; set; }
        public string PlacementId { get; set; }
    }
}
