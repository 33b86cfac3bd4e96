/*
 * Wraps a single CatalogType value so it can be passed as a parameter.
 */
namespace Core.Ui.ViewModels.Params
{
    using Core.Domain.Models;

    public class CatalogParam
    {
        public CatalogType CatalogType { get; set; }
    }
}
