using MobiTransfer.Common.Helpers;

namespace MobiTransfer.Common.Example
{
    /// <summary>
    /// Does what a calling app does: composes a feedback mail and shares a tweet.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Each part is encoded separately and joined by WarpString, because SendMail puts the
            // body into the URL unchanged.
            string body = URLCodeHelper.Encode("版本 1.0") + URLCodeHelper.WarpString + URLCodeHelper.Encode("The transfer works well.");
            EmailHelper.SendMail("support@example.com", "反馈 Feedback", body);
            TwitterHelper.Share(URLCodeHelper.Encode("Moving my files with MobiTransfer"), URLCodeHelper.Encode("https://example.com"), "MobiTransfer");
        }
    }
}
