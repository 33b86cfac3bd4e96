using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Core.Domain.Constants;
using Core.Domain.Models;
using Core.Ui.ViewModels.Base;
using Plugin.SecureStorage;
using Xamarin.Forms;
using Xamvvm;

namespace Core.Ui.ViewModels
{
    /// <summary>
    /// Side menu: switches the catalog type or opens a page, shows the signed-in profile, and
    /// answers the app's "refresh", "logged_out" and "refresh_token" messages.
    /// </summary>
    public class MainMenuViewModel : ViewModelBase
    {
        public MainMenuViewModel()
        {
            MenuItems = new List<MenuItem>
            {
                new MenuItem(AppResources.LiveTv, CatalogType.LiveTv),
                new MenuItem(AppResources.Radio, CatalogType.Radio),
                new MenuItem(AppResources.OnDemand, CatalogType.Ondemand),
                new MenuItem(AppResources.Subscription, shell => shell.Navigate<SubscriptionViewModel>()),
                new MenuItem(AppResources.About, shell => shell.Navigate<AboutViewModel>())
            };
            ItemTappedCommand = new BaseCommand(async _ => await OpenMenuSelected());
            LoginCommand = new BaseCommand(async _ => await this.PushModalPageAsNewInstanceAsync<LoginViewModel>(vm => vm.ShowAsModal = true));

            // The catalog loads once OnStart has stored the ids that the requests carry.
            MessagingCenter.Subscribe<App>(this, "refresh", _ =>
            {
                RefreshProfile();
                MessagingCenter.Send(this, "refresh_catalog");
            });
            MessagingCenter.Subscribe<ViewModelBase>(this, "refresh", _ => RefreshProfile());
            MessagingCenter.Subscribe<AboutViewModel>(this, "logged_out", _ => RefreshProfile());
            MessagingCenter.Subscribe<App>(this, "refresh_token", async _ =>
            {
                if (CrossSecureStorage.Current.HasKey(AppConstants.RefreshTokenStoreKey))
                {
                    await RefreshAccessToken();
                }
            });
            RefreshProfile();
        }

        public IList<MenuItem> MenuItems { get; }

        public MenuItem MenuSelected { get => GetField<MenuItem>(); set => SetField(value); }

        public ICommand ItemTappedCommand { get; }

        public ICommand LoginCommand { get; }

        public bool ShowLogin { get => GetField<bool>(); set => SetField(value); }

        public bool ShowProfile { get => GetField<bool>(); set => SetField(value); }

        public string ProfileName { get => GetField<string>(); set => SetField(value); }

        public string ProfileEmail { get => GetField<string>(); set => SetField(value); }

        private void RefreshProfile()
        {
            var profile = AppService.GetProfile();
            ShowProfile = profile != null;
            ShowLogin = profile == null;
            ProfileName = profile?.Name;
            ProfileEmail = profile?.Email;
        }

        private async Task OpenMenuSelected()
        {
            var item = MenuSelected;
            if (item == null)
            {
                return;
            }
            if (item.CatalogType.HasValue)
            {
                // The catalog page only listens for "refresh_catalog" while it shows, so it is
                // brought on top and loaded for the type directly.
                var catalog = this.GetPageFromCache<CatalogViewModel>().GetPageModel<CatalogViewModel>();
                ((MasterDetailPage)this.GetPageFromCache<AppShellViewModel>()).IsPresented = false;
                await catalog.PopPagesToRootAsync();
                await catalog.Init(item.CatalogType.Value);
            }
            else
            {
                // Navigate closes the menu itself.
                await item.Open(this.GetPageFromCache<AppShellViewModel>().GetPageModel<AppShellViewModel>());
            }
            // A selected entry fires no ItemSelected when tapped again, and the list's SelectedItem
            // binding only writes to MenuSelected, so the list itself is cleared.
            var menuPage = (ContentPage)this.GetPageFromCache<MainMenuViewModel>();
            ((Grid)menuPage.Content).Children.OfType<ListView>().Single().SelectedItem = null;
        }

        /// <summary>
        /// A menu entry: either a catalog type to show or a page to open.
        /// </summary>
        public class MenuItem
        {
            public MenuItem(string title, CatalogType catalogType)
            {
                Title = title;
                CatalogType = catalogType;
            }

            public MenuItem(string title, Func<AppShellViewModel, Task> open)
            {
                Title = title;
                Open = open;
            }

            public string Title { get; }

            public CatalogType? CatalogType { get; }

            public Func<AppShellViewModel, Task> Open { get; }
        }
    }
}
