/*
 * Keeps catalogs in a process-local dictionary as JSON text. Set stores a serialized snapshot of
 * the catalog's contents, type, ETag and pages. Each Get rebuilds a new Catalog from that text, so
 * callers never share an instance with the cache. The expiry argument is not used, so an entry
 * stays until the same key is set again.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Core.Domain.Models;
using Core.Domain.Models.Dto;

namespace Core.Domain
{
    /// <inheritdoc/>
    public class InMemoryCatalogCacheManager : ICacheManager<Catalog>
    {
        private readonly IDictionary<string, string> _cacheObjects = new Dictionary<string, string>();
        /// <summary>
        /// TypeNameHandling.All writes a type marker for each object, so Content subclasses such as
        /// OndemandVideo or LiveRadio deserialize as those types rather than as the declared
        /// element type.
        /// </summary>
        private readonly JsonSerializerSettings _serializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };

        /// <inheritdoc/>
        public void Set(string key, Catalog cacheObj, int expiryMinutes = 0)
        {
            var response = JsonConvert.SerializeObject(new
            {
                contents = cacheObj.AllContents,
                type = cacheObj.CatalogType,
                etag = cacheObj.ETag,
                pages = cacheObj.Pages
            }, _serializerSettings);

            if (_cacheObjects.ContainsKey(key))
            {
                _cacheObjects[key] = response;
            }
            else
            {
                _cacheObjects.Add(key, response);
            }
        }

        /// <inheritdoc/>
        public Catalog Get(string key)
        {
            if (_cacheObjects.ContainsKey(key))
            {
                // The empty arrays and the LiveTv value only give DeserializeAnonymousType the
                // property shape to fill; the stored JSON supplies every actual value.
                var anonymousObject = new { contents = new Content[] { }, type = CatalogType.LiveTv, etag = "", pages=new CatalogPage[]{ } };

                var res = JsonConvert.DeserializeAnonymousType(_cacheObjects[key], anonymousObject, _serializerSettings);
                return new Catalog(res.contents, res.type, res.etag, res.pages);
            }
            return null;
        }
    }
}
