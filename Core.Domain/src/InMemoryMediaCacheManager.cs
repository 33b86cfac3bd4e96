/*
 * Caches media objects per key as plain JSON strings in a process-local dictionary. Passing null
 * to Set deletes the key. Get returns a new deserialized copy, or null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Core.Domain.Models;

namespace Core.Domain
{
    /// <inheritdoc />
    public class InMemoryMediaCacheManager : ICacheManager<MediaObject>
    {
        private readonly IDictionary<string, string> _cacheObjects = new Dictionary<string, string>();

        /// <inheritdoc />
        public void Set(string key, MediaObject cacheObj, int expiryMinutes = 0)
        {
            if (cacheObj == null)
            {
                _cacheObjects.Remove(key);
                return;
            }
            // The flag is set before serializing, so every copy later returned by Get reports
            // IsFromCache true; the caller's own object is changed as well.
            cacheObj.IsFromCache = true;
            if (_cacheObjects.ContainsKey(key))
            {
                _cacheObjects[key] = JsonConvert.SerializeObject(cacheObj);
            }
            else
            {
                _cacheObjects.Add(key, JsonConvert.SerializeObject(cacheObj));
            }
        }

        /// <inheritdoc />
        public MediaObject Get(string key)
        {
            if (_cacheObjects.ContainsKey(key))
            {
                return JsonConvert.DeserializeObject<MediaObject>(_cacheObjects[key]);
            }
            return null;
        }
    }
}
