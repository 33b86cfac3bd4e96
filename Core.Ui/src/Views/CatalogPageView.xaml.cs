/*
 * Page for ContentCollectionViewModel with the same setup as BundleDetails: it loads its XAML,
 * then a catalog template selector chooses each flow-list column's template.
 */
using Core.Ui.TemplateSelector;
using Core.Ui.ViewModels;
using Core.Ui.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CatalogPageView : ContentPage, IBasePage<ContentCollectionViewModel>
    {
        public CatalogPageView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which assigns FlowListView.
            FlowListView.FlowColumnTemplate = new CatalogItemTemplateSelector();
        }
    }

}
