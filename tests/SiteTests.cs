/*
 * Loads the admin login page through Site and checks that it is a real page rather than a gateway
 * error, with the login form and user-name field.
 */
using Xunit;

namespace Estate.Tests
{
    public class SiteTests
    {
        [Fact]
        public void SiteAnswersThroughNginxAndMono()
        {
            using (var site = new Site())
            {
                site.Get("/Admins/Login.aspx");
                Assert.DoesNotContain("502 Bad Gateway", site.Html);
                Assert.Contains("<form method=\"post\" action=\"Login.aspx\"", site.Html);
                Assert.Contains("name=\"txtUserName\"", site.Html);
            }
        }
    }
}
