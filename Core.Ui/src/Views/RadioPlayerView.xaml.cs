/*
 * Code-behind for a compiled XAML page tied to RadioPlayerViewModel; it builds the page, then
 * assigns the related list's column template selector.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Core.Ui.ViewModels;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioPlayerView : ContentPage, IBasePage<RadioPlayerViewModel>
    {
        public RadioPlayerView()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates RelatedList from the XAML;
            // before that call the field is still null.
            RelatedList.FlowColumnTemplate = new TemplateSelector.RelatedItemTemplateSelector();
        }
    }
}
