/*
 * Persists one catalog per key in a LiteDB collection and rebuilds a Catalog from it on read. Each
 * call opens and disposes its own database at the stored path, so no connection is held between
 * calls. Expired entries are removed lazily, only when Get finds them.
 */
namespace Core.Ui.CacheManager
{
    using Core.Domain;
    using Core.Domain.Models;
    using LiteDB;
    using System;

	public class LiteDbCatalogCacheManager : ICacheManager<Catalog>
    {
        private readonly string _dbPath;

        public LiteDbCatalogCacheManager(string dbPath)
        {
            _dbPath = dbPath;
        }

        public void Set(string key, Catalog cacheObj, int expiryMinutes = 0)
        {
            using (var db = new LiteDatabase(_dbPath))
            {
                var col = db.GetCollection<CatalogCacheEntry>("catalog_entries");
                // Deleting earlier documents first keeps at most one entry per key, which FindOne
                // in Get relies on.
                col.DeleteMany(x => x.Key == key);

                // Zero expiry means DateTime.MaxValue, so the entry never expires. Otherwise
                // ExpireAt is local now plus the minutes, so 30 gives now + 30 min.
                var obj = new CatalogCacheEntry()
                {
                    Key = key,
                    ExpireAt = expiryMinutes == 0 ? DateTime.MaxValue : DateTime.Now.AddMinutes(expiryMinutes),
                    CatalogType = cacheObj.CatalogType,
                    Contents = cacheObj.AllContents,
                    CatalogPages = cacheObj.Pages,
                    Etag = cacheObj.ETag
                };

                // Each insert gets a fresh GUID id, formatted as 32 hex digits.
                var nId = Guid.NewGuid().ToString("N");
                col.Insert(nId, obj);
            }
        }

        public Catalog Get(string key)
        {
            using (var db = new LiteDatabase(_dbPath))
            {
                var col = db.GetCollection<CatalogCacheEntry>("catalog_entries");
                var obj = col.FindOne(x => x.Key == key);
                if (obj == null)
                {
                    return null;
                }

                // Local time is used here as in Set, so the comparison is consistent.
                if (obj.ExpireAt < DateTime.Now)
                {
                    col.DeleteMany(x => x.Key == key);
                    return null;
                }

                return new Catalog(obj.Contents, obj.CatalogType, obj.Etag, obj.CatalogPages);
            }
        }

    }
}
