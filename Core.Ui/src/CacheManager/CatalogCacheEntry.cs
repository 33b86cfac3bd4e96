/*
 * Cache record storing a catalog's etag, type, contents and pages so the catalog can be rebuilt.
 */
using Core.Domain.Models;

namespace Core.Ui.CacheManager
{
    class CatalogCacheEntry : CacheEntry
    {
        public string Etag { get; set; }

        public CatalogType CatalogType { get; set; }

        public Content[] Contents { get; set; }

        public CatalogPage[] CatalogPages { get; set; }
    }


}
