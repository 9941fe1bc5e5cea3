/*
 * Exercises the basic-setup lookup and fee-item pages, the fee summaries and report downloads, the
 * prepayment and arrears pages, and the Excel imports, all through administrator sessions. Data
 * the pages cannot make for themselves is inserted through the DBEstate classes. Owing builds a
 * house that owes a fee for the current month, and PaidFee goes on to pay that fee and finish the
 * receipt. Grid rows are driven by Command, which finds the row holding a text and raises its
 * postback. Imports upload workbooks built in memory with NPOI as multipart posts that share the
 * session's cookies.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using DBEstate;
using DBEstateModel;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>BasicSetup (fee items, imports), CostQuery (summaries, report download) and CusService (prepayments, arrears notices) pages.</summary>
    public class SetupQueryPagesTests
    {
        /// <summary>
        /// Whole seconds modulo 800, plus 100, so the value is always from 100 to 899. Ids are
        /// offset from it: with Seed 523, the lookup rows are 530 and 531, the cost item is 534,
        /// the import item is 544 and the customers are 75230 and 75231.
        /// </summary>
        static readonly int Seed = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 800) + 100;

        // ---------- BasicSetup: the lookup tables and fee items ----------

        [Theory]
        [InlineData("CostType")]
        [InlineData("CostDetails")]
        [InlineData("CostMonth")]
        [InlineData("CostQuarter")]
        [InlineData("CostPayway")]
        public void LookupPageAddsEditsAndDeletesARow(string page)
        {
            using (var s = FirstRun.LoginAdmin())
            using (var other = FirstRun.LoginAdmin())   // a second user at work on the same page
            {
                // The name gets a row-specific suffix; the id is used only by pages that ask for
                // one.
                string name = page + "甲" + Seed, id = (Seed + 7).ToString();
                s.Get("/BasicSetup/" + page + ".aspx");
                s.PostBack("LinkNew", "");
                // The payway form is posted with a name only, with no id box.
                if (page == "CostPayway") s.PostBack("LinkSubmit", "", "txtAddName", name);
                else s.PostBack("LinkSubmit", "", "txtAddID", id, "txtAddName", name);
                Assert.Contains(name, s.Html);
                // The second session adds its own row, so the page now holds two rows from two
                // users.
                other.Get("/BasicSetup/" + page + ".aspx");
                other.PostBack("LinkNew", "");
                if (page == "CostPayway") other.PostBack("LinkSubmit", "", "txtAddName", name + "丙");
                else other.PostBack("LinkSubmit", "", "txtAddID", (Seed + 8).ToString(), "txtAddName", name + "丙");

                Command(s, name, "Edit");
                Command(other, name + "丙", "Edit");   // the other user's edit leaves this user's row to update
                // Reads the edit box's full posted name from the page, because the grid prefixes
                // it with its naming container.
                var box = Regex.Match(s.Html, "name=\"([^\"]*\\$txtAddName)\"").Groups[1].Value;
                // The box name doubles as the row text, so this finds the row in edit mode and
                // posts the new name in that box.
                Command(s, box, "Update", box, name + "乙");
                Assert.Contains(name + "乙", s.Html);
                // The other user's row must survive the update unchanged.
                Assert.Contains(name + "丙", s.Html);

                Command(s, name + "丙", "Delete");
                Command(s, name + "乙", "Delete");
                // After both deletes, no row carrying the base name may remain.
                Assert.DoesNotContain(name, s.Html);
            }
        }

        [Fact]
        public void CostItemIsAddedEditedAndDeletedAndItsClassCannotGoWhileInUse()
        {
            int id = Seed + 11;
            // The fee class is inserted directly, so the item can belong to it and block its
            // deletion later.
            new CostTypeInfo().InsertData(id, "类别" + id);
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/BasicSetup/CostItem.aspx");
                s.Post("cmdAddNew.x", "1", "cmdAddNew.y", "1");
                s.PostBack("cmdSave", "");   // no item number: nothing is saved
                Assert.Equal("", s.Value("txtCostItemID"));
                // Fields alternate name and value; checkSqace is posted as a ticked check box.
                string[] item = { "txtCostItemID", id.ToString(), "txtCostName", "科目" + id, "cboCostTypeID", id.ToString(),
                                  "txtUnits", "元/月", "txtStartValue", "12.5", "checkSqace", "on" };
                s.PostBack("cmdSave", "", item);
                Assert.Contains("科目" + id, s.Html);

                // Adding again with the same item number must be refused.
                s.Post("cmdAddNew.x", "1", "cmdAddNew.y", "1");
                s.PostBack("cmdSave", "", item);
                Assert.Contains("要添加的记录编号重复，不能添加！", s.Html);

                s.PostBack("cmdSelect", "");
                // Selecting the row loads its values back into the form, including the start
                // value.
                Command(s, "科目" + id, "Select");
                Assert.Equal("12.5", s.Value("txtStartValue"));
                s.PostBack("cmdUpdate", "", "txtCostName", "科目改" + id);
                Assert.Contains("科目改" + id, s.Html);

                s.Get("/BasicSetup/CostType.aspx");
                // A class that an item still uses must not be deleted.
                Command(s, "类别" + id, "Delete");
                Assert.Contains("这个科目已经在用，不能删除！", s.Html);

                s.Get("/BasicSetup/CostItem.aspx");
                Command(s, "科目改" + id, "Select");
                // With the item selected, cmdDel removes it from the list.
                s.PostBack("cmdDel", "");
                Assert.DoesNotContain("科目改" + id, s.Html);
            }
        }

        // ---------- CostQuery: summaries of paid fees, the house details, the Excel export ----------

        [Theory]
        [InlineData("EstSumMonth")]
        [InlineData("EstSumQuarter")]
        [InlineData("EstSumType")]
        [InlineData("EstSumDetails")]
        public void SummaryIsComputedFromPaidFeesAndExported(string page)
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostQuery/" + page + ".aspx");
                // num is the text after the first 号; with housing H77号 and house H77号1-5231, num
                // is 1-5231.
                string house = PaidFee(s, false, 88.5m), num = house.Substring(house.IndexOf("号") + 1);
                DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // The first and last days of the current month, as the page requires whole
                // accounting months.
                string start = first.ToString("yyyy-MM-dd"), end = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");

                s.PostBack("cmdCreate", "", "txtStartDate", start, "txtEndDate", end, "txtHomeNum", num);
                // Only the row for this house is checked, so other houses in the summary do not
                // matter.
                Assert.Contains("88.5", Row(s, house));

                s.PostBack("cmdExcel", "");
                Assert.Contains("/CostQuery/DownReport.aspx", s.Url);
                Assert.Contains("报表导出成功", s.Html);

                // The page is generated again, because the export moved the session to the
                // download page.
                s.Get("/CostQuery/" + page + ".aspx");
                s.PostBack("cmdCreate", "", "txtStartDate", start, "txtEndDate", end, "txtHomeNum", num);
                Command(s, house, "Select");
                Assert.Contains("/CostQuery/HouseCostDetails.aspx", s.Url);
                Assert.Contains(house, Label(s, "txtHouse"));
                Assert.Contains("88.50元", Label(s, "txtSumMoneyCost"));
                // A second administrator session opening the details page without a selection must
                // not see this house.
                using (var other = FirstRun.LoginAdmin())   //another user's details page is not this one
                {
                    other.Get("/CostQuery/HouseCostDetails.aspx");
                    Assert.DoesNotContain(house, Label(other, "txtHouse"));
                }

                s.Get("/CostQuery/" + page + ".aspx");
                // A start on the 4th of the month is neither the first nor the last day, so
                // generation must be refused.
                s.PostBack("cmdCreate", "", "txtStartDate", first.AddDays(3).ToString("yyyy-MM-dd"), "txtEndDate", end);
                Assert.Contains("生成失败，请检查输入的会计期是不是一个月的第一天或最后一天！", s.Html);
            }
        }

        [Fact]
        public void DownReportListsAnExportAndDeletesIt()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostQuery/EstSumMonth.aspx");
                s.PostBack("cmdExcel", "");
                // Takes the exported file's name from its path label; the assert requires that one
                // was found.
                var file = Regex.Match(s.Html, "lblFilePath[^>]*>[^<]*/(月报汇总_[^<]*\\.xls)<").Groups[1].Value;
                Assert.NotEqual("", file);
                // The listing is reloaded, and the file is deleted by its row.
                s.Get("/CostQuery/DownReport.aspx");
                Assert.Contains(file, s.Html);
                Command(s, file, "Delete");
                Assert.DoesNotContain(file, s.Html);
            }
        }

        // ---------- CusService: prepayments and arrears notices ----------

        [Fact]
        public void PaidPrepaymentIsMarkedRechargedOnce()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CusService/EstCostInput.aspx");
                // The fee item is created with the enter-value flag set, then paid in full.
                string house = PaidFee(s, true, 300m);
                // Filters to receipts not yet recharged for this house number.
                s.PostBack("cboFineEnter", "", "cboFineEnter", "未充值", "txtHomeNum", house.Substring(house.IndexOf("号") + 1));
                Command(s, house, "Select");
                // Selecting the receipt must report that it meets the recharge conditions.
                Assert.Contains("符合充值条件", s.Html);
                s.PostBack("cmdFull", "");
                // Pressing cmdFull must show the refusal for a receipt that has already been
                // recharged.
                Assert.Contains("此单据已经充值，不能重复充值！", s.Html);
            }
        }

        [Fact]
        public void ArrearsNoticeIsMadeAndFound()
        {
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CusService/EstYawnSearch.aspx");
                string house = Owing(s, 66m);
                // The arrears notice is created straight from the house's payable; a positive
                // result means a row was written.
                Assert.True(new EstYawnInfo().EstYawnInsert(house) > 0);
                s.PostBack("txtHomeNum", "", "txtHomeNum", house.Substring(house.IndexOf("号") + 1));
                Command(s, house, "Select");
                // Selecting the row opens the notice page with its id in the query string.
                Assert.Contains("/CusService/EstYawns.aspx?IntYawID=", s.Url);
                Assert.Contains(house, Label(s, "txtHouse"));
                Assert.Contains("66", Label(s, "txtYawMoney"));

                s.Get("/CusService/EstYawnSearch.aspx");
                // Export from the notice search must land on the download page.
                s.PostBack("cmdExcel", "");
                Assert.Contains("DownReport.aspx", s.Url);
            }
        }

        // ---------- BasicSetup: Excel imports ----------

        [Theory]
        [InlineData("ImportArea")]
        [InlineData("ImportHousing")]
        [InlineData("ImportCustomer")]
        [InlineData("ImportHouse")]
        [InlineData("ImportHouseCost")]
        public void ImportTakesAWorkbookAndSkipsTheRowItsRuleRefuses(string page)
        {
            // With Seed 523, a is I523 and hg is I5231号. Each case below builds three rows, and
            // exactly one of them is refused by the page's rule.
            string a = "I" + Seed, hg = a + "1号";
            int cus = 70000 + Seed * 10, item = Seed + 21;
            string[][] rows;
            string list;
            switch (page)
            {
                case "ImportArea":   // a second row with the same area is skipped
                    rows = new[] { new[] { a, "导入小区", "物业公司", "张三", "1", "2", "3", "备注" },
                                   new[] { a + "B", "导入小区B", "", "", "", "", "", "" },
                                   new[] { a, "重复", "", "", "", "", "", "" } };
                    // list is the page that cmdOpenPage is expected to open after the import.
                    list = "/Master/Area.aspx"; break;
                case "ImportHousing": // a building in an unknown area is skipped
                    // The area must already exist for the two good buildings to import.
                    Area(a);
                    rows = new[] { new[] { hg, a, "1", "6", "2" }, new[] { a + "2号", a, "2", "6", "2" }, new[] { "X1号", "无此小区", "1", "1", "1" } };
                    list = "/Master/Housing.aspx"; break;
                case "ImportCustomer": // a customer number already there is skipped
                    rows = new[] { Cus(cus, "王五"), Cus(cus + 1, "赵六"), Cus(cus, "重复") };
                    list = "/Master/Customer.aspx"; break;
                case "ImportHouse":   // a house of an unknown building is skipped
                    Housing(a, hg);
                    rows = new[] { HouseRow(hg + "1-101", hg), HouseRow(hg + "1-102", hg), HouseRow("无1-101", "无此楼盘") };
                    list = "/Master/HouseQuery.aspx"; break;
                default:              // a fee of an unknown house is skipped
                    House(a, hg, hg + "1-101");
                    House(a, hg, hg + "1-102");
                    // The imported fees refer to this item, which needs a fee class to belong to.
                    new CostItemInfo().InsertData(new CostItemEditModel { intCostItemID = item, strCostName = "导入费" + item, intCostTypeID = Type(), fltStartValue = 2, strUnits = "元" });
                    rows = new[] { new[] { "1", hg + "1-101", item.ToString(), "80", "2", "1", "元", "160" },
                                   new[] { "2", hg + "1-102", item.ToString(), "90", "2", "1", "元", "180" },
                                   new[] { "3", "无此房", item.ToString(), "1", "1", "1", "元", "1" } };
                    list = "/CostFinance/EstHouseCostSearch.aspx"; break;
            }
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/BasicSetup/" + page + ".aspx");
                s.PostBack("cmdImport", "");
                // Importing before any upload is refused.
                Assert.Contains("请先上传文件，然后在进行导入！", s.Html);
                // An upload with no file chosen must leave nothing to import.
                s.PostBack("cmdUpload", "");   // 上传 with no file chosen
                s.PostBack("cmdImport", "");
                Assert.Contains("请先上传文件，然后在进行导入！", s.Html);

                Upload(s, "fuExcelFile", page + Seed + ".xls", Workbook(rows), "cmdUpload");
                // The stored copy keeps the uploaded name in lower case under Downloads.
                Assert.Contains("~/Downloads/" + (page + Seed + ".xls").ToLower(), s.Html);
                s.PostBack("cmdImport", "");
                // Three data rows are read, the header not counted, and two are imported.
                Assert.Contains("Excel表格中共有：3行，成功导入：2行", s.Html);

                s.PostBack("cmdOpenPage", "");
                Assert.Contains(list, s.Url);
            }
            // The database is checked by prefix: for example, for ImportArea both a and a+"B"
            // start with a, so the count is 2. For fees, the check counts the uses of the imported
            // item.
            Assert.Equal(2, page == "ImportArea" ? Count(new EstAreaInfo().SelectData(), "Area", a)
                : page == "ImportHousing" ? Count(new EstHousingInfo().SelectData(), "Area", a)
                : page == "ImportCustomer" ? (new EstCustomerInfo().GetCusIDCount(cus) + new EstCustomerInfo().GetCusIDCount(cus + 1))
                : page == "ImportHouse" ? Count(new EstHouseInfo().SelectData(), "Housing", hg)
                : new EstHouseCostInfo().GetCostItemIDUseCount(item));
        }

        // ---------- helpers ----------

        /// <summary>Clicks a grid command (Edit, Update, Delete, Select) in the row that holds the text.</summary>
        static void Command(Site s, string rowText, string command, params string[] fields)
        {
            // Splitting at each <tr makes every piece start at a row; the first piece holding the
            // text with a matching link wins.
            foreach (var tr in Regex.Split(s.Html, "<tr", RegexOptions.IgnoreCase))
            {
                if (!tr.Contains(rowText)) continue;
                // a grid command link, or (Mono) the command's own link button with the command as its text
                var row = WebUtility.HtmlDecode(tr);
                // Grid commands post the grid as target with an argument such as Edit$3.
                var m = Regex.Match(row, "__doPostBack\\('([^']*)','(" + command + "\\$\\d+)'\\)");
                // Failing that, a link button with an empty argument whose text is the command
                // itself.
                if (!m.Success) m = Regex.Match(row, "__doPostBack\\('([^']*)','()'\\)\"[^>]*>" + command + "<");
                // fields ride along with the postback, as with the new name posted on Update.
                if (m.Success) { s.PostBack(m.Groups[1].Value, m.Groups[2].Value, fields); return; }
            }
            // The whole page goes into the message, so a failing run shows what the grid held.
            throw new Exception("no " + command + " in a row with " + rowText + ": " + s.Html);
        }

        static string Row(Site s, string text)
        {
            foreach (var tr in Regex.Split(s.Html, "<tr", RegexOptions.IgnoreCase))
                if (tr.Contains(text)) return tr;
            // Returns an empty string instead of throwing, so a caller's Contains assert reports
            // the miss.
            return "";
        }

        static string Label(Site s, string id)
        {
            // Reads the text of a span by id; it is empty when the span is missing or holds nested
            // tags.
            return Regex.Match(s.Html, "<span id=\"" + id + "\"[^>]*>([^<]*)</span>").Groups[1].Value;
        }

        static void Upload(Site s, string fileField, string fileName, byte[] file, string target)
        {
            var fields = Site.FormFields(s.Html);
            // Unlike the master pages' helper, the button is always raised as a postback, and the
            // post goes to the current URL, not the form's action.
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = "";
            var form = new MultipartFormDataContent();
            foreach (var f in fields)
            {
                var part = new StringContent(f.Value);
                part.Headers.ContentType = null;
                form.Add(part, "\"" + f.Key + "\"");
            }
            var xls = new ByteArrayContent(file);
            // The Excel content type is sent for the .xls part.
            xls.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/vnd.ms-excel");
            form.Add(xls, "\"" + fileField + "\"", "\"" + fileName + "\"");
            using (var http = new HttpClient(new HttpClientHandler { CookieContainer = s.Cookies }))
            {
                var r = http.PostAsync(s.Url, form).Result;
                s.Url = r.RequestMessage.RequestUri.ToString();
                s.Html = r.Content.ReadAsStringAsync().Result;
            }
        }

        static byte[] Workbook(string[][] rows)
        {
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            var head = sheet.CreateRow(0);
            // Header cells get placeholder titles; the import skips this row, which is why it
            // reports three rows for three data rows.
            for (int c = 0; c < rows[0].Length; c++) head.CreateCell(c).SetCellValue("列" + c);
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r + 1);
                // Every cell is written as a string, including numbers and dates.
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // HSSF writes the older .xls format, matching the uploaded file names.
            using (var ms = new MemoryStream()) { wb.Write(ms); return ms.ToArray(); }
        }

        static string[] Cus(int id, string name)
        {
            // Eleven columns: customer number, name and sex first, and an address at index 9.
            return new[] { id.ToString(), name, "男", "", "", "", "", "", "", "地址", "" };
        }

        static string[] HouseRow(string house, string housing)
        {
            return new[] { house, housing, "", "1", "1", "01", "1", "2026-01-01", "三室", "住宅", "90", "" };
        }

        static int Count(DataTable t, string column, string value)
        {
            // DataTable.Select treats * as the LIKE wildcard, so this counts rows whose column
            // starts with value.
            return t.Select(column + " LIKE '" + value + "*'").Length;
        }

        static void Area(string area)
        {
            // Inserts only when missing, so the several helpers that reach the same area in one
            // run do not hit duplicates.
            if (new EstAreaInfo().GetAreaCount(area) == 0)
                new EstAreaInfo().InsertData(new EstAreaEditModel { strArea = area, strAreaName = area + "小区" });
        }

        static void Housing(string area, string housing)
        {
            // Each helper first ensures its parent: a house needs its building, and a building
            // needs its area.
            Area(area);
            if (new EstHousingInfo().GetHousingCount(housing) == 0)
                new EstHousingInfo().InsertData(new EstHousingEditModel { strArea = area, strHousing = housing, intHomeNum = 1, intTierNum = 6, intDoorNum = 2 });
        }

        static void House(string area, string housing, string house)
        {
            Housing(area, housing);
            // ImportHouseCost calls this twice with the same building, and the count check on the
            // house keeps a rerun within one Seed from failing.
            if (new EstHouseInfo().GetHouseCount(house) == 0)
                new EstHouseInfo().InsertData(new EstHouseEditModel { strHouse = house, strHousing = housing, strUnit = "1", strTier = "1", strDoor = "01", intHomeNum = 1, strBasicType = "三室", strHouseType = "住宅", fltSqace = 90 });
        }

        static int Type()
        {
            var t = new CostTypeInfo();
            // The fee class uses Seed as its id and is created once per Seed.
            if (t.SelectData(Seed).Rows.Count == 0) t.InsertData(Seed, "类别" + Seed);
            return Seed;
        }

        /// <summary>A new house in the area the page shows (or its own) that owes this month's fee of a new item.</summary>
        static string Owing(Site s, decimal money, bool enter = false)
        {
            // Takes the area selected in the page's cboArea list; Singleline lets .*? run across
            // the line breaks between the select and the option.
            var area = Regex.Match(s.Html, "<select[^>]*cboArea.*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline).Groups[1].Value;
            // H7 is used when the page shows no selected area.
            if (area == "") area = "H7";
            // Random.Next(1, 9999) gives 1 to 9998, so several houses made under one Seed rarely
            // share a number; with Seed 523, n is from 5231 to 15228.
            int n = Seed * 10 + new Random().Next(1, 9999);
            string housing = area + "7号", house = housing + "1-" + n;
            House(area, housing, house);
            new CostDetailsItemInfo().InsertData(n, "明细" + n);
            new CostMonthItemInfo().InsertData(n, "月报" + n);
            new CostQuarterItemInfo().InsertData(n, "季报" + n);
            // The detail, month and quarter items share n with the fee item, so each summary page
            // finds it under its own grouping.
            new CostItemInfo().InsertData(new CostItemEditModel { intCostItemID = n, strCostName = "费" + n, intCostTypeID = Type(), fltStartValue = (float)money, strUnits = "元", intDetailsID = n, intMonthID = n, intQuarterID = n, boolEnterValue = enter });
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // One unit at the given price for the whole current month, so the amount owed equals
            // money, for example 88.5.
            Assert.True(new EstPayableInfo().InsertData(new EstPayableEditModel { strHouse = house, strStartDate = first.ToString("yyyy-MM-dd"), strEndDate = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), intCostItemID = n, fltAmount = 1, decPrice = money, strUnits = "元", decAbleMoney = money }) > 0);
            return house;
        }

        /// <summary>As Owing, then the fee is paid in full and the receipt posted, as the receipt page does.</summary>
        static string PaidFee(Site s, bool enter, decimal money)
        {
            string house = Owing(s, money, enter);
            var pay = new EstCostPayInfo();
            // The id is read before the insert and then used for the update and finish calls, so
            // the test relies on it being the id the insert receives.
            int id = pay.GetAutoID();
            Assert.True(pay.InsertData(new EstCostPayEditModel { strHouse = house, strEmpName = "管理员", strDepartment = "" }) > 0);
            // Paying exactly the amount owed settles the fee in full before the receipt is
            // finished.
            Assert.True(pay.UpdateData(new EstCostPayEditModel { intPayID = id, decPayMoney = money }) > 0);
            Assert.True(pay.EstCostPayFinish(id) > 0);
            return house;
        }
    }
}
