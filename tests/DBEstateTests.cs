/*
 * Tests the DBEstate data classes against the database, sharing one EstateFixture per class run
 * through xUnit's IClassFixture. The fixture seeds an area, one building, two houses of 80 and 100
 * square metres (only House1 has an owner), a cost type and items 9201 to 9203, and works out the
 * first and last days of the last, current and next month. Each test adds its own payables through
 * AddPayable, so most expected sums are read from the database first or checked only against
 * amounts the test added itself.
 */
using System;
using System.Data;
using DBEstate;
using DBEstateModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>
    /// 小区H2、一幢楼、两户（80、100平方）；收费科目9201按面积计（1.5元/平方），9202不按面积
    /// </summary>
    public class EstateFixture
    {
        /// <summary>
        /// House1 and House2 are the building name followed by the home number; the tests use them
        /// as house keys.
        /// </summary>
        public const string Area = "H2", Housing = "H2-1号楼", House1 = "H2-1号楼10101", House2 = "H2-1号楼10102";
        /// <summary>
        /// Dates are yyyy-MM-dd strings for the previous, current and next calendar month.
        /// </summary>
        public readonly string Start, End, LastStart, LastEnd, NextStart, NextEnd;
        /// <summary>
        /// Kept so later tests can add cost items under the same type.
        /// </summary>
        public readonly int TypeID;

        public EstateFixture()
        {
            // Every range starts from the first of the current month, so the fixture does not
            // depend on today's day.
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Start = first.ToString("yyyy-MM-dd");
            // Adding a month and stepping back one day gives the month's last day whatever its
            // length: in a 30-day month End is the 30th.
            End = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            LastStart = first.AddMonths(-1).ToString("yyyy-MM-dd");
            LastEnd = first.AddDays(-1).ToString("yyyy-MM-dd");
            NextStart = first.AddMonths(1).ToString("yyyy-MM-dd");
            NextEnd = first.AddMonths(2).AddDays(-1).ToString("yyyy-MM-dd");

            new EstAreaInfo().InsertData(new EstAreaEditModel { strArea = Area, strAreaName = "H2小区" });
            new EstHousingInfo().InsertHousing(Housing, Area, 1);
            EstCustomerInfo cus = new EstCustomerInfo();
            // The next customer ID is read first and then passed to InsertData and to House1,
            // which ties the owner to that house.
            int intCusID = cus.GetAutoID();
            cus.InsertData(new EstCustomerEditModel { intCusID = intCusID, strSurName = "H2业主" });
            EstHouseInfo house = new EstHouseInfo();
            house.InsertData(new EstHouseEditModel { strHouse = House1, strHousing = Housing, intCusID = intCusID, strUnit = "1", strTier = "01", strDoor = "01", intHomeNum = 10101, fltSqace = 80 });
            house.InsertData(new EstHouseEditModel { strHouse = House2, strHousing = Housing, strUnit = "1", strTier = "01", strDoor = "02", intHomeNum = 10102, fltSqace = 100 });
            CostTypeInfo type = new CostTypeInfo();
            TypeID = type.GetAutoID();
            type.InsertData(TypeID, "H2类");
            CostItemInfo item = new CostItemInfo();
            // Only 9201 is charged by area: 1.5 on House2's 100 gives the 150 checked later, and
            // on House1's 80 it gives 120.
            item.InsertData(new CostItemEditModel { intCostItemID = 9201, strCostName = "H2物业费", intCostTypeID = TypeID, fltStartValue = 1.5f, strUnits = "月", boolComputSqace = true });
            item.InsertData(new CostItemEditModel { intCostItemID = 9202, strCostName = "H2水费", intCostTypeID = TypeID, fltStartValue = 20, strUnits = "月" });
            item.InsertData(new CostItemEditModel { intCostItemID = 9203, strCostName = "H2电费", intCostTypeID = TypeID, fltStartValue = 10, strUnits = "月" });
        }

        /// <summary>
        /// Builds a query with SQL LIKE patterns: "01" gives "%01%", which matches House1's door
        /// only, while "" gives "%%", which matches both houses; the number range is wide enough
        /// for any house.
        /// </summary>
        public EstHouseCostQueryModel Houses(string strDoor)
        {
            return new EstHouseCostQueryModel { strArea = "%" + Area + "%", strHousing = "%1号%", strUnit = "%", strTier = "%", strDoor = "%" + strDoor + "%",
                intStartNum = -99999999, intEndNum = 99999999, strCostName = "%" };
        }

        /// <summary>
        /// Always charges item 9202 at a quantity of 1 with the price equal to the amount, so each
        /// call adds exactly decMoney to the house's arrears; the area is fixed at 100 whatever the
        /// house.
        /// </summary>
        public void AddPayable(string strHouse, string strStart, string strEnd, decimal decMoney)
        {
            new EstPayableInfo().InsertData(new EstPayableEditModel { strHouse = strHouse, strStartDate = strStart, strEndDate = strEnd, intCostItemID = 9202,
                fltSqace = 100, decPrice = decMoney, fltAmount = 1, strUnits = "月", decAbleMoney = decMoney });
        }
    }

    public class DBEstateTests : IClassFixture<EstateFixture>
    {
        private readonly EstateFixture f;
        public DBEstateTests(EstateFixture fixture) { f = fixture; }

        [Fact]
        public void Payables_GeneratedOncePerHouseAndMonthFromFixedFees()
        {
            EstHouseCostInfo cost = new EstHouseCostInfo();
            // Only House1 matches "01", so one house cost is made.
            Assert.Equal(1, cost.CreatHouseCost(f.Houses("01"), 9201, 1.5m));
            Assert.Equal(1, cost.CreatHouseCost(f.Houses(""), 9201, 1.5m));   // 已有此科目的户不再加
            DataTable fees = cost.SelectData(f.Houses(""));
            Assert.Equal(150m, fees.Select("楼号 = '" + EstateFixture.House2 + "' AND 科目 = 'H2物业费'")[0]["金额"]);

            EstPayableInfo able = new EstPayableInfo();
            // One payable is made for each house cost row in the area, and the second call makes
            // none because this month's payables already exist.
            Assert.Equal(fees.Rows.Count, able.InsertHouseCost(EstateFixture.Area));
            Assert.Equal(0, able.InsertHouseCost(EstateFixture.Area));
            // At least, because other tests add their own payables to these houses.
            Assert.True(able.GetCurbookCount("%" + EstateFixture.Area + "%") >= fees.Rows.Count);
            DataTable dt = able.SelectYawn(EstateFixture.House1, f.Start, f.End);
            // House1's area fee for this month is 80 × 1.5 = 120.
            Assert.Equal(120m, dt.Compute("Sum([应交])", "科目名称 = 'H2物业费'"));
        }

        [Fact]
        public void Receipt_PostingAndReversal_MovePayablesAndBalance()
        {
            const string house = EstateFixture.House2;
            DBMaster.UserSoftInfo soft = new DBMaster.UserSoftInfo();
            // Key 1108 is set to 7000 only while the receipt is made and is emptied afterwards;
            // the test checks that the receipt ID is then at least 7000.
            soft.UpdateData("7000", 1108);
            f.AddPayable(house, f.LastStart, f.LastEnd, 30);
            EstCostPayInfo pay = new EstCostPayInfo();
            EstPayableInfo able = new EstPayableInfo();
            // Read after the 30 is added, so it includes every unpaid amount the house already
            // had.
            decimal decOwed = able.GetSumLeaveMoney(house);
            int intPayID = pay.GetAutoID();
            Assert.True(intPayID >= 7000);
            Assert.True(pay.InsertData(new EstCostPayEditModel { strHouse = house, strEmpName = "H2", strDepartment = "财务" }) > 0);
            soft.UpdateData("", 1108);
            DataRow head = pay.SelectData(intPayID).Rows[0];
            // A new receipt's SumMoney equals the house's outstanding total, and with no earlier
            // receipt nothing is carried over.
            Assert.Equal(decOwed, head["SumMoney"]);
            Assert.Equal(0m, head["UpLeave"]);
            Assert.Equal(0, pay.EstCostPayFinish(intPayID));   // 没有交款，不能登帐

            // Paying 10 more than is owed leaves 10 on the receipt as balance, which the next
            // receipt picks up.
            pay.UpdateData(new EstCostPayEditModel { intPayID = intPayID, decPayMoney = decOwed + 10, decUseLeave = 0, decLeaveMoney = 10 });
            Assert.Equal(1, pay.EstCostPayFinish(intPayID));
            Assert.Equal(0, able.GetYawnCount(house));
            // Posting marks every payable paid, so the paid sum equals what was owed.
            Assert.Equal(decOwed, able.GetSumPayMoney(house));

            // 下一张收款单带上次结余10，用结余冲减10、交款40登帐；只有此户最后一张能反登帐
            f.AddPayable(house, f.Start, f.End, 50);
            int intNextID = pay.GetAutoID();
            // Receipt IDs are consecutive.
            Assert.Equal(intPayID + 1, intNextID);
            pay.InsertData(new EstCostPayEditModel { strHouse = house, strEmpName = "H2", strDepartment = "财务" });
            head = pay.SelectData(intNextID).Rows[0];
            // UpLeave carries the previous receipt's 10, and SumMoney covers only the new 50
            // payable.
            Assert.Equal(10m, head["UpLeave"]);
            Assert.Equal(50m, head["SumMoney"]);
            // 40 paid plus 10 of balance used settles the 50 exactly.
            pay.UpdateData(new EstCostPayEditModel { intPayID = intNextID, decPayMoney = 40, decUseLeave = 10, decLeaveMoney = 0 });
            Assert.Equal(1, pay.EstCostPayFinish(intNextID));
            Assert.Equal(0, able.GetYawnCount(house));
            Assert.Equal(0, pay.EstCostPayReturn(intPayID));
            Assert.Equal(1, pay.EstCostPayReturn(intNextID));
            // Reversing the later receipt makes its 50 owed again.
            Assert.Equal(50m, able.GetSumLeaveMoney(house));

            // Once the later receipt is deleted, the earlier one becomes the house's last and can
            // be reversed.
            Assert.Equal(1, pay.DeleteData(new EstCostPayEditModel { intPayID = intNextID }));
            Assert.Equal(1, pay.EstCostPayReturn(intPayID));
            Assert.Equal(0m, able.GetSumPayMoney(house));
            // After both are undone, the original debt and the new 50 are owed again and nothing
            // counts as paid.
            Assert.Equal(decOwed + 50, able.GetSumLeaveMoney(house));
            Assert.False(Convert.ToBoolean(pay.SelectData(intPayID).Rows[0]["Finish"]));
        }

        [Fact]
        public void Arrears_BeforeADateAndWithinAMonth()
        {
            const string house = EstateFixture.House1;
            // House1 owes 40 in the last month and 60 in this one.
            f.AddPayable(house, f.LastStart, f.LastEnd, 40);
            f.AddPayable(house, f.Start, f.End, 60);
            EstPayableInfo able = new EstPayableInfo();
            // With a single date, only arrears before that date are summed, so this month's 60 is
            // left out.
            Assert.Equal(40m, able.SelectYawn(house, f.Start).Compute("Sum([欠费])", ""));
            // The filter leaves out this month's area fee payables, so only the 60 is summed.
            Assert.Equal(60m, able.SelectYawn(house, f.Start, f.End).Compute("Sum([欠费])", "科目名称 = 'H2水费'"));
            // With no date, the arrears total matches the house's total outstanding amount.
            Assert.Equal(able.GetSumLeaveMoney(house), able.SelectYawn(house).Compute("Sum([欠费])", ""));
        }

        [Fact]
        public void Deletes_RefusedWhileAreaBuildingHouseOrItemInUse()
        {
            // A payable next month and a house cost on 9203 keep the area, building, House1 and
            // item 9203 in use.
            f.AddPayable(EstateFixture.House1, f.NextStart, f.NextEnd, 1);
            EstHouseCostInfo cost = new EstHouseCostInfo();
            cost.InsertData(new EstHouseCostEditModel { intCostID = cost.GetAutoID(), strHouse = EstateFixture.House1, intCostItemID = 9203, fltAmount = 1, decPrice = 10, decAbleMoney = 10 });
            // Each delete returns 0 when it is refused.
            Assert.Equal(0, new EstAreaInfo().DetleteData(EstateFixture.Area));
            Assert.Equal(0, new EstHousingInfo().DetleteData(EstateFixture.Housing));
            Assert.Equal(0, new EstHouseInfo().DeleteData(new EstHouseEditModel { strHouse = EstateFixture.House1 }));
            CostItemInfo item = new CostItemInfo();
            Assert.Equal(0, item.DetleteData(9203));
            // 9204 is new and used nowhere, so its delete succeeds.
            item.InsertData(new CostItemEditModel { intCostItemID = 9204, strCostName = "H2临时", intCostTypeID = f.TypeID, strUnits = "次" });
            Assert.Equal(1, item.DetleteData(9204));
        }
    }
}
