using Mitano.Common;
using Mitano.Model;
using Xunit;

namespace Mitano.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void StringEnumListsTextOrName()
        {
            var list = StringEnum.GetListValues(typeof(Comparison));
            Assert.Equal("At least", list[0].Value);
            Assert.Equal("AnotherValue", list[2].Value);
            Assert.Equal(Comparison.Exactly, list[3].Key);
        }
    }
}
