/*
 * Stream formats, each labeled with its MIME string for GetDescription, where Other is zero and
 * the default.
 */
using Core.Domain.Attributes;

namespace Core.Domain.Models
{
    public enum MimeType
    {
        [Description("other")]Other,
        [Description("audio/x-mpeg-3")]Mp3,
        [Description("application/dash")]Dash,
        [Description("application/vnd.apple.mpegurl")]Hls,
        [Description("application/vnd.ms-sstr+xml")]Smooth,
    }
}
