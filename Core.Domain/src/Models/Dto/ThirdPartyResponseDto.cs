/*
 * Holds a URL, a content ID and response text; Preserve with AllMembers marks every member.
 */
using Core.Domain.Attributes;

namespace Core.Domain.Models.Dto
{
    [Preserve(AllMembers = true)]
    // ReSharper disable once InconsistentNaming
    internal class ThirdPartyResponseDto
    {
        public string url { get; set; }
        public string contentId { get; set; }
        public string response { get; set; }
    }
}
