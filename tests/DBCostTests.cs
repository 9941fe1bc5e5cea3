/*
 * Builds one house's fee history through CostBooksFixture, which xUnit creates once and shares
 * across every test of DBCostTests, then checks summary, book, journal and cost-sum queries
 * against it. The fixture writes an area, building, owner and house, plus cost item 9301 tied to
 * type, details, month and quarter items. It then adds this month's payable of 30, a finished
 * receipt of 40 and last month's payable of 50. Every expected amount is built from these figures,
 * and the data is never removed, so a test that adds rows deletes them again.
 */
using System;
using System.Data;
using DBEstate;
using DBEstateModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>
    /// 一户（H3-1号楼10101）：本月应交30元，收款单交40元（结余10元）并登帐；之后补上月应交50元（未交）
    /// </summary>
    public class CostBooksFixture
    {
        public const string House = "H3-1号楼10101";
        public readonly string Start, End, Today;
        public readonly int PayID, QuarterID;

        public CostBooksFixture()
        {
            // Start and End span the current calendar month: End is the next month's first day
            // less one day. In a 30-day month this gives days 1 and 30 without any table of month
            // lengths.
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Start = first.ToString("yyyy-MM-dd");
            End = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            Today = DateTime.Now.ToString("yyyy-MM-dd");

            new EstAreaInfo().InsertData(new EstAreaEditModel { strArea = "H3", strAreaName = "H3小区" });
            new EstHousingInfo().InsertHousing("H3-1号楼", "H3", 1);
            EstCustomerInfo cus = new EstCustomerInfo();
            // The owner's ID is fetched before the insert and passed in, so the house below can
            // refer to it.
            int intCusID = cus.GetAutoID();
            cus.InsertData(new EstCustomerEditModel { intCusID = intCusID, strSurName = "H3业主" });
            new EstHouseInfo().InsertData(new EstHouseEditModel { strHouse = House, strHousing = "H3-1号楼", intCusID = intCusID,
                strUnit = "1", strTier = "01", strDoor = "01", intHomeNum = 10101, fltSqace = 80 });

            CostTypeInfo type = new CostTypeInfo();
            int intTypeID = IdOf(type.SelectData(), "CostTypeID", "CostTypeName", "物业费", id => type.InsertData(id, "物业费"), type.GetAutoID);
            CostDetailsItemInfo details = new CostDetailsItemInfo();
            int intDetailsID = IdOf(details.SelectData(), "DetailsID", "DetailsName", "物业管理费", id => details.InsertData(id, "物业管理费"), details.GetAutoID);
            CostMonthItemInfo month = new CostMonthItemInfo();
            int intMonthID = IdOf(month.SelectData(), "MonthID", "MonthName", "物业管理费", id => month.InsertData(id, "物业管理费"), month.GetAutoID);
            CostQuarterItemInfo quarter = new CostQuarterItemInfo();
            // Quarter IDs come from NextID over the table rather than a GetAutoID. QuarterID is
            // kept because the quarter-item test works on QuarterID + 100.
            QuarterID = IdOf(quarter.SelectData(), "QuarterID", "QuarterName", "H3季报", id => quarter.InsertData(id, "H3季报"), () => NextID(quarter.SelectData(), "QuarterID"));
            new CostItemInfo().InsertData(new CostItemEditModel { intCostItemID = 9301, strCostName = "H3物业费", intCostTypeID = intTypeID,
                fltStartValue = 30, strUnits = "月", intDetailsID = intDetailsID, intMonthID = intMonthID, intQuarterID = QuarterID });

            EstPayableInfo able = new EstPayableInfo();
            // The tests expect this payable to be settled by the receipt (本期欠费 0). Last month's 50
            // is inserted only after EstCostPayFinish and stays owing, so the two inserts sit on
            // either side of the receipt.
            able.InsertData(Payable(Start, End, 30));
            EstCostPayInfo pay = new EstCostPayInfo();
            PayID = pay.GetAutoID();
            pay.InsertData(new EstCostPayEditModel { strHouse = House, strEmpName = "H3", strDepartment = "财务" });
            // The receipt is 40 paid with nothing taken from an earlier balance, leaving 40 - 30 =
            // 10, the 账户结余 the summary test expects.
            pay.UpdateData(new EstCostPayEditModel { intPayID = PayID, decPayMoney = 40, decUseLeave = 0, decLeaveMoney = 10 });
            pay.EstCostPayFinish(PayID);
            DateTime last = first.AddMonths(-1);
            able.InsertData(Payable(last.ToString("yyyy-MM-dd"), first.AddDays(-1).ToString("yyyy-MM-dd"), 50));
        }

        private static EstPayableEditModel Payable(string strStart, string strEnd, decimal decMoney)
        {
            return new EstPayableEditModel { strHouse = House, strStartDate = strStart, strEndDate = strEnd, intCostItemID = 9301,
                fltSqace = 80, decPrice = decMoney, fltAmount = 1, strUnits = "月", decAbleMoney = decMoney };
        }

        /// <summary>
        /// An empty table gives 1; otherwise the result is the column's maximum plus one, so IDs 2,
        /// 5 and 3 give 6.
        /// </summary>
        private static int NextID(DataTable dt, string strID)
        {
            return dt.Rows.Count == 0 ? 1 : Convert.ToInt32(dt.Compute("Max([" + strID + "])", "")) + 1;
        }

        /// <summary>
        /// Returns the ID of the first row whose name column equals strValue. Only when none
        /// matches is autoID called and insert run with that ID, so a rerun on the same data reuses
        /// the item instead of adding another.
        /// </summary>
        private static int IdOf(DataTable dt, string strID, string strName, string strValue, Func<int, int> insert, Func<int> autoID)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row[strName].ToString() == strValue) return Convert.ToInt32(row[strID]);
            }
            int id = autoID();
            insert(id);
            return id;
        }

        /// <summary>
        /// The '%' fields are LIKE patterns matching anything. strDateStart and strDateEnd span
        /// wide enough not to filter, and each test narrows whichever window it checks.
        /// </summary>
        public QurBookQueryModel Query(string strCostItem)
        {
            return new QurBookQueryModel { strHouse = "%" + House + "%", strCusName = "%", strCostItem = strCostItem, strPayway = "%",
                strStartDate = Start, strEndDate = End, strDateStart = "1900-01-01", strDateEnd = "2099-01-01" };
        }
    }

    public class DBCostTests : IClassFixture<CostBooksFixture>
    {
        private readonly CostBooksFixture f;
        public DBCostTests(CostBooksFixture fixture) { f = fixture; }

        private EstSumBookQueryModel SumQuery()
        {
            return new EstSumBookQueryModel { strHouse = "%" + CostBooksFixture.House + "%", strCusName = "%", strStartDate = f.Start, strEndDate = f.End };
        }

        [Fact]
        public void Summaries_GiveBalancePayableArrearsAndPaid()
        {
            EstSumDetailsInfo details = new EstSumDetailsInfo();
            // Each Create call builds the summary for the query before SelectDate reads it; a
            // result above zero shows that rows were built.
            Assert.True(details.CreateSumDetails(SumQuery()) > 0);
            DataRow row = details.SelectDate(SumQuery()).Rows[0];
            Assert.Equal(10m, row["账户结余"]);
            Assert.Equal(30m, row["本期应交"]);
            // 期初欠费 is last month's unpaid 50, and 本期欠费 is 0 because the receipt covered this
            // month's 30, so 累计欠费 = 50 + 0.
            Assert.Equal(50m, row["期初欠费"]);
            Assert.Equal(0m, row["本期欠费"]);
            Assert.Equal(50m, row["累计欠费"]);
            Assert.Equal(30m, row["物业管理费"]);
            Assert.Equal(30m, details.decSumMoneysj);
            Assert.Equal(1, details.intDoorCount);

            EstSumTypeInfo type = new EstSumTypeInfo();
            Assert.True(type.CreateSumType(SumQuery()) > 0);
            Assert.Equal(30m, type.SelectDate(SumQuery()).Rows[0]["物业费"]);
            EstSumMonthInfo month = new EstSumMonthInfo();
            Assert.True(month.CreateSumMonth(SumQuery()) > 0);
            Assert.Equal(30m, month.SelectDate(SumQuery()).Rows[0]["物业管理费"]);
            EstSumQuarterInfo quarter = new EstSumQuarterInfo();
            Assert.True(quarter.CreateSumQuarter(SumQuery()) > 0);
            quarter.SelectDate(SumQuery());
            Assert.Equal(50m, quarter.decSumMoneyqm);

            // 上个月的会计期：上月应交50在期末仍欠，本月的收款不在其中
            EstSumBookQueryModel qm = SumQuery();
            DateTime first = Convert.ToDateTime(f.Start);
            qm.strStartDate = first.AddMonths(-1).ToString("yyyy-MM-dd");
            qm.strEndDate = first.AddDays(-1).ToString("yyyy-MM-dd");
            month.CreateSumMonth(qm);
            row = month.SelectDate(qm).Rows[0];
            Assert.Equal(50m, row["本期欠费"]);
            Assert.Equal(0m, row["实交合计"]);
            Assert.Equal(0m, row["账户结余"]);
        }

        [Fact]
        public void CostBooks_ListPostedLinesByEachKindOfItem()
        {
            QurBookInfo book = new QurBookInfo();
            DataTable dt = book.SelectItem(f.Query("%H3物业费%"));
            // There is one posted line for item 9301 at 30, because of the 40 received, 10 went to
            // the account balance and not to the item.
            Assert.Single(dt.Rows);
            Assert.Equal(30m, book.decSumMoney);
            Assert.Equal("H3物业费", dt.Rows[0]["科目名称"]);
            Assert.Equal(1, book.SelectType(f.Query("%物业费%")).Rows.Count);
            Assert.Equal(1, book.SelectDetails(f.Query("%物业管理费%")).Rows.Count);
            Assert.Equal(1, book.SelectMonth(f.Query("%物业管理费%")).Rows.Count);
            Assert.Equal(1, book.SelectQuarter(f.Query("%H3季报%")).Rows.Count);
            QurBookQueryModel qm = f.Query("%");
            qm.strDateStart = f.End;
            // With the second date window starting on the month's last day, the query is expected
            // to give null rather than an empty table.
            Assert.Null(book.SelectItem(qm));

            QurBookItemInfo item = new QurBookItemInfo();
            // One date alone finds no line, while Start to End finds the receipt's line.
            Assert.Equal(0, item.SelectData(CostBooksFixture.House, f.Start).Rows.Count);
            Assert.Equal(1, item.SelectData(CostBooksFixture.House, f.Start, f.End).Rows.Count);
            Assert.Equal(CostBooksFixture.House, item.GetHouseByPayID(Convert.ToInt32(dt.Rows[0]["单据号"])));
            QurBookFastInfo fast = new QurBookFastInfo();
            Assert.Single(fast.SelectItem(f.Query("%")).Rows);
        }

        [Fact]
        public void PayableBook_SelectsUnpaidArrearsOrAll()
        {
            QurBookQueryModel qm = f.Query("%H3物业费%");
            qm.strStartDate = f.Today;
            qm.strEndDate = f.Today;
            QurBookInfo book = new QurBookInfo();
            // Modes 0 and 1 each give one row, and mode 2 gives both payables. decSumMoney is read
            // after the mode-2 call and is 50, while QurBookFastInfo totals 80 = 30 + 50.
            Assert.Single(book.SelectPayable(qm, 0).Rows);
            Assert.Single(book.SelectPayable(qm, 1).Rows);
            Assert.Equal(2, book.SelectPayable(qm, 2).Rows.Count);
            Assert.Equal(50m, book.decSumMoney);
            QurBookFastInfo fast = new QurBookFastInfo();
            fast.SelectPayable(qm);
            Assert.Equal(80m, fast.decSumMoney);
        }

        [Fact]
        public void CostSums_AddUpTodaysReceiptsByTypeAndItem()
        {
            CostItemSumInfo item = new CostItemSumInfo();
            // Only today's receipts count: 30 for item 9301 and type 物业费, while the 10 left on
            // account is in neither sum.
            Assert.True(item.CreatCostItemSum("%H3%", f.Today, f.Today) > 0);
            Assert.Equal(30m, item.SelectData().Select("科目编号 = 9301")[0]["实收金额"]);
            CostTypeSumInfo type = new CostTypeSumInfo();
            Assert.True(type.CreatCostTypeSum("%H3%", f.Today, f.Today) > 0);
            Assert.Equal(30m, type.SelectData().Select("总账科目 = '物业费'")[0]["实收金额"]);
        }

        [Fact]
        public void ReceiptJournal_LeadsBackToTheReceipt()
        {
            EstBookAccInfo acc = new EstBookAccInfo();
            DataTable dt = acc.SelectData(new EstBookAccQueryModel { strHouse = "%" + CostBooksFixture.House + "%", strRemarks = "%",
                strStartDate = f.Today, strEndDate = f.Today });
            Assert.NotEmpty(dt.Rows);
            // The first journal row for the house today maps back through GetPayID to the
            // fixture's receipt.
            Assert.Equal(f.PayID, acc.GetPayID(Convert.ToInt32(dt.Rows[0]["流水ID"])));
        }

        [Fact]
        public void CostQuarterItem_RefusesDuplicateNameAndDeletingWhileUsed()
        {
            CostQuarterItemInfo quarter = new CostQuarterItemInfo();
            // Inserting a name that already exists and deleting a quarter that item 9301 uses both
            // return 0. The row added at QuarterID + 100 is renamed and then deleted, so the
            // shared fixture data is left as it was.
            Assert.Equal(0, quarter.InsertData(f.QuarterID + 100, "H3季报"));
            Assert.Equal(0, quarter.DeleteData(f.QuarterID));
            Assert.Equal(1, quarter.InsertData(f.QuarterID + 100, "H3季报二"));
            Assert.Equal(1, quarter.UpdateData("H3季报三", f.QuarterID + 100));
            Assert.Equal(1, quarter.DeleteData(f.QuarterID + 100));
        }
    }
}
