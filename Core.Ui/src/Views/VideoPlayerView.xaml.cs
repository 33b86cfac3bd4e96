/*
 * Builds the video player page from compiled XAML, then sets the template selector for the related
 * list's columns.
 */
using Core.Ui.TemplateSelector;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    /// <summary>
    /// VideoPlayerView
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoPlayerView : IBasePage<ViewModels.VideoPlayerViewModel>
    {
        /// <summary>
        /// VideoPlayerView
        /// </summary>
        public VideoPlayerView()
        {
            // Creates RelatedList from the XAML, so it must run before the next line.
            this.InitializeComponent();
            
            // Overrides any column template set in the XAML.
            this.RelatedList.FlowColumnTemplate = new RelatedItemTemplateSelector();
        }
    }
}
