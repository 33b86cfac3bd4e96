/*
 * Carries an ad as raw values, with the type as text and a probability of 100 unless another value
 * is set.
 */
namespace Core.Domain.Models.Dto
{
    public class AdvertDto
    {
        public AdvertDto()
        {
            Probability = 100;
        }
        public string Type { get; set; }
        public string Source { get; set; }
        public string PublisherId { get; set; }
        public string PlacementId { get; set; }
        public int PlacementIndex { get; set; }
        public int Probability { get; set; }
    }
}
