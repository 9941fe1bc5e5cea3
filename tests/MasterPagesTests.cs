/*
 * Drives the master, basic-setup and affairs pages of the running site the way a browser would,
 * and asserts on the HTML and URL that come back. Most tests log in through FirstRun, reach their
 * page through a menu frame with Open, and post form fields with Site.PostBack. Record names carry
 * Seed, so that reruns do not collide on unique keys. Tests that need a second person share one
 * Colleague user. Uploads are sent as multipart posts by an HttpClient that shares the session's
 * cookies. Some cases the pages cannot produce are set up by writing rows straight through
 * DBEstate classes or the Db adapter.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Estate.Tests
{
    /// <summary>Master pages: areas, buildings, houses, customers, staff, users, system settings, files and the affairs workflow,
    /// each reached through its menu from login.</summary>
    public class MasterPagesTests
    {
        /// <summary>
        /// Whole seconds of DateTime ticks, modulo 90000, plus 10000, so the value is always five
        /// digits from 10000 to 99999. For example, 63850000123 seconds gives a remainder of 40123,
        /// so Seed is 50123. The value repeats only after 90000 seconds.
        /// </summary>
        static readonly string Seed = (DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 90000 + 10000).ToString();
        // 另一位用户：收文件、批复并执行事务（授权码有限，本类只建一个）
        static readonly Lazy<FirstRun.User> Colleague = new Lazy<FirstRun.User>(() => FirstRun.AddUser("同事" + Seed));

        // ---------- areas, buildings, houses, customers ----------

        [Fact]
        public void AreaIsAddedAndADuplicateIsRefused()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                string area = "区A" + Seed;
                // AddArea posts the name as the area code plus the suffix, which is why the list
                // is searched for that text.
                AddArea(s, area);
                Assert.Contains(area + "名", s.Html);
                // An image button's click is recognised from its posted .x and .y coordinates, so
                // both are sent to open the add form again.
                s.PostBack("cmdAddNew", "", "cmdAddNew.x", "1", "cmdAddNew.y", "1");
                // The same area code a second time must be refused.
                s.PostBack("cmdSave", "", "txtArea", area, "txtAreaName", "重复");
                Assert.Contains("信息添加失败,请检查是否重复", s.Html);
            }
        }

        [Fact]
        public void BuildingIsAddedToAnAreaAndADuplicateIsRefused()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                string area = "区B" + Seed;
                AddArea(s, area);
                // Building number 3 is shown in the list joined to its area code.
                AddBuilding(s, area, "3");
                Assert.Contains(area + "-3号楼", s.Html);
                // The housing page stays on the chosen area, so posting the same number again is a
                // duplicate.
                s.PostBack("LinkSubmit", "", "txtHomeNum", "3");
                Assert.Contains("信息添加失败，请检查是否重复！", s.Html);
                // A non-numeric building number has its own refusal message, separate from the
                // duplicate one.
                s.PostBack("LinkSubmit", "", "txtHomeNum", "三");
                Assert.Contains("楼号必须为数字！", s.Html);
            }
        }

        [Fact]
        public void CustomerIsAddedAndFound()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                string name = "住户" + Seed;
                Open(s, "/Master/Index.aspx?StrSetOption=E1", "Customer.aspx");
                s.PostBack("cmdAddNew", "", "cmdAddNew.x", "1", "cmdAddNew.y", "1");
                // Typing the surname posts back, and the page answers by filling the customer
                // number label; the regex takes its digits and the assert requires some to be
                // there.
                s.PostBack("txtSurName", "", "txtSurName", name);
                Assert.NotEqual("", Regex.Match(s.Html, "id=\"txtCusID\">(\\d+)<").Groups[1].Value);
                s.PostBack("cmdSave", "", "cboSex", "女", "txtPhone", "13800000000");
                // Querying by the unique surname proves the save, because the phone number appears
                // in the result.
                s.PostBack("txtQurSurName", "", "txtQurSurName", name);
                Assert.Contains("13800000000", s.Html);
            }
        }

        [Fact]
        public void HouseIsMadeFoundByTheQueryAndExported()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                // The house code the edit page is expected to build from the building name and the
                // unit, tier and door inputs.
                string area = "区H" + Seed, house = area + "-1号楼1023";
                AddArea(s, area);
                AddBuilding(s, area, "1");
                Open(s, "/BasicSetup/Index.aspx?StrSetOption=H4", "HouseQuery.aspx");
                s.PostBack("cmdNew", "");
                // Kept as an array so the same inputs can be posted again for the duplicate check
                // at the end.
                string[] input = { "txtUnit", "1", "txtTier", "2", "txtDoor", "3", "txtSpace", "88.5" };
                // Choosing the area posts back to fill the building list that the later posts
                // choose from.
                s.PostBack("cboArea", "", "cboArea", area);
                s.PostBack("txtDoor", "", "txtUnit", "1", "txtDoor", "9");   // the door typed before the tier waits for it
                Assert.Equal("9", s.Value("txtDoor"));
                // With every input and the building chosen, the door postback fills in the house
                // code that the next line checks.
                s.PostBack("txtDoor", "", Join(input, "cboHousing", area + "-1号楼"));
                Assert.Contains(house, s.Html);
                // A successful save leaves the edit page for the house query page.
                s.PostBack("cmdSave", "");
                Assert.Contains("HouseQuery.aspx", s.Url);
                // a house whose number has no 号, as an imported one may, is found with the building box empty
                new DBEstate.EstHouseInfo().InsertData(new DBEstateModel.EstHouseEditModel { strHouse = area + "-2-101", strHousing = area + "-1号楼",
                    strUnit = "2", strTier = "1", strDoor = "01", intHomeNum = 2101, fltSqace = 60 });
                // Querying by area alone must list both the house saved through the page and the
                // one inserted directly.
                s.PostBack("cboArea", "", "cboArea", area);
                Assert.Contains(house, s.Html);
                Assert.Contains("88.5", s.Html);
                Assert.Contains(area + "-2-101", s.Html);

                // The export lands on the download page with a success message.
                s.PostBack("cmdExcel", "");
                Assert.Contains("DownReport.aspx", s.Url);
                Assert.Contains("报表导出成功", s.Html);

                // The edit page is opened directly, with no menu, to add the same house again.
                s.Get("/Master/HouseEdit.aspx");
                s.PostBack("cboArea", "", "cboArea", area);
                s.PostBack("txtDoor", "", Join(input, "cboHousing", area + "-1号楼"));
                s.PostBack("cmdSave", "");
                // The second save of the same house must be refused as a duplicate.
                Assert.Contains("信息添加失败，信息重复或没有任何信息可添加！", s.Html);
            }
        }

        [Fact]
        public void GetHouseInfoExplainsThatTheSalesSystemIsAbsentAndTakesOverItsArea()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                Open(s, "/BasicSetup/Index.aspx?StrSetOption=H1", "GetHouseInfo.aspx");
                // Event target rdoSelectMode$0 is the first item of the radio list, posted as if
                // that item had been clicked.
                s.PostBack("rdoSelectMode$0", "", "rdoSelectMode", "0");
                // With no sales-system row for any area yet, the page explains that the sales
                // system is not running alongside this one.
                Assert.Contains("经验证本系统并没有与销售系统一起运行", s.Html);

                // the sales system's area, as it would stand there
                string area = "S" + Seed;
                // The sales-side area row is written directly with the inherited Execute, because
                // no page in this system creates it.
                Db.Run("INSERT INTO Calnoren_Area (Area, AreaName, Company, ServiceTel) VALUES (@Area, @AreaName, '销售物业', '5550101')",
                    "@Area", area, "@AreaName", area + "名");
                // The finally block removes the inserted row even when an assert fails, so the
                // shared database is not left with it.
                try
                {
                    Open(s, "/BasicSetup/Index.aspx?StrSetOption=H1", "GetHouseInfo.aspx");
                    s.PostBack("rdoSelectMode$0", "", "rdoSelectMode", "0");
                    s.PostBack("cmdGetBySales", "", "cboArea", area);
                    // Taking the area over redirects to the area page with the new area code in
                    // the query string.
                    Assert.Contains("Area.aspx?StrArea=" + area, s.Url);
                    var row = new DBEstate.EstAreaInfo().SelectData(area).Rows[0];
                    // Name and company are copied as they stand, and ServiceTel ends up in the
                    // area table's Tel column.
                    Assert.Equal(area + "名|销售物业|5550101", row["AreaName"] + "|" + row["Company"] + "|" + row["Tel"]);
                    s.PostBack("cmdUpdate", "", "txtAreaName", area + "改");   // the area taken over opens for editing
                    Assert.Equal(area + "改", new DBEstate.EstAreaInfo().SelectData(area).Rows[0]["AreaName"]);

                    // A second takeover of the same area must fail, because it already exists
                    // here.
                    s.Get("/Master/GetHouseInfo.aspx");
                    s.PostBack("rdoSelectMode$0", "", "rdoSelectMode", "0");
                    s.PostBack("cmdGetBySales", "", "cboArea", area);
                    Assert.Contains("信息不成功或没有可获取的信息！", s.Html);
                }
                finally { Db.Run("DELETE FROM Calnoren_Area WHERE Area = @Area", "@Area", area); }
            }
        }

        class Db : DBMaster.TableAdapterBase
        {
            public static int Run(string strSql, params object[] prms) { return Execute(strSql, prms); }
        }

        // ---------- staff, users, system settings ----------

        [Fact]
        public void MyProfileIsUpdatedAndColleaguesAreListed()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                Open(s, "/Master/Index.aspx?StrSetOption=R1", "EmployeeEdit.aspx");
                // This page is posted as multipart, with __EVENTTARGET set by hand, so that the
                // server raises cmdUpdate as a postback.
                FirstRun.PostMultipart(s, "__EVENTTARGET", "cmdUpdate", "__EVENTARGUMENT", "", "txtTitle", "经理" + Seed);
                Assert.Equal("经理" + Seed, s.Value("txtTitle"));
                // The colleague list must show the title just saved.
                Open(s, "/Master/Index.aspx?StrSetOption=E6", "EmployeeMsg.aspx");
                Assert.Contains("经理" + Seed, s.Html);
                // Filtering by a name that matches nobody must hide the row.
                s.PostBack("txtInputName", "", "txtInputName", "没有这个人");
                Assert.DoesNotContain("经理" + Seed, s.Html);
            }
        }

        [Fact]
        public void PasswordIsChanged()
        {
            var user = Colleague.Value;
            string pwd = "pw" + Seed;
            using (var s = FirstRun.Login(user.UserName, user.Password))
            {
                Open(s, "/Master/Index.aspx?StrSetOption=R7", "UserEditPwd.aspx");
                // Both the new-password box and its repeat carry the same value.
                s.PostBack("cmdPwd", "", "txtPwd2", pwd, "txtRePwd2", pwd);
                Assert.Contains("用户密码修改成功！", s.Html);
            }
            // Written back to the shared Colleague, so later tests that log in as this user use
            // the new password.
            user.Password = pwd;
            // Logging in again with the new password is the check; the session is disposed at
            // once.
            FirstRun.Login(user.UserName, pwd).Dispose();
        }

        [Fact]
        public void SystemParametersAreSavedAndAnEmptyOneIsRefused()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                Open(s, "/Master/ManageIndex.aspx?StrSetOption=S1", "ServerMsg.aspx");
                // Field names and values alternate in this array, covering all eleven system
                // parameters.
                string[] values = { "txtCompany", "物业公司" + Seed, "txtAddress", "中山路1号", "txtPhone", "13900000000", "txtTel", "010-1",
                                    "txtFax", "010-2", "txtEmail", "a@b.cn", "txtContact", "王", "txtSites", "www.example.cn",
                                    "txtCusCompany", "收费处", "txtEstateNo", "1000", "txtDays", "30" };
                s.PostBack("LinkButton1", "", values);
                // The success text is matched without its leading count of updated parameters.
                Assert.Contains("个参数更新成功！", s.Html);
                Assert.Equal("物业公司" + Seed, s.Value("txtCompany"));
                // Only the company is blanked here; the page must refuse the save as holding empty
                // data.
                s.PostBack("LinkButton1", "", "txtCompany", "");
                Assert.Contains("一项或多项数据是空值", s.Html);
                Open(s, "/Master/ManageIndex.aspx?StrSetOption=S6", "CalnorenBackupData.aspx");
                Assert.Contains("如何备份数据库", s.Html);
            }
            // A session that never logged in is sent back to the login page by script on the
            // parent frame, not by an HTTP redirect.
            using (var anonymous = new Site())
            {
                anonymous.Get("/Master/ServerMsg.aspx");
                Assert.Contains("window.parent.location.href='../Admins/Login.aspx'", anonymous.Html);
            }
        }

        [Fact]
        public void RegisterOffersTheTrialAndRefusesAWrongCode()
        {
            using (var s = new Site())
            {
                s.Get("/Master/Register.aspx");
                Assert.Contains("cmdLeter", s.Html);
                // Posting a company name fills in an order number, which the assert requires to be
                // non-empty.
                s.PostBack("txtUserName", "", "txtUserName", "某物业公司");
                Assert.NotEqual("", s.Value("txtOrderID"));
                // A made-up registration code must be refused.
                s.PostBack("cmdRegister", "", "txtRegister", "1234-5678");
                Assert.Contains("您输入的注册码有误，请您再次核对注册码！", s.Html);
            }
        }

        // ---------- files ----------

        [Fact]
        public void ExportedFilesAreUploadedOpenedAndDeleted()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                string name = "h6note" + Seed + ".txt";
                Open(s, "/Master/Index.aspx?StrSetOption=R4", "DownReport.aspx");
                Upload(s, "cmdUpload", "FileUploadTools", name, "内容" + Seed);
                Assert.Contains("~/UploadFiles/" + name, s.Html);
                // A fresh session with no login fetches the stored file and must get its exact
                // contents.
                using (var file = new Site()) Assert.Equal("内容" + Seed, file.Get("/UploadFiles/" + name));
                Upload(s, "cmdUpload", "FileUploadTools", name, "另一份" + Seed);   // a second file of that name keeps the first
                using (var file = new Site()) Assert.Equal("内容" + Seed, file.Get("/UploadFiles/" + name));
                // Each match is one grid row's file path label, in display order, so a match's
                // index is that row's index in the grid.
                var rows = Regex.Matches(s.Html, "lblFilePath[^\"]*\">([^<]*)<");
                int row = 0;
                while (rows[row].Groups[1].Value != "~/UploadFiles/" + name) row++;
                // Delete$n is the grid's delete command for row n.
                s.PostBack("gvDataList", "Delete$" + row);
                Assert.DoesNotContain(name, s.Html);
            }
        }

        [Fact]
        public void FileSentByOneUserIsReceivedByAnother()
        {
            var user = Colleague.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                Open(s, "/Master/Index.aspx?StrSetOption=R2", "FileSend.aspx");
                // Sending with no file chosen must stop the operation with a message.
                s.Click("btnSend", "ddlEmpName", user.SurName, "txtTitle", "标题", "txtContent", "内容");
                Assert.Contains("你没有选择上传文件，系统终止操作", s.Html);
                // cmdToAdd is posted before the real send.
                s.PostBack("cmdToAdd", "");
                // The upload carries the recipient, title and content along with the file.
                Upload(s, "btnSend", "fuOafile", "send" + Seed + ".txt", "文件" + Seed,
                       "ddlEmpName", user.SurName, "txtTitle", "通知" + Seed, "txtContent", "请查收");
                Assert.Contains("文件上传成功！", s.Html);
            }
            using (var s = FirstRun.Login(user.UserName, user.Password))
            {
                Open(s, "/Master/Index.aspx?StrSetOption=R3", "FileDown.aspx");
                // The receiver sees the new title still marked as not received.
                Assert.Contains("通知" + Seed, s.Html);
                Assert.Contains("未接收", s.Html);
                // Selecting row 0 returns the file body itself, so the test relies on the newest
                // file being listed first.
                s.PostBack("gvFile", "Select$0");
                Assert.Equal("文件" + Seed, s.Html);
                // Reloading the list shows that the file is now marked as received.
                s.Get("/Master/FileDown.aspx");
                Assert.Contains("已接收", s.Html);
            }
        }

        // ---------- affairs ----------

        [Fact]
        public void AffairIsSubmittedApprovedAndExecutedAlongItsPath()
        {
            var approver = Colleague.Value;
            // affId is captured in the approver's session and then opened from the administrator's
            // session.
            string path = "流程" + Seed, affair = "购买办公用品" + Seed, affId = null;
            using (var s = FirstRun.LoginAdmin())
            {
                Open(s, "/Master/ManageIndex.aspx?StrSetOption=S3", "AffpathEdit.aspx");
                // Saving a path with no name and no valid-days value must be refused.
                s.PostBack("linkSave", "");
                Assert.Contains("关键数据项流程姓名、有效天数等没有数据", s.Html);
                s.PostBack("txtItemName", "", "txtItemName", path);
                // Description, valid days and the action check box are posted after the name.
                s.PostBack("linkSave", "", "txtDescribe", "采购", "txtEnableday", "30", "checkAction", "on");
                // Adds step 1 of the path, with the colleague as approver.
                s.PostBack("cmdSave", "", "txtPvOrder", "1", "txtPvName", approver.SurName, "cboPvAction", "审批");
                Assert.Contains(approver.SurName, s.Html);

                Open(s, "/Master/Index.aspx?StrSetOption=A2", "AffSubmit.aspx");
                // The path's option value is looked up by its visible text, because its id is
                // assigned by the database.
                string pathId = Regex.Match(s.Html, "<option value=\"(\\d+)\">" + path + "<").Groups[1].Value;
                s.PostBack("cboPathID", "", "cboPathID", pathId);
                // A successful submit redirects to the submitter's search list, which must show
                // the affair.
                s.PostBack("cmdSave", "", "txtAffairs", affair, "txtMainKey", "办公室");
                Assert.Contains("AffSubmitSearch.aspx", s.Url);
                Assert.Contains(affair, s.Html);
            }
            using (var s = FirstRun.Login(approver.UserName, approver.Password))
            {
                Open(s, "/Master/Index.aspx?StrSetOption=A3", "AffproveSearch.aspx");
                Assert.Contains(affair, s.Html);
                // Selecting row 0 assumes the new affair is the first one waiting for this
                // approver.
                s.PostBack("gvDataList", "Select$0");
                Assert.Contains("Affprove.aspx", s.Url);
                // The approval choice's id is looked up by its visible text, for the same reason
                // as the path id.
                string agree = Regex.Match(s.Html, "<option value=\"(\\d+)\">核准<").Groups[1].Value;
                s.PostBack("cmdModify", "", "cboProveID", agree, "txtNots", "同意购买");
                Assert.Contains("同意购买", s.Html);

                Open(s, "/Master/Index.aspx?StrSetOption=A4", "AffactionSearch.aspx");
                // After approval the affair waits for execution and is shown as in progress.
                Assert.Contains("进行中", s.Html);
                s.PostBack("gvDataList", "Select$0");
                Assert.Contains("Affaction.aspx", s.Url);
                // The affair id is taken from the execution page's query string.
                affId = Regex.Match(s.Url, "IntAffID=(\\d+)").Groups[1].Value;
                // Submitting the execution returns to the list with the affair marked as finished.
                s.PostBack("cmdSubmit", "");
                Assert.Contains("AffactionSearch.aspx", s.Url);
                Assert.Contains("办结", s.Html);
            }
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/Master/Affaction.aspx?IntAffID=" + affId);   //not the one who carries it out
                Assert.Contains("AffactionSearch.aspx", s.Url);
                Assert.DoesNotContain(affair, s.Html);
                // The overall affairs query still lists the affair as finished.
                Open(s, "/Master/Index.aspx?StrSetOption=A1", "AffairsQuery.aspx");
                Assert.Contains(affair, s.Html);
                Assert.Contains("办结", s.Html);
            }
        }

        // ---------- helpers ----------

        /// <summary>Opens a menu item of a frame page, then the page its iframe shows.</summary>
        static void Open(Site s, string menu, string page)
        {
            // The menu page only frames the real page, so its first iframe src is read and then
            // fetched.
            s.Get(menu);
            // The src attribute is HTML-decoded, because an ampersand in its query string is
            // written as &amp;.
            string src = WebUtility.HtmlDecode(Regex.Match(s.Html, "<iframe[^>]*src=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains(page, src);
            // A relative src is resolved against the menu page's URL; for example, Customer.aspx
            // under /Master/Index.aspx becomes /Master/Customer.aspx.
            s.Get(new Uri(new Uri(s.Url), src).ToString());
        }

        /// <summary>
        /// Nothing is asserted here; callers check the list for the new area.
        /// </summary>
        static void AddArea(Site s, string area)
        {
            Open(s, "/BasicSetup/Index.aspx?StrSetOption=H2", "Area.aspx");
            s.PostBack("cmdAddNew", "", "cmdAddNew.x", "1", "cmdAddNew.y", "1");
            s.PostBack("cmdSave", "", "txtArea", area, "txtAreaName", area + "名", "txtCompany", "物业");
        }

        static void AddBuilding(Site s, string area, string number)
        {
            Open(s, "/BasicSetup/Index.aspx?StrSetOption=H3", "Housing.aspx");
            // The area is chosen first, because its postback sets which area the building number
            // is added to.
            s.PostBack("cboArea", "", "cboArea", area);
            s.PostBack("LinkSubmit", "", "txtHomeNum", number);
        }

        /// <summary>
        /// Returns a new array with a's items and then b's, leaving a unchanged so it can be
        /// reused.
        /// </summary>
        static string[] Join(string[] a, params string[] b)
        {
            var l = new List<string>(a);
            l.AddRange(b);
            return l.ToArray();
        }

        /// <summary>Posts the current form as multipart/form-data with one file, as a browser does for an upload.</summary>
        static void Upload(Site s, string button, string fileField, string fileName, string content, params string[] nameValues)
        {
            // Starts from every field the current form holds, such as view state, so the post
            // looks like the page's own.
            var fields = Site.FormFields(s.Html);
            // Name and value pairs override the form fields; a trailing name with no value is
            // ignored.
            for (int i = 0; i + 1 < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            // A real submit input is posted by its own name, as a browser posts a clicked button;
            // anything else is raised as a postback through __EVENTTARGET.
            if (Regex.IsMatch(s.Html, "type=\"submit\"[^>]*name=\"" + button + "\"")) fields[button] = button;
            else { fields["__EVENTTARGET"] = button; fields["__EVENTARGUMENT"] = ""; }
            var form = new MultipartFormDataContent();
            foreach (var f in fields)
            {
                var part = new StringContent(f.Value);
                // Removing the content type makes each text part look like a plain browser form
                // field.
                part.Headers.ContentType = null;
                // The field name is passed in quotes, so the part header carries it quoted, as
                // browsers send it.
                form.Add(part, "\"" + f.Key + "\"");
            }
            var file = new ByteArrayContent(Encoding.UTF8.GetBytes(content));
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("text/plain");
            form.Add(file, "\"" + fileField + "\"", "\"" + fileName + "\"");
            // The handler shares the session's cookie container, so the post is made as the
            // logged-in user.
            using (var http = new HttpClient(new HttpClientHandler { CookieContainer = s.Cookies }))
            {
                // The post goes to the form's own action, decoded and resolved against the current
                // URL.
                var action = WebUtility.HtmlDecode(Regex.Match(s.Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
                var r = http.PostAsync(new Uri(new Uri(s.Url), action).ToString(), form).Result;
                // The request URI after any redirect becomes the session's URL, which lets callers
                // check where the post landed.
                s.Url = r.RequestMessage.RequestUri.ToString();
                s.Html = r.Content.ReadAsStringAsync().Result;
            }
        }
    }
}
