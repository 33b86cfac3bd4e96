using System.ComponentModel;
using Core.Domain.Attributes;
using Core.Domain.Constants;
using Core.Domain.Extensions;

namespace Core.Domain.Models
{
    /// <summary>
    /// These labels use System.ComponentModel.Description, so GetDescription returns the member
    /// name, such as "LiveVideo", not "Video - Live".
    /// </summary>
    public enum ContentMediaType
    {
        [System.ComponentModel.Description("Video - Live")]
        LiveVideo,

        [System.ComponentModel.Description("Radio")]
        LiveRadio,

        [System.ComponentModel.Description("Video - Ondemand")]
        Video,

        [System.ComponentModel.Description("Video - Web")]
        WebVideo,

        [System.ComponentModel.Description("Audio")]
        Audio,

        [System.ComponentModel.Description("News")]
        News,

        [System.ComponentModel.Description("Bundle")]
        Bundle
    }
}
