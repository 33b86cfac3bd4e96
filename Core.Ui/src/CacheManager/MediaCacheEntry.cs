/*
 * Cache record wrapping a media object under the base key and expiry.
 */
using Core.Domain.Models;

namespace Core.Ui.CacheManager
{
    internal class MediaCacheEntry : CacheEntry
    {
        public MediaObject Media { get; set; }
    }
}
