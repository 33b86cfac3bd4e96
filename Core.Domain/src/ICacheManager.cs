/*
 * Keyed cache of T values, where expiryMinutes defaults to zero when omitted.
 */
namespace Core.Domain
{
    public interface ICacheManager<T>
    {
        void Set(string key, T cacheObj, int expiryMinutes = 0);
        T Get(string key);
    }
}
