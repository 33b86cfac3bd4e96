/*
 * Contract for loading catalog data. It fetches a whole catalog by CatalogType, fetches related or
 * bundle contents by content id, and fetches a single MediaObject. Each fetch takes
 * ApiRequestParameters, and DeleteCachedMedia removes stored media for a content id.
 */
using Core.Domain.Extensions;
using Core.Domain.Models;
using Core.Domain.Repository;
using System.Threading.Tasks;

namespace Core.Domain
{
    public interface ICatalogService
    {
        Task<Catalog> FetchCatalog(CatalogType catalog, ApiRequestParameters reqParams);

        Task<Catalog> FetchRelatedContents(string contentId, ApiRequestParameters reqParams);
        Task<Catalog> FetchBundleContents(string contentId, ApiRequestParameters reqParams);
        Task<MediaObject> GetMediaObject(string contentId, ApiRequestParameters reqParams);

        void DeleteCachedMedia(string contentId);
    }
}
