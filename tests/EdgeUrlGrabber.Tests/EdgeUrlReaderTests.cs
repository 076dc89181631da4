/*
 * Pins CleanEdgeTitle: suffixes are cut, non-ASCII text survives, outer spaces are trimmed, and
 * null stays null.
 */
using Xunit;

namespace EdgeUrlGrabber.Tests
{
    public class EdgeUrlReaderTests
    {
        [Fact]
        public void CleanEdgeTitleCutsTheLongestSuffixAndKeepsTheRest()
        {
            // The zero-width space inside the suffix must not stop it being cut.
            Assert.Equal("Grüße 😀", EdgeUrlReader.CleanEdgeTitle("Grüße 😀 - Personal - Microsoft\u200B Edge"));
            Assert.Equal("Café", EdgeUrlReader.CleanEdgeTitle("  Café  "));
            // GetEdgeInfo has already cut " - Microsoft Edge" off a profile window's title.
            Assert.Equal("Page", EdgeUrlReader.CleanEdgeTitle("Page - Personal"));
            Assert.Null(EdgeUrlReader.CleanEdgeTitle(null));
        }
    }
}
