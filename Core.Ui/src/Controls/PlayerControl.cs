/*
 * A cross-platform media player view whose settings and channels are all bindable properties; it
 * holds no playback logic itself. Media details, headers, cover art, links, casting and
 * full-screen flags flow in from the source (OneWay). IsBuffering and the Play, Pause, Resume and
 * Suspend commands flow out (OneWayToSource), so the control side supplies them and a view model
 * receives them. The Send* commands flow in, giving the control view-model handlers to invoke for
 * errors, stream readiness, likes, shares and full-screen toggles. Nested enums and PlayerError
 * describe content kind and failures.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Core.Ui.Controls
{
    public class PlayerControl : View
    {
        /// <summary>
        /// The string inputs, this one included, default to "" rather than null, so reads return an
        /// empty string until a binding or caller sets a value.
        /// </summary>
        public static readonly BindableProperty PlayerUserAgentProperty =
            BindableProperty.Create(
                propertyName: "PlayerUserAgent",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// OneWay: changes on the bound source update the control, but values set on the control
        /// are not written back.
        /// </summary>
        public static readonly BindableProperty MediaUrlProperty =
            BindableProperty.Create(
                propertyName: "MediaUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty UstreamPollUrlProperty =
            BindableProperty.Create(
                propertyName: "UstreamPollUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty MimeTypeProperty =
            BindableProperty.Create(
                propertyName: "MimeType",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The default is OndemandVideo; any value must be a ContentTypeOptions, since SetValue
        /// checks it against the declared return type.
        /// </summary>
        public static readonly BindableProperty ContentTypeProperty =
            BindableProperty.Create(
                propertyName: "ContentType",
                returnType: typeof(ContentTypeOptions),
                declaringType: typeof(PlayerControl),
                defaultValue: ContentTypeOptions.OndemandVideo,
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty AdTagUrlProperty =
            BindableProperty.Create(
                propertyName: "AdTagUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty CoverArtImageUrlProperty =
            BindableProperty.Create(
                propertyName: "CoverArtImageUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty LikeLinkUrlProperty =
            BindableProperty.Create(
                propertyName: "LikeLinkUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty ShareLinkUrlProperty =
            BindableProperty.Create(
                propertyName: "ShareLinkUrl",
                returnType: typeof(string),
                declaringType: typeof(PlayerControl),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// OneWayToSource writes the control's value to the bound source and ignores source
        /// changes, so a view model can observe buffering but cannot set it through the binding.
        /// </summary>
        public static readonly BindableProperty IsBufferingProperty =
            BindableProperty.Create(
                propertyName: "IsBuffering",
                returnType: typeof(bool),
                declaringType: typeof(PlayerControl),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// IsCasting only flows from the source into the control; unlike IsBuffering it is never
        /// reported back.
        /// </summary>
        public static readonly BindableProperty IsCastingProperty =
            BindableProperty.Create(
                propertyName: "IsCasting",
                returnType: typeof(bool),
                declaringType: typeof(PlayerControl),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The default is written as 0L because BindableProperty.Create rejects a default whose
        /// type differs from returnType; a plain 0 is an int and would throw while this static
        /// field initializes, and the getter's (long) unboxing also needs a boxed long.
        /// </summary>
        public static readonly BindableProperty SeekPositionProperty =
            BindableProperty.Create(
                propertyName: "SeekPosition",
                returnType: typeof(long),
                declaringType: typeof(PlayerControl),
                defaultValue: 0L,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// FullScreen only flows inward; the control has no binding path to change it on the
        /// source, and SendToggleFullScreenClicked is the separate outward channel.
        /// </summary>
        public static readonly BindableProperty FullScreenProperty =
            BindableProperty.Create(
                propertyName: "FullScreen",
                returnType: typeof(bool),
                declaringType: typeof(PlayerControl),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Play, Pause, Resume and Suspend use OneWayToSource: the command object assigned on the
        /// control is pushed to the source for the view model to invoke, and with the null default
        /// the source receives null until one is assigned.
        /// </summary>
        public static readonly BindableProperty PlayCommandProperty =
            BindableProperty.Create(
                propertyName: "PlayCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty PauseCommandProperty =
            BindableProperty.Create(
                propertyName: "PauseCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty ResumeCommandProperty =
            BindableProperty.Create(
                propertyName: "ResumeCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty SuspendCommandProperty =
            BindableProperty.Create(
                propertyName: "SuspendCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// The default is null, not an empty dictionary, so readers must check for null before
        /// enumerating headers.
        /// </summary>
        public static readonly BindableProperty PlayerRequestHeadersProperty =
            BindableProperty.Create(
                propertyName: "PlayerRequestHeaders",
                returnType: typeof(IDictionary<string, string>),
                declaringType: typeof(PlayerControl),
                defaultValue: default(IDictionary<string, string>),
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The Send* commands run the opposite way to PlayCommand and its siblings: the view model
        /// supplies them and the control reads them. Each defaults to null, so an unbound command
        /// must be checked before calling Execute.
        /// </summary>
        public static readonly BindableProperty SendPlayerErrorProperty =
            BindableProperty.Create(
                propertyName: "SendPlayerError",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty SendLikeClickedProperty =
            BindableProperty.Create(
                propertyName: "SendLikeClicked",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SendShareClickedProperty =
            BindableProperty.Create(
                propertyName: "SendShareClicked",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SendToggleFullScreenClickedProperty =
            BindableProperty.Create(
                propertyName: "SendToggleFullScreenClicked",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Like the other Send* commands, SendStreamReady is null unless the page binds a handler.
        /// </summary>
        public static readonly BindableProperty SendStreamReadyProperty =
            BindableProperty.Create(
                propertyName: "SendStreamReady",
                returnType: typeof(ICommand),
                declaringType: typeof(PlayerControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// Members number 0, 1 and 2 in declared order, so reordering them changes any value stored
        /// or compared as a number.
        /// </summary>
        public enum ContentTypeOptions
        {
            LiveVideo,
            OndemandVideo,
            Audio
        }
        /// <summary>
        /// As with ContentTypeOptions, the numeric values follow declaration order.
        /// </summary>
        public enum PlayerErrorCode
        {
            SourceError,
            RendererError,
            UnexpectedError
        }
        /// <summary>
        /// Pairs an error code with free text in mutable auto-properties; nothing validates them,
        /// and ErrorDescription may be null. No code in this class creates one.
        /// </summary>
        public class PlayerError
        {
            public PlayerErrorCode Code { get; set; }
            public string ErrorDescription { get; set; }
        }
        /// <summary>
        /// Each wrapper forwards to GetValue/SetValue on its static field, so a direct assignment
        /// and a binding update change the same stored value.
        /// </summary>
        public string PlayerUserAgent
        {
            get { return (string)GetValue(PlayerUserAgentProperty); }
            set { SetValue(PlayerUserAgentProperty, value); }
        }
        public string MediaUrl
        {
            get { return (string)GetValue(MediaUrlProperty); }
            set { SetValue(MediaUrlProperty, value); }
        }
        public string UstreamPollUrl
        {
            get { return (string)GetValue(UstreamPollUrlProperty); }
            set { SetValue(UstreamPollUrlProperty, value); }
        }
        public string MimeType
        {
            get { return (string)GetValue(MimeTypeProperty); }
            set { SetValue(MimeTypeProperty, value); }
        }
        public ContentTypeOptions ContentType
        {
            get { return (ContentTypeOptions)GetValue(ContentTypeProperty); }
            set { SetValue(ContentTypeProperty, value); }
        }
        public string AdTagUrl
        {
            get { return (string)GetValue(AdTagUrlProperty); }
            set { SetValue(AdTagUrlProperty, value); }
        }
        public string CoverArtImageUrl
        {
            get { return (string)GetValue(CoverArtImageUrlProperty); }
            set { SetValue(CoverArtImageUrlProperty, value); }
        }
        /// <summary>
        /// Given OneWayToSource, assigning here is how buffering state reaches the bound source.
        /// </summary>
        public bool IsBuffering
        {
            get { return (bool)GetValue(IsBufferingProperty); }
            set { SetValue(IsBufferingProperty, value); }
        }
        public bool FullScreen
        {
            get { return (bool)GetValue(FullScreenProperty); }
            set { SetValue(FullScreenProperty, value); }
        }
        public long SeekPosition
        {
            get { return (long)GetValue(SeekPositionProperty); }
            set { SetValue(SeekPositionProperty, value); }
        }
        public bool IsCasting
        {
            get { return (bool)GetValue(IsCastingProperty); }
            set { SetValue(IsCastingProperty, value); }
        }
        /// <summary>
        /// Assigning a command here pushes it to the bound source; reading it before any assignment
        /// returns null.
        /// </summary>
        public ICommand PlayCommand
        {
            get { return (ICommand)GetValue(PlayCommandProperty); }
            set { SetValue(PlayCommandProperty, value); }
        }
        public ICommand PauseCommand
        {
            get { return (ICommand)GetValue(PauseCommandProperty); }
            set { SetValue(PauseCommandProperty, value); }
        }
        public ICommand ResumeCommand
        {
            get { return (ICommand)GetValue(ResumeCommandProperty); }
            set { SetValue(ResumeCommandProperty, value); }
        }
        public ICommand SuspendCommand
        {
            get { return (ICommand)GetValue(SuspendCommandProperty); }
            set { SetValue(SuspendCommandProperty, value); }
        }
        /// <summary>
        /// SendPlayerError is read and invoked from the control side; it is null unless the page
        /// binds a command.
        /// </summary>
        public ICommand SendPlayerError
        {
            get { return (ICommand)GetValue(SendPlayerErrorProperty); }
            set { SetValue(SendPlayerErrorProperty, value); }
        }
        public ICommand SendStreamReady
        {
            get { return (ICommand)GetValue(SendStreamReadyProperty); }
            set { SetValue(SendStreamReadyProperty, value); }
        }
        public ICommand SendShareClicked
        {
            get { return (ICommand)GetValue(SendShareClickedProperty); }
            set { SetValue(SendShareClickedProperty, value); }
        }
        public ICommand SendToggleFullScreenClicked
        {
            get { return (ICommand)GetValue(SendToggleFullScreenClickedProperty); }
            set { SetValue(SendToggleFullScreenClickedProperty, value); }
        }
        public ICommand SendLikeClicked
        {
            get { return (ICommand)GetValue(SendLikeClickedProperty); }
            set { SetValue(SendLikeClickedProperty, value); }
        }
        /// <summary>
        /// Returns null unless a dictionary has been set or bound.
        /// </summary>
        public IDictionary<string, string> PlayerRequestHeaders
        {
            get { return (IDictionary<string, string>)GetValue(PlayerRequestHeadersProperty); }
            set { SetValue(PlayerRequestHeadersProperty, value); }
        }
        /// <summary>
        /// LikeLinkUrl and ShareLinkUrl return "" when unset, not null.
        /// </summary>
        public string LikeLinkUrl
        {
            get { return (string)GetValue(LikeLinkUrlProperty); }
            set { SetValue(LikeLinkUrlProperty, value); }
        }
        public string ShareLinkUrl
        {
            get { return (string)GetValue(ShareLinkUrlProperty); }
            set { SetValue(ShareLinkUrlProperty, value); }
        }
    }
}
