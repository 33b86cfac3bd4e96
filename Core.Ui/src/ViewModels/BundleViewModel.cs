/*
 * Loads one bundle's contents into a single-column ContentCollectionViewModel, using the same
 * catalog service setup as the catalog screen. Init shows a loading indicator, fetches with the
 * current API request parameters, and reports failures as alerts instead of throwing.
 */
using Acr.UserDialogs;
using Core.Domain;
using Core.Domain.Exceptions;
using Core.Domain.Models;
using Core.Domain.Services;
using Core.Ui.CacheManager;
using Core.Ui.ViewModels.Base;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Core.Ui.ViewModels
{
    public class BundleViewModel : ViewModelBase
    {
        private readonly ICatalogService _svcCat;

        /// <summary>
        /// Passes null so that a default CatalogService backed by LiteDB is built.
        /// </summary>
        public BundleViewModel() : this(null) { }

        public BundleViewModel(ICatalogService svcCat)
        {
            var dbPath = Path.Combine(FileHelper.GetAppDataDirectoryPath(), "quasabex.db");

            _svcCat = svcCat ?? new CatalogService(this.AppService, new LiteDbCatalogCacheManager(dbPath), new LiteDbMediaCacheManager(dbPath));
        }

        public ContentCollectionViewModel Catalog { get => GetField<ContentCollectionViewModel>(); set => SetField(value); }

        public async Task Init(string bundleContentId, string title)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("working..");

                var apiRequestParams = await this.CheckAndGetApiRequestParams();

                var catalog = await _svcCat.FetchBundleContents(bundleContentId, apiRequestParams);

                Catalog = new ContentCollectionViewModel(this.CatalogItemSelectedCommand, catalog.ContentItems, 1, catalog.CurrentPage.Ad)
                {
                    Title = title
                };

                // The title argument set just above is replaced by the fetched section name.
                Catalog.Title = catalog.CurrentSectionName;
            }
            catch (ApiException ade)
            {
                // API errors show their own message as it is, with null replaced by an empty
                // string, while other errors get a prefix.
                await UserDialogs.Instance.AlertAsync(ade.Message ?? "", null, null);
            }
            catch (Exception e)
            {
                await UserDialogs.Instance.AlertAsync("Something went wrong: " + e.Message, null, null);
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }
    }
}
