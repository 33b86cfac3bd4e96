using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Core.Domain.Exceptions;

namespace Core.Domain.MediaPlugin
{
    /// <summary>
    /// Resolves a live channel page to the stream it plays.
    /// </summary>
    public class UStream
    {
        private static readonly Regex StreamUrl = new Regex(@"https?://[^\s""'<>]+?\.m3u8[^\s""'<>]*", RegexOptions.IgnoreCase);

        /// <summary>
        /// The channel URL last resolved, polled to keep the live session.
        /// </summary>
        public string PollUrl { get; private set; }

        /// <summary>
        /// Returns the first absolute .m3u8 URL on the channel page; a page without one is offline.
        /// </summary>
        public async Task<string> GetStreamUrlFromChannelUrl(string channelUrl)
        {
            using (var client = new HttpClient())
            {
                var match = StreamUrl.Match(await client.GetStringAsync(channelUrl));
                if (!match.Success)
                {
                    throw new ApiException("This channel is offline", AppErrorCode.StreamOffline);
                }
                PollUrl = channelUrl;
                return match.Value;
            }
        }
    }
}
