/*
 * Checks that Encode escapes every UTF-8 byte and passes null through.
 */
using MobiTransfer.Common.Helpers;
using Xunit;

namespace MobiTransfer.Common.Tests
{
    public class URLCodeHelperTests
    {
        [Fact]
        public void EncodeTurnsEveryUtf8ByteIntoTwoLowerCaseHexDigits()
        {
            // Even plain "a" becomes %61; the tab becomes %09.
            Assert.Equal("%e4%b8%ad%20%61%09", URLCodeHelper.Encode("中 a\t"));
            Assert.Null(URLCodeHelper.Encode(null));
        }
    }
}
