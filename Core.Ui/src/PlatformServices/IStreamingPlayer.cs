/*
 * Contract for a native streaming player that starts and stops media, exposes playback state, and
 * reports errors and status changes through assignable commands.
 */
using System.Windows.Input;

namespace Core.Ui.PlatformServices
{
    public interface IStreamingPlayer
    {
        void StartMedia(string mediaUrl, string mimeType, string ua, string title, string contentId);
        void Stop();
        bool IsPlaying { get; }
        bool IsBuffering { get; }
        string ContentId { get; }

        ICommand SendError { get; set; }
        ICommand SendStatusChanged { get; set; }
    }
}
