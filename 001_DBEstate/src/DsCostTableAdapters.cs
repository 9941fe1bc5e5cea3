/*
 * Builds MySQL SELECT and CALL statements over the fee views and worktables and passes them, with
 * alternating name/value parameter pairs, to the base-class helpers Fill, Scalar and ScalarInt.
 * The five receipt ledgers share one template in QurbookSql and differ only in which view column
 * is shown as the subject name and matched by the subject pattern. The summary adapters work in
 * two steps. The CALL method takes the dates and returns a count, and the read method then selects
 * from the worktable without any date. Callers must therefore run the CALL before the read. Date
 * strings are yyyy-MM-dd, and end dates are made inclusive by comparing against the following day.
 */
using System;
using System.Data;

namespace DBEstate.DsCostTableAdapters
{
    /// <summary>
    /// 收费账簿（已登帐收款明细 vCostPaid）的查询语句：单据号为收款明细ID，金额为登帐实收，科目名称按账簿种类取
    /// 日期参数为 yyyy-MM-dd：付款日期从开始日期0时到结束日期24时，收费期间在开始时间与结束时间之内
    /// </summary>
    internal class QurbookSql : DBMaster.TableAdapterBase
    {
        /// <summary>
        /// The {0} placeholder is filled by string.Format with the subject column. Because the text
        /// ends in "WHERE ", every caller must supply a complete condition, which is why GetData
        /// passes "1 = 1". Sqace and Amount pass through DECIMAL(18,4) before DOUBLE, so they are
        /// rounded to four decimals first.
        /// </summary>
        private const string strSelect =
            "SELECT PsubID AS 单据号, DATE_FORMAT(PayDate, '%Y-%m-%d') AS 付款日期, House AS 楼号, CusName AS 客户姓名, " +
            "CAST(CAST(Sqace AS DECIMAL(18,4)) AS DOUBLE) AS 面积, {0} AS 科目名称, Payway AS 付款方式, " +
            "DateStart AS 开始时间, DateEnd AS 结束时间, Price AS 单价, CAST(CAST(Amount AS DECIMAL(18,4)) AS DOUBLE) AS 数量, " +
            "Units AS 单位, PaidMoney AS 金额 FROM vCostPaid WHERE ";

        /// <summary>
        /// Starts with " AND", so it can only follow an existing condition. For an EndDate of D, it
        /// keeps every PayDate before midnight starting D+1, so payments with a time of day on D
        /// are included; a plain &lt;= D comparison would drop them.
        /// </summary>
        internal const string strPayDate =
            " AND PayDate >= CAST(@StartDate AS DATE) AND PayDate < CAST(@EndDate AS DATE) + INTERVAL 1 DAY";

        /// <summary>
        /// strName is spliced into the text rather than bound as a parameter, so callers pass fixed
        /// column names. ORDER BY is appended after strWhere, so strWhere must not carry its own
        /// ordering.
        /// </summary>
        internal static string Select(string strName, string strWhere)
        {
            return string.Format(strSelect, strName) + strWhere + " ORDER BY PsubID";
        }

        /// <summary>综合账簿查询：房号、客户、科目名称、付款方式为LIKE条件，会计期为付款日期，另有收费期间</summary>
        internal static T Query<T>(T dt, string strName, string HousePat, string CusNamePat, string CostItemPat,
            string PaywayPat, string StartDate, string EndDate, string DateStart, string DateEnd) where T : DataTable
        {
            // The subject column appears twice: once projected as 科目名称 and once filtered by
            // CostItemPat. COALESCE turns NULL customer, subject or payway into '' so a '%'
            // pattern still matches them, because LIKE on NULL excludes the row; House is not
            // coalesced. IFNULL lets a row with no dStart pass the start bound and a row with no
            // dEnd pass the end bound, so open-ended charge periods are kept.
            return Fill(dt, Select(strName,
                "House LIKE @HousePat AND COALESCE(CusName, '') LIKE @CusNamePat AND COALESCE(" + strName + ", '') LIKE @CostItemPat" +
                " AND COALESCE(Payway, '') LIKE @PaywayPat" + strPayDate +
                " AND IFNULL(dStart, @DateStart) >= @DateStart AND IFNULL(dEnd, @DateEnd) <= @DateEnd"),
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@CostItemPat", CostItemPat, "@PaywayPat", PaywayPat,
                "@StartDate", StartDate, "@EndDate", EndDate, "@DateStart", DateStart, "@DateEnd", DateEnd);
        }
    }

    /// <summary>应交费用明细账（视图 QurPayablebook，明细ID = EstPayable.PsubID）：会计期为编制日期</summary>
    public class QurPayablebookTableAdapter : DBMaster.TableAdapterBase
    {
        /// <summary>
        /// Only the listed columns are returned. The filters also use MakeDate, dStart and dEnd,
        /// which the view supplies but which are not in the result.
        /// </summary>
        private const string strSelect =
            "SELECT 明细ID, 编制日期, 楼号, 客户姓名, 面积, 科目名称, 开始时间, 结束时间, 单价, 数量, 单位, 应交, 实交, 欠费 " +
            "FROM QurPayablebook WHERE ";

        private const string strMakeDate =
            " AND MakeDate >= CAST(@StartDate AS DATE) AND MakeDate < CAST(@EndDate AS DATE) + INTERVAL 1 DAY";

        /// <summary>
        /// strWhere goes after the date conditions and before ORDER BY, so it must be empty or
        /// begin with " AND". The three public list methods differ only in this argument.
        /// </summary>
        private static DsCost.QurPayablebookDataTable Query(string strWhere, string HousePat, string CusNamePat, string CostItemPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            return Fill(new DsCost.QurPayablebookDataTable(), strSelect +
                "楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat AND COALESCE(科目名称, '') LIKE @CostItemPat" +
                strMakeDate + " AND IFNULL(dStart, @DateStart) >= @DateStart AND IFNULL(dEnd, @DateEnd) <= @DateEnd" +
                strWhere + " ORDER BY 明细ID",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@CostItemPat", CostItemPat,
                "@StartDate", StartDate, "@EndDate", EndDate, "@DateStart", DateStart, "@DateEnd", DateEnd);
        }

        /// <summary>余额账目应收：还没有交过款的应交</summary>
        public DsCost.QurPayablebookDataTable GetDataByQueryNoPay(string HousePat, string CusNamePat, string CostItemPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // Matches only items with nothing paid. A partly paid item has 实交 above zero, so it is
            // left out here but still appears in GetDataByQueryAbled.
            return Query(" AND 实交 = 0", HousePat, CusNamePat, CostItemPat, StartDate, EndDate, DateStart, DateEnd);
        }

        /// <summary>欠费账目应收：还有欠费的应交</summary>
        public DsCost.QurPayablebookDataTable GetDataByQueryAbled(string HousePat, string CusNamePat, string CostItemPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // Matches any item with an amount still owed, whether or not part of it has been paid.
            return Query(" AND 欠费 > 0", HousePat, CusNamePat, CostItemPat, StartDate, EndDate, DateStart, DateEnd);
        }

        /// <summary>全部账目应收</summary>
        public DsCost.QurPayablebookDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // An empty strWhere leaves just the shared house, customer, subject, make-date and
            // charge-period filters.
            return Query("", HousePat, CusNamePat, CostItemPat, StartDate, EndDate, DateStart, DateEnd);
        }

        /// <summary>快速查询应交</summary>
        public DsCost.QurPayablebookDataTable GetDataByFast(string HousePat, string StartDate, string EndDate, string CusNamePat)
        {
            // Narrows only by house, customer and make date. The subject and charge-period
            // conditions of Query are not applied.
            return Fill(new DsCost.QurPayablebookDataTable(), strSelect +
                "楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat" + strMakeDate + " ORDER BY 明细ID",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        /// <summary>一个楼号的全部应交</summary>
        public DsCost.QurPayablebookDataTable GetDataByDetials(string House)
        {
            // Exact match on the house with no date bound, so it returns every payable item of
            // that house.
            return Fill(new DsCost.QurPayablebookDataTable(), strSelect + "楼号 = @House ORDER BY 明细ID", "@House", House);
        }
    }

    /// <summary>按收费科目的收款账簿，另有按楼号、快速查询</summary>
    public class QurbookItemTableAdapter : DBMaster.TableAdapterBase
    {
        /// <summary>
        /// prms goes straight to Fill as alternating name/value pairs. strWhere follows WHERE
        /// directly, so it must be a full condition without a leading AND.
        /// </summary>
        private static DsCost.QurbookItemDataTable Query(string strWhere, params object[] prms)
        {
            return Fill(new DsCost.QurbookItemDataTable(), QurbookSql.Select("CostName", strWhere), prms);
        }

        public DsCost.QurbookItemDataTable GetData()
        {
            // "1 = 1" only satisfies the WHERE that ends the template, so every row of vCostPaid
            // is returned.
            return Query("1 = 1");
        }

        public DsCost.QurbookItemDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat, string PaywayPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // Same shared ledger query as the other adapters; here CostName is both shown as the
            // subject and matched by CostItemPat.
            return QurbookSql.Query(new DsCost.QurbookItemDataTable(), "CostName", HousePat, CusNamePat, CostItemPat, PaywayPat,
                StartDate, EndDate, DateStart, DateEnd);
        }

        /// <summary>多个房号用逗号分割</summary>
        public DsCost.QurbookItemDataTable GetDataByHouse(string House)
        {
            // FIND_IN_SET compares House exactly against each comma-separated item. With @House
            // "A1,A2" it returns rows for A1 or A2, but "A1, A2" would look for " A2", leading
            // space included.
            return Query("FIND_IN_SET(House, @House) > 0", "@House", House);
        }

        /// <summary>截止到开始日期0时（当天的收款归入 GetDataByHouseCur）</summary>
        public DsCost.QurbookItemDataTable GetDataByHouseUp(string House, string StartDate)
        {
            // Up takes payments before midnight on StartDate, and GetDataByHouseCur starts at that
            // same instant. Called with the same StartDate, the two split a house's payments with
            // no overlap and no gap.
            return Query("FIND_IN_SET(House, @House) > 0 AND PayDate < CAST(@StartDate AS DATE)",
                "@House", House, "@StartDate", StartDate);
        }

        public DsCost.QurbookItemDataTable GetDataByHouseCur(string House, string StartDate, string EndDate)
        {
            // Covers StartDate through the whole of EndDate via strPayDate, for the same
            // comma-separated house list as GetDataByHouse.
            return Query("FIND_IN_SET(House, @House) > 0" + QurbookSql.strPayDate,
                "@House", House, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        public DsCost.QurbookItemDataTable GetDataByQurFast(string HousePat, string StartDate, string EndDate, string CusNamePat)
        {
            // Like GetDataByQuery but without the subject, payway and charge-period filters.
            return Query("House LIKE @HousePat AND COALESCE(CusName, '') LIKE @CusNamePat" + QurbookSql.strPayDate,
                "@HousePat", HousePat, "@CusNamePat", CusNamePat, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        public DsCost.QurbookItemDataTable GetDataByQurDetails(string House, string StartDate, string EndDate)
        {
            // Uses an exact house comparison instead of LIKE, so wildcards in House are not
            // expanded.
            return Query("House = @House" + QurbookSql.strPayDate,
                "@House", House, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        /// <summary>收款明细所属的楼号</summary>
        public string GetHouseByPayID(int PsubID)
        {
            // Goes from the payment detail row to its EstCostPay header through PayID, because
            // House is read from the header.
            return (string)Scalar("SELECT p.House FROM EstCostPaySub s JOIN EstCostPay p ON p.PayID = s.PayID WHERE s.PsubID = @PsubID",
                "@PsubID", PsubID);
        }
    }

    /// <summary>按总账科目的收款账簿</summary>
    public class QurbookTypeTableAdapter : DBMaster.TableAdapterBase
    {
        public DsCost.QurbookTypeDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat, string PaywayPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // Only CostTypeName differs from the other ledger adapters; it decides both the shown
            // 科目名称 and the column matched by CostItemPat.
            return QurbookSql.Query(new DsCost.QurbookTypeDataTable(), "CostTypeName", HousePat, CusNamePat, CostItemPat, PaywayPat,
                StartDate, EndDate, DateStart, DateEnd);
        }
    }

    /// <summary>按明细科目的收款账簿</summary>
    public class QurbookDetailsTableAdapter : DBMaster.TableAdapterBase
    {
        public DsCost.QurbookDetailsDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat, string PaywayPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // DetailsName is the subject column projected and filtered by the shared query.
            return QurbookSql.Query(new DsCost.QurbookDetailsDataTable(), "DetailsName", HousePat, CusNamePat, CostItemPat, PaywayPat,
                StartDate, EndDate, DateStart, DateEnd);
        }
    }

    /// <summary>按月报科目的收款账簿</summary>
    public class QurbookMonthTableAdapter : DBMaster.TableAdapterBase
    {
        public DsCost.QurbookMonthDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat, string PaywayPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // MonthName is the subject column projected and filtered by the shared query.
            return QurbookSql.Query(new DsCost.QurbookMonthDataTable(), "MonthName", HousePat, CusNamePat, CostItemPat, PaywayPat,
                StartDate, EndDate, DateStart, DateEnd);
        }
    }

    /// <summary>按季报科目的收款账簿</summary>
    public class QurbookQuarterTableAdapter : DBMaster.TableAdapterBase
    {
        public DsCost.QurbookQuarterDataTable GetDataByQuery(string HousePat, string CusNamePat, string CostItemPat, string PaywayPat,
            string StartDate, string EndDate, string DateStart, string DateEnd)
        {
            // QuarterName is the subject column projected and filtered by the shared query.
            return QurbookSql.Query(new DsCost.QurbookQuarterDataTable(), "QuarterName", HousePat, CusNamePat, CostItemPat, PaywayPat,
                StartDate, EndDate, DateStart, DateEnd);
        }
    }

    /// <summary>按明细科目的各楼号汇总：sp_SumDetails_Creat 按会计期重新生成工作表 EstSumDetails，返回楼号数</summary>
    public class EstSumDetailsTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_SumDetails_Creat(string StartDate, string EndDate)
        {
            // ScalarInt yields int?, and ?? 0 maps a missing result to 0. This must run before
            // GetDataByQuery, which reads the table without any date.
            return ScalarInt("CALL sp_SumDetails_Creat(@StartDate, @EndDate)", "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.EstSumDetailsDataTable GetDataByQuery(string HousePat, string CusNamePat)
        {
            // SELECT * means the columns follow whatever EstSumDetails holds. Only house and
            // customer patterns apply here; the period was fixed by the preceding procedure call.
            return Fill(new DsCost.EstSumDetailsDataTable(),
                "SELECT * FROM EstSumDetails WHERE 楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat ORDER BY 楼号",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat);
        }
    }

    /// <summary>按月报科目的各楼号汇总</summary>
    public class EstSumMonthTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_SumMonth_Creat(string StartDate, string EndDate)
        {
            // Same two-step use as sp_SumDetails_Creat; call this before GetDataByQuery reads
            // EstSumMonth.
            return ScalarInt("CALL sp_SumMonth_Creat(@StartDate, @EndDate)", "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.EstSumMonthDataTable GetDataByQuery(string HousePat, string CusNamePat)
        {
            return Fill(new DsCost.EstSumMonthDataTable(),
                "SELECT * FROM EstSumMonth WHERE 楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat ORDER BY 楼号",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat);
        }
    }

    /// <summary>按季报科目的各楼号汇总</summary>
    public class EstSumQuarterTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_SumQuarter_Creat(string StartDate, string EndDate)
        {
            // Call before GetDataByQuery reads EstSumQuarter, since the read takes no dates.
            return ScalarInt("CALL sp_SumQuarter_Creat(@StartDate, @EndDate)", "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.EstSumQuarterDataTable GetDataByQuery(string HousePat, string CusNamePat)
        {
            return Fill(new DsCost.EstSumQuarterDataTable(),
                "SELECT * FROM EstSumQuarter WHERE 楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat ORDER BY 楼号",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat);
        }
    }

    /// <summary>按总账科目的各楼号汇总</summary>
    public class EstSumTypeTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_SumType_Creat(string StartDate, string EndDate)
        {
            // Call before GetDataByQuery reads EstSumType; a missing scalar result becomes 0.
            return ScalarInt("CALL sp_SumType_Creat(@StartDate, @EndDate)", "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.EstSumTypeDataTable GetDataByQuery(string HousePat, string CusNamePat)
        {
            return Fill(new DsCost.EstSumTypeDataTable(),
                "SELECT * FROM EstSumType WHERE 楼号 LIKE @HousePat AND COALESCE(客户姓名, '') LIKE @CusNamePat ORDER BY 楼号",
                "@HousePat", HousePat, "@CusNamePat", CusNamePat);
        }
    }

    /// <summary>收款按总账科目统计：sp_CostType_CreatSum 按小区与收款时段重新生成工作表，返回科目数</summary>
    public class CostTypeSumListTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_CostType_CreatSum(string AreaPat, string StartDate, string EndDate)
        {
            // The area pattern and the dates go only to the procedure. GetData afterwards reads
            // CostTypeSumList without any filter.
            return ScalarInt("CALL sp_CostType_CreatSum(@AreaPat, @StartDate, @EndDate)",
                "@AreaPat", AreaPat, "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.CostTypeSumListDataTable GetData()
        {
            // Returns the whole worktable ordered by subject code, as left by the last
            // sp_CostType_CreatSum call.
            return Fill(new DsCost.CostTypeSumListDataTable(), "SELECT * FROM CostTypeSumList ORDER BY 科目编号");
        }
    }

    /// <summary>收款按收费科目统计</summary>
    public class CostItemSumListTableAdapter : DBMaster.TableAdapterBase
    {
        public int sp_CostItem_CreatSum(string AreaPat, string StartDate, string EndDate)
        {
            // Same pattern as sp_CostType_CreatSum; GetData then reads CostItemSumList unfiltered.
            return ScalarInt("CALL sp_CostItem_CreatSum(@AreaPat, @StartDate, @EndDate)",
                "@AreaPat", AreaPat, "@StartDate", StartDate, "@EndDate", EndDate) ?? 0;
        }

        public DsCost.CostItemSumListDataTable GetData()
        {
            // Reflects the last sp_CostItem_CreatSum call, because no condition is applied here.
            return Fill(new DsCost.CostItemSumListDataTable(), "SELECT * FROM CostItemSumList ORDER BY 科目编号");
        }
    }

    /// <summary>收款流水（视图 EstBookAccList，登帐时写入 EstBookAcc）</summary>
    public class EstBookAccListTableAdapter : DBMaster.TableAdapterBase
    {
        public DsCost.EstBookAccListDataTable GetDataByQuery(string HousePat, string RemarksPat, string StartDate, string EndDate)
        {
            // Unlike the other adapters, 楼号 is coalesced here, so entries without a house still
            // match a '%' pattern. The inclusive end-date rule is written inline on AccDate.
            return Fill(new DsCost.EstBookAccListDataTable(),
                "SELECT 流水ID, 序号, 单据号, 日期, 楼号, 摘要, 借方, 贷方, 余额 FROM EstBookAccList " +
                "WHERE COALESCE(楼号, '') LIKE @HousePat AND COALESCE(摘要, '') LIKE @RemarksPat" +
                " AND AccDate >= CAST(@StartDate AS DATE) AND AccDate < CAST(@EndDate AS DATE) + INTERVAL 1 DAY ORDER BY 流水ID",
                "@HousePat", HousePat, "@RemarksPat", RemarksPat, "@StartDate", StartDate, "@EndDate", EndDate);
        }

        /// <summary>流水所属收款单的单据号</summary>
        public int? GetPayID(int AccID)
        {
            // The result is int?, so callers must handle a null when no row has this AccID.
            return ScalarInt("SELECT PayID FROM EstBookAcc WHERE AccID = @AccID", "@AccID", AccID);
        }
    }
}
