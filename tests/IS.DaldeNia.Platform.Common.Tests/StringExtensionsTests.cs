using System.Collections.Generic;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void ListIsJoinedWithDivider()
        {
            var values = new List<int?> { 1, null, 2, 3 };
            Assert.Equal("1,2,3", StringExtensions.TransformListToString(values));
            Assert.Equal("(1, 2, 3)", StringExtensions.TransformListToString(values, "(", ")", ", "));
        }
    }
}
