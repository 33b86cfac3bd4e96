/*
 * Simulates a cast session in memory without talking to any device: each async call waits a fixed
 * delay, then updates the public state properties. LaunchReceiver records the device name and sets
 * IsConnected, LoadMedia stores the title and sets IsCasting, and StopReceiver clears both flags;
 * no call checks the other flags first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Ui.Cast
{
    public class ChromecastDemo
    {
        /// <summary>
        /// Only LaunchReceiver assigns this, and StopReceiver leaves it alone, so
        /// ConnectedDeviceName keeps returning the last device name after a stop.
        /// </summary>
        private string _devName;
        public async Task Discover(string appId)
        {
        }

        /// <summary>
        /// After two seconds it always returns the same one-element list.
        /// </summary>
        public async Task<IEnumerable<string>> AvailableDevices()
        {
            await Task.Delay(2000);
            return new List<string> { "testchromecast" };
        }

        public async Task LaunchReceiver(string deviceName, string appId)
        {
            await Task.Delay(2000);
            IsConnected = true;
            _devName = deviceName;
        }

        public async Task StopReceiver()
        {
            await Task.Delay(2000);
            IsConnected = false;
            IsCasting = false;
        }
        public async Task LoadMedia(string mediaUrl, string mimeType,
            string metaDataTitle, string metaDataSubtitle, string thumbUrl)
        {
            await Task.Delay(5000);
            CastingMediaTitle = metaDataTitle;
            IsCasting = true;
        }

        public bool IsConnected { get; private set; }
        public String ConnectedDeviceName
        {
            get
            {
                return _devName;
            }
        }
        public bool IsCasting { get; private set; }
        public String CastingMediaTitle { get; private set; }
    }
}
