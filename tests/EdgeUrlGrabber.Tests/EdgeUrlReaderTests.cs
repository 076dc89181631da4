using Xunit;

namespace EdgeUrlGrabber.Tests
{
    public class EdgeUrlReaderTests
    {
        [Fact]
        public void CleanEdgeTitleCutsTheLongestSuffixAndKeepsTheRest()
        {
            Assert.Equal("Grüße 😀", EdgeUrlReader.CleanEdgeTitle("Grüße 😀 - Personal - Microsoft\u200B Edge"));
            Assert.Equal("Café", EdgeUrlReader.CleanEdgeTitle("  Café  "));
            Assert.Null(EdgeUrlReader.CleanEdgeTitle(null));
        }
    }
}
