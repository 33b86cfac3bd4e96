/*
 * Caches one media object per key in LiteDB, opening a fresh database for each call. Set with a
 * null object only removes the key. Stored documents carry IsFromCache as true, and Get also sets
 * that flag on what it returns, so callers can tell cached media apart.
 */
using Core.Domain;
using Core.Domain.Models;
using LiteDB;
using System;

namespace Core.Ui.CacheManager
{
    public class LiteDbMediaCacheManager : ICacheManager<MediaObject>
    {
        private readonly string _dbPath;

        public LiteDbMediaCacheManager(string dbPath)
        {
            _dbPath = dbPath;
        }

        public void Set(string key, MediaObject cacheObj, int expiryMinutes = 0)
        {
            using (var db = new LiteDatabase(_dbPath))
            {
                var col = db.GetCollection<MediaCacheEntry>("media_entries");
                col.DeleteMany(x => x.Key == key);
                // A null object leaves the key deleted, which lets Set act as a remove.
                if (cacheObj != null)
                {
                    var obj = new MediaCacheEntry()
                    {
                        Key = key,
                        ExpireAt = expiryMinutes == 0 ? DateTime.MaxValue : DateTime.Now.AddMinutes(expiryMinutes),
                        Media = cacheObj
                    };

                    // The flag is flipped only around Insert, so the serialized document records
                    // true and the caller's object gets its original value back afterwards.
                    var wasFromCache = cacheObj.IsFromCache;
                    cacheObj.IsFromCache = true;
                    var nId = Guid.NewGuid().ToString("N");
                    col.Insert(nId, obj);
                    cacheObj.IsFromCache = wasFromCache;
                }
            }
        }

        public MediaObject Get(string key)
        {
            using (var db = new LiteDatabase(_dbPath))
            {
                var col = db.GetCollection<MediaCacheEntry>("media_entries");
                var obj = col.FindOne(x => x.Key == key);
                if (obj == null)
                {
                    return null;
                }

                // An expired entry is deleted on read and reported as a miss, just like an absent
                // key.
                if (obj.ExpireAt < DateTime.Now)
                {
                    col.DeleteMany(x => x.Key == key);
                    return null;
                }

                if (obj.Media != null)
                {
                    obj.Media.IsFromCache = true;
                }
                return obj.Media;
            }
        }
    }

}
