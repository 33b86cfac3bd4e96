/*
 * Controls the master-detail shell page taken from the page cache. SetDetail replaces the detail
 * with the given page wrapped in a new NavigationPage, and Navigate pushes a fresh page model
 * through the cached catalog page's navigation. Both close the flyout menu afterwards.
 */
using Core.Ui.ViewModels.Base;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.ViewModels
{
    public class AppShellViewModel : ViewModelBase
    {
        public void SetDetail<TPageModel>(Xamvvm.IBasePage<TPageModel> page) where TPageModel : class, Xamvvm.IBasePageModel
        {
            var ap = this.GetPageFromCache<AppShellViewModel>() as MasterDetailPage;
            ap.Detail = new NavigationPage(page as Page);
            ap.IsPresented = false;
        }

        public async Task Navigate<TPageModel>() where TPageModel : class, Xamvvm.IBasePageModel
        {
            var ap = this.GetPageFromCache<AppShellViewModel>() as MasterDetailPage;
            var catalogPageModel = this.GetPageFromCache<CatalogViewModel>().GetPageModel<CatalogViewModel>();
            await catalogPageModel.PushPageAsNewInstanceAsync<TPageModel>();
            ap.IsPresented = false;

        }

    }
}
