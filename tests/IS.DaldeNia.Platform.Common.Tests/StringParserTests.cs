using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class StringParserTests
    {
        [Fact]
        public void PaddingZerosFollowCount()
        {
            Assert.Equal("00000012", StringParser.GetWithPaddingZeros("12", 8));
            Assert.Equal(string.Empty, StringParser.GetWithPaddingZeros(" ", 8));
        }
    }
}
