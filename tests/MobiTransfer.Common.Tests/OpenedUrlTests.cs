/*
 * Each test runs one helper call with the XDG_OPEN_LOG environment variable pointing at a fresh
 * temp file. It then polls that file until a newline-terminated line appears and compares that
 * text with the expected mailto or tweet URL. The variable is process-wide, so it is set and
 * cleared around every call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MobiTransfer.Common.Exceptions;
using MobiTransfer.Common.Helpers;
using MobiTransfer.Common.Models;
using Xunit;

namespace MobiTransfer.Common.Tests
{
    /// <summary>
    /// Mail and tweet as a calling app sends them, read from what stubs/xdg-open received.
    /// One class, so that the tests setting XDG_OPEN_LOG never run in parallel.
    /// </summary>
    public class OpenedUrlTests
    {
        private const string Tweet = "https://twitter.com/intent/tweet";

        /// <summary>
        /// Runs the call and waits a few seconds at most for the URL that the opener received.
        /// </summary>
        private static string Opened(Action open)
        {
            // GetTempFileName creates the file empty, so the first read succeeds even before the
            // opener has written anything.
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            try
            {
                open();
                Stopwatch watch = Stopwatch.StartNew();
                string text = File.ReadAllText(log);
                // A trailing newline marks a finished write; after five seconds the partial text
                // is returned, so the assertion fails instead of hanging.
                while (!text.EndsWith("\n") && watch.Elapsed < TimeSpan.FromSeconds(5))
                {
                    Thread.Sleep(50);
                    text = File.ReadAllText(log);
                }
                return text.TrimEnd('\n');
            }
            finally
            {
                // Cleared in finally so a throwing call leaves no later process writing to the
                // deleted file.
                Environment.SetEnvironmentVariable("XDG_OPEN_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void SendMailOpensMailtoWithSubjectAndBody()
        {
            string body = URLCodeHelper.Encode("第一行 line") + URLCodeHelper.WarpString + URLCodeHelper.Encode("second");

            string url = Opened(() => EmailHelper.SendMail("a@example.com,b@example.com", "反馈 Feedback", body));

            // The title is encoded by SendMail, but the already encoded body appears unchanged
            // after "&body=".
            Assert.Equal("mailto:a@example.com,b@example.com?subject=" + URLCodeHelper.Encode("反馈 Feedback") + "&body=" + body, url);
        }

        [Fact]
        public void SendMailWithoutTitleStartsTheQueryWithBody()
        {
            // With a null title, body takes the '?' and its "%61" passes through as given.
            Assert.Equal("mailto:a@example.com?body=%61", Opened(() => EmailHelper.SendMail("a@example.com", null, "%61")));
        }

        [Fact]
        public void SendMailRefusesAnAddresseeWithQuestionMark()
        {
            CommonException exception = Assert.Throws<CommonException>(() => EmailHelper.SendMail("a@example.com?cc=b@example.com", "title", "%61"));

            Assert.Equal(EnumErrorCode.ERROR_INVALID_PARAMETER, exception.ErrorCode);
        }

        [Fact]
        public void ShareOpensTweetWithTextUrlAndVia()
        {
            // Parts follow in the order text, url, via and are appended without encoding.
            Assert.Equal(Tweet + "?text=hello&url=https://example.com&via=someone", Opened(() => TwitterHelper.Share("hello", "https://example.com", "someone")));
        }

        [Fact]
        public void ShareStartsTheQueryWithTheFirstPartGiven()
        {
            Assert.Equal(Tweet + "?url=https://example.com", Opened(() => TwitterHelper.Share(null, "https://example.com", null)));
            // An empty string counts as absent, just like null, so the first part present takes
            // the '?'.
            Assert.Equal(Tweet + "?via=someone", Opened(() => TwitterHelper.Share("", null, "someone")));
        }
    }
}
