/*
 * Contract for casting to a Chromecast device: discover receivers, list their names, launch an app
 * on one by name, load and stop media, and read connection, casting and device state.
 */
namespace Core.Ui.Cast
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

	public interface IChromecast
    {
        Task Discover();

        Task<IEnumerable<string>> AvailableDevices();

        Task LaunchReceiver(string deviceName, string appId);

        Task LoadMedia(string mediaUrl, string mimeType, string contentId, string metaDataTitle, string metaDataSubtitle, string thumbUrl);

        Task StopReceiver();

        bool IsConnected { get; }
        
        bool IsCasting { get; }

        string CastingContentId { get; }

        string CastingMediaTitle { get; }

        string ConnectedDeviceName { get; }
    }
}
