/*
 * Stores app configuration and key/value entries in a LiteDB file at the path given to the
 * constructor. Every method opens its own database on that path and disposes it before returning,
 * so no connection outlives a call. The config collection is treated as holding one record: Get
 * takes the first one, and SaveUpdate removes the current one before inserting the replacement.
 */
using System;
using System.Linq;
using Core.Domain.Models;
using Core.Domain.Repository;
using LiteDB;

namespace Core.Ui.Repository
{
    public class LiteDbAppConfRepository : IAppConfRepository
    {
        private readonly string _dbPath;
        public LiteDbAppConfRepository(string dbPath)
        {
            _dbPath = dbPath;
        }
        public AppConfig Get()
        {
            using (var database = new LiteDatabase(_dbPath))
            {
                return database.GetCollection<AppConfig>("appconfig")
                    .FindAll()
                    .FirstOrDefault();
            }
        }
        public void Delete()
        {
            // Get's database is already disposed by this point, before a second one is opened for
            // the delete. If nothing is stored, nothing is deleted.
            var ent = Get();
            if (ent != null)
            {
                using (var database = new LiteDatabase(_dbPath))
                {
                    database.GetCollection<AppConfig>("appconfig")
                                    .DeleteMany(x => x.ApiEndpoint == ent.ApiEndpoint);
                }
            }
        }
        public void SaveUpdate(AppConfig conf)
        {
            this.Delete();
            using (var database = new LiteDatabase(_dbPath))
            {
                var col = database.GetCollection<AppConfig>("appconfig");
                // Each save inserts under a fresh GUID id in N format, which is 32 hex digits with
                // no dashes.
                col.Insert(Guid.NewGuid().ToString("N"), conf);
            }
        }


        public void SaveUpdate(KeyValEntity ent)
        {
            using (var database = new LiteDatabase(_dbPath))
            {
                // Upsert is keyed by the entry's Key, so saving the same key twice replaces the
                // earlier entry.
                database.GetCollection<KeyValEntity>("keyval")
                                .Upsert(ent.Key, ent);
            }
        }

        public KeyValEntity Get(string key)
        {
            using (var database = new LiteDatabase(_dbPath))
            {
                return database.GetCollection<KeyValEntity>("keyval").FindOne(x => x.Key == key);
            }
        }

        public void Delete(string key)
        {
            using (var database = new LiteDatabase(_dbPath))
            {
                database.GetCollection<KeyValEntity>("keyval")
                                .DeleteMany(x => x.Key == key);
            }
        }
    }
}
