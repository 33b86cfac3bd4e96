/*
 * Base cache record pairing a lookup key with the moment it expires.
 */
namespace Core.Ui.CacheManager
{
    using System;

    class CacheEntry
    {
        public string Key { get; set; }

        public DateTime ExpireAt { get; set; }
    }


}
