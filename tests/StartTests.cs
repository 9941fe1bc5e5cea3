/*
 * Tests drive the running web site through Site sessions and check the program's start: where the
 * default page sends a visitor or the administrator, login refusals, logout, the setup wizard, the
 * start pages with their header controls, some master-data pages, image replacement and the
 * pickers. Most tests get a signed-in session from FirstRun.LoginAdmin and dispose it with using.
 * Page state moves through Get, Click and PostBack, which leave the current page in Html and Url
 * for the next step. Frame and Upload are local helpers that read the first iframe's source and
 * post a file form outside the Site calls.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Estate.Tests
{
    /// <summary>The program's start through the running site: first run, login, start pages, wizard, header controls, dialogs.</summary>
    public class StartTests
    {
        /// <summary>
        /// Returns the src of the first iframe in the page, HTML-decoded so an "&amp;amp;" in the
        /// page compares as "&amp;". If the page has no iframe, the failed match yields an empty
        /// string.
        /// </summary>
        static string Frame(Site s)
        {
            return WebUtility.HtmlDecode(Regex.Match(s.Html, "<iframe[^>]*src=\"([^\"]*)\"").Groups[1].Value);
        }

        [Fact]
        public void DefaultSendsAVisitorToLoginAndTheAdministratorOn()
        {
            using (var anonymous = new Site())
            {
                anonymous.Get("/Default.aspx");
                Assert.Contains("/Admins/Login.aspx", anonymous.Url);
            }
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Default.aspx");
                // A signed-in administrator lands on one of two pages; either one is accepted. On
                // EstateHi the page must link into the wizard with an A or B step from 1 to 7.
                if (s.Url.Contains("/EstateHi.aspx"))
                    Assert.Matches("href=\"Admins/EstateInits.aspx\\?StrSetOption=[AB][1-7]\"", s.Html);
                else
                    Assert.Contains("/CostFinance/Index.aspx", s.Url);
            }
        }

        [Fact]
        public void LoginRefusesAWrongCodeOrPasswordWithItsMessage()
        {
            // Runs the admin login only for its effect and disposes that session; the checks below
            // use a new, separate Site that has not logged in.
            FirstRun.LoginAdmin().Dispose();
            using (var s = new Site())
            {
                s.Get("/Admins/Login.aspx");
                Assert.Contains("name=\"txtUserName\"", s.Html);
                // other always differs from code: "1234" gives "4321", and any other code, such as
                // "5678", gives "1234".
                string code = FirstRun.CheckCode(s), other = code == "1234" ? "4321" : "1234";
                Assert.Matches("^[0-9]{4}$", code);
                s.Click("btnSubmit", "txtUserName", FirstRun.AdminName, "txtPwd", FirstRun.AdminPassword, "txtValidCode", other);
                Assert.Contains("验证码输入错误，请重新输入！", s.Html);
                //a code of the client's own, sent as a cookie, is not the code of the image
                FirstRun.CheckCode(s);
                s.Cookies.Add(new Uri(Site.BaseUrl), new Cookie("CheckCode", other));
                s.Click("btnSubmit", "txtUserName", FirstRun.AdminName, "txtPwd", FirstRun.AdminPassword, "txtValidCode", other);
                Assert.Contains("验证码输入错误，请重新输入！", s.Html);
                //the image's code is taken once: a second try needs a new image
                s.Click("btnSubmit", "txtUserName", FirstRun.AdminName, "txtPwd", FirstRun.AdminPassword, "txtValidCode", code);
                Assert.Contains("验证码输入错误，请重新输入！", s.Html);
                // A new image is fetched so the right code passes and the refusal can only come
                // from the wrong password.
                FirstRun.CheckCode(s);
                s.Click("btnSubmit", "txtUserName", FirstRun.AdminName, "txtPwd", "wrong", "txtValidCode", code);
                Assert.Contains("用户名或密码错误，请重新输入！", s.Html);
                Assert.Contains("/Admins/Login.aspx", s.Url);
            }
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Admins/Loginout.aspx");
                // Logout answers with a script that moves the parent frame to the login page
                // rather than with a redirect.
                Assert.Contains("parent.document.location.href='Login.aspx'", s.Html);
                // After logout a protected page must send the client back to login, showing the
                // session is gone.
                s.Get("/CostFinance/Index.aspx");
                Assert.Contains("/Admins/Login.aspx", s.Url);
            }
        }

        [Fact]
        public void WizardLeadsThroughItsSteps()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                // Each StrSetOption picks the page the wizard loads in its frame; with no option
                // it starts at Area.aspx and links on to step B5.
                s.Get("/Admins/EstateInits.aspx?StrSetOption=A3");
                Assert.Equal("../Master/SysEmpower.aspx", Frame(s));
                Assert.Contains("获取授权", s.Html);
                s.Get("/Admins/EstateInits.aspx?StrSetOption=B7");
                Assert.Equal("../CostFinance/EstPayableInsert.aspx", Frame(s));
                s.Get("/Admins/EstateInits.aspx");
                Assert.Equal("../Master/Area.aspx", Frame(s));
                Assert.Contains("EstateInits.aspx?StrSetOption=B5", s.Html);
            }
        }

        [Fact]
        public void EachStartPageShowsItsFrameAndTheHeaderForTheRole()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/Index.aspx?StrSetOption=F2");
                Assert.Equal("FastPayableBook.aspx", Frame(s));
                Assert.Contains("欢迎您：" + FirstRun.AdminName, s.Html);            // topline
                Assert.Contains("id=\"headerline1_Li1\"", s.Html);                      // NaviLine, role 1
                Assert.Contains("../Master/ManageIndex.aspx", s.Html);                  // FoooterLine Panel1, role 1
                // Turns the frame path FastPayableBook.aspx into CostDefault.aspx, keeping any
                // query part, to reach the page that hosts the house selector.
                s.Get("/CostFinance/" + Frame(s).Replace("FastPayableBook", "CostDefault"));
                Assert.Contains("name=\"HouseSelect1$txtHomeNum\"", s.Html);              // HouseSelect.ascx
                s.Get("/CostQuery/Index.aspx");
                Assert.Equal("EstSumType.aspx", Frame(s));
                Assert.Contains("id=\"HyperLink4\"", s.Html);
                s.Get("/CusService/Index.aspx");
                Assert.Contains("../Master/Customer.aspx", s.Html);                     // tvAdmin for role 1
                s.Get("/BasicSetup/Index.aspx?StrSetOption=A6");
                Assert.Equal("CostPayway.aspx", Frame(s));
                s.Get("/Master/Index.aspx?StrSetOption=R7");
                Assert.Equal("UserEditPwd.aspx", Frame(s));
                s.Get("/Master/ManageIndex.aspx?StrSetOption=S5");
                Assert.Equal("SysEmpower.aspx", Frame(s));
                s.Get("/Master/ManageIndex.aspx?StrSetOption=S4");
                // Option S4 does not show a frame; it redirects to the basic setup start page.
                Assert.Contains("/BasicSetup/Index.aspx", s.Url);
            }
        }

        [Fact]
        public void SysEmpowerRefusesAWrongCodeEntry()
        {
            FirstRun.LoginAdmin().Dispose();
            using (var s = new Site())
            {
                s.Get("/Master/SysEmpower.aspx");
                Assert.Contains("客户服务", s.Html);                                   // the granted codes are listed
                s.PostBack("cmdNew", "");
                s.PostBack("cboUserRole", "", "cboUserRole", "2");
                // After switching the role to 2, the entry ID box holds "20" and one more digit,
                // so any value from 200 to 209 passes.
                Assert.Matches("^20[0-9]$", s.Value("txtEpcID"));
                s.PostBack("cmdSave", "", "txtEmpowerID", "00000-00000-00000-00000-00000");
                Assert.Contains("您输入的授权号不正确", s.Html);
            }
        }

        [Fact]
        public void DepartmentIsRenamedAndDeleted()
        {
            FirstRun.LoginAdmin().Dispose();
            using (var s = new Site())
            {
                // A fixed prefix plus the tick count modulo 100000 makes a name that is unlikely
                // to match another row: a count ending in 1234567 gives the suffix 34567.
                string name = "部门" + DateTime.Now.Ticks % 100000;
                s.Get("/Master/Department.aspx");
                s.PostBack("LinkNew", "");
                s.PostBack("LinkSubmit", "", "txtDepartment", name);
                // Grid commands take a row index, so the index of the new name is found by
                // counting the department labels in page order until the name matches.
                var rows = Regex.Matches(s.Html, "_lblDepartment[^>]*>([^<]*)<");
                int row = 0;
                while (rows[row].Groups[1].Value != name) row++;
                s.PostBack("gvDepartment", "Edit$" + row);
                // The edit box and the update link sit inside the grid and carry generated names,
                // so both are read from the page in edit mode.
                string box = Regex.Match(s.Html, "name=\"(gvDepartment[^\"]*txtDepartment)\"").Groups[1].Value;
                string update = Regex.Match(s.Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\">更新<").Groups[1].Value;
                s.PostBack(update, "", box, name + "改");
                Assert.Contains(name + "改", s.Html);
                // Delete uses the same row index found before the rename.
                s.PostBack("gvDepartment", "Delete$" + row);
                Assert.DoesNotContain(name + "改", s.Html);
            }
        }

        [Fact]
        public void UserNameCannotRepeatAndAnEmployeeWithALoginCannotGo()
        {
            FirstRun.LoginAdmin().Dispose();
            using (var s = new Site())
            {
                s.Get("/Master/UserAdd.aspx");
                s.PostBack("linkNew", "");
                // Takes the first employee offered; the save must fail on the repeated user name,
                // whatever employee is chosen.
                string emp = FirstRun.Options(s.Html, "cboEmpID")[0];
                s.PostBack("cmdSave", "", "txtUserName", FirstRun.AdminName, "cboEmpID", emp, "cboUserType", "0", "cboUserRole", "2",
                    "cboUserStatus", "2", "txtEpcCode", "x", "txtPwd", "p", "txtRePwd", "p");
                Assert.Contains("用户名已经存在，请使用其他用户名！", s.Html);

                s.Get("/Master/EmployeeAdd.aspx");
                // Rows are matched as a number cell followed by a name cell, and the loop finds
                // the index of FirstRun's employee to select it.
                var names = Regex.Matches(s.Html, "<td>\\d+</td><td>([^<]*)</td>");
                int row = 0;
                while (names[row].Groups[1].Value != FirstRun.Employee) row++;
                s.PostBack("gvEmployee", "Select$" + row);
                Assert.Equal(FirstRun.Employee, s.Value("txtEmpName"));
                // The employee chosen is the one with a login, so the page must refuse the delete
                // with its message.
                s.PostBack("cmdDel", "");
                Assert.Contains("这个雇员不能删除，他已经有使用记录！", s.Html);
            }
        }

        [Fact]
        public void SiteTitlesAreShown()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Admins/Admins.aspx");
                Assert.Contains("id=\"ctl00_SiteContents_lblTitleA\"", s.Html);
                Assert.Contains("欢迎您：", s.Html);
            }
        }

        [Fact]
        public void ResetImagesReplacesTheChosenPicture()
        {
            // Bytes of a small GIF, uploaded as the new top picture and compared byte for byte
            // after reading it back.
            byte[] gif = Convert.FromBase64String("R0lGODlhAgABAIAAAP///wAAACH5BAEAAAAALAAAAAACAAEAAAICRAEAOw==");
            using (var s = FirstRun.LoginAdmin())
            using (var http = new HttpClient())
            {
                s.Get("/Admins/ResetImages.aspx");
                string list = Regex.Match(s.Html, "name=\"([^\"]*rblTopImge)\"").Groups[1].Value;
                // Posts back the radio list's third item, value "3", which must bring
                // AutoPlay03.gif into the page.
                s.PostBack(list + "$2", "", list, "3");
                Assert.Contains("AutoPlay03.gif", s.Html);
                // The current picture is kept so the last step can put it back and leave the
                // site's image as it was.
                byte[] old = http.GetByteArrayAsync(Site.BaseUrl + "/Images/AutoPlay/AutoPlay03.gif").Result;
                string save = Regex.Match(s.Html, "__doPostBack\\(&#39;([^&]*cmdSaveTop)&#39;").Groups[1].Value;
                Upload(s, save, "FileUploadTop", gif);
                // The added query string makes this request URL differ from the earlier fetch of
                // the same file.
                Assert.Equal(gif, http.GetByteArrayAsync(Site.BaseUrl + "/Images/AutoPlay/AutoPlay03.gif?1").Result);
                Upload(s, save, "FileUploadTop", old);
            }
        }

        /// <summary>
        /// Posts the current form as multipart data with one file, because the upload needs a file
        /// part, which the form posts made by Site calls do not carry. Every form field is copied
        /// and the event target is set, so the server handles the post as a click on target.
        /// </summary>
        static void Upload(Site s, string target, string box, byte[] bytes)
        {
            var fields = Site.FormFields(s.Html);
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = "";
            var content = new MultipartFormDataContent();
            // Each text part has its Content-Type header removed, so it carries only a name and a
            // value.
            foreach (var kv in fields) { var p = new StringContent(kv.Value); p.Headers.ContentType = null; content.Add(p, "\"" + kv.Key + "\""); }
            // The file input is found by a name that ends with box, so any prefix the server puts
            // before it is kept.
            string name = Regex.Match(s.Html, "type=\"file\" name=\"([^\"]*" + box + ")\"").Groups[1].Value;
            var file = new ByteArrayContent(bytes);
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/gif");
            content.Add(file, "\"" + name + "\"", "\"a.gif\"");
            // Shares the session's cookie container, so the post runs in the logged-in session;
            // Url and Html are then updated so later calls on s see the response page.
            using (var http = new HttpClient(new HttpClientHandler { CookieContainer = s.Cookies }))
            {
                var r = http.PostAsync(s.Url, content).Result;
                s.Url = r.RequestMessage.RequestUri.ToString();
                s.Html = r.Content.ReadAsStringAsync().Result;
            }
        }

        [Fact]
        public void SelectDateHandsTheChosenDayBack()
        {
            using (var s = new Site())
            {
                s.Get("/Dialogs/SelectDate.aspx?ctl=txtStartDate&btn=");
                // With no date chosen, the dialog starts on today, written as year/month/day
                // without leading zeros.
                Assert.Equal(DateTime.Now.ToString("yyyy/M/d"), s.Value("txtGetvalue"));
                Assert.Contains("DialogReturn(&#39;txtGetvalue&#39;)", s.Html);
                // The calendar's postback argument is read from the link whose text is 15, so the
                // test does not compute it.
                string day = Regex.Match(s.Html, "__doPostBack\\('Calendar1','(\\d+)'\\)[^>]*>15<").Groups[1].Value;
                s.PostBack("Calendar1", day);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15).ToString("yyyy/M/d"), s.Value("txtGetvalue"));
                Assert.Contains("ctl=txtStartDate", s.Html);                               // the target stays in the action
            }
        }

        [Fact]
        public void HouseAndCustomerPickersListAndFilter()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Dialogs/HouseSelect.aspx?ctl=txtHouse");
                Assert.Contains("DialogReturn(&#39;txtGetName&#39;)", s.Html);
                // A house number that cannot exist must leave the grid with no first Select row;
                // the customer picker is checked the same way.
                s.PostBack("txtHomeNum", "", "txtHomeNum", "没有这个户号");
                Assert.DoesNotContain("Select$0", s.Html);
                s.Get("/Dialogs/CustomSelect.aspx?ctl=txtCusID");
                s.PostBack("txtInputName", "", "txtInputName", "没有这个客户");
                Assert.DoesNotContain("Select$0", s.Html);
                Assert.Contains("name=\"txtGetvalue\"", s.Html);
            }
        }

        [Fact]
        public void HelpIndexShowsTheDateAndTheFirstRunSteps()
        {
            using (var s = new Site())
            {
                // Opened without login; the help page must show the date label and a link to the
                // licence page.
                s.Get("/SeltaDex/HelpDoc/HelpIndex.aspx");
                Assert.Contains("今天是：", s.Html);
                Assert.Contains("Master/SysEmpower.aspx", s.Html);
            }
        }
    }
}
