/*
 * Sets up the application: the constructor registers data stores and services in a Unity
 * container, exposes it through the common service locator, builds the Xamvvm page factory and
 * shows the shell page. OnStart then starts App Center, stores install and device identifiers in
 * settings and broadcasts "refresh". After that it may ask for location access and save the last
 * known coordinates. Push notifications are either turned into in-app messages or shown as alerts,
 * depending on their custom data.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Core.Domain;
using Core.Domain.Models;
using Core.PCL;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Push;

using Plugin.DeviceInfo;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Plugin.Settings;
using Plugin.Share;
using Plugin.Settings.Abstractions;
using Plugin.VersionTracking;

using Unity;
using Unity.Injection;

using Xamvvm;
using Acr.UserDialogs;
using Core.Domain.Repository;

namespace Core.Ui
{
    public partial class App : Application
    {

        public App()
        {
            // Loads the XAML part of App before any page or resource lookup below.
            InitializeComponent();
           
            var container = new UnityContainer();
            // All three LiteDB stores point at the same "quasabex.db" file. The path is resolved
            // inside each factory, so every resolution builds a new instance.
            container.RegisterType<IAppConfRepository>(new InjectionFactory(c => { return new Repository.LiteDbAppConfRepository(System.IO.Path.Combine(Xamarin.Forms.DependencyService.Get<PlatformServices.IFileHelper>().GetAppDataDirectoryPath(), "quasabex.db")); }));
            container.RegisterType<ICacheManager<Catalog>>(new InjectionFactory(c => { return new CacheManager.LiteDbCatalogCacheManager(System.IO.Path.Combine(Xamarin.Forms.DependencyService.Get<PlatformServices.IFileHelper>().GetAppDataDirectoryPath(), "quasabex.db")); }));
            container.RegisterType<ICacheManager<MediaObject>>(new InjectionFactory(c => { return new CacheManager.LiteDbMediaCacheManager(System.IO.Path.Combine(Xamarin.Forms.DependencyService.Get<PlatformServices.IFileHelper>().GetAppDataDirectoryPath(), "quasabex.db")); }));
            // These services are singletons, so every resolution shares one instance, unlike the
            // repository factories above.
            container.RegisterSingleton<IAppService, Core.Domain.Services.AppService>();
            container.RegisterSingleton<ICatalogService, Core.Domain.Services.CatalogService>();
            container.RegisterSingleton<Cast.IChromecast, Cast.ChromecastWithGoogleCastLib>();


            // Wrapping the container lets code that resolves through CommonServiceLocator reach
            // these registrations. It is set before the page factory is created.
            var unityServiceLocator = new Unity.ServiceLocation.UnityServiceLocator(container);
            CommonServiceLocator.ServiceLocator.SetLocatorProvider(() => unityServiceLocator);

            DLToolkit.Forms.Controls.FlowListView.Init();


            var factory = new Xamvvm.XamvvmFormsFactory(this, 6, true);

            // The shell is the master-detail container, with the main menu as master and the
            // catalog as detail.
            factory.RegisterMasterDetail<ViewModels.AppShellViewModel, ViewModels.MainMenuViewModel, ViewModels.CatalogViewModel>(true, true);
            factory.RegisterNavigationPage<ViewModels.AppShellViewModel>();
            // Must run before GetPageFromCache, which builds pages through the current factory.
            XamvvmCore.SetCurrentFactory(factory);

            // The `as` cast yields null, not an exception, if the cached object is not a Page.
            MainPage = this.GetPageFromCache<ViewModels.AppShellViewModel>() as Page;


        }

        /// <summary>
        /// Because this is async void, it returns to the caller at the first await. Exceptions
        /// thrown after that point are not seen by the caller.
        /// </summary>
        protected override async void OnStart()
        {
            // Handle when your app starts
            base.OnStart();

            // Subscribed before AppCenter.Start so the handler is attached before Push begins
            // delivering notifications.
            Microsoft.AppCenter.Push.Push.PushNotificationReceived += Push_PushNotificationReceived;

            AppCenter.Start("android=<appcenter-app-secret>;",
                typeof(Analytics), typeof(Crashes), typeof(Push));

            // The user id is only set when an account name exists. Otherwise App Center keeps it
            // unset.
            if (!string.IsNullOrWhiteSpace(Helpers.Settings.AccountName))
            {
                AppCenter.SetUserId(Helpers.Settings.AccountName);
            }

            // GOOGLE ANALYTICS
            GoogleAnalyticsService.Init();

            Guid? installIdGuid = await Microsoft.AppCenter.AppCenter.GetInstallIdAsync();

            // Stored as a hyphenated 36-character string, or null when App Center returns no id.
            Helpers.Settings.AppcenterInstallId = installIdGuid.HasValue ? installIdGuid.Value.ToString("D"): null;

            // The ad id is fetched asynchronously, while the user agent is read synchronously.
            string googleAdId = await DependencyService.Get<PlatformServices.IPlatformService>().RetrieveGoogleAdId();
            string webviewUserAgent = DependencyService.Get<PlatformServices.IPlatformService>().RetrieveWebviewUserAgent();

            Helpers.Settings.GoogleAdvertisingId = googleAdId;
            Helpers.Settings.PlatformUserAgent = webviewUserAgent;

            // Sent only after the identifiers above are stored, so "refresh" listeners on App read
            // the new values.
            MessagingCenter.Send(this, "refresh");

#pragma warning disable CS0618
            // Every exception in the location block is swallowed, so a location failure cannot
            // break start-up.
            try
            {
                if (CrossGeolocator.IsSupported)
                {
                    var locationPermStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location);

                    // Only when access is missing is the user asked first. Choosing "not now"
                    // leaves the status unchanged, which skips the lookup.
                    if (locationPermStatus != PermissionStatus.Granted)
                    {
                        bool grantPermission = await UserDialogs.Instance.ConfirmAsync(AppResources.ShareLocationToImprove, AppResources.LocationPermission, AppResources.Ok, AppResources.NotNow);

                        if (grantPermission)
                        {
                            var permissions = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Location);
                            // The status changes only if the result contains an entry for
                            // Location.
                            if (permissions.ContainsKey(Permission.Location))
                                locationPermStatus = permissions[Permission.Location];
                        }
                    }

                    if (locationPermStatus == PermissionStatus.Granted)
                    {
                        Position position = await CrossGeolocator.Current.GetLastKnownLocationAsync();
                        if (position != null)
                        {
                            // Invariant culture keeps '.' as the decimal separator, so 52.5 is
                            // never stored as "52,5".
                            Helpers.Settings.LocationLat = position.Latitude.ToString(CultureInfo.InvariantCulture);
                            Helpers.Settings.LocationLong = position.Longitude.ToString(CultureInfo.InvariantCulture);
                            return;
                        }
                    }
                }
            }
            catch (GeolocationException)
            {
                // User probably did not grant Location Access during install
            }
            catch (Exception)
            {
                // Some other error
            }
#pragma warning restore CS0618


        }

        /// <summary>
        /// Handles push notifications. A "command" key takes precedence, so a notification with
        /// both "command" and "link" never shows the link alert.
        /// </summary>
        void Push_PushNotificationReceived(object sender, PushNotificationReceivedEventArgs e)
        {
            if (e.CustomData != null)
            {
                if (e.CustomData.ContainsKey("command"))
                {
                    // Any other command value is silently ignored.
                    if (e.CustomData["command"] == "refresh_token")
                    {
                        // Force userauth refresh
                        MessagingCenter.Send(this, "refresh_token");
                    }
                }
                else if (e.CustomData.ContainsKey("link") && e.CustomData.ContainsKey("actionText"))
                {
                    var actionText = e.CustomData["actionText"];
                    UserDialogs.Instance.Alert(new AlertConfig
                    {
                        Title = e.Title,
                        Message = e.Message,
                        OkText = actionText,
                        OnAction =() =>
                        {
                            // The link is read when the user taps the action button, not when the
                            // alert is shown.
                            var url = e.CustomData["link"];
                            CrossShare.Current.OpenBrowser(url);
                        }
                    });
                }
            }
            else if (!string.IsNullOrEmpty(e.Title) && !string.IsNullOrEmpty(e.Message))
            {
                UserDialogs.Instance.Alert(e.Message, e.Title);
            }
        }

    }

}
