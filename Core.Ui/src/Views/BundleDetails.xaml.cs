/*
 * Page for BundleViewModel that loads its XAML, then sets how its flow list chooses the template
 * for each column.
 */
using Core.Ui.TemplateSelector;
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamvvm;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BundleDetails : ContentPage, IBasePage<BundleViewModel>
    {
        public BundleDetails()
        {
            InitializeComponent();


            // This must come after InitializeComponent, which creates the named list.
            FlowListView.FlowColumnTemplate = new CatalogItemTemplateSelector();
        }
    }

}
