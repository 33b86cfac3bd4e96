/*
 * Carries playback details for one item: media and cast URLs, request headers, MinVersion and
 * ExpiryMins numbers, MIME type and an optional ad, plus a preset player user agent unless it is
 * replaced.
 */
using System.Collections.Generic;

namespace Core.Domain.Models.Dto
{
    public class MediaDto
    {
        public MediaDto()
        {
            PlayerUserAgent = "stagefright/1.2 (Linux;Android 4.4.2)";
        }
        public string PlayerUserAgent { get; set; }
        public IDictionary<string, string> RequestHeaders { get; set; }
        public string MediaUrl { get; set; }
        public string CastMediaUrl { get; set; }
        public bool CastSupported { get; set; }
        public string MediaUrlType { get; set; }
        public int MinVersion { get; set; }
        public int ExpiryMins { get; set; }
        public string MimeType { get; set; }
        public AdvertDto Ad { get; set; }
    }
}
