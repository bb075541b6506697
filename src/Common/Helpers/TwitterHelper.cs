/*
 * Opens the tweet-intent page in the default browser, adding the text, url and via query
 * parameters when they are non-empty. Values are inserted as given, without encoding.
 */
using System.Diagnostics;
using MobiTransfer.Common.Models;

namespace MobiTransfer.Common.Helpers
{
    public class TwitterHelper
    {
        /// <summary>
        /// 分享推特
        /// </summary>
        /// <param name="content">转发文字</param>
        public static void Share(string content, string link, string at)
        {
            string fullURL = "https://twitter.com/intent/tweet";
            if (!string.IsNullOrEmpty(content))
            {
                fullURL = fullURL + "?text=" + content;
            }

            if (!string.IsNullOrEmpty(link))
            {
                // Whichever parameter comes first gets '?' and later ones '&'; e.g. only link "L"
                // gives "...tweet?url=L".
                if (string.IsNullOrEmpty(content))
                {
                    fullURL = fullURL + "?url=" + link;
                }
                else
                {
                    fullURL = fullURL + "&url=" + link;
                }
            }

            if (!string.IsNullOrEmpty(at))
            {
                // via is first only when both text and url were skipped; e.g. content "T", at "A"
                // gives "...tweet?text=T&via=A".
                if (string.IsNullOrEmpty(content) && string.IsNullOrEmpty(link))
                {
                    fullURL = fullURL + "?via=" + at;
                }
                else
                {
                    fullURL = fullURL + "&via=" + at;
                }
            }

            Process.Start(new ProcessStartInfo(fullURL) { UseShellExecute = true });
        }
    }
}
