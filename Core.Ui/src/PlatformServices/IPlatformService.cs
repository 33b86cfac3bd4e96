/*
 * Platform-specific services for keeping the screen on, Facebook invite and share, advertising id,
 * webview user agent, device culture and logging.
 */
namespace Core.Ui.PlatformServices
{
    using System.Threading.Tasks;

	public interface IPlatformService
    {
        void KeepScreenOn();
        void DisableKeepScreenOn();
        void FacebookAppInvite(string appLink, string previewImage);
        void FacebookShare(string contentLink);
        Task<string> RetrieveGoogleAdId();
        string RetrieveWebviewUserAgent();
        string RetrieveDeviceCulture();
		void Log(string msg);
    }
}
