/*
 * Drives the CostFinance and print pages end to end through logged-in Site sessions, while the
 * data each test needs is written directly through the DBEstate classes. Area builds a new area
 * with three houses and a fee item; Fees, Payables and Pay then move it step by step through fee
 * assignment, payable generation and a posted receipt without using the pages. The ledger and
 * print tests share one such area, Paid, which is created once on first use. Names carry a
 * clock-based Seed so that repeated runs against the same database make new rows, and Row, Command
 * and Label read the returned HTML with regular expressions.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using DBEstate;
using DBEstateModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>CostFinance pages (fixed fees, payables, receipts, ledgers, collection summary, exports) and the print pages.</summary>
    public class CostFinancePagesTests
    {
        /// <summary>
        /// Seconds since year 1 modulo 9000 gives 0 to 8999, and adding 1000 makes it four digits;
        /// for example, a Seed of 4321 gives area code "CFA4321". The value repeats every 9000
        /// seconds.
        /// </summary>
        static readonly int Seed = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 9000) + 1000;
        /// <summary>
        /// Incremented only through Interlocked in NewItem, so every item made in one run gets a
        /// different number, even when calls come from several threads.
        /// </summary>
        static int next;

        // ---------- the fee cycle ----------

        [Fact]
        public void FixedFeesAreSetForAnAreaEditedAndExported()
        {
            var a = new Area("A");
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/EstHouseCostCreat.aspx");
                // Choosing the fee item posts back and fills txtPrice with the item's price of 50;
                // StartsWith accepts either "50" or a decimal form.
                s.PostBack("cboCostItem", "", "cboCostItem", a.Item.ToString());
                Assert.StartsWith("50", s.Value("txtPrice"));
                s.PostBack("cmdSave", "", "cboArea", a.Code);
                Assert.Contains("信息添加完毕", s.Html);

                s.Get("/CostFinance/EstHouseCostSearch.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                foreach (var h in a.Houses) Assert.Contains(h, s.Html);
                // Clicks the Select link in house 0's row of the grid, which opens the edit page
                // for that fee.
                Command(s, a.Houses[0], "Select");
                Assert.Contains("/CostFinance/EstHouseCostEdit.aspx?IntCostID=", s.Url);
                Assert.Equal(a.Houses[0], s.Value("txtHouse"));
                // The price change posts back, and the page recomputes the amount due to 60.00.
                s.PostBack("txtPrice", "", "txtPrice", "60");
                Assert.Equal("60.00", s.Value("txtAbleMoney"));
                s.PostBack("cmdUpdate", "");
                Assert.Contains("/CostFinance/EstHouseCostSearch.aspx", s.Url);

                s.Get("/CostFinance/EstHouseCostEdit.aspx");
                // Looks up house 1, whose floor area is 82 (81 + 1, set in the Area constructor).
                s.PostBack("cmdHouse", "", "txtHouse", a.Houses[1]);
                Assert.Equal("82.00", s.Value("txtSqace"));
                // House 1 already got this fee item in the first step, so saving it again is
                // refused as a duplicate.
                s.PostBack("cmdSave", "", "cboCostItem", a.Item.ToString(), "txtPrice", "50", "txtAmount", "1", "txtAbleMoney", "50");
                Assert.Contains("单据重复", s.Html);

                s.Get("/CostFinance/EstHouseCostSearch.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Assert.Contains("60", Row(s, a.Houses[0]));
                // Non-numeric text for the new price must produce the format error rather than an
                // update.
                s.PostBack("cmdEditPrice", "", "txtNewPrice", "六十");
                Assert.Contains("信息更新失败，请确认输入的金额格式是否正确！", s.Html);
                Export(s);
            }
        }

        [Fact]
        public void PayablesAreGeneratedOnceAddedToEditedAndExported()
        {
            var a = new Area("B");
            // Fees are written directly, so this test begins at payable generation with 50 owed
            // for each house.
            a.Fees();
            // A second item priced 8, which Fees does not assign to any house.
            int extra = a.NewItem(8m);
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/EstPayableInsert.aspx");
                s.PostBack("cmdSave", "", "cboArea", a.Code);
                Assert.Contains("/CostFinance/EstPayableSearch.aspx", s.Url);
                s.PostBack("cboArea", "", "cboArea", a.Code);
                foreach (var h in a.Houses) Assert.Contains("50", Row(s, h));

                s.Get("/CostFinance/EstPayableInsert.aspx");
                // Generating payables again for the same period is refused.
                s.PostBack("cmdSave", "", "cboArea", a.Code);
                Assert.Contains("本期数据已经存在", s.Html);

                s.Get("/CostFinance/EstPayableAddItem.aspx");
                s.PostBack("cboCostItem", "", "cboCostItem", extra.ToString());
                s.PostBack("cmdSave", "", "cboArea", a.Code);
                Assert.Contains("信息添加完毕", s.Html);

                s.Get("/CostFinance/EstPayableSearch.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                // This dropdown takes the fee name ("费" + ID) as its value, unlike cboCostItem on
                // EstPayableAddItem, which takes the numeric ID.
                s.PostBack("cboCostItem", "", "cboCostItem", "费" + extra);
                Command(s, a.Houses[2], "Select");
                Assert.Contains("/CostFinance/EstPayable.aspx?IntPsubID=", s.Url);
                Assert.StartsWith("8", s.Value("txtPrice"));
                // With an amount of 3 at price 8, the row for house 2 must show 24.
                s.PostBack("txtAmount", "", "txtAmount", "3");
                s.PostBack("cmdUpdate", "");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                s.PostBack("cboCostItem", "", "cboCostItem", "费" + extra);
                Assert.Contains("24", Row(s, a.Houses[2]));
                Export(s);

                s.Get("/CostFinance/EstPayable.aspx");
                // The assertion only checks that the box keeps the typed text after a lookup of a
                // house that has no row.
                s.PostBack("cmdHouse", "", "txtHouse", "无此房" + Seed);   // a house that is not there is looked up
                Assert.Equal("无此房" + Seed, s.Value("txtHouse"));
            }
        }

        [Fact]
        public void ReceiptIsMadeForAHouseFilledPostedAndReversed()
        {
            var a = new Area("C");
            a.Fees();
            // After Fees and Payables, house 0 owes 50 in this area.
            a.Payables();
            string house = a.Houses[0];
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostDefault.aspx");
                // Creating a receipt before a house is picked must give the prompt and stay on the
                // page.
                s.PostBack("cmdCreat", "");
                Assert.Contains("请选择一个楼号后创建收费单！", s.Html);
                Pick(s, a, house);
                s.PostBack("cmdCreat", "");
                Assert.Contains("/CostFinance/EstCostPay.aspx?IntPayID=", s.Url);
                // The receipt ID is kept so that the receipt can be reopened after it is posted
                // and reversed.
                string id = Label(s, "txtPayID");
                Assert.StartsWith("50", Label(s, "txtSumMoney"));
                Assert.Contains("费" + a.Item, s.Html);

                // An empty paid amount is rejected.
                s.PostBack("cmdUpdate", "", "txtPayMoney", "");
                Assert.Contains("实收金额不正确", s.Html);
                s.PostBack("txtPayMoney", "", "txtPayMoney", "50");
                s.PostBack("cmdUpdate", "");
                Assert.StartsWith("50", s.Value("txtPayMoney"));
                // Posting the receipt redirects to the receipt search.
                s.PostBack("cmdFinish", "");
                Assert.Contains("/CostFinance/EstCostPaySearch.aspx", s.Url);

                s.Get("/CostFinance/CostDefault.aspx");
                Pick(s, a, house);
                s.PostBack("cmdPayed", "");
                Assert.Contains("/CostFinance/HousePayDetails.aspx", s.Url);
                Assert.Equal("50.00元", Label(s, "txtCurPay"));
                Export(s);

                s.Get("/CostFinance/CostDefault.aspx");
                Pick(s, a, house);
                s.PostBack("cmdYawn", "");
                // After paying in full, house 0 owes 0.00.
                Assert.Equal("0.00元", Label(s, "txtCurYawn"));

                s.Get("/CostFinance/EstCostPay.aspx?IntPayID=" + id);
                // The reopened receipt's finish checkbox is rendered checked, showing that the
                // receipt is posted.
                Assert.Contains("checked", Regex.Match(s.Html, "<input[^>]*checkFinish[^>]*>").Value);
                // Reversing the receipt puts the 50 back into arrears, which the checks below
                // read.
                s.PostBack("cmdReturn", "");
                Assert.Contains("/CostFinance/EstCostPaySearch.aspx", s.Url);

                s.Get("/CostFinance/CostDefault.aspx");
                Pick(s, a, house);
                s.PostBack("cmdYawn", "");
                Assert.Contains("/CostFinance/HouseCostDetails.aspx", s.Url);
                Assert.Equal("50.00元", Label(s, "txtCurYawn"));
                Export(s);

                s.Get("/CostFinance/EstCostPay.aspx?IntPayID=" + id);   // the reversed receipt's only line is deleted
                Command(s, "费" + a.Item, "Select");
                s.PostBack("cmdSubDel", "");
                // After the line is deleted the receipt's total is 0.00; Row returns "" because no
                // table row holds the fee name any more.
                Assert.Equal("0.00", Label(s, "txtCurMoney"));
                Assert.Equal("", Row(s, "费" + a.Item));
            }
        }

        // ---------- ledgers, journal, summary (one posted receipt of 50 for the first house of area D) ----------

        static readonly Lazy<Area> Paid = new Lazy<Area>(() =>
        {
            // Runs once, on the first read of Paid.Value, and the default Lazy<T> mode lets only
            // one thread create it. The tests that read it rely on house 0 having paid 50 and on
            // houses 1 and 2 each owing 50.
            var a = new Area("D");
            a.Fees();
            a.Payables();
            // PayID is recorded so that the tests can compare it with the IntPayID in redirect
            // URLs.
            a.PayID = a.Pay(a.Houses[0], 50m);
            return a;
        });

        [Fact]
        public void ReceiptSearchFindsThePostedReceiptAndExports()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/EstCostPaySearch.aspx");
                // With status option 1 chosen, the posted receipt must still be listed.
                s.PostBack("rdoStatusList", "", "rdoStatusList", "1");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[0], "Select");
                Assert.Contains("/CostFinance/EstCostPay.aspx?IntPayID=" + a.PayID, s.Url);
                // Select has redirected to the receipt page, so the search page is loaded again
                // before the export.
                s.Get("/CostFinance/EstCostPaySearch.aspx");
                Export(s);
            }
        }

        [Fact]
        public void CostBookShowsThePaymentOpensItsReceiptAndExports()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Assert.Contains("50", Row(s, a.Houses[0]));
                // The total is exactly 50.00 because the area code is new to this run and only one
                // receipt was posted in it.
                Assert.Equal("50.00", s.Value("txtSumMoney"));
                Export(s);
                s.Get("/CostFinance/CostBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[0], "Select");
                Assert.Contains("/CostFinance/EstCostPay.aspx?IntPayID=" + a.PayID, s.Url);
            }
        }

        [Fact]
        public void ReceiptJournalShowsThePaymentAndExports()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostBookAcc.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Assert.Contains("50", Row(s, a.Houses[0]));
                Command(s, a.Houses[0], "Select");
                Assert.Contains("/CostFinance/EstCostPay.aspx?IntPayID=" + a.PayID, s.Url);
                s.Get("/CostFinance/CostBookAcc.aspx");
                Export(s);
            }
        }

        [Fact]
        public void PayableBookShowsArrearsOpensAHouseAndExports()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/PayableBook.aspx");
                s.PostBack("rdoStatusList", "", "rdoStatusList", "1");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Assert.Contains("50", Row(s, a.Houses[1]));
                // House 0 has paid in full, so with status option 1 it must not appear, while
                // house 1 still shows its 50.
                Assert.DoesNotContain(a.Houses[0], s.Html);
                Export(s);
                s.Get("/CostFinance/PayableBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[1], "Select");
                Assert.Contains("/CostFinance/HouseCostDetails.aspx", s.Url);
                // Select opens house 1's cost details, with the house shown in a label.
                Assert.Equal(a.Houses[1], Label(s, "txtHouse"));
            }
        }

        [Fact]
        public void QuickLookupsShowPaymentsAndArrearsAndExport()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/FastCostBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Assert.Equal("50.00元", Label(s, "txtSumMoney"));
                Export(s);
                s.Get("/CostFinance/FastCostBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[0], "Select");
                Assert.Contains("/CostFinance/EstCostPay.aspx?IntPayID=" + a.PayID, s.Url);

                s.Get("/CostFinance/FastPayableBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                // House 2 still owes its 50.
                Assert.Contains("50", Row(s, a.Houses[2]));
                Export(s);
                s.Get("/CostFinance/FastPayableBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[2], "Select");
                Assert.Equal(a.Houses[2], Label(s, "txtHouse"));
                Assert.Equal("50.00元", Label(s, "txtCurYawn"));
            }
        }

        [Fact]
        public void CollectionSummaryCountsTodaysPayment()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostSumReport.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                // The default summary groups by fee type, whose name NewItem sets to "类别" + ID.
                Assert.Contains("50", Row(s, "类别" + a.Item));
                s.PostBack("rdoSelectItem", "", "rdoSelectItem", "3");
                // Option 3 with a range from yesterday to today must show the day's 50 in the row
                // named after the fee item.
                s.PostBack("cmdRefresh", "", "txtStartDate", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), "txtEndDate", DateTime.Today.ToString("yyyy-MM-dd"));
                Assert.Contains("50", Row(s, "费" + a.Item));
            }
        }

        // ---------- print pages ----------

        [Fact]
        public void CostBookPrintShowsTheChosenLedger()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostBook.aspx");
                s.PostBack("bookSelectItem", "", "bookSelectItem", "2");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                s.PostBack("cmdPrint", "");
                // The chosen ledger option travels to the print page in RepIndex.
                Assert.Contains("/CostFinance/CostBookPrint.aspx?RepIndex=2", s.Url);
                Assert.Contains("QurbookDetails", s.Html);
                Assert.Contains("按明细报表科目分类的收款账簿明细", s.Html);
                Assert.Contains(a.Houses[0], s.Html);
                using (var other = FirstRun.LoginAdmin())   //another user prints another ledger
                {
                    other.Get("/CostFinance/CostBook.aspx");
                    other.PostBack("bookSelectItem", "", "bookSelectItem", "1");
                    other.PostBack("cmdPrint", "");
                    Assert.Contains("按总账科目分类的收款账簿明细", other.Html);
                }
                // Reloading in the first session must still give ledger 2 after the other session
                // printed ledger 1, so the choice is not shared between sessions.
                s.Get("/CostFinance/CostBookPrint.aspx?RepIndex=2");
                Assert.Contains("按明细报表科目分类的收款账簿明细", s.Html);
            }
        }

        [Fact]
        public void PayableBookPrintShowsTheChosenArrears()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/PayableBook.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                s.PostBack("cmdPrint", "");
                Assert.Contains("/CostFinance/PayableBookPrint.aspx", s.Url);
                Assert.Contains("各科目应交费用明细账", s.Html);
                Assert.Contains(a.Houses[1], s.Html);
                // Area PB has no fees or payables, so the other session's print must not show area
                // D's houses.
                var b = new Area("PB");
                using (var other = FirstRun.LoginAdmin())   //another user prints another area
                {
                    other.Get("/CostFinance/PayableBook.aspx");
                    other.PostBack("cboArea", "", "cboArea", b.Code);
                    other.PostBack("cmdPrint", "");
                    Assert.DoesNotContain(a.Houses[1], other.Html);
                }
                // The print URL carries no area, so this checks that the first session still gets
                // area D after the other session printed area PB.
                s.Get("/CostFinance/PayableBookPrint.aspx");
                Assert.Contains(a.Houses[1], s.Html);
            }
        }

        [Fact]
        public void CostSumPrintShowsTheSummaryAndItsArea()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/CostSumReport.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                s.PostBack("cmdPrint", "");
                Assert.Contains("/CostFinance/CostSumPrint.aspx", s.Url);
                Assert.Contains("今日收款汇总报表", s.Html);
                Assert.Contains(a.Code, s.Html);
                Assert.Contains("类别" + a.Item, s.Html);
            }
        }

        [Fact]
        public void ReceiptPrintShowsTheReceipt()
        {
            var a = Paid.Value;
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CostFinance/EstCostPay.aspx?IntPayID=" + a.PayID);
                s.PostBack("cmdPrint", "");
                Assert.Contains("/CostFinance/EstCostPayPrint.aspx?IntPayID=" + a.PayID, s.Url);
                Assert.Contains(a.Houses[0], s.Html);
                Assert.Contains("费" + a.Item, s.Html);
                Assert.Contains("PrmEmpName", s.Html);
            }
        }

        [Fact]
        public void ArrearsNoticePrintShowsTheNotice()
        {
            var a = Paid.Value;
            // Creates the arrears notice for house 2 directly; the insert must report more than 0.
            Assert.True(new EstYawnInfo().EstYawnInsert(a.Houses[2]) > 0);
            using (var s = FirstRun.LoginAdmin())
            {
                s.Get("/CusService/EstYawnSearch.aspx");
                s.PostBack("cboArea", "", "cboArea", a.Code);
                Command(s, a.Houses[2], "Select");
                s.PostBack("cmdPrint", "");
                Assert.Contains("/CusService/EstYawnPrint.aspx?IntYawID=", s.Url);
                Assert.Contains(a.Houses[2], s.Html);
                Assert.Contains("EstYawnSubList", s.Html);
            }
        }

        // ---------- set-up data and helpers ----------

        /// <summary>A new area with one building of three houses (floor area 81-83), each with a customer, and a monthly fee item of 50.</summary>
        class Area
        {
            public string Code;
            public string[] Houses = new string[3];
            public int Item;
            public int PayID;

            public Area(string tag)
            {
                // For tag "A" and Seed 4321 this gives "CFA4321", building "CFA43211号", and houses
                // "CFA43211号1-101" to "CFA43211号1-103".
                Code = "CF" + tag + Seed;
                string housing = Code + "1号";
                new EstAreaInfo().InsertData(new EstAreaEditModel { strArea = Code, strAreaName = Code + "小区" });
                new EstHousingInfo().InsertData(new EstHousingEditModel { strArea = Code, strHousing = housing, intHomeNum = 1, intTierNum = 6, intDoorNum = 3 });
                for (int i = 0; i < 3; i++)
                {
                    var cus = new EstCustomerInfo();
                    // The next customer ID is read first and passed in the model, so the house
                    // below can refer to it.
                    int cusID = cus.GetAutoID();
                    cus.InsertData(new EstCustomerEditModel { intCusID = cusID, strSurName = "住户" + Code + i, strSex = "男" });
                    Houses[i] = housing + "1-10" + (i + 1);
                    // Floor areas 81, 82 and 83, in house order.
                    new EstHouseInfo().InsertData(new EstHouseEditModel { strHouse = Houses[i], strHousing = housing, intCusID = cusID, strUnit = "1", strTier = "1", strDoor = "0" + (i + 1), intHomeNum = i + 1, strBasicType = "三室", strHouseType = "住宅", fltSqace = 81 + i });
                }
                Item = NewItem(50m);
            }

            public int NewItem(decimal price)
            {
                // With Seed 1234 the base is 59872, and items get 59873, 59874 and so on. Seeds
                // differ by at least 1, so bases differ by at least 8; a run that makes no more
                // than eight items cannot overlap the numbers of a run with another Seed. This
                // class makes six.
                int n = 50000 + Seed * 8 + System.Threading.Interlocked.Increment(ref next);
                // The same number n is the ID of the fee type, the detail, month and quarter
                // report items, and the fee item, so the fee item links to all four by n.
                new CostTypeInfo().InsertData(n, "类别" + n);
                new CostDetailsItemInfo().InsertData(n, "明细" + n);
                new CostMonthItemInfo().InsertData(n, "月报" + n);
                new CostQuarterItemInfo().InsertData(n, "季报" + n);
                // The names "费" + n and "类别" + n are the texts the tests look for in grid rows.
                new CostItemInfo().InsertData(new CostItemEditModel { intCostItemID = n, strCostName = "费" + n, intCostTypeID = n, fltStartValue = (float)price, strUnits = "元/月", intDetailsID = n, intMonthID = n, intQuarterID = n });
                return n;
            }

            /// <summary>The fee item for every house of the area, as EstHouseCostCreat does with empty range boxes.</summary>
            public void Fees()
            {
                // Wildcard patterns and a house-number range of -99999999 to 99999999 make every
                // house in the area match; "%号%" matches the building name, which ends in 号.
                var qm = new EstHouseCostQueryModel { strArea = "%" + Code + "%", strHousing = "%号%", strUnit = "%", strTier = "%", strDoor = "%", strCostName = "%", intStartNum = -99999999, intEndNum = 99999999 };
                // The price is passed here as 50, whatever price the item was made with.
                Assert.True(new EstHouseCostInfo().CreatHouseCost(qm, Item, 50m) > 0);
            }

            public void Payables()
            {
                Assert.True(new EstPayableInfo().InsertHouseCost(Code) > 0);
            }

            /// <summary>A receipt for the house, paid in full and posted, as EstCostPay does.</summary>
            public int Pay(string house, decimal money)
            {
                var pay = new EstCostPayInfo();
                int id = pay.GetAutoID();
                // The ID is read before the insert and then used for the update and the posting,
                // so the code relies on the new receipt getting that ID.
                Assert.True(pay.InsertData(new EstCostPayEditModel { strHouse = house, strEmpName = "管理员", strDepartment = "" }) > 0);
                Assert.True(pay.UpdateData(new EstCostPayEditModel { intPayID = id, decPayMoney = money }) > 0);
                Assert.True(pay.EstCostPayFinish(id) > 0);
                return id;
            }
        }

        /// <summary>Picks a house in CostDefault's HouseSelect control.</summary>
        static void Pick(Site s, Area a, string house)
        {
            // The control sits inside a user control, so its form field names carry the
            // "HouseSelect1$" prefix.
            s.PostBack("HouseSelect1$cboArea", "", "HouseSelect1$cboArea", a.Code);
            Command(s, house, "Select");
        }

        /// <summary>Runs a page's Excel export and downloads the file that DownReport links.</summary>
        static void Export(Site s)
        {
            s.PostBack("cmdExcel", "");
            Assert.Contains("/Master/DownReport.aspx?StrUrl=", s.Url);
            // The download link's href is HTML-decoded so that entities such as &amp; become the
            // characters of the URL.
            string href = WebUtility.HtmlDecode(Regex.Match(s.Html, "id=\"HyperDownReport\" href=\"([^\"]*)\"").Groups[1].Value);
            // Mono sends the redirect's Chinese file name as raw UTF-8, which HttpClient reads as Latin-1 (a browser reads UTF-8)
            if (!Regex.IsMatch(href, "[^\\u0000-\\u00ff]")) href = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.GetEncoding(28591).GetBytes(href));
            using (var d = new System.Net.Http.HttpClient())
            {
                // The href is resolved against the DownReport page's URL, so a relative link
                // works.
                var r = d.GetAsync(new Uri(new Uri(Site.BaseUrl + "/Master/DownReport.aspx"), href)).Result;
                Assert.True(r.StatusCode == HttpStatusCode.OK, r.StatusCode + " " + href);
                Assert.True(r.Content.ReadAsByteArrayAsync().Result.Length > 0);
            }
        }

        static void Command(Site s, string rowText, string command)
        {
            // Finds in the row a link such as __doPostBack('gridId','Select$2') and posts that
            // control name and argument back, which fires the grid's command for that row.
            var m = Regex.Match(WebUtility.HtmlDecode(Row(s, rowText)), "__doPostBack\\('([^']*)','(" + command + "\\$\\d+)'\\)");
            Assert.True(m.Success, "no " + command + " in the row of " + rowText);
            s.PostBack(m.Groups[1].Value, m.Groups[2].Value);
        }

        /// <summary>The first table row that holds the text.</summary>
        static string Row(Site s, string text)
        {
            // Singleline lets a row span lines, and the lazy ".*?" stops each match at the first
            // closing </tr>.
            foreach (Match tr in Regex.Matches(s.Html, "<tr.*?</tr>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                if (tr.Value.Contains(text)) return tr.Value;
            // No matching row gives "", which callers also assert on (see the deleted receipt
            // line).
            return "";
        }

        static string Label(Site s, string id)
        {
            // Returns the decoded text of the span with this ID, or "" when the page has no such
            // span.
            return WebUtility.HtmlDecode(Regex.Match(s.Html, "<span id=\"" + id + "\"[^>]*>([^<]*)</span>").Groups[1].Value);
        }
    }
}
