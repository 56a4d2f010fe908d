/*
 * Tests GetBetween on a match, a missing begin and an end that comes only before begin.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void GetBetweenTakesTextAfterFirstBeginUpToNextEnd()
        {
            Assert.Equal("12 ", "012 xxx 0yx".GetBetween("0", "x"));
            Assert.Equal("", "12 xxx".GetBetween("0", "x"));
            // The only x comes before the 0, and the end search starts after begin, so it finds
            // nothing.
            Assert.Equal("", "x0123".GetBetween("0", "x"));
        }
    }
}
