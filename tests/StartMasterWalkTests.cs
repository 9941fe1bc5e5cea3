using System.Text.RegularExpressions;
using Xunit;

namespace Estate.Tests
{
    /// <summary>Start and Master pages as a browser shows them.</summary>
    public class StartMasterWalkTests
    {
        // 系统级用户（UserType 0）的小区下拉列表不可更改：Mono 的 DropDownList 原先不输出 disabled，浏览器里仍能选别的小区
        [Fact]
        public void AreaListOfASystemUserIsDisabledInTheBrowser()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Master/Housing.aspx");
                Assert.Matches(new Regex("<select[^>]*name=\"cboArea\"[^>]*disabled=\"disabled\""), s.Html);
            }
        }
    }
}
