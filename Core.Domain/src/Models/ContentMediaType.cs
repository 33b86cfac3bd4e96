using Core.Domain.Attributes;
using Core.Domain.Constants;
using Core.Domain.Extensions;

namespace Core.Domain.Models
{
    /// <summary>
    /// Labels are read through GetDescription, such as "Video - Live" for LiveVideo.
    /// </summary>
    public enum ContentMediaType
    {
        [Description("Video - Live")]
        LiveVideo,

        [Description("Radio")]
        LiveRadio,

        [Description("Video - Ondemand")]
        Video,

        [Description("Video - Web")]
        WebVideo,

        [Description("Audio")]
        Audio,

        [Description("News")]
        News,

        [Description("Bundle")]
        Bundle
    }
}
