// Stands in for Plugin.Share: opening links and sharing hand the URL to the platform through
// Xamarin.Forms' Device.OpenUri.
using System;
using Plugin.Share.Abstractions;
using Xamarin.Forms;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string Url { get; set; }
    }

    public interface IShare
    {
        /// <summary>
        /// Opens url; false when it is not an absolute URL.
        /// </summary>
        bool OpenBrowser(string url);

        /// <summary>
        /// Shares the message's URL; false when it has no absolute URL.
        /// </summary>
        bool Share(ShareMessage message);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        public static IShare Current { get; } = new FormsShare();
    }

    sealed class FormsShare : IShare
    {
        public bool OpenBrowser(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                return false;
            }

#pragma warning disable CS0618 // Device.OpenUri is what the host answers.
            Device.OpenUri(uri);
#pragma warning restore CS0618
            return true;
        }

        public bool Share(ShareMessage message)
        {
            return OpenBrowser(message?.Url);
        }
    }
}
