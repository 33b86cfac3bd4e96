/*
 * Describes one ad placement by type, source, publisher and placement IDs, position and
 * probability; ToString leaves out the position and probability.
 */
namespace Core.Domain.Models
{
    public class Advert
    {
        public AdType Type { get; set; }
        public string Source { get; set; }
        public string PublisherId { get; set; }
        public string PlacementId { get; set; }
        public int PlacementIndex { get; set; }
        public int Probability { get; set; }

        public override string ToString()
        {
            return $"{Type}, from {Source} with publisher: {PublisherId}: place: {PlacementId}";
        }
    }
}
