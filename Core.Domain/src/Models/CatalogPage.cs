/*
 * Gives one catalog section its title and the ad shown in it.
 */
namespace Core.Domain.Models
{
    public class CatalogPage
    {
        public string Title { get; set; }
        public Advert Ad { get; set; }
    }
}
