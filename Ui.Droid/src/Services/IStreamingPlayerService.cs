using System;
using Core.Ui.Controls;

namespace Ui.Droid.Services
{
    /// <summary>
    /// Streaming player service
    /// </summary>
    public interface IStreamingPlayerService
    {
        /// <summary>
        /// This event will be invoked when player state changes
        /// </summary>
        /// <param name="onStatusChangeAction"></param>
        void OnPlayerStateChange(Action onStatusChangeAction);

        /// <summary>
        /// Returns true if player is currently playing
        /// </summary>
        bool IsPlaying { get; }

        /// <summary>
        /// Returns true if player is current buffering
        /// </summary>
        bool IsBuffering { get; }

        /// <summary>
        /// Starts or resumes playback of the stream.
        /// </summary>
        void Play();

        /// <summary>
        /// Pauses the streaming if it is playing, only does when player is playing
        /// </summary>
        void Pause();

        /// <summary>
        /// Stops the player instance
        /// </summary>
        void Stop();
        
        /// <summary>
        /// Returns the player error in PlayerErrorCode format
        /// </summary>
        PlayerControl.PlayerErrorCode PlaybackErrorCode { get;}

        /// <summary>
        /// Returns the player error details
        /// </summary>
        string InternalError { get;}
    }
}
