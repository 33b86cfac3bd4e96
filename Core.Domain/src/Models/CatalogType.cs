/*
 * Catalog kinds, where LiveTv is zero and therefore the default value.
 */
using Core.Domain.Repository;

namespace Core.Domain.Models
{
    public enum CatalogType
    {
        LiveTv,
        Radio,
        Ondemand,
        Other
    }
}
