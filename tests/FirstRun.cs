using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Estate.Tests
{
    /// <summary>
    /// The program's first run through its own pages, once per test run: SysEmpower grants the licence
    /// codes, Department, EmployeeAdd, then UserAdd makes the administrator (role 1) with a licence code.
    /// LoginAdmin() returns a new Site logged in as that administrator.
    /// </summary>
    public static class FirstRun
    {
        public const string AdminName = "admin";
        public const string AdminPassword = "admin123";
        public const string Department = "管理部";
        public const string Employee = "管理员";
        public const string UserPassword = "user123";
        private static readonly object gate = new object();
        private static bool done;

        /// <summary>A user made by AddUser.</summary>
        public class User { public string UserName, Password, SurName; public int Role; }

        /// <summary>Performs the first run (once per test run) and returns a new Site logged in as the administrator.</summary>
        public static Site LoginAdmin()
        {
            Ensure();
            return Login(AdminName, AdminPassword);
        }

        /// <summary>A new Site logged in as the given user (fails the test if the login does not pass).</summary>
        public static Site Login(string user, string pwd)
        {
            var site = new Site();
            Assert.True(Login(site, user, pwd), "login of " + user + " failed: " + site.Url);
            return site;
        }

        /// <summary>Logs in through Admins/Login.aspx with the code of the validation image; true when it left the login page.</summary>
        public static bool Login(Site site, string user, string pwd)
        {
            site.Get("/Admins/Login.aspx");
            string code = CheckCode(site);
            site.Click("btnSubmit", "txtUserName", user, "txtPwd", pwd, "txtValidCode", code);
            return !site.Url.Contains("/Admins/Login.aspx");
        }

        /// <summary>
        /// Loads the validation image as the browser does after the login page, keeping that page, and returns
        /// the code it draws in this run (ESTATE_CHECK_CODE, set by scripts/test.sh).
        /// </summary>
        public static string CheckCode(Site site)
        {
            string html = site.Html, url = site.Url;
            site.Get("/Admins/ValidCode.aspx");
            site.Html = html; site.Url = url;
            return Environment.GetEnvironmentVariable("ESTATE_CHECK_CODE");
        }

        /// <summary>
        /// Makes an employee named surName and a login user of the same name (password UserPassword) through
        /// EmployeeAdd and UserAdd, with one of the granted licence codes still free: of the given role, or else
        /// of role 2, 9 or 10 (one code each, so at most three such users in a run).
        /// </summary>
        public static User AddUser(string surName, int role = 0)
        {
            Ensure();
            using (var s = new Site())
            {
                AddEmployee(s, surName);
                int made = AddLogin(s, surName, UserPassword, surName, role == 0 ? new[] { 2, 9, 10 } : new[] { role });
                return new User { UserName = surName, Password = UserPassword, SurName = surName, Role = made };
            }
        }

        private static void Ensure()
        {
            lock (gate)
            {
                if (done) return;
                using (var probe = new Site())
                {
                    if (!Login(probe, AdminName, AdminPassword))
                    {
                        probe.Get("/Master/SysEmpower.aspx");
                        probe.PostBack("cmdDisAuto", "");
                        probe.PostBack("cmdSetEpc", "");

                        probe.Get("/Master/Department.aspx");
                        probe.PostBack("LinkNew", "");
                        probe.PostBack("LinkSubmit", "", "txtDepartment", Department);

                        AddEmployee(probe, Employee);
                        AddLogin(probe, AdminName, AdminPassword, Employee, new[] { 1 });
                    }
                }
                done = true;
            }
        }

        private static void AddEmployee(Site s, string surName)
        {
            s.Get("/Master/EmployeeAdd.aspx");
            s.PostBack("LinkCmdNew", "");
            PostMultipart(s, "__EVENTTARGET", "cmdSubmit", "__EVENTARGUMENT", "",
                "txtEmpName", surName, "ddlSex", "男", "ddlDepartment", Department);
            Assert.Contains(surName, s.Html);
        }

        // UserAdd: new user, a role with a free licence code, that code, then save; returns the role.
        private static int AddLogin(Site s, string userName, string pwd, string surName, int[] roles)
        {
            s.Get("/Master/UserAdd.aspx");
            s.PostBack("linkNew", "");
            foreach (int role in roles)
            {
                s.PostBack("cboUserRole", "", "cboUserRole", role.ToString());
                var codes = Options(s.Html, "cboEmpowerCode");
                if (codes.Length == 0) continue;
                s.PostBack("cboEmpowerCode", "", "cboEmpowerCode", codes[0]);
                string emp = Regex.Match(s.Html, "<option value=\"(\\d+)\">" + Regex.Escape(surName) + "</option>").Groups[1].Value;
                s.PostBack("cmdSave", "", "txtUserName", userName, "cboEmpID", emp, "cboUserType", userName == AdminName ? "1" : "0",
                    "cboUserStatus", "2", "txtPwd", pwd, "txtRePwd", pwd, "txtApprove", "");
                Assert.Contains(">" + userName + "<", s.Html);
                return role;
            }
            throw new InvalidOperationException("no free licence code for roles " + string.Join(",", roles));
        }

        /// <summary>The non-blank option values of a select.</summary>
        public static string[] Options(string html, string name)
        {
            var sel = Regex.Match(html, "<select[^>]*name=\"" + name + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            var list = new System.Collections.Generic.List<string>();
            foreach (Match m in Regex.Matches(sel.Groups[1].Value, "<option[^>]*value=\"([^\"]+)\""))
                list.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
            return list.ToArray();
        }

        /// <summary>Posts the current page's form as multipart/form-data (as a browser does for a form with a file box), no file chosen.</summary>
        public static string PostMultipart(Site s, params string[] nameValues)
        {
            var fields = Site.FormFields(s.Html);
            for (int i = 0; i + 1 < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            var content = new MultipartFormDataContent();
            foreach (var kv in fields)
            {
                var part = new StringContent(kv.Value);
                part.Headers.ContentType = null;
                content.Add(part, "\"" + kv.Key + "\"");
            }
            foreach (Match m in Regex.Matches(s.Html, "<input[^>]*type=\"file\"[^>]*name=\"([^\"]*)\"|<input[^>]*name=\"([^\"]*)\"[^>]*type=\"file\""))
            {
                var file = new ByteArrayContent(new byte[0]);
                file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                content.Add(file, "\"" + m.Groups[1].Value + m.Groups[2].Value + "\"", "\"\"");
            }
            var action = Regex.Match(s.Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value;
            var target = action == "" ? s.Url : new Uri(new Uri(s.Url), WebUtility.HtmlDecode(action)).ToString();
            using (var http = new HttpClient(new HttpClientHandler { CookieContainer = s.Cookies }))
            {
                var r = http.PostAsync(target, content).Result;
                s.Url = r.RequestMessage.RequestUri.ToString();
                s.Html = r.Content.ReadAsStringAsync().Result;
            }
            return s.Html;
        }
    }
}
