/*
 * Maps each DsEstate table onto SQL text run through the Fill, Execute, Scalar and ScalarInt
 * helpers of TableAdapterBase, with parameters passed as alternating name and value arguments. The
 * cost-item lookups come first, then areas, buildings, customers and houses, then the billing
 * chain. In that chain, fixed per-house charges (EstHouseCost) are copied into period payables
 * (EstPayable), payment slips (EstCostPay) carry detail lines (EstCostPaySub), and notices
 * (EstYawn) list what is still owed. Batch methods share HouseFilter's join, LIKE conditions and
 * rounding formula, so one house selection drives creating, repricing, deleting and listing. The
 * *List adapters only select, returning columns aliased in Chinese, while posting, reversing and
 * notice work is handed to stored procedures through CALL.
 */
using System;
using System.Data;
using DBMaster;

namespace DBEstate.DsEstateTableAdapters
{
    // DsEstate 的表格转接器：表和存储过程见 db/Estate.sql；查询的列名（含中文别名）同 DsEstate 各表

    /// <summary>房屋查询条件：小区、楼号、单元、层、户的模糊串，房号范围</summary>
    internal static class HouseFilter
    {
        /// <summary>
        /// Joins each house to its building so the building's Area can be filtered on. Where and
        /// Money depend on the aliases h and hs defined here, and Money also needs CostItem joined
        /// as ci.
        /// </summary>
        public const string From = " FROM EstHouse h JOIN EstHousing hs ON hs.Housing = h.Housing";

        /// <summary>
        /// Starts with a space and has no WHERE keyword, so callers write " WHERE" + Where and may
        /// append more " AND ..." terms. Null unit, tier and door values compare as '', so a '%'
        /// pattern still matches them. A null HomeNo counts as 0 and is kept only when the range
        /// covers 0: StartNum 1 to EndNum 9999 drops such houses, while 0 to 9999 keeps them.
        /// BETWEEN is inclusive at both ends.
        /// </summary>
        public const string Where = " hs.Area LIKE @AreaPat AND h.Housing LIKE @HousingPat AND COALESCE(h.UnitNo, '') LIKE @UnitPat"
            + " AND COALESCE(h.TierNo, '') LIKE @TierPat AND COALESCE(h.DoorNo, '') LIKE @DoorPat AND COALESCE(h.HomeNo, 0) BETWEEN @StartNum AND @EndNum";

        /// <summary>
        /// Builds the flat name, value, name, value array that the base-class helpers take. The
        /// seven filter pairs come first, followed by whatever pairs the caller passes in more.
        /// With two extra pairs the array holds 14 + 4 = 18 entries. Each extra pair only matters
        /// if the SQL it goes with uses that placeholder.
        /// </summary>
        public static object[] Args(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, params object[] more)
        {
            // The names here must match the @-placeholders in Where exactly, so renaming one means
            // renaming the other.
            object[] a = new object[] { "@AreaPat", AreaPat, "@HousingPat", HousingPat, "@UnitPat", UnitPat, "@TierPat", TierPat, "@DoorPat", DoorPat, "@StartNum", StartNum, "@EndNum", EndNum };
            // Concatenates the two arrays without reordering. Named placeholders do not depend on
            // position, but every name must stay directly before its value.
            object[] all = new object[a.Length + more.Length];
            a.CopyTo(all, 0);
            more.CopyTo(all, a.Length);
            return all;
        }

        /// <summary>按收费科目是否乘面积计算的金额，保留1位小数</summary>
        public const string Money = "ROUND({0} * {1} * IF(ci.ComputSpace, COALESCE({2}, 0), 1), 1)";
    }

    /// <summary>
    /// Lookup table of detail items keyed by an integer DetailsID that the caller chooses. The
    /// details, month, quarter and cost-type adapters all follow this same pattern and are
    /// referenced from CostItem.
    /// </summary>
    public class CostDetailsItemTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared column list with no WHERE. Each query appends its own filter or ORDER BY, so
        /// anything added here must keep it a complete SELECT ... FROM.
        /// </summary>
        private const string Cols = "SELECT DetailsID, DetailsName FROM CostDetailsItem";

        public DsEstate.CostDetailsItemDataTable GetData()
        {
            // Ordered by key so the list comes back in the same order on every call.
            return Fill(new DsEstate.CostDetailsItemDataTable(), Cols + " ORDER BY DetailsID");
        }

        public DsEstate.CostDetailsItemDataTable GetDataByID(int DetailsID)
        {
            // Filters on the key, so an ID that does not exist yields an empty table.
            return Fill(new DsEstate.CostDetailsItemDataTable(), Cols + " WHERE DetailsID = @DetailsID", "@DetailsID", DetailsID);
        }

        /// <summary>
        /// The key is supplied by the caller rather than generated. GetMaxID returns the current
        /// highest value to build on.
        /// </summary>
        public int Insert(int DetailsID, string DetailsName)
        {
            return Execute("INSERT INTO CostDetailsItem (DetailsID, DetailsName) VALUES (@DetailsID, @DetailsName)", "@DetailsID", DetailsID, "@DetailsName", DetailsName);
        }

        /// <summary>
        /// The key comes last in the parameter list. Only the name can change; the ID never does.
        /// </summary>
        public int Update(string DetailsName, int DetailsID)
        {
            return Execute("UPDATE CostDetailsItem SET DetailsName = @DetailsName WHERE DetailsID = @DetailsID", "@DetailsName", DetailsName, "@DetailsID", DetailsID);
        }

        /// <summary>
        /// Deletes by key without looking at references. CostItemTableAdapter.GetDatailesIDUseCount
        /// counts the cost items that still point at this ID.
        /// </summary>
        public int Delete(int DetailsID)
        {
            return Execute("DELETE FROM CostDetailsItem WHERE DetailsID = @DetailsID", "@DetailsID", DetailsID);
        }

        /// <summary>
        /// COALESCE turns an empty table into 0 instead of NULL, so adding 1 gives 1 for the first
        /// row.
        /// </summary>
        public int? GetMaxID()
        {
            return ScalarInt("SELECT COALESCE(MAX(DetailsID), 0) FROM CostDetailsItem");
        }

        /// <summary>
        /// Counts rows whose name equals the argument exactly, with no wildcards. A result above 0
        /// means the name is already used.
        /// </summary>
        public int? GetDetailsNameCount(string DetailsName)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostDetailsItem WHERE DetailsName = @DetailsName", "@DetailsName", DetailsName);
        }
    }

    /// <summary>
    /// Month lookup with the same shape as the details lookup, referenced by CostItem.MonthID.
    /// </summary>
    public class CostMonthItemTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT MonthID, MonthName FROM CostMonthItem";

        public DsEstate.CostMonthItemDataTable GetData()
        {
            return Fill(new DsEstate.CostMonthItemDataTable(), Cols + " ORDER BY MonthID");
        }

        public DsEstate.CostMonthItemDataTable GetDataByID(int MonthID)
        {
            return Fill(new DsEstate.CostMonthItemDataTable(), Cols + " WHERE MonthID = @MonthID", "@MonthID", MonthID);
        }

        public int Insert(int MonthID, string MonthName)
        {
            return Execute("INSERT INTO CostMonthItem (MonthID, MonthName) VALUES (@MonthID, @MonthName)", "@MonthID", MonthID, "@MonthName", MonthName);
        }

        /// <summary>
        /// Renames by key; the MonthID itself cannot be changed here.
        /// </summary>
        public int Update(string MonthName, int MonthID)
        {
            return Execute("UPDATE CostMonthItem SET MonthName = @MonthName WHERE MonthID = @MonthID", "@MonthName", MonthName, "@MonthID", MonthID);
        }

        public int Delete(int MonthID)
        {
            return Execute("DELETE FROM CostMonthItem WHERE MonthID = @MonthID", "@MonthID", MonthID);
        }

        /// <summary>
        /// Returns 0 on an empty table, like the other GetMaxID methods.
        /// </summary>
        public int? GetMaxID()
        {
            return ScalarInt("SELECT COALESCE(MAX(MonthID), 0) FROM CostMonthItem");
        }

        /// <summary>
        /// Exact-name count that supports a duplicate-name check before insert or rename.
        /// </summary>
        public int? GetMonthNameCount(string MonthName)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostMonthItem WHERE MonthName = @MonthName", "@MonthName", MonthName);
        }
    }

    /// <summary>
    /// Quarter lookup referenced by CostItem.QuarterID. CostItemTableAdapter.GetQuarterIDUseCount
    /// counts how many items use each entry.
    /// </summary>
    public class CostQuarterItemTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT QuarterID, QuarterName FROM CostQuarterItem";

        public DsEstate.CostQuarterItemDataTable GetData()
        {
            return Fill(new DsEstate.CostQuarterItemDataTable(), Cols + " ORDER BY QuarterID");
        }

        public DsEstate.CostQuarterItemDataTable GetDataByID(int QuarterID)
        {
            return Fill(new DsEstate.CostQuarterItemDataTable(), Cols + " WHERE QuarterID = @QuarterID", "@QuarterID", QuarterID);
        }

        public int Insert(int QuarterID, string QuarterName)
        {
            return Execute("INSERT INTO CostQuarterItem (QuarterID, QuarterName) VALUES (@QuarterID, @QuarterName)", "@QuarterID", QuarterID, "@QuarterName", QuarterName);
        }

        public int Update(string QuarterName, int QuarterID)
        {
            return Execute("UPDATE CostQuarterItem SET QuarterName = @QuarterName WHERE QuarterID = @QuarterID", "@QuarterName", QuarterName, "@QuarterID", QuarterID);
        }

        public int Delete(int QuarterID)
        {
            return Execute("DELETE FROM CostQuarterItem WHERE QuarterID = @QuarterID", "@QuarterID", QuarterID);
        }

        /// <summary>
        /// Returns the highest QuarterID, or 0 when there are no rows.
        /// </summary>
        public int? GetMaxID()
        {
            return ScalarInt("SELECT COALESCE(MAX(QuarterID), 0) FROM CostQuarterItem");
        }

        public int? GetQuarterNameCount(string QuarterName)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostQuarterItem WHERE QuarterName = @QuarterName", "@QuarterName", QuarterName);
        }
    }

    /// <summary>
    /// Cost-type lookup. Unlike the month, quarter and details links, CostTypeID is a non-nullable
    /// int in CostItem Insert and Update, so every cost item names a type.
    /// </summary>
    public class CostTypeTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT CostTypeID, CostTypeName FROM CostType";

        public DsEstate.CostTypeDataTable GetData()
        {
            return Fill(new DsEstate.CostTypeDataTable(), Cols + " ORDER BY CostTypeID");
        }

        public DsEstate.CostTypeDataTable GetDataByID(int CostTypeID)
        {
            return Fill(new DsEstate.CostTypeDataTable(), Cols + " WHERE CostTypeID = @CostTypeID", "@CostTypeID", CostTypeID);
        }

        public int Insert(int CostTypeID, string CostTypeName)
        {
            return Execute("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (@CostTypeID, @CostTypeName)", "@CostTypeID", CostTypeID, "@CostTypeName", CostTypeName);
        }

        public int Update(string CostTypeName, int CostTypeID)
        {
            return Execute("UPDATE CostType SET CostTypeName = @CostTypeName WHERE CostTypeID = @CostTypeID", "@CostTypeName", CostTypeName, "@CostTypeID", CostTypeID);
        }

        public int Delete(int CostTypeID)
        {
            return Execute("DELETE FROM CostType WHERE CostTypeID = @CostTypeID", "@CostTypeID", CostTypeID);
        }

        public int? GetMaxID()
        {
            return ScalarInt("SELECT COALESCE(MAX(CostTypeID), 0) FROM CostType");
        }

        /// <summary>
        /// Exact-name count for the cost-type duplicate check.
        /// </summary>
        public int? GetCostTypeNameCount(string CostTypeName)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostType WHERE CostTypeName = @CostTypeName", "@CostTypeName", CostTypeName);
        }
    }

    /// <summary>
    /// Payment methods are a single-column list in which the text itself is the key. There is
    /// therefore no ID, no GetDataByID and no max-ID helper.
    /// </summary>
    public class CostPaywayTableAdapter : TableAdapterBase
    {
        public DsEstate.CostPaywayDataTable GetData()
        {
            return Fill(new DsEstate.CostPaywayDataTable(), "SELECT Payway FROM CostPayway ORDER BY Payway");
        }

        public int Insert(string Payway)
        {
            return Execute("INSERT INTO CostPayway (Payway) VALUES (@Payway)", "@Payway", Payway);
        }

        /// <summary>
        /// Renames by matching the old text. EstCostPay rows that store the old Payway text are not
        /// changed by this statement.
        /// </summary>
        public int Update(string NewPayway, string OldPayway)
        {
            return Execute("UPDATE CostPayway SET Payway = @NewPayway WHERE Payway = @OldPayway", "@NewPayway", NewPayway, "@OldPayway", OldPayway);
        }

        /// <summary>
        /// Deletes by the exact text of the payment method.
        /// </summary>
        public int Delete(string Payway)
        {
            return Execute("DELETE FROM CostPayway WHERE Payway = @Payway", "@Payway", Payway);
        }
    }

    /// <summary>
    /// Charge items. Each holds a cost type, optional links to the details, month and quarter
    /// lookups, StartValue, a unit text and three flags. HouseFilter.Money reads ComputSpace to
    /// decide whether an amount is multiplied by house area.
    /// </summary>
    public class CostItemTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// DatailesID and SingeItem are spelled as in the table, and the SQL and the DsEstate
        /// columns must agree on those spellings.
        /// </summary>
        private const string Cols = "SELECT CostItemID, CostName, CostTypeID, StartValue, Units, DatailesID, MonthID, QuarterID, SingeItem, EnterValue, ComputSpace FROM CostItem";

        public DsEstate.CostItemDataTable GetData()
        {
            // Ordered by the caller-chosen CostItemID.
            return Fill(new DsEstate.CostItemDataTable(), Cols + " ORDER BY CostItemID");
        }

        public DsEstate.CostItemDataTable GetDataByID(int CostItemID)
        {
            return Fill(new DsEstate.CostItemDataTable(), Cols + " WHERE CostItemID = @CostItemID", "@CostItemID", CostItemID);
        }

        /// <summary>
        /// The nullable ints let a cost item have no details, month or quarter link; a null is
        /// passed through as the parameter value. The CostItemID is chosen by the caller, and
        /// GetCostItemIDCount checks that it is free.
        /// </summary>
        public int Insert(int CostItemID, string CostName, int CostTypeID, float StartValue, string Units, int? DatailesID, int? MonthID, int? QuarterID, bool SingeItem, bool EnterValue, bool ComputSpace)
        {
            return Execute("INSERT INTO CostItem (CostItemID, CostName, CostTypeID, StartValue, Units, DatailesID, MonthID, QuarterID, SingeItem, EnterValue, ComputSpace)"
                + " VALUES (@CostItemID, @CostName, @CostTypeID, @StartValue, @Units, @DatailesID, @MonthID, @QuarterID, @SingeItem, @EnterValue, @ComputSpace)",
                "@CostItemID", CostItemID, "@CostName", CostName, "@CostTypeID", CostTypeID, "@StartValue", StartValue, "@Units", Units,
                "@DatailesID", DatailesID, "@MonthID", MonthID, "@QuarterID", QuarterID, "@SingeItem", SingeItem, "@EnterValue", EnterValue, "@ComputSpace", ComputSpace);
        }

        /// <summary>
        /// Overwrites every column except the key, which comes last, so callers must resend
        /// unchanged values as well.
        /// </summary>
        public int Update(string CostName, int CostTypeID, float StartValue, string Units, int? DatailesID, int? MonthID, int? QuarterID, bool SingeItem, bool EnterValue, bool ComputSpace, int CostItemID)
        {
            return Execute("UPDATE CostItem SET CostName = @CostName, CostTypeID = @CostTypeID, StartValue = @StartValue, Units = @Units, DatailesID = @DatailesID,"
                + " MonthID = @MonthID, QuarterID = @QuarterID, SingeItem = @SingeItem, EnterValue = @EnterValue, ComputSpace = @ComputSpace WHERE CostItemID = @CostItemID",
                "@CostName", CostName, "@CostTypeID", CostTypeID, "@StartValue", StartValue, "@Units", Units, "@DatailesID", DatailesID, "@MonthID", MonthID,
                "@QuarterID", QuarterID, "@SingeItem", SingeItem, "@EnterValue", EnterValue, "@ComputSpace", ComputSpace, "@CostItemID", CostItemID);
        }

        /// <summary>
        /// Deletes without looking at references. EstHouseCostTableAdapter.GetCostItemIDUseCount
        /// counts the house charges that still use this item.
        /// </summary>
        public int Delete(int CostItemID)
        {
            return Execute("DELETE FROM CostItem WHERE CostItemID = @CostItemID", "@CostItemID", CostItemID);
        }

        /// <summary>
        /// Existence check on the caller-chosen key, needed because Insert does not generate one.
        /// </summary>
        public int? GetCostItemIDCount(int CostItemID)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostItem WHERE CostItemID = @CostItemID", "@CostItemID", CostItemID);
        }

        /// <summary>
        /// This method and the next three count the cost items that reference a lookup row, which
        /// is the number to check before deleting that lookup entry.
        /// </summary>
        public int? GetCostTypeIDUseCount(int CostTypeID)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostItem WHERE CostTypeID = @CostTypeID", "@CostTypeID", CostTypeID);
        }

        public int? GetDatailesIDUseCount(int DatailesID)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostItem WHERE DatailesID = @DatailesID", "@DatailesID", DatailesID);
        }

        public int? GetMonthIDUseCount(int MonthID)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostItem WHERE MonthID = @MonthID", "@MonthID", MonthID);
        }

        public int? GetQuarterIDUseCount(int QuarterID)
        {
            return ScalarInt("SELECT COUNT(*) FROM CostItem WHERE QuarterID = @QuarterID", "@QuarterID", QuarterID);
        }

        /// <summary>
        /// Reads StartValue for one item. A null from the helper maps to null, and Convert.ToSingle
        /// turns whatever numeric type the column returns into float.
        /// </summary>
        public float? GetStartValue(int CostItemID)
        {
            object obj = Scalar("SELECT StartValue FROM CostItem WHERE CostItemID = @CostItemID", "@CostItemID", CostItemID);
            // Checks for null before converting, because Convert.ToSingle on null returns 0 and
            // would hide a missing item.
            return obj == null ? (float?)null : Convert.ToSingle(obj);
        }
    }

    /// <summary>
    /// Display view of cost items in which the lookup IDs are replaced by their names.
    /// </summary>
    public class CostItemListTableAdapter : TableAdapterBase
    {
        public DsEstate.CostItemListDataTable GetDataLikeName(string CostNamePat)
        {
            // The LEFT JOINs keep items whose type, details, month or quarter link is null or
            // points nowhere; those items show null names instead of being dropped. A null
            // CostName compares as '', so the pattern '%' lists every item.
            return Fill(new DsEstate.CostItemListDataTable(),
                "SELECT ci.CostItemID, ci.CostName, t.CostTypeName, ci.StartValue, ci.Units, d.DetailsName, m.MonthName, q.QuarterName, ci.SingeItem, ci.EnterValue, ci.ComputSpace"
                + " FROM CostItem ci LEFT JOIN CostType t ON t.CostTypeID = ci.CostTypeID LEFT JOIN CostDetailsItem d ON d.DetailsID = ci.DatailesID"
                + " LEFT JOIN CostMonthItem m ON m.MonthID = ci.MonthID LEFT JOIN CostQuarterItem q ON q.QuarterID = ci.QuarterID"
                + " WHERE COALESCE(ci.CostName, '') LIKE @CostNamePat ORDER BY ci.CostItemID", "@CostNamePat", CostNamePat);
        }
    }

    /// <summary>
    /// Areas keyed by the string Area code, holding contact details. Buildings in EstHousing point
    /// at an area through that code.
    /// </summary>
    public class EstAreaTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT Area, AreaName, Company, ContactName, Phone, Tel, Fax, Remarks FROM EstArea";

        public DsEstate.EstAreaDataTable GetData()
        {
            return Fill(new DsEstate.EstAreaDataTable(), Cols + " ORDER BY Area");
        }

        public DsEstate.EstAreaDataTable GetDataByID(string Area)
        {
            // Exact match on the area code.
            return Fill(new DsEstate.EstAreaDataTable(), Cols + " WHERE Area = @Area", "@Area", Area);
        }

        public DsEstate.EstAreaDataTable GetDataLikeName(string AreaNamePat)
        {
            // One pattern is tried against both the name and the code, so '%12%' finds areas whose
            // code or name contains 12. A null AreaName compares as ''. ORDER BY applies to the
            // combined result.
            return Fill(new DsEstate.EstAreaDataTable(), Cols + " WHERE COALESCE(AreaName, '') LIKE @AreaNamePat OR Area LIKE @AreaNamePat ORDER BY Area", "@AreaNamePat", AreaNamePat);
        }

        /// <summary>
        /// The code is supplied by the caller; GetAreaCount checks whether it already exists.
        /// </summary>
        public int Insert(string Area, string AreaName, string Company, string ContactName, string Phone, string Tel, string Fax, string Remarks)
        {
            return Execute("INSERT INTO EstArea (Area, AreaName, Company, ContactName, Phone, Tel, Fax, Remarks) VALUES (@Area, @AreaName, @Company, @ContactName, @Phone, @Tel, @Fax, @Remarks)",
                "@Area", Area, "@AreaName", AreaName, "@Company", Company, "@ContactName", ContactName, "@Phone", Phone, "@Tel", Tel, "@Fax", Fax, "@Remarks", Remarks);
        }

        /// <summary>
        /// The code is the key, comes last and cannot be changed.
        /// </summary>
        public int Update(string AreaName, string Company, string ContactName, string Phone, string Tel, string Fax, string Remarks, string Area)
        {
            return Execute("UPDATE EstArea SET AreaName = @AreaName, Company = @Company, ContactName = @ContactName, Phone = @Phone, Tel = @Tel, Fax = @Fax, Remarks = @Remarks WHERE Area = @Area",
                "@AreaName", AreaName, "@Company", Company, "@ContactName", ContactName, "@Phone", Phone, "@Tel", Tel, "@Fax", Fax, "@Remarks", Remarks, "@Area", Area);
        }

        /// <summary>
        /// Deletes the area only. EstHousingTableAdapter.GetAreaUseCount counts the buildings still
        /// in it.
        /// </summary>
        public int Delete(string Area)
        {
            return Execute("DELETE FROM EstArea WHERE Area = @Area", "@Area", Area);
        }

        /// <summary>
        /// Exact-code existence check before Insert.
        /// </summary>
        public int? GetAreaCount(string Area)
        {
            return ScalarInt("SELECT COUNT(*) FROM EstArea WHERE Area = @Area", "@Area", Area);
        }

        /// <summary>
        /// Total number of areas, with no filter.
        /// </summary>
        public int? GetRecCount()
        {
            return ScalarInt("SELECT COUNT(*) FROM EstArea");
        }
    }

    /// <summary>
    /// Buildings. Each belongs to one Area and stores HomeNum plus tier and door counts. EstHouse
    /// rows point at a building through Housing, and HouseFilter joins the two.
    /// </summary>
    public class EstHousingTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT Housing, Area, HomeNum, TierNum, DoorNum FROM EstHousing";

        public DsEstate.EstHousingDataTable GetData()
        {
            return Fill(new DsEstate.EstHousingDataTable(), Cols + " ORDER BY Housing");
        }

        public DsEstate.EstHousingDataTable GetDataByID(string Housing)
        {
            // Exact lookup by building code.
            return Fill(new DsEstate.EstHousingDataTable(), Cols + " WHERE Housing = @Housing", "@Housing", Housing);
        }

        public DsEstate.EstHousingDataTable GetDataByArea(string Area)
        {
            // Exact area match, ordered by HomeNum so buildings list in number order, with Housing
            // breaking ties.
            return Fill(new DsEstate.EstHousingDataTable(), Cols + " WHERE Area = @Area ORDER BY HomeNum, Housing", "@Area", Area);
        }

        public DsEstate.EstHousingDataTable GetDataLikeArea(string AreaPat)
        {
            // Pattern version of the area filter; pass '%' to get every building.
            return Fill(new DsEstate.EstHousingDataTable(), Cols + " WHERE Area LIKE @AreaPat ORDER BY Housing", "@AreaPat", AreaPat);
        }

        public int Insert(string Housing, string Area, int HomeNum, int TierNum, int DoorNum)
        {
            // Writes all five columns, including the tier and door counts.
            return Execute("INSERT INTO EstHousing (Housing, Area, HomeNum, TierNum, DoorNum) VALUES (@Housing, @Area, @HomeNum, @TierNum, @DoorNum)",
                "@Housing", Housing, "@Area", Area, "@HomeNum", HomeNum, "@TierNum", TierNum, "@DoorNum", DoorNum);
        }

        public int InsertID(string Housing, string Area, int HomeNum)
        {
            // Leaves TierNum and DoorNum out of the column list, so they take whatever defaults
            // the table defines.
            return Execute("INSERT INTO EstHousing (Housing, Area, HomeNum) VALUES (@Housing, @Area, @HomeNum)", "@Housing", Housing, "@Area", Area, "@HomeNum", HomeNum);
        }

        public int Update(int TierNum, int DoorNum, string Housing)
        {
            // Only the tier and door counts can change; Area and HomeNum stay as inserted.
            return Execute("UPDATE EstHousing SET TierNum = @TierNum, DoorNum = @DoorNum WHERE Housing = @Housing", "@TierNum", TierNum, "@DoorNum", DoorNum, "@Housing", Housing);
        }

        public int Delete(string Housing)
        {
            // Deletes the building only. EstHouseTableAdapter.GetHousingUseCount counts the houses
            // still in it.
            return Execute("DELETE FROM EstHousing WHERE Housing = @Housing", "@Housing", Housing);
        }

        public int? GetAreaUseCount(string Area)
        {
            // Counts the buildings in one area, which is the figure to check before deleting that
            // area.
            return ScalarInt("SELECT COUNT(*) FROM EstHousing WHERE Area = @Area", "@Area", Area);
        }

        /// <summary>
        /// Existence check on the building code before Insert.
        /// </summary>
        public int? GetHousingCount(string Housing)
        {
            return ScalarInt("SELECT COUNT(*) FROM EstHousing WHERE Housing = @Housing", "@Housing", Housing);
        }

        public int? GetRecCount(string AreaPat)
        {
            // Takes a LIKE pattern, unlike GetAreaUseCount, which takes an exact code.
            return ScalarInt("SELECT COUNT(*) FROM EstHousing WHERE Area LIKE @AreaPat", "@AreaPat", AreaPat);
        }
    }

    /// <summary>
    /// Customers keyed by an integer CusID that the caller chooses; GetMaxID gives the current
    /// highest value.
    /// </summary>
    public class EstCustomerTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT CusID, SurName, Sex, Company, Phone, Tel, HomeTel, QQCode, Email, Address, Remarks, EmpName, Department FROM EstCustomer";

        public int? GetMaxID()
        {
            // Returns 0 when there are no customers yet.
            return ScalarInt("SELECT COALESCE(MAX(CusID), 0) FROM EstCustomer");
        }

        public DsEstate.EstCustomerDataTable GetData()
        {
            return Fill(new DsEstate.EstCustomerDataTable(), Cols + " ORDER BY CusID");
        }

        public DsEstate.EstCustomerDataTable GetDataByID(int CusID)
        {
            return Fill(new DsEstate.EstCustomerDataTable(), Cols + " WHERE CusID = @CusID", "@CusID", CusID);
        }

        /// <summary>
        /// Four LIKE patterns joined with AND. Null columns compare as '', so '%' keeps customers
        /// with missing values, while any narrower pattern drops them.
        /// </summary>
        public DsEstate.EstCustomerDataTable GetDataByQuery(string SurNamePat, string SexPat, string EmpNamePat, string DeptPat)
        {
            return Fill(new DsEstate.EstCustomerDataTable(), Cols + " WHERE COALESCE(SurName, '') LIKE @SurNamePat AND COALESCE(Sex, '') LIKE @SexPat"
                + " AND COALESCE(EmpName, '') LIKE @EmpNamePat AND COALESCE(Department, '') LIKE @DeptPat ORDER BY CusID",
                "@SurNamePat", SurNamePat, "@SexPat", SexPat, "@EmpNamePat", EmpNamePat, "@DeptPat", DeptPat);
        }

        /// <summary>
        /// Same as GetDataByQuery but without the Sex condition.
        /// </summary>
        public DsEstate.EstCustomerDataTable GetDataLikeName(string SurNamePat, string EmpNamePat, string DeptPat)
        {
            return Fill(new DsEstate.EstCustomerDataTable(), Cols + " WHERE COALESCE(SurName, '') LIKE @SurNamePat AND COALESCE(EmpName, '') LIKE @EmpNamePat"
                + " AND COALESCE(Department, '') LIKE @DeptPat ORDER BY CusID", "@SurNamePat", SurNamePat, "@EmpNamePat", EmpNamePat, "@DeptPat", DeptPat);
        }

        /// <summary>
        /// Every column is written as given; CusID must be free (see GetCusIDCount).
        /// </summary>
        public int Insert(int CusID, string SurName, string Sex, string Company, string Phone, string Tel, string HomeTel, string QQCode, string Email, string Address, string Remarks, string EmpName, string Department)
        {
            return Execute("INSERT INTO EstCustomer (CusID, SurName, Sex, Company, Phone, Tel, HomeTel, QQCode, Email, Address, Remarks, EmpName, Department)"
                + " VALUES (@CusID, @SurName, @Sex, @Company, @Phone, @Tel, @HomeTel, @QQCode, @Email, @Address, @Remarks, @EmpName, @Department)",
                "@CusID", CusID, "@SurName", SurName, "@Sex", Sex, "@Company", Company, "@Phone", Phone, "@Tel", Tel, "@HomeTel", HomeTel,
                "@QQCode", QQCode, "@Email", Email, "@Address", Address, "@Remarks", Remarks, "@EmpName", EmpName, "@Department", Department);
        }

        /// <summary>
        /// The key comes last, and every other column is overwritten.
        /// </summary>
        public int Update(string SurName, string Sex, string Company, string Phone, string Tel, string HomeTel, string QQCode, string Email, string Address, string Remarks, string EmpName, string Department, int CusID)
        {
            return Execute("UPDATE EstCustomer SET SurName = @SurName, Sex = @Sex, Company = @Company, Phone = @Phone, Tel = @Tel, HomeTel = @HomeTel, QQCode = @QQCode,"
                + " Email = @Email, Address = @Address, Remarks = @Remarks, EmpName = @EmpName, Department = @Department WHERE CusID = @CusID",
                "@SurName", SurName, "@Sex", Sex, "@Company", Company, "@Phone", Phone, "@Tel", Tel, "@HomeTel", HomeTel, "@QQCode", QQCode,
                "@Email", Email, "@Address", Address, "@Remarks", Remarks, "@EmpName", EmpName, "@Department", Department, "@CusID", CusID);
        }

        public int Delete(int CusID)
        {
            // Deletes the customer only. EstHouseTableAdapter.GetCusIDUseCount counts the houses
            // that still name this owner.
            return Execute("DELETE FROM EstCustomer WHERE CusID = @CusID", "@CusID", CusID);
        }

        /// <summary>
        /// Returns SurName as text, or null when the helper returns null.
        /// </summary>
        public string GetCusNameByCusID(int CusID)
        {
            object obj = Scalar("SELECT SurName FROM EstCustomer WHERE CusID = @CusID", "@CusID", CusID);
            return obj == null ? null : obj.ToString();
        }

        public int? GetCusIDCount(int CusID)
        {
            // Existence check on a caller-chosen CusID.
            return ScalarInt("SELECT COUNT(*) FROM EstCustomer WHERE CusID = @CusID", "@CusID", CusID);
        }

        public int? GetRecCount()
        {
            return ScalarInt("SELECT COUNT(*) FROM EstCustomer");
        }
    }

    /// <summary>
    /// Individual houses. House is the string key, Housing names the building, CusID is the
    /// optional owner, and Sqace is the area that HouseFilter.Money multiplies by.
    /// </summary>
    public class EstHouseTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Sqace is the column name as spelled and is used with that spelling throughout the
        /// billing SQL.
        /// </summary>
        private const string Cols = "SELECT House, Housing, CusID, UnitNo, TierNo, DoorNo, HomeNo, EnterDate, BasicType, HouseType, Remarks, Sqace FROM EstHouse";

        public DsEstate.EstHouseDataTable GetData()
        {
            return Fill(new DsEstate.EstHouseDataTable(), Cols + " ORDER BY House");
        }

        public DsEstate.EstHouseDataTable GetDataByID(string House)
        {
            // Exact lookup by house code.
            return Fill(new DsEstate.EstHouseDataTable(), Cols + " WHERE House = @House", "@House", House);
        }

        /// <summary>
        /// The parameter order (Sqace before Remarks) differs from the column order. This does no
        /// harm because values are bound by name. CusID and EnterDate may be null.
        /// </summary>
        public int Insert(string House, string Housing, int? CusID, string UnitNo, string TierNo, string DoorNo, int HomeNo, DateTime? EnterDate, string BasicType, string HouseType, float Sqace, string Remarks)
        {
            return Execute("INSERT INTO EstHouse (House, Housing, CusID, UnitNo, TierNo, DoorNo, HomeNo, EnterDate, BasicType, HouseType, Remarks, Sqace)"
                + " VALUES (@House, @Housing, @CusID, @UnitNo, @TierNo, @DoorNo, @HomeNo, @EnterDate, @BasicType, @HouseType, @Remarks, @Sqace)",
                "@House", House, "@Housing", Housing, "@CusID", CusID, "@UnitNo", UnitNo, "@TierNo", TierNo, "@DoorNo", DoorNo, "@HomeNo", HomeNo,
                "@EnterDate", EnterDate, "@BasicType", BasicType, "@HouseType", HouseType, "@Remarks", Remarks, "@Sqace", Sqace);
        }

        /// <summary>
        /// Housing, UnitNo, TierNo, DoorNo and HomeNo are not in the SET list, so a house's
        /// position can only change by deleting and re-inserting it. Changing Sqace here does not
        /// reprice EstHouseCost or EstPayable rows, which keep their own Sqace copies.
        /// </summary>
        public int Update(int? CusID, DateTime? EnterDate, string BasicType, string HouseType, float Sqace, string Remarks, string House)
        {
            return Execute("UPDATE EstHouse SET CusID = @CusID, EnterDate = @EnterDate, BasicType = @BasicType, HouseType = @HouseType, Sqace = @Sqace, Remarks = @Remarks WHERE House = @House",
                "@CusID", CusID, "@EnterDate", EnterDate, "@BasicType", BasicType, "@HouseType", HouseType, "@Sqace", Sqace, "@Remarks", Remarks, "@House", House);
        }

        public int Delete(string House)
        {
            // Deletes the house row only. EstPayableTableAdapter.GetHouseUseCount counts the
            // payables that still refer to it.
            return Execute("DELETE FROM EstHouse WHERE House = @House", "@House", House);
        }

        /// <summary>
        /// Counts the houses owned by one customer, which is the check before deleting that
        /// customer.
        /// </summary>
        public int? GetCusIDUseCount(int CusID)
        {
            return ScalarInt("SELECT COUNT(*) FROM EstHouse WHERE CusID = @CusID", "@CusID", CusID);
        }

        /// <summary>
        /// Counts the houses in one building, which is the check before deleting that building.
        /// </summary>
        public int? GetHousingUseCount(string Housing)
        {
            return ScalarInt("SELECT COUNT(*) FROM EstHouse WHERE Housing = @Housing", "@Housing", Housing);
        }

        /// <summary>
        /// Existence check on the house code before Insert.
        /// </summary>
        public int? GetHouseCount(string House)
        {
            return ScalarInt("SELECT COUNT(*) FROM EstHouse WHERE House = @House", "@House", House);
        }

        public string GetCusNameByHouse(string House)
        {
            // Uses an inner join, so a house with no CusID, or with a CusID that matches no
            // customer, yields no row.
            object obj = Scalar("SELECT c.SurName FROM EstHouse h JOIN EstCustomer c ON c.CusID = h.CusID WHERE h.House = @House", "@House", House);
            return obj == null ? null : obj.ToString();
        }

        public int? GetRecCount(string AreaPat)
        {
            // Counts houses whose building's area matches the pattern, reusing HouseFilter.From
            // for the h and hs join.
            return ScalarInt("SELECT COUNT(*)" + HouseFilter.From + " WHERE hs.Area LIKE @AreaPat", "@AreaPat", AreaPat);
        }
    }

    /// <summary>
    /// Display view of houses with the building number and owner name, with columns aliased in
    /// Chinese to match EstHouseInfoDataTable.
    /// </summary>
    public class EstHouseInfoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Builds on HouseFilter.From and adds a LEFT JOIN, so houses without an owner still appear
        /// with a null name. EnterDate comes back as yyyy-mm-dd text rather than a date.
        /// </summary>
        private const string Cols = "SELECT h.House AS 楼号, hs.HomeNum AS 幢号, c.SurName AS 客户姓名, h.UnitNo AS 单元, h.TierNo AS 层号, h.DoorNo AS 户号, h.HomeNo AS 房号,"
            + " DATE_FORMAT(h.EnterDate, '%Y-%m-%d') AS 入住时间, h.BasicType AS 基本户型, h.HouseType AS 户型, h.Sqace AS 面积, h.Remarks AS 备注"
            + HouseFilter.From + " LEFT JOIN EstCustomer c ON c.CusID = h.CusID";

        /// <summary>
        /// Filters on a house-code pattern instead of area and building, so it writes its own
        /// conditions rather than using HouseFilter.Where. A null EnterDate is compared as the
        /// COALESCE default, so such houses appear only when the StartDate to EndDate range covers
        /// that value. The dates arrive as strings and should be yyyy-mm-dd to compare as dates.
        /// </summary>
        public DsEstate.EstHouseInfoDataTable GetDataByQuery(string HousePat, string CusNamePat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string StartDate, string EndDate)
        {
            return Fill(new DsEstate.EstHouseInfoDataTable(), Cols + " WHERE h.House LIKE @HousePat AND COALESCE(c.SurName, '') LIKE @CusNamePat AND COALESCE(h.UnitNo, '') LIKE @UnitPat"
                + " AND COALESCE(h.TierNo, '') LIKE @TierPat AND COALESCE(h.DoorNo, '') LIKE @DoorPat AND COALESCE(h.HomeNo, 0) BETWEEN @StartNum AND @EndNum"
                + " AND COALESCE(DATE(h.EnterDate), '1900-01-01') BETWEEN @StartDate AND @EndDate ORDER BY h.House",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@UnitPat", UnitPat, "@TierPat", TierPat, "@DoorPat", DoorPat,
                "@StartNum", StartNum, "@EndNum", EndNum, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        /// <summary>
        /// Lookup by house pattern only; 'A1%', for example, lists every house whose code starts
        /// with A1.
        /// </summary>
        public DsEstate.EstHouseInfoDataTable GetDataLikeHouse(string HousePat)
        {
            return Fill(new DsEstate.EstHouseInfoDataTable(), Cols + " WHERE h.House LIKE @HousePat ORDER BY h.House", "@HousePat", HousePat);
        }
    }

    /// <summary>
    /// Fixed charges per house, each holding a price, an amount and the computed AbleMoney.
    /// sp_HouseCost_Creat skips pairs that already exist, so normally there is one row per house
    /// and cost item. EstPayableTableAdapter.sp_EstPayable_Creat copies these rows into period
    /// payables.
    /// </summary>
    public class EstHouseCostTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT CostID, House, CostItemID, Sqace, Price, Amount, Units, AbleMoney FROM EstHouseCost";

        public int? GetMaxID()
        {
            // Highest CostID, or 0 when the table is empty. Insert needs a caller-supplied key
            // built from it.
            return ScalarInt("SELECT COALESCE(MAX(CostID), 0) FROM EstHouseCost");
        }

        public DsEstate.EstHouseCostDataTable GetData()
        {
            return Fill(new DsEstate.EstHouseCostDataTable(), Cols + " ORDER BY CostID");
        }

        public DsEstate.EstHouseCostDataTable GetDataByHouse(string House)
        {
            // All charges of one house, in key order.
            return Fill(new DsEstate.EstHouseCostDataTable(), Cols + " WHERE House = @House ORDER BY CostID", "@House", House);
        }

        public DsEstate.EstHouseCostDataTable GetDataByID(int CostID)
        {
            return Fill(new DsEstate.EstHouseCostDataTable(), Cols + " WHERE CostID = @CostID", "@CostID", CostID);
        }

        /// <summary>
        /// The caller supplies CostID and a precomputed AbleMoney, and nothing here checks that
        /// AbleMoney against Price, Amount and Sqace.
        /// </summary>
        public int Insert(int CostID, string House, int CostItemID, float Sqace, decimal Price, float Amount, string Units, decimal AbleMoney)
        {
            return Execute("INSERT INTO EstHouseCost (CostID, House, CostItemID, Sqace, Price, Amount, Units, AbleMoney) VALUES (@CostID, @House, @CostItemID, @Sqace, @Price, @Amount, @Units, @AbleMoney)",
                "@CostID", CostID, "@House", House, "@CostItemID", CostItemID, "@Sqace", Sqace, "@Price", Price, "@Amount", Amount, "@Units", Units, "@AbleMoney", AbleMoney);
        }

        /// <summary>
        /// Every column except the key can change, including House and CostItemID, so an edit can
        /// break the one-row-per-pair pattern.
        /// </summary>
        public int Update(string House, int CostItemID, float Sqace, decimal Price, float Amount, string Units, decimal AbleMoney, int CostID)
        {
            return Execute("UPDATE EstHouseCost SET House = @House, CostItemID = @CostItemID, Sqace = @Sqace, Price = @Price, Amount = @Amount, Units = @Units, AbleMoney = @AbleMoney WHERE CostID = @CostID",
                "@House", House, "@CostItemID", CostItemID, "@Sqace", Sqace, "@Price", Price, "@Amount", Amount, "@Units", Units, "@AbleMoney", AbleMoney, "@CostID", CostID);
        }

        public int Delete(int CostID)
        {
            return Execute("DELETE FROM EstHouseCost WHERE CostID = @CostID", "@CostID", CostID);
        }

        /// <summary>给条件内还没有此收费科目的每户加一条固定资费（数量1，单位取收费科目）</summary>
        public int sp_HouseCost_Creat(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, int CostItemID, decimal Price)
        {
            // A single INSERT ... SELECT does the whole batch. New CostIDs are the current maximum
            // plus a row number in house order: with a maximum of 40 and matching houses A, B and
            // C, they get 41, 42 and 43. Amount is fixed at 1. NOT EXISTS skips houses that
            // already carry this item, so repeating the call adds nothing for them. If CostItemID
            // matches no CostItem, the join yields no rows and nothing is inserted.
            return Execute("INSERT INTO EstHouseCost (CostID, House, CostItemID, Sqace, Price, Amount, Units, AbleMoney)"
                + " SELECT (SELECT COALESCE(MAX(CostID), 0) FROM EstHouseCost) + ROW_NUMBER() OVER (ORDER BY h.House), h.House, ci.CostItemID, h.Sqace, @Price, 1, ci.Units, "
                + string.Format(HouseFilter.Money, "@Price", "1", "h.Sqace")
                + HouseFilter.From + " JOIN CostItem ci ON ci.CostItemID = @CostItemID WHERE" + HouseFilter.Where
                + " AND NOT EXISTS (SELECT 1 FROM EstHouseCost x WHERE x.House = h.House AND x.CostItemID = ci.CostItemID)",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@CostItemID", CostItemID, "@Price", Price));
        }

        /// <summary>条件内各户此类收费科目的固定资费改为新单价，金额随之重算</summary>
        public int sp_HouseCost_Edit(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat, decimal NewPrice)
        {
            // A multi-table UPDATE, so the filter can reach the building's area and the item's
            // name; only hc columns are set. AbleMoney is recomputed from the row's own Amount
            // (null as 0) and its stored Sqace, not the house's current area. Example: NewPrice
            // 1.5, Amount 1, Sqace 80.25 with ComputSpace set gives ROUND(120.375, 1) = 120.4.
            return Execute("UPDATE EstHouseCost hc JOIN EstHouse h ON h.House = hc.House JOIN EstHousing hs ON hs.Housing = h.Housing JOIN CostItem ci ON ci.CostItemID = hc.CostItemID"
                + " SET hc.Price = @NewPrice, hc.AbleMoney = " + string.Format(HouseFilter.Money, "@NewPrice", "COALESCE(hc.Amount, 0)", "hc.Sqace")
                + " WHERE" + HouseFilter.Where + " AND COALESCE(ci.CostName, '') LIKE @CostNamePat",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@CostNamePat", CostNamePat, "@NewPrice", NewPrice));
        }

        public int sp_HouseCost_Delete(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat)
        {
            // Removes every fixed charge in the house selection whose item name matches the
            // pattern. CostItem is inner-joined, so charges whose item no longer exists are never
            // matched, even with '%'.
            return Execute("DELETE hc FROM EstHouseCost hc JOIN EstHouse h ON h.House = hc.House JOIN EstHousing hs ON hs.Housing = h.Housing JOIN CostItem ci ON ci.CostItemID = hc.CostItemID"
                + " WHERE" + HouseFilter.Where + " AND COALESCE(ci.CostName, '') LIKE @CostNamePat",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@CostNamePat", CostNamePat));
        }

        public int? GetCostItemIDUseCount(int CostItemID)
        {
            // Counts the house charges that use one cost item, which is the check before deleting
            // that item.
            return ScalarInt("SELECT COUNT(*) FROM EstHouseCost WHERE CostItemID = @CostItemID", "@CostItemID", CostItemID);
        }

        public int? GetCountByHouseAndItemID(string House, int CostItemID)
        {
            // Applies the same house-and-item rule that sp_HouseCost_Creat enforces, for single
            // inserts made through Insert.
            return ScalarInt("SELECT COUNT(*) FROM EstHouseCost WHERE House = @House AND CostItemID = @CostItemID", "@House", House, "@CostItemID", CostItemID);
        }

        public int? GetRecCount(string AreaPat)
        {
            // Counts charges whose house lies in an area matching the pattern; charges whose house
            // or building is missing are not counted.
            return ScalarInt("SELECT COUNT(*) FROM EstHouseCost hc JOIN EstHouse h ON h.House = hc.House JOIN EstHousing hs ON hs.Housing = h.Housing WHERE hs.Area LIKE @AreaPat", "@AreaPat", AreaPat);
        }
    }

    /// <summary>
    /// Display view of fixed charges with the item name, filtered through HouseFilter or by one
    /// house.
    /// </summary>
    public class EstHouseCostListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// CostItem is LEFT-joined, so charges whose item is missing still appear with a null name.
        /// The house and building joins carry the h and hs aliases that HouseFilter.Where needs.
        /// </summary>
        private const string Cols = "SELECT hc.CostID AS 资费ID, hc.House AS 楼号, ci.CostName AS 科目, hc.Sqace AS 面积, hc.Price AS 单价, hc.Amount AS 数量, hc.Units AS 单位, hc.AbleMoney AS 金额"
            + " FROM EstHouseCost hc JOIN EstHouse h ON h.House = hc.House JOIN EstHousing hs ON hs.Housing = h.Housing LEFT JOIN CostItem ci ON ci.CostItemID = hc.CostItemID";

        public DsEstate.EstHouseCostListDataTable GetDataByQuery(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat)
        {
            // The standard HouseFilter selection plus an item-name pattern. A missing item name
            // compares as '', so '%' keeps it.
            return Fill(new DsEstate.EstHouseCostListDataTable(), Cols + " WHERE" + HouseFilter.Where + " AND COALESCE(ci.CostName, '') LIKE @CostNamePat ORDER BY hc.CostID",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@CostNamePat", CostNamePat));
        }

        public DsEstate.EstHouseCostListDataTable GetDataByHouse(string House)
        {
            // Ignores the area filter and lists one house's charges in key order.
            return Fill(new DsEstate.EstHouseCostListDataTable(), Cols + " WHERE hc.House = @House ORDER BY hc.CostID", "@House", House);
        }
    }

    /// <summary>
    /// Payables, one row per house, item and period, holding AbleMoney, PayMoney and LeaveMoney.
    /// Rows come from sp_EstPayable_Creat, sp_EstPayable_AddItem or sp_EstPayable_AddRow.
    /// </summary>
    public class EstPayableTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT PsubID, House, DateStart, DateEnd, CostItemID, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney FROM EstPayable";

        /// <summary>
        /// FROM fragment that joins payables to houses and buildings under the alias e;
        /// GetCurDateCount uses it.
        /// </summary>
        private const string Area = " FROM EstPayable e JOIN EstHouse h ON h.House = e.House JOIN EstHousing hs ON hs.Housing = h.Housing";

        public int? GetMaxID()
        {
            // Highest PsubID, or 0 when there are no payables.
            return ScalarInt("SELECT COALESCE(MAX(PsubID), 0) FROM EstPayable");
        }

        public DsEstate.EstPayableDataTable GetData()
        {
            return Fill(new DsEstate.EstPayableDataTable(), Cols + " ORDER BY PsubID");
        }

        public DsEstate.EstPayableDataTable GetDataByHouse(string House)
        {
            // Ordered by period start and then by ID, oldest first.
            return Fill(new DsEstate.EstPayableDataTable(), Cols + " WHERE House = @House ORDER BY DateStart, PsubID", "@House", House);
        }

        public DsEstate.EstPayableDataTable GetDataByID(int PsubID)
        {
            return Fill(new DsEstate.EstPayableDataTable(), Cols + " WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }

        public int sp_EstPayable_AddRow(string House, string DateStart, string DateEnd, int CostItemID, float Sqace, decimal Price, float Amount, string Units, decimal AbleMoney)
        {
            // PsubID is not in the column list, so the database assigns it. A new row starts
            // unpaid, with PayMoney 0 and LeaveMoney equal to AbleMoney.
            return Execute("INSERT INTO EstPayable (House, DateStart, DateEnd, CostItemID, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney)"
                + " VALUES (@House, @DateStart, @DateEnd, @CostItemID, @Sqace, @Price, @Amount, @Units, @AbleMoney, 0, @AbleMoney)",
                "@House", House, "@DateStart", DateStart, "@DateEnd", DateEnd, "@CostItemID", CostItemID, "@Sqace", Sqace, "@Price", Price,
                "@Amount", Amount, "@Units", Units, "@AbleMoney", AbleMoney);
        }

        /// <summary>改一条应交，欠费 = 应交 - 已实交</summary>
        public int sp_EstPayable_EditRow(string House, string DateStart, string DateEnd, int CostItemID, float Sqace, decimal Price, float Amount, string Units, decimal AbleMoney, int PsubID)
        {
            // LeaveMoney is recomputed in SQL from the new AbleMoney and the PayMoney already
            // stored: AbleMoney 120 with 50 paid leaves 70. If AbleMoney drops below what was
            // paid, the result is negative, and the list views count that row as settled
            // (LeaveMoney <= 0).
            return Execute("UPDATE EstPayable SET House = @House, DateStart = @DateStart, DateEnd = @DateEnd, CostItemID = @CostItemID, Sqace = @Sqace, Price = @Price,"
                + " Amount = @Amount, Units = @Units, AbleMoney = @AbleMoney, LeaveMoney = @AbleMoney - PayMoney WHERE PsubID = @PsubID",
                "@House", House, "@DateStart", DateStart, "@DateEnd", DateEnd, "@CostItemID", CostItemID, "@Sqace", Sqace, "@Price", Price,
                "@Amount", Amount, "@Units", Units, "@AbleMoney", AbleMoney, "@PsubID", PsubID);
        }

        public int sp_EstPayable_DelByID(int PsubID)
        {
            // Deletes one payable by key, whether or not anything has been paid on it.
            return Execute("DELETE FROM EstPayable WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }

        /// <summary>按小区各户的固定资费生成本月应交；已生成过的（同户、同科目、同月）不再生成</summary>
        public int sp_EstPayable_Creat(string Area)
        {
            // First day of the current month, taken from the local clock of the machine running
            // this code.
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Copies each fixed charge of the houses in this exact Area (not a pattern) into a
            // payable for the month. Price, Amount and AbleMoney are taken as stored on the
            // charge, without recomputing. NOT EXISTS keys on house, item and DateStart, so a
            // second run in the same month inserts only charges added since the first. DateEnd is
            // the first day plus one month minus one day, giving day 29 for a leap-year February.
            // Inside this method Area is the string parameter, which hides the class's Area
            // constant.
            return Execute("INSERT INTO EstPayable (House, DateStart, DateEnd, CostItemID, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney)"
                + " SELECT hc.House, @DateStart, @DateEnd, hc.CostItemID, hc.Sqace, hc.Price, hc.Amount, hc.Units, hc.AbleMoney, 0, hc.AbleMoney"
                + " FROM EstHouseCost hc JOIN EstHouse h ON h.House = hc.House JOIN EstHousing hs ON hs.Housing = h.Housing WHERE hs.Area = @Area"
                + " AND NOT EXISTS (SELECT 1 FROM EstPayable e WHERE e.House = hc.House AND e.CostItemID = hc.CostItemID AND e.DateStart = @DateStart)"
                + " ORDER BY hc.House, hc.CostItemID",
                "@Area", Area, "@DateStart", first.ToString("yyyy-MM-dd"), "@DateEnd", first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
        }

        public int sp_EstPayable_AddItem(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string DateStart, string DateEnd, int CostItemID, float Amount, decimal Price)
        {
            // The money expression is built once and used for both AbleMoney and LeaveMoney, so a
            // new row owes its full amount. It scales by the given Amount and, for ComputSpace
            // items, by the house's current Sqace.
            string money = string.Format(HouseFilter.Money, "@Price", "@Amount", "h.Sqace");
            // There is no existence check here, unlike sp_EstPayable_Creat, so each call adds one
            // row per matching house. The period comes from the caller's DateStart and DateEnd
            // strings.
            return Execute("INSERT INTO EstPayable (House, DateStart, DateEnd, CostItemID, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney)"
                + " SELECT h.House, @DateStart, @DateEnd, ci.CostItemID, h.Sqace, @Price, @Amount, ci.Units, " + money + ", 0, " + money
                + HouseFilter.From + " JOIN CostItem ci ON ci.CostItemID = @CostItemID WHERE" + HouseFilter.Where + " ORDER BY h.House",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@DateStart", DateStart, "@DateEnd", DateEnd, "@CostItemID", CostItemID, "@Amount", Amount, "@Price", Price));
        }

        /// <summary>条件内还没有收费的应交改为新单价</summary>
        public int sp_EstPayable_Update(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string StartDate, string EndDate, string CostNamePat, decimal NewPrice)
        {
            // Only rows with nothing paid (PayMoney = 0) are repriced, which is why LeaveMoney can
            // simply be set to the same value as AbleMoney. The period filter is on DateStart,
            // inclusive at both ends, and the area factor comes from the payable's own Sqace.
            // Example: NewPrice 2, Amount 3 with ComputSpace off gives 6.0 for both columns.
            return Execute("UPDATE EstPayable e JOIN EstHouse h ON h.House = e.House JOIN EstHousing hs ON hs.Housing = h.Housing JOIN CostItem ci ON ci.CostItemID = e.CostItemID"
                + " SET e.Price = @NewPrice, e.AbleMoney = " + string.Format(HouseFilter.Money, "@NewPrice", "COALESCE(e.Amount, 0)", "e.Sqace") + ", e.LeaveMoney = " + string.Format(HouseFilter.Money, "@NewPrice", "COALESCE(e.Amount, 0)", "e.Sqace")
                + " WHERE" + HouseFilter.Where + " AND e.DateStart BETWEEN @StartDate AND @EndDate AND COALESCE(ci.CostName, '') LIKE @CostNamePat AND e.PayMoney = 0",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@StartDate", StartDate, "@EndDate", EndDate, "@CostNamePat", CostNamePat, "@NewPrice", NewPrice));
        }

        /// <summary>删除条件内还没有收费的应交</summary>
        public int sp_EstPayable_DelByQuery(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string StartDate, string EndDate, string CostNamePat)
        {
            // Uses the same selection as sp_EstPayable_Update, so rows with any payment recorded
            // are kept.
            return Execute("DELETE e FROM EstPayable e JOIN EstHouse h ON h.House = e.House JOIN EstHousing hs ON hs.Housing = h.Housing JOIN CostItem ci ON ci.CostItemID = e.CostItemID"
                + " WHERE" + HouseFilter.Where + " AND e.DateStart BETWEEN @StartDate AND @EndDate AND COALESCE(ci.CostName, '') LIKE @CostNamePat AND e.PayMoney = 0",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@StartDate", StartDate, "@EndDate", EndDate, "@CostNamePat", CostNamePat));
        }

        public int? GetCurDateCount(string FirstDay, string LastDay, string AreaPat)
        {
            // Counts payables whose DateStart lies in the inclusive range and whose building's
            // area matches the pattern, for example over a month's first and last day.
            return ScalarInt("SELECT COUNT(*)" + Area + " WHERE e.DateStart BETWEEN @FirstDay AND @LastDay AND hs.Area LIKE @AreaPat",
                "@FirstDay", FirstDay, "@LastDay", LastDay, "@AreaPat", AreaPat);
        }

        public int? GetRecCount(string AreaPat, string FirstDate, string LastDate)
        {
            // Same count with the arguments in a different order, so both method names reach one
            // query.
            return GetCurDateCount(FirstDate, LastDate, AreaPat);
        }

        public int? GetHouseUseCount(string House)
        {
            // Counts every payable of a house, settled or not, which is the check before deleting
            // that house.
            return ScalarInt("SELECT COUNT(*) FROM EstPayable WHERE House = @House", "@House", House);
        }

        /// <summary>此户还有欠费的应交条数</summary>
        public int? GetYawnCount(string House)
        {
            // Rows with LeaveMoney of exactly 0, or negative after an overpayment, are not
            // counted.
            return ScalarInt("SELECT COUNT(*) FROM EstPayable WHERE House = @House AND LeaveMoney > 0", "@House", House);
        }

        public decimal? GetSumAbleMoney(string House)
        {
            // The scalar is cast directly with (decimal?), which succeeds only for null or a boxed
            // decimal.
            return (decimal?)Scalar("SELECT SUM(AbleMoney) FROM EstPayable WHERE House = @House", "@House", House);
        }

        public decimal? GetSumPayMoney(string House)
        {
            // Sums every PayMoney of the house, with the same cast rule as GetSumAbleMoney.
            return (decimal?)Scalar("SELECT SUM(PayMoney) FROM EstPayable WHERE House = @House", "@House", House);
        }

        public decimal? GetSumLeaveMoney(string House)
        {
            // Sums what is still owed, which can include negative LeaveMoney rows that lower the
            // total.
            return (decimal?)Scalar("SELECT SUM(LeaveMoney) FROM EstPayable WHERE House = @House", "@House", House);
        }

        public string GetHouseByID(int PsubID)
        {
            // Returns the house code of one payable, or null when the helper returns null.
            object obj = Scalar("SELECT House FROM EstPayable WHERE PsubID = @PsubID", "@PsubID", PsubID);
            return obj == null ? null : obj.ToString();
        }
    }

    /// <summary>
    /// Display view of payables with owner and item names, filtered through HouseFilter or by one
    /// house.
    /// </summary>
    public class EstPayableListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Customer and item are LEFT-joined, so payables of houses without an owner, or of missing
        /// items, still appear. House and building are inner-joined to supply the h and hs aliases
        /// that HouseFilter.Where uses.
        /// </summary>
        private const string Cols = "SELECT e.PsubID AS 单据ID, e.House AS 楼号, c.SurName AS 客户姓名, e.DateStart AS 开始时间, e.DateEnd AS 结束时间, ci.CostName AS 科目名称,"
            + " e.Sqace AS 面积, e.Price AS 单价, e.Amount AS 数量, e.Units AS 单位, e.AbleMoney AS 应交, e.PayMoney AS 实交, e.LeaveMoney AS 欠费"
            + " FROM EstPayable e JOIN EstHouse h ON h.House = e.House JOIN EstHousing hs ON hs.Housing = h.Housing"
            + " LEFT JOIN EstCustomer c ON c.CusID = h.CusID LEFT JOIN CostItem ci ON ci.CostItemID = e.CostItemID";

        /// <summary>
        /// state is a literal SQL fragment appended after the date condition. The three public
        /// wrappers pass " AND e.LeaveMoney &gt; 0", " AND e.LeaveMoney &lt;= 0" or an empty
        /// string, and any new fragment must begin with a space.
        /// </summary>
        private DsEstate.EstPayableListDataTable Query(string state, string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat, string StartDate, string EndDate)
        {
            // A null item name compares as '', and DateStart is compared with the caller's strings
            // inclusively.
            return Fill(new DsEstate.EstPayableListDataTable(), Cols + " WHERE" + HouseFilter.Where + " AND COALESCE(ci.CostName, '') LIKE @CostNamePat"
                + " AND e.DateStart BETWEEN @StartDate AND @EndDate" + state + " ORDER BY e.PsubID",
                HouseFilter.Args(AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, "@CostNamePat", CostNamePat, "@StartDate", StartDate, "@EndDate", EndDate));
        }

        /// <summary>未结清</summary>
        public DsEstate.EstPayableListDataTable GetDataByQueryNoAble(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat, string StartDate, string EndDate)
        {
            // Rows with LeaveMoney above 0 only.
            return Query(" AND e.LeaveMoney > 0", AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, CostNamePat, StartDate, EndDate);
        }

        /// <summary>已结清</summary>
        public DsEstate.EstPayableListDataTable GetDataByAbled(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat, string StartDate, string EndDate)
        {
            // LeaveMoney of exactly 0, or negative after an overpayment, counts as settled, so
            // every row lands in exactly one of the two lists.
            return Query(" AND e.LeaveMoney <= 0", AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, CostNamePat, StartDate, EndDate);
        }

        public DsEstate.EstPayableListDataTable GetDataByQuery(string AreaPat, string HousingPat, string UnitPat, string TierPat, string DoorPat, int StartNum, int EndNum, string CostNamePat, string StartDate, string EndDate)
        {
            // No status fragment, so both settled and unsettled rows are returned.
            return Query("", AreaPat, HousingPat, UnitPat, TierPat, DoorPat, StartNum, EndNum, CostNamePat, StartDate, EndDate);
        }

        /// <summary>此户所有欠费（含本月）</summary>
        public DsEstate.EstPayableListDataTable GetDataByHouse(string House)
        {
            // Ignores dates and orders the rows oldest period first.
            return Fill(new DsEstate.EstPayableListDataTable(), Cols + " WHERE e.House = @House AND e.LeaveMoney > 0 ORDER BY e.DateStart, e.PsubID", "@House", House);
        }

        /// <summary>此户在开始日期以前的欠费</summary>
        public DsEstate.EstPayableListDataTable GetDataByHouseUp(string House, string StartDate)
        {
            // Strictly before StartDate. Together with GetDataByHouseCur over StartDate to
            // EndDate, this splits a house's debts into earlier and current without overlap; debts
            // starting after EndDate fall in neither.
            return Fill(new DsEstate.EstPayableListDataTable(), Cols + " WHERE e.House = @House AND e.LeaveMoney > 0 AND e.DateStart < @StartDate ORDER BY e.DateStart, e.PsubID",
                "@House", House, "@StartDate", StartDate);
        }

        /// <summary>此户在期间内的欠费</summary>
        public DsEstate.EstPayableListDataTable GetDataByHouseCur(string House, string StartDate, string EndDate)
        {
            // Inclusive at both ends, so a debt starting on StartDate belongs here and not in
            // GetDataByHouseUp.
            return Fill(new DsEstate.EstPayableListDataTable(), Cols + " WHERE e.House = @House AND e.LeaveMoney > 0 AND e.DateStart BETWEEN @StartDate AND @EndDate ORDER BY e.DateStart, e.PsubID",
                "@House", House, "@StartDate", StartDate, "@EndDate", EndDate);
        }
    }

    /// <summary>
    /// Payment slips, each a header with house, payer name, amounts and a Finish flag; the detail
    /// lines are in EstCostPaySub.
    /// </summary>
    public class EstCostPayTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT PayID, PayDate, House, CusName, Sqace, Payway, UpLeave, SumMoney, PayMoney, UseLeave, LeaveMoney, Finish, EmpName, Department FROM EstCostPay";

        public int? GetMaxID()
        {
            // Highest PayID, or 0 when there are no slips.
            return ScalarInt("SELECT COALESCE(MAX(PayID), 0) FROM EstCostPay");
        }

        public DsEstate.EstCostPayDataTable GetData()
        {
            return Fill(new DsEstate.EstCostPayDataTable(), Cols + " ORDER BY PayID");
        }

        public DsEstate.EstCostPayDataTable GetDataByID(int PayID)
        {
            return Fill(new DsEstate.EstCostPayDataTable(), Cols + " WHERE PayID = @PayID", "@PayID", PayID);
        }

        /// <summary>为此户建收款单（单号规则同 EstCostPayInfo.GetAutoID），明细为此户所有欠费</summary>
        public int sp_EstCostPay_Creat(string House, string EmpName, string Department)
        {
            // Returns the procedure's single scalar result as int, and a null result becomes 0.
            return ScalarInt("CALL sp_EstCostPay_Creat(@House, @EmpName, @Department)", "@House", House, "@EmpName", EmpName, "@Department", Department) ?? 0;
        }

        public int UpdatePayOption(decimal PayMoney, decimal UseLeave, decimal LeaveMoney, int PayID)
        {
            // Sets the three entered amounts directly. This statement has no Finish condition,
            // unlike the detail-line changes in EstCostPaySubTableAdapter.
            return Execute("UPDATE EstCostPay SET PayMoney = @PayMoney, UseLeave = @UseLeave, LeaveMoney = @LeaveMoney WHERE PayID = @PayID",
                "@PayMoney", PayMoney, "@UseLeave", UseLeave, "@LeaveMoney", LeaveMoney, "@PayID", PayID);
        }

        public int Delete(int PayID)
        {
            // Removes the header only; EstCostPaySub rows with this PayID are not deleted by this
            // statement.
            return Execute("DELETE FROM EstCostPay WHERE PayID = @PayID", "@PayID", PayID);
        }

        /// <summary>登帐：交款和冲减结余依次冲销各明细的应交，记收款流水，需充值的明细转入充值</summary>
        public int sp_EstCostPay_Finish(int PayID)
        {
            // A null procedure result becomes 0, and the procedure defines what the number means.
            return ScalarInt("CALL sp_EstCostPay_Finish(@PayID)", "@PayID", PayID) ?? 0;
        }

        /// <summary>反登帐：只许此户最后一张收款单</summary>
        public int sp_EstCostPay_Return(int PayID)
        {
            // Same null-to-0 mapping as sp_EstCostPay_Finish.
            return ScalarInt("CALL sp_EstCostPay_Return(@PayID)", "@PayID", PayID) ?? 0;
        }
    }

    /// <summary>
    /// Display view of payment slips with dates formatted and the posting flag shown as text.
    /// </summary>
    public class CostPayListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Finish is shown as one of two Chinese labels, and GetDataByQuery filters on that label
        /// text, so FinishPat must be '%' or match a label such as '已登帐'.
        /// </summary>
        private const string Cols = "SELECT PayID AS 单据号, DATE_FORMAT(PayDate, '%Y-%m-%d') AS 收款日期, House AS 楼号, CusName AS 客户姓名, Sqace AS 面积, Payway AS 付款方式,"
            + " UpLeave AS 上次结余, SumMoney AS 本次应交, PayMoney AS 本次交款, UseLeave AS 冲减结余, LeaveMoney AS 本次余额, IF(Finish, '已登帐', '未登帐') AS 登帐 FROM EstCostPay";

        public DsEstate.CostPayListDataTable GetDataByQuery(string HousePat, string CusNamePat, string StartDate, string EndDate, string FinishPat, string EmpNamePat, string DeptPat, string PaywayPat)
        {
            // A null house, name, employee, department or payway compares as '', so '%' keeps it.
            // PayDate is cut to its date part before the inclusive range check.
            return Fill(new DsEstate.CostPayListDataTable(), Cols + " WHERE COALESCE(House, '') LIKE @HousePat AND COALESCE(CusName, '') LIKE @CusNamePat"
                + " AND DATE(PayDate) BETWEEN @StartDate AND @EndDate AND IF(Finish, '已登帐', '未登帐') LIKE @FinishPat AND COALESCE(EmpName, '') LIKE @EmpNamePat"
                + " AND COALESCE(Department, '') LIKE @DeptPat AND COALESCE(Payway, '') LIKE @PaywayPat ORDER BY PayID",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@StartDate", StartDate, "@EndDate", EndDate, "@FinishPat", FinishPat,
                "@EmpNamePat", EmpNamePat, "@DeptPat", DeptPat, "@PaywayPat", PaywayPat);
        }

        public DsEstate.CostPayListDataTable GetDataByID(int PayID)
        {
            return Fill(new DsEstate.CostPayListDataTable(), Cols + " WHERE PayID = @PayID", "@PayID", PayID);
        }

        public DsEstate.CostPayListDataTable GetDataByHouse(string House)
        {
            // All slips of one house in PayID order, with no date or status filter.
            return Fill(new DsEstate.CostPayListDataTable(), Cols + " WHERE House = @House ORDER BY PayID", "@House", House);
        }
    }

    /// <summary>
    /// Detail lines of payment slips. Every change re-sums the header's SumMoney through SumMoney.
    /// </summary>
    public class EstCostPaySubTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT PsubID, PayID, CostItemID, DateStart, DateEnd, Price, Amount, Units, CostMoney FROM EstCostPaySub";

        /// <summary>未登帐的收款单的本次应交 = 明细金额合计</summary>
        private static void SumMoney(int? PayID)
        {
            // Recomputes a header total from its detail lines, and the Finish = 0 condition leaves
            // posted slips untouched. A slip with no lines gets 0 through COALESCE. Because the
            // method is static, it relies on Execute being callable without an adapter instance.
            Execute("UPDATE EstCostPay p SET p.SumMoney = (SELECT COALESCE(SUM(s.CostMoney), 0) FROM EstCostPaySub s WHERE s.PayID = p.PayID) WHERE p.PayID = @PayID AND p.Finish = 0", "@PayID", PayID);
        }

        public DsEstate.EstCostPaySubDataTable GetData()
        {
            return Fill(new DsEstate.EstCostPaySubDataTable(), Cols + " ORDER BY PsubID");
        }

        public DsEstate.EstCostPaySubDataTable GetDataByID(int PsubID)
        {
            return Fill(new DsEstate.EstCostPaySubDataTable(), Cols + " WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }

        public DsEstate.EstCostPaySubDataTable GetDataByPayID(int PayID)
        {
            // All lines of one slip, in key order.
            return Fill(new DsEstate.EstCostPaySubDataTable(), Cols + " WHERE PayID = @PayID ORDER BY PsubID", "@PayID", PayID);
        }

        public int sp_EstCostPaySub_AddRow(int PayID, int CostItemID, string DateStart, string DateEnd, decimal Price, float Amount, string Units, decimal CostMoney)
        {
            // INSERT ... SELECT from the header row, so a line is added only when the slip exists
            // and is not posted; otherwise zero rows are inserted. PsubID is left to the database.
            int intRows = Execute("INSERT INTO EstCostPaySub (PayID, CostItemID, DateStart, DateEnd, Price, Amount, Units, CostMoney)"
                + " SELECT PayID, @CostItemID, @DateStart, @DateEnd, @Price, @Amount, @Units, @CostMoney FROM EstCostPay WHERE PayID = @PayID AND Finish = 0",
                "@PayID", PayID, "@CostItemID", CostItemID, "@DateStart", DateStart, "@DateEnd", DateEnd, "@Price", Price, "@Amount", Amount, "@Units", Units, "@CostMoney", CostMoney);
            // Refreshes the header total after the insert, even when nothing was inserted.
            SumMoney(PayID);
            return intRows;
        }

        public int Update(decimal CostMoney, int PsubID)
        {
            // Only CostMoney can be edited; price and amount stay as inserted, so the line amount
            // may no longer equal price times amount.
            int intRows = Execute("UPDATE EstCostPaySub SET CostMoney = @CostMoney WHERE PsubID = @PsubID", "@CostMoney", CostMoney, "@PsubID", PsubID);
            // Looks up the slip after the update and refreshes its total. An unknown PsubID gives
            // a null PayID.
            SumMoney(GetPayID(PsubID));
            return intRows;
        }

        public int sp_EstCostPaySub_Delrow(int PsubID)
        {
            // PayID must be read before the delete, because afterwards the line is gone and the
            // header whose total needs refreshing could no longer be found.
            int? PayID = GetPayID(PsubID);
            int intRows = Execute("DELETE FROM EstCostPaySub WHERE PsubID = @PsubID", "@PsubID", PsubID);
            // Re-sums the remaining lines; a slip left with no lines drops to 0.
            SumMoney(PayID);
            return intRows;
        }

        public int? GetPayID(int PsubID)
        {
            // Maps a line to its slip, or null when the line does not exist.
            return ScalarInt("SELECT PayID FROM EstCostPaySub WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }
    }

    public class CostPaySubListTableAdapter : TableAdapterBase
    {
        public DsEstate.CostPaySubListDataTable GetDataByPayID(int PayID)
        {
            // The LEFT JOIN keeps lines whose item no longer exists, showing a null item name.
            return Fill(new DsEstate.CostPaySubListDataTable(), "SELECT s.PsubID AS 明细ID, s.PayID AS 单据号, ci.CostName AS 收费科目, s.DateStart AS 开始时间, s.DateEnd AS 结束时间,"
                + " s.Price AS 单价, s.Amount AS 数量, s.Units AS 单位, s.CostMoney AS 金额 FROM EstCostPaySub s LEFT JOIN CostItem ci ON ci.CostItemID = s.CostItemID"
                + " WHERE s.PayID = @PayID ORDER BY s.PsubID", "@PayID", PayID);
        }
    }

    /// <summary>
    /// Rows keyed by a caller-supplied PsubID, carrying a FineEnter flag and an InputDate.
    /// </summary>
    public class EstCostInputTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT PsubID, House, CusName, PayDate, CostItemID, Price, Amount, Units, CostMoney, InputDate, FineEnter FROM EstCostInput";

        public DsEstate.EstCostInputDataTable GetData()
        {
            return Fill(new DsEstate.EstCostInputDataTable(), Cols + " ORDER BY PsubID");
        }

        public DsEstate.EstCostInputDataTable GetDataByID(int PsubID)
        {
            return Fill(new DsEstate.EstCostInputDataTable(), Cols + " WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }

        /// <summary>
        /// New rows start with FineEnter 0. InputDate is not in the column list and keeps the table
        /// default until Update sets it.
        /// </summary>
        public int Insert(int PsubID, string House, string CusName, DateTime PayDate, int CostItemID, decimal Price, float Amount, string Units, decimal CostMoney)
        {
            return Execute("INSERT INTO EstCostInput (PsubID, House, CusName, PayDate, CostItemID, Price, Amount, Units, CostMoney, FineEnter)"
                + " VALUES (@PsubID, @House, @CusName, @PayDate, @CostItemID, @Price, @Amount, @Units, @CostMoney, 0)",
                "@PsubID", PsubID, "@House", House, "@CusName", CusName, "@PayDate", PayDate, "@CostItemID", CostItemID, "@Price", Price,
                "@Amount", Amount, "@Units", Units, "@CostMoney", CostMoney);
        }

        public int Update(DateTime InputDate, bool FineEnter, int PsubID)
        {
            // Sets the date and the flag together in one statement.
            return Execute("UPDATE EstCostInput SET InputDate = @InputDate, FineEnter = @FineEnter WHERE PsubID = @PsubID", "@InputDate", InputDate, "@FineEnter", FineEnter, "@PsubID", PsubID);
        }

        public int Delete(int PsubID)
        {
            return Execute("DELETE FROM EstCostInput WHERE PsubID = @PsubID", "@PsubID", PsubID);
        }

        public bool? GetFineEntered(int PsubID)
        {
            object obj = Scalar("SELECT FineEnter FROM EstCostInput WHERE PsubID = @PsubID", "@PsubID", PsubID);
            // Converts the flag to bool, and a null from the helper maps to null.
            return obj == null ? (bool?)null : Convert.ToBoolean(obj);
        }
    }

    public class EstCostInputListTableAdapter : TableAdapterBase
    {
        public DsEstate.EstCostInputListDataTable GetDataByQuery(string HousePat, string CusNamePat, string StartDate, string EndDate, string CostItemPat, string InputedPat)
        {
            // The inner SELECT names the columns in Chinese, and the derived table lets the outer
            // WHERE filter on those aliases. 付款日期 is DATE_FORMAT text, so StartDate and EndDate
            // must be yyyy-mm-dd strings to compare correctly. InputedPat is matched against the
            // label '已充值' or '未充值'.
            return Fill(new DsEstate.EstCostInputListDataTable(), "SELECT * FROM (SELECT i.PsubID AS 单据号, i.House AS 楼号, i.CusName AS 客户姓名, DATE_FORMAT(i.PayDate, '%Y-%m-%d') AS 付款日期,"
                + " ci.CostName AS 科目, i.Price AS 单价, i.Amount AS 数量, i.Units AS 单位, i.CostMoney AS 金额, IF(i.FineEnter, '已充值', '未充值') AS 充值, i.InputDate AS 充值日期"
                + " FROM EstCostInput i LEFT JOIN CostItem ci ON ci.CostItemID = i.CostItemID) t"
                + " WHERE COALESCE(楼号, '') LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat AND 付款日期 BETWEEN @StartDate AND @EndDate"
                + " AND COALESCE(科目, '') LIKE @CostItemPat AND 充值 LIKE @InputedPat ORDER BY 单据号",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@StartDate", StartDate, "@EndDate", EndDate, "@CostItemPat", CostItemPat, "@InputedPat", InputedPat);
        }
    }

    /// <summary>
    /// Notice headers. Creating and refreshing them is done by stored procedures.
    /// </summary>
    public class EstYawnTableAdapter : TableAdapterBase
    {
        public DsEstate.EstYawnDataTable GetData()
        {
            // Raw header rows in YawID order.
            return Fill(new DsEstate.EstYawnDataTable(), "SELECT YawID, YawDate, House, CusName, UpLeave, SumMoney, PayMoney, YawMoney FROM EstYawn ORDER BY YawID");
        }

        /// <summary>按各通知所列应交的现状刷新实交和欠费</summary>
        public int sp_EstYawn_Refresh()
        {
            // A null procedure result becomes 0.
            return ScalarInt("CALL sp_EstYawn_Refresh()") ?? 0;
        }

        /// <summary>为此户的欠费建一张催款通知</summary>
        public int sp_EstYawn_Insert(string House)
        {
            // Passes only the house code; the procedure decides the notice's contents. A null
            // result becomes 0.
            return ScalarInt("CALL sp_EstYawn_Insert(@House)", "@House", House) ?? 0;
        }
    }

    public class EstYawnListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Status is derived from YawMoney: above 0 gives '未结清', and 0 or less gives '已收'. As in
        /// the input list, the derived table lets the outer WHERE use the aliases.
        /// </summary>
        private const string Cols = "SELECT * FROM (SELECT YawID AS 通知ID, DATE_FORMAT(YawDate, '%Y-%m-%d') AS 生成日期, House AS 楼号, CusName AS 客户姓名, UpLeave AS 上次结余,"
            + " SumMoney AS 本次应交, PayMoney AS 本次交款, YawMoney AS 欠交金额, IF(YawMoney > 0, '未结清', '已收') AS 状态 FROM EstYawn) t";

        public DsEstate.EstYawnListDataTable GetDataByID(int YawID)
        {
            // Filters on the aliased ID column of the derived table.
            return Fill(new DsEstate.EstYawnListDataTable(), Cols + " WHERE 通知ID = @YawID", "@YawID", YawID);
        }

        public DsEstate.EstYawnListDataTable GetDataByQuery(string HousePat, string CusNamePat, string StartDate, string EndDate, string StatusPat)
        {
            // 生成日期 is formatted text compared with StartDate and EndDate as strings, and StatusPat
            // is matched against the status label.
            return Fill(new DsEstate.EstYawnListDataTable(), Cols + " WHERE COALESCE(楼号, '') LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat"
                + " AND 生成日期 BETWEEN @StartDate AND @EndDate AND 状态 LIKE @StatusPat ORDER BY 通知ID",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@StartDate", StartDate, "@EndDate", EndDate, "@StatusPat", StatusPat);
        }

        public DsEstate.EstYawnListDataTable GetDataByHouse(string House)
        {
            // Exact house match through the alias, not a pattern.
            return Fill(new DsEstate.EstYawnListDataTable(), Cols + " WHERE 楼号 = @House ORDER BY 通知ID", "@House", House);
        }
    }

    public class EstYawnSubTableAdapter : TableAdapterBase
    {
        public DsEstate.EstYawnSubDataTable GetData()
        {
            // All notice lines with raw IDs; EstYawnSubListTableAdapter gives the per-notice view
            // with item names.
            return Fill(new DsEstate.EstYawnSubDataTable(), "SELECT PsubID, YawID, CostItemID, DateStart, DateEnd, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney FROM EstYawnSub ORDER BY PsubID");
        }
    }

    public class EstYawnSubListTableAdapter : TableAdapterBase
    {
        public DsEstate.EstYawnSubListDataTable GetDataByYawID(int YawID)
        {
            // The LEFT JOIN keeps lines whose item is missing, in line order within one notice.
            return Fill(new DsEstate.EstYawnSubListDataTable(), "SELECT s.PsubID AS 明细ID, s.YawID AS 单据号, ci.CostName AS 科目, s.DateStart AS 开始时间, s.DateEnd AS 结束时间, s.Sqace AS 面积,"
                + " s.Price AS 单价, s.Amount AS 数量, s.Units AS 单位, s.AbleMoney AS 应交, s.PayMoney AS 实交, s.LeaveMoney AS 欠费"
                + " FROM EstYawnSub s LEFT JOIN CostItem ci ON ci.CostItemID = s.CostItemID WHERE s.YawID = @YawID ORDER BY s.PsubID", "@YawID", YawID);
        }
    }

    public class UserSoftTableAdapter : TableAdapterBase
    {
        public DsEstate.UserSoftDataTable GetData()
        {
            // Key, name and value rows in keyID order.
            return Fill(new DsEstate.UserSoftDataTable(), "SELECT keyID, KeyName, keyValue FROM UserSoft ORDER BY keyID");
        }

        /// <summary>
        /// Reads keyValue as text for an integer key, or null when the helper returns null.
        /// </summary>
        public string GetUserSoftValue(int keyID)
        {
            object obj = Scalar("SELECT keyValue FROM UserSoft WHERE keyID = @keyID", "@keyID", keyID);
            return obj == null ? null : obj.ToString();
        }
    }

    /// <summary>楼盘销售系统的小区（未接入时表为空）</summary>
    public class Calnoren_AreaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Columns aliased in Chinese for Calnoren_AreaDataTable.
        /// </summary>
        private const string Cols = "SELECT Area AS 小区, AreaName AS 小区名称, Company AS 物业公司, ServiceTel AS 服务电话, SaleTel AS 销售热线, Address AS 地址 FROM Calnoren_Area";

        public DsEstate.Calnoren_AreaDataTable GetData()
        {
            return Fill(new DsEstate.Calnoren_AreaDataTable(), Cols + " ORDER BY Area");
        }

        public DsEstate.Calnoren_AreaDataTable GetDataByID(string Area)
        {
            return Fill(new DsEstate.Calnoren_AreaDataTable(), Cols + " WHERE Area = @Area", "@Area", Area);
        }

        public int? GetAreaCount()
        {
            // Row count with no filter.
            return ScalarInt("SELECT COUNT(*) FROM Calnoren_Area");
        }

        public int sp_GetSeltaDexInfo(string Area, string EmpName, string Department)
        {
            // Passes the area and the user's name and department to the procedure, and a null
            // result becomes 0.
            return ScalarInt("CALL sp_GetSeltaDexInfo(@Area, @EmpName, @Department)", "@Area", Area, "@EmpName", EmpName, "@Department", Department) ?? 0;
        }
    }

    /// <summary>楼盘自动编号系统的小区（未接入时表为空）</summary>
    public class Edit_AreaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Area code and name aliased in Chinese for Edit_AreaDataTable.
        /// </summary>
        private const string Cols = "SELECT Area AS 小区, AreaName AS 小区名称 FROM Edit_Area";

        public DsEstate.Edit_AreaDataTable GetData()
        {
            return Fill(new DsEstate.Edit_AreaDataTable(), Cols + " ORDER BY Area");
        }

        public DsEstate.Edit_AreaDataTable GetDataByID(string Area)
        {
            return Fill(new DsEstate.Edit_AreaDataTable(), Cols + " WHERE Area = @Area", "@Area", Area);
        }

        public int? GetAreaCount()
        {
            // Row count with no filter.
            return ScalarInt("SELECT COUNT(*) FROM Edit_Area");
        }

        public int sp_GetHouseEditInfo(string Area, string EmpName, string Department)
        {
            // Passes the area and the user's name and department to the procedure, and a null
            // result becomes 0.
            return ScalarInt("CALL sp_GetHouseEditInfo(@Area, @EmpName, @Department)", "@Area", Area, "@EmpName", EmpName, "@Department", Department) ?? 0;
        }
    }
}
