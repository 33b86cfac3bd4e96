/*
 * Describes playable media with its URLs, player headers, MIME type, cache flag and optional ad.
 */
using System.Collections.Generic;

namespace Core.Domain.Models
{
    public class MediaObject
    {
        private string _mediaUrlForCast;
        public string PlayerUserAgent { get; set; }
        public IDictionary<string, string> PlayerHttpRequestHeaders { get; set; }
        public string MediaUrl { get; set; }

        public string UStreamPollUrl { get; set; }

        public string CastMediaUrl
        {
            // Falls back to MediaUrl while no cast URL is set or the cast URL is empty, so setting
            // null restores the fallback.
            get { return string.IsNullOrEmpty(_mediaUrlForCast) ? MediaUrl : _mediaUrlForCast; }
            set { _mediaUrlForCast = value; }
        }

        public bool CastSupported { get; set; }
        public MimeType MimeType { get; set; }
        public bool IsFromCache { get; set; }
        public Advert Ad { get; set; }
    }
}
