using System.Text.RegularExpressions;

namespace Core.Domain
{
    /// <summary>
    /// helper class.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Gets the yt identifier.
        /// </summary>
        /// <returns>The yt identifier.</returns>
        /// <param name="ytUrl">Yt URL.</param>
        public static string GetYtId(string ytUrl)
        {
            // The greedy '.*' lets the last marker in the URL win; group 1 then runs up to the
            // first '#', '&' or '?'.
            Regex regExp = new Regex("^https?://.*(?:youtube.com/|v/|u/\\w/|embed/|watch[?]v=)([^#&?]*).*$", RegexOptions.CultureInvariant);
            // When nothing matches, group 1 fails and its value is an empty string, not null.
            return regExp.Match(ytUrl).Groups[1].Value;
        }
    }
}
