/*
 * Keeps key/value entities in a list owned by each repository instance, and replaces values by
 * key, looks them up and removes them.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Domain.Models;

namespace Core.Domain.Repository
{
    public class InMemoryAppConfigRepository : IAppConfRepository
    {
        public AppConfig Get()
        {
            return null;
        }

        public void Delete()
        {
            
        }

        public void SaveUpdate(AppConfig conf)
        {
           
        }

        private readonly IList<KeyValEntity> _entities = new List<KeyValEntity>();
        public void SaveUpdate(KeyValEntity ent)
        {
            // For an existing key, the stored object keeps its place and only takes the new value,
            // so the passed entity is dropped and keys stay unique.
            var exists = _entities.FirstOrDefault(x => x.Key == ent.Key);
            if (exists != null)
            {
                exists.Value = ent.Value;
                return;
            }
            _entities.Add(ent);
        }

        public KeyValEntity Get(string key)
        {
            // Returns null when the key is absent, and Delete relies on this to do nothing in that
            // case.
            return _entities.FirstOrDefault(x=>x.Key == key);
        }

        public void Delete(string key)
        {
            var ent = Get(key);
            if (ent != null)
            {
                _entities.Remove(ent);
            }
        }
    }
}
