/*
 * Defines the base for catalog items, with display fields and a Page number that groups items into
 * sections. Each concrete subclass fixes its own media type, and the playable kinds share a common
 * base separate from bundles.
 */
namespace Core.Domain.Models
{
    public abstract class Content
    {
        public string ContentId { get; set; }
        /// <summary>
        /// Items with the same number form one catalog section; the number is matched as a key, not
        /// used as a position.
        /// </summary>
        public int Page { get; set; }
        public string Title { get; set; }
        public abstract ContentMediaType ContentMediaType { get; }

        public virtual string SubTitle { get; set; }
        public string TagHighlight { get; set; }
        public string ThumbUrl { get; set; }
        public string PlayImageUrl { get; set; }
        public string FeatureImageUrl { get; set; }
        public string ShareLinkUrl { get; set; }
        public string LikeLinkUrl { get; set; }
        public bool IsFeatured { get; set; }
    }

    public abstract class PlayableContent : Content
    {
    }

    public class WebVideo : PlayableContent
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.WebVideo;
    }

    public class LiveStreamChannel : PlayableContent
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.LiveVideo;
    }

    public class LiveRadio : PlayableContent
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.LiveRadio;
    }

    public class OndemandVideo : PlayableContent
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.Video;
    }

    public class OndemandAudio : PlayableContent
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.Audio;
    }

    public class ContentBundle : Content
    {
        public override ContentMediaType ContentMediaType => ContentMediaType.Bundle;
        public int NoOfContents { get; set; }

        /// <summary>
        /// With SubTitle "Top" and 3 contents this reads "Top | 3 items"; a null SubTitle makes the
        /// text start with " | ".
        /// </summary>
        public string Description => SubTitle + " | " + NoOfContents + " items";
    }
}
