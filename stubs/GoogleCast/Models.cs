// Stands in for GoogleCast's media and receiver status models (plain data).
namespace GoogleCast.Models.Media
{
    using System.Collections.Generic;

    public enum StreamType
    {
        None,
        Buffered,
        Live,
    }

    public class Image
    {
        public string Url { get; set; }
    }

    public class GenericMediaMetadata
    {
        public string Title { get; set; }

        public string Subtitle { get; set; }

        public IEnumerable<Image> Images { get; set; }
    }

    public class MediaInformation
    {
        public string ContentId { get; set; }

        public string ContentType { get; set; }

        public StreamType StreamType { get; set; }

        public GenericMediaMetadata Metadata { get; set; }

        public IDictionary<string, string> CustomData { get; set; }
    }

    public class MediaStatus
    {
        public MediaInformation Media { get; set; }

        /// <summary>IDLE, PLAYING, PAUSED or BUFFERING.</summary>
        public string PlayerState { get; set; }

        /// <summary>Why the player is IDLE (CANCELLED, FINISHED, ...); null otherwise.</summary>
        public string IdleReason { get; set; }
    }
}

namespace GoogleCast.Models.Receiver
{
    using System.Collections.Generic;

    public class Application
    {
        public string AppId { get; set; }

        public string SessionId { get; set; }
    }

    public class Volume
    {
        public float? Level { get; set; }

        public bool? IsMuted { get; set; }
    }

    public class ReceiverStatus
    {
        /// <summary>The apps running on the receiver; empty when none is.</summary>
        public IEnumerable<Application> Applications { get; set; }

        public Volume Volume { get; set; }
    }
}
