/*
 * Master-detail shell page that pairs a cached menu page with a cached catalog page.
 */
using Core.Ui.ViewModels;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.Views
{
    public class AppShellView : MasterDetailPage, IBasePage<AppShellViewModel>
    {
        public AppShellView()
        {
            Master = this.GetPageFromCache<MainMenuViewModel>() as Page;
			// Wrapping the catalog page in a NavigationPage gives the detail area its own
			// navigation stack.
			Detail = new NavigationPage(this.GetPageFromCache<CatalogViewModel>() as Page);
        }
	}
}
