/*
 * Storage for one AppConfig and for key-value entries, with get, save-or-update and delete for
 * each.
 */
using Core.Domain.Constants;
using Core.Domain.Models;

namespace Core.Domain.Repository
{
    public interface IAppConfRepository
    {
        AppConfig Get();
        void Delete();
        void SaveUpdate(AppConfig conf);

        void SaveUpdate(KeyValEntity ent);
        KeyValEntity Get(string key);
        void Delete(string key);
    }
}
