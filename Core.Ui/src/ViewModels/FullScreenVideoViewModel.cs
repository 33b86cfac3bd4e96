/*
 * Holds the stream settings and player state that a full-screen player control binds to. The
 * control supplies ResumePlayer and SuspendPlayer. Page appearance resumes playback and
 * disappearance suspends it. Errors reported by the control become a localized message plus the
 * PlayerInError flag, and ToggleFullScreen leaves full screen by popping this page.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Core.Ui.Controls;
using Core.Ui.ViewModels.Base;
using Xamvvm;

namespace Core.Ui.ViewModels
{
    /// <summary>
    /// Full-screen player for the stream a player page hands over, with an optional banner ad.
    /// </summary>
    public class FullScreenVideoViewModel : ViewModelBase
    {
        public PlayerControl.ContentTypeOptions ContentType { get => GetField<PlayerControl.ContentTypeOptions>(); set => SetField(value); }

        public string MediaUrl { get => GetField<string>(); set => SetField(value); }

        public string UstreamPollUrl { get => GetField<string>(); set => SetField(value); }

        public string MimeType { get => GetField<string>(); set => SetField(value); }

        public string PlayerUserAgent { get => GetField<string>(); set => SetField(value); }

        public IDictionary<string, string> PlayerRequestHeaders { get => GetField<IDictionary<string, string>>(); set => SetField(value); }

        public long PlayerPosition { get => GetField<long>(); set => SetField(value); }

        public bool IsBuffering { get => GetField<bool>(); set => SetField(value); }

        public string PlayerError { get => GetField<string>(); set => SetField(value); }

        public bool PlayerInError { get => GetField<bool>(); set => SetField(value); }

        public bool AdEnabled { get => GetField<bool>(); set => SetField(value); }

        public string AdSource { get => GetField<string>(); set => SetField(value); }

        public string PublisherId { get => GetField<string>(); set => SetField(value); }

        public string PlacementId { get => GetField<string>(); set => SetField(value); }

        /// <summary>
        /// Supplied by the player control.
        /// </summary>
        public ICommand ResumePlayer { get => GetField<ICommand>(); set => SetField(value); }

        public ICommand SuspendPlayer { get => GetField<ICommand>(); set => SetField(value); }

        /// <summary>
        /// Popping the page runs OnDisappearing, which suspends the player.
        /// </summary>
        public ICommand ToggleFullScreen => new BaseCommand(async _ => await this.PopPageAsync());

        public ICommand OnPlayerError => new BaseCommand<PlayerControl.PlayerError>(err =>
        {
            // SourceError maps to StreamOffline, RendererError to RenderErrorOnPlay, and any other
            // code to PlaybackError.
            PlayerError = err.Code == PlayerControl.PlayerErrorCode.SourceError ? AppResources.StreamOffline
                : err.Code == PlayerControl.PlayerErrorCode.RendererError ? AppResources.RenderErrorOnPlay
                : AppResources.PlaybackError;
            // The message is set first, so it is already in place when the flag turns on.
            PlayerInError = true;
        });

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Resumes after the base handler; before the control supplies the command, nothing
            // happens.
            ResumePlayer?.Execute(null);
        }

        public override void OnDisappearing()
        {
            // Suspends before the base handler, the reverse of the order in OnAppearing.
            SuspendPlayer?.Execute(null);
            base.OnDisappearing();
        }
    }
}
