using WebClass;
using Xunit;

namespace Estate.Tests
{
    public class FunStringTests
    {
        [Fact]
        public void SearchStringBuildsOneLikePatternWhenConcatenated()
        {
            var fs = new FunString();
            Assert.Equal("%", fs.SearchString(""));
            Assert.Equal("%", fs.SearchString(null));
            // HouseSelect: area + building + "号" + house number, concatenated into one LIKE pattern
            Assert.Equal("%A区%%%3号%%101%", fs.SearchString(" A区 ") + fs.SearchString("") + fs.SearchString("3号") + fs.SearchString("101"));
        }
    }
}
