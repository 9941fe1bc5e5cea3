/*
 * Checks, through Site sessions opened by FirstRun, that Housing.aspx renders the area list
 * enabled for the admin login and disabled for a user added by FirstRun.AddUser.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Estate.Tests
{
    /// <summary>Start and Master pages as a browser shows them.</summary>
    public class StartMasterWalkTests
    {
        // 系统级用户（UserType 1）可以选择小区；小区级用户（UserType 0）的小区列表在浏览器里不可更改
        [Fact]
        public void OnlyASystemUserMayChangeTheArea()
        {
            // Matches only when name comes before disabled inside the select tag.
            var select = new Regex("<select[^>]*name=\"cboArea\"[^>]*disabled=\"disabled\"");
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Master/Housing.aspx");
                Assert.DoesNotMatch(select, s.Html);
            }
            var user = FirstRun.AddUser("小区用户");
            using (var s = FirstRun.Login(user.UserName, user.Password))
            {
                s.Get("/Master/Housing.aspx");
                Assert.Matches(select, s.Html);
            }
        }
    }
}
