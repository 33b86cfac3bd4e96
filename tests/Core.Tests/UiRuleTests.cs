/*
 * Checks how ContentCollectionViewModel lays a section's items into rows and places an ad by its
 * placement index, and how FullScreenVideoViewModel turns player error codes into messages. Each
 * test starts the app first through IAsyncLifetime and shares the "api" collection; nothing is
 * torn down afterwards.
 */
using System.Linq;
using System.Threading.Tasks;
using Core.Domain.Models;
using Core.Ui.Controls;
using Core.Ui.ViewModels;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The rules the pages rest on: how a catalog section is laid out, and the full-screen error.
    /// </summary>
    [Collection("api")]
    public class UiRuleTests : IAsyncLifetime
    {
        /// <summary>
        /// xUnit calls this before each test, since it builds a new class instance for every test.
        /// </summary>
        public Task InitializeAsync() => AppTests.StartApp();

        public Task DisposeAsync() => Task.CompletedTask;

        private static Content Item(string id, bool featured = false) => new OndemandVideo { ContentId = id, Title = id, IsFeatured = featured };

        [Fact]
        public void FeaturedItemsAndTheAdTakeWholeRowsAndTheOthersShareColumns()
        {
            // Traced with two columns: the featured f fills row 0 alone; a opens a two-column row
            // that the ad at placement index 2 closes early; the ad takes a row of its own; b and
            // c share the last row.
            var section = new ContentCollectionViewModel(null, new[] { Item("f", true), Item("a"), Item("b"), Item("c") }, 2,
                new Advert { Type = AdType.Banner, Source = "admob", PlacementId = "slot", PlacementIndex = 2 });

            Assert.Equal(new[] { 1, 2, 1, 2 }, section.Items.Select(g => g.ColumnCount));
            Assert.Equal(new[] { "f" }, section.Items[0].Select(i => i.ContentId));
            Assert.Equal(new[] { "a" }, section.Items[1].Select(i => i.ContentId));
            Assert.Equal(new[] { "b", "c" }, section.Items[3].Select(i => i.ContentId));
            var ad = Assert.Single(section.Items[2]);
            Assert.True(ad.IsBannerAd);
            Assert.Equal("admob", ad.AdSource);
            Assert.Equal("slot", ad.PlacementId);
        }

        [Fact]
        public void TheAdTypeDecidesTheAdItem()
        {
            // With NoAd no ad item is added, so only the content remains.
            var none = new ContentCollectionViewModel(null, new[] { Item("a") }, 2, new Advert { Type = AdType.NoAd });
            Assert.Equal(new[] { "a" }, none.Items.SelectMany(g => g).Select(i => i.ContentId));

            // Placement index 0 puts the ad first; of the four ad flags only the native banner one
            // is set.
            var native = new ContentCollectionViewModel(null, new[] { Item("a") }, 2, new Advert { Type = AdType.NativeBanner, PlacementIndex = 0 });
            var ad = native.Items[0].Single();
            Assert.True(ad.IsNativeBannerAd);
            Assert.False(ad.IsNativeAd || ad.IsBannerAd || ad.IsBannerMediumAd);
        }

        [Fact]
        public void AFullScreenPlayerErrorShowsItsMessage()
        {
            var fullScreen = new FullScreenVideoViewModel();
            // A SourceError sets PlayerInError and shows the offline message.
            fullScreen.OnPlayerError.Execute(new PlayerControl.PlayerError { Code = PlayerControl.PlayerErrorCode.SourceError });
            Assert.True(fullScreen.PlayerInError);
            Assert.Equal("This stream is currently Offline..", fullScreen.PlayerError);

            // A later error replaces the shown message.
            fullScreen.OnPlayerError.Execute(new PlayerControl.PlayerError { Code = PlayerControl.PlayerErrorCode.RendererError });
            Assert.Equal("Error occured while rendering media. Please try again later.", fullScreen.PlayerError);
        }
    }
}
