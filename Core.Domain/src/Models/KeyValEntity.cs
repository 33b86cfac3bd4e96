/*
 * Pairs one string key with one string value for key/value storage.
 */
namespace Core.Domain.Models
{
    public class KeyValEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
