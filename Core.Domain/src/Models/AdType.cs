/*
 * Ad formats, where NoAd is zero and therefore the default value.
 */
namespace Core.Domain.Models
{
    public enum AdType
    {
        NoAd = 0,
        Banner,
        Medium,
        Native,
        NativeBanner,
        FullScreenVideo,
        Vast
    }
}
