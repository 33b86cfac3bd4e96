/*
 * Tabbed page for CatalogViewModel whose tabs and content come entirely from its compiled XAML,
 * with no added code-behind logic.
 */
using Core.Ui.ViewModels;
using Xamarin.Forms.Xaml;
using Xamvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml.Internals;

namespace Core.Ui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CatalogView : TabbedPage, IBasePage<CatalogViewModel>
    {
        public CatalogView()
        {
            InitializeComponent();
        }
    }
}
