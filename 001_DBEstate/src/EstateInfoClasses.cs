/*
 * Wraps generated table adapters for an estate fee database: each class creates its adapters in
 * its constructor, and each method forwards its arguments, often unpacked from a query or edit
 * model, to a single adapter call. The ledger classes QurBookItemInfo, QurBookFastInfo and
 * QurBookInfo also tally the rows they get back into intPayCount and decSumMoney, and return null
 * when a result is empty. Their ExcelReport then exports the class's static repDt with those two
 * totals, so a caller must run a query on the same instance and assign repDt before exporting. The
 * insert, update, delete and count methods catch any exception and return 0, or an empty string
 * for the name lookups, so callers see a failure the same way as "nothing affected". Several
 * Insert and Delete methods first call a count method, on their own class or another one, and
 * return 0 without writing when that count is above zero.
 */
using System;
using System.Data;

namespace DBEstate
{
    /// <summary>
    /// 收费账簿 余额
    /// </summary>
    public class QurBookItemInfo
    {
        /// <summary>
        /// Only SelectItem below sets intPayCount and decSumMoney; every query in this class goes
        /// through this one adapter.
        /// </summary>
        private DsCostTableAdapters.QurbookItemTableAdapter itemAd;

        /// <summary>
        /// Static, so one table is shared by every instance and caller. ExcelReport exports
        /// whatever was last assigned here, not the table returned by the most recent query.
        /// </summary>
        public static DataTable repDt;                                          //要导出Excel的数据表
        public static string repTile;                                           //收费账簿标题
        public static string repAccDate;                                        //账簿时段

        /// <summary>
        /// Written only by SelectItem and read by ExcelReport. The SelectData and SelectDetails
        /// overloads leave both totals untouched, so they still hold the last SelectItem figures.
        /// </summary>
        public int intPayCount;                                                 //总收费笔数
        public decimal decSumMoney;                                             //总收费金额

        /// <summary>
        /// QurBookItemInfo构造函数
        /// </summary>
        public QurBookItemInfo()
        {
            // The adapter is created once per instance and reused by every call on that instance.
            itemAd = new DsCostTableAdapters.QurbookItemTableAdapter();
        }
        #region
        /// <summary>
        /// 查询所有 查询账簿账目信息
        /// </summary>
        /// <returns>返回账簿账目信息表</returns>
        public DataTable SelectData()
        {
            // The adapter's table is returned unchanged; unlike SelectItem, this returns an empty
            // table rather than null and computes no totals.
            DataTable dt = itemAd.GetData();
            return dt;
        }
        /// <summary>
        /// 根据房号查询账簿账目信息 多个房号用逗号分割
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回具体账簿账目信息表</returns>
        public DataTable SelectData(string strHouse)
        {
            // strHouse is passed as is. Per the summary, several houses may be comma-separated, so
            // any splitting happens in the adapter query, not here.
            DataTable dt = itemAd.GetDataByHouse(strHouse);
            return dt;
        }
        /// <summary>
        /// 根据查询开始日期 和 房号查询账簿账目信息  即截止到 开始日期 那天24时余额
        /// </summary>
        /// <param name="strHouse">房号 多个房号用逗号分割</param>
        /// <param name="strStartDate">查询开始日期</param>
        /// <returns>返回具体账簿账目信息表</returns>
        public DataTable SelectData(string strHouse,string strStartDate)
        {
            // Per the summary, the result is the balance up to the end of the start date. No end
            // date is sent, unlike the three-argument overload.
            DataTable dt = itemAd.GetDataByHouseUp(strHouse,strStartDate);
            return dt;
        }
        /// <summary>
        /// 根据时段查询账簿账目信息
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <param name="strStartDate">开始日期</param>
        /// <param name="strEndDate">结束日期</param>
        /// <returns>返回具体账簿账目信息表</returns>
        public DataTable SelectData(string strHouse, string strStartDate,string strEndDate)
        {
            // Takes the same house and date strings as SelectDetails but uses a different adapter
            // query. Dates stay strings, so their format is whatever that query accepts.
            DataTable dt = itemAd.GetDataByHouseCur(strHouse, strStartDate, strEndDate);
            return dt;
        }
        /// <summary>
        /// 根据快速查询条件查询账簿账目信息
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <param name="strStartDate">开始日期</param>
        /// <param name="strEndDate">结束日期</param>
        /// <param name="strCusName">业主姓名</param>
        /// <returns>返回具体账簿账目信息表</returns>
        public DataTable SelectData(string strHouse, string strStartDate, string strEndDate, string strCusName)
        {
            // Same adapter query as QurBookFastInfo.SelectItem, but the table is returned raw,
            // with no null-on-empty and no totals.
            DataTable dt = itemAd.GetDataByQurFast(strHouse, strStartDate, strEndDate,strCusName);
            return dt;
        }
        /// <summary>
        /// 根据查询条件查询账簿账目明细信息
        /// </summary>
        public DataTable SelectDetails(string strHouse, string strStartDate, string strEndDate)
        {
            // Same adapter call as QurBookDetailsInfo.SelectBookItem.
            DataTable dt = itemAd.GetDataByQurDetails(strHouse, strStartDate, strEndDate);
            return dt;
        }
        /// <summary>
        /// 根据账簿查询账目信息模型查询具体账簿账目信息  主要应用于综合账簿查询
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回具体账簿账目信息表</returns>
        public DataTable SelectItem(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // All eight arguments are strings, so the compiler would not catch two fields passed
            // in the wrong order. The order must match the adapter's parameters: house, customer,
            // cost item, pay way, then the two date pairs.
            dt = itemAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strPayway,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            // An empty result returns null rather than an empty table, so callers must check for
            // null before binding. The totals are reset to 0 so a later export does not show the
            // previous query's figures.
            if (dt.Rows.Count > 0)
            {
                // An empty filter string means every row. Count counts rows whose 单据号 is not null,
                // e.g. three rows with one null receipt number give 2.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                // Sum adds the 金额 column over all rows, e.g. 100, 50.5 and 20 give 170.5. The
                // result comes back as an object and is converted to decimal here.
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 导出当前报表为Excel文件
        /// </summary>
        /// <param name="strRepName">导出模板文件名</param>
        /// <param name="strFileName">导出Excel文件名</param>
        /// <param name="strRepTitle">报表标题</param>
        /// <returns>返回导出Excel文件路径</returns>
        public string ExcelReport(string strRepName, string strFileName, string strRepTitle)
        {
            // A new helper is made on every export call; it is only used to record the saved file
            // path.
            MasterRunClass.RunMaster RunMaster = new MasterRunClass.RunMaster();
            ExcelLibrary.CostBookExport CostBookExport = new ExcelLibrary.CostBookExport();
            // The count is written as a plain integer string, e.g. 3 becomes "3".
            CostBookExport.prmPayCount = intPayCount.ToString();                        //导出总表 总收费笔数
            // The "N" format uses the current culture's group and decimal separators with two
            // decimals, e.g. 1234.5 becomes "1,234.50" under an English culture.
            CostBookExport.prmSumMoney = decSumMoney.ToString("N");                     //导出总表 总收费金额
            // The static repDt is passed here, not a table from this instance. The template name,
            // output file name and title go straight through, and the returned path is both saved
            // and returned.
            string relName = CostBookExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            // The path is handed over before it is returned. An exception here or in ExportReport
            // is not caught and reaches the caller.
            RunMaster.SaveExportFile(relName);
            return relName;
        }
        #endregion
        public string GetHouseByPayID(int intPsubID)
        {
            try
            {
                // A lookup from a payment sub-ID to its house number. Any exception becomes
                // string.Empty, so callers cannot tell a failed lookup from a house with no value.
                string strHouse = itemAd.GetHouseByPayID(intPsubID);
                return strHouse;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
    /// <summary>
    /// 地区权限信息管理
    /// </summary>
    public class CalnorenAreaInfo
    {
        /// <summary>
        /// One adapter per instance serves the area permission reads, the count and the stored
        /// procedure.
        /// </summary>
        private DsEstateTableAdapters.Calnoren_AreaTableAdapter AreaAd;

        /// <summary>
        /// CalnorenAreaInfo 构造函数
        /// </summary>
        public CalnorenAreaInfo()
        {
            AreaAd = new DsEstateTableAdapters.Calnoren_AreaTableAdapter();
        }
        /// <summary>
        /// 查询所有地区编号 返回地区权限信息表
        /// </summary>
        /// <returns>返回地区权限信息表</returns>
        public DataTable SelectData()
        {
            // Returns every row of the area permission table with no filtering.
            return AreaAd.GetData();
        }
        /// <summary>
        /// 根据地区编号查询 返回地区权限信息表
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <returns>返回地区权限信息表</returns>
        public DataTable SelectData(string strArea)
        {
            // Filters by area code only.
            return AreaAd.GetDataByID(strArea);
        }
        /// <summary>
        /// 获取地区权限条数
        /// </summary>
        /// <returns>存在则返回条数  否则返回0</returns>
        public int GetAreaCount()
        {
            try
            {
                // The adapter result is cast to int inside the try. Anything that throws,
                // including the cast, is reported as 0, the same as having no permission rows.
                int intCount = (int)AreaAd.GetAreaCount();
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 确定预售权限信息
        /// </summary>
        public int GetSeltaDexInfo(string strArea, string strEmpName, string strDepartment)
        {
            try
            {
                // The stored procedure's return value is passed back unchanged. Because exceptions
                // also give 0, a 0 here cannot be told apart from the procedure itself returning
                // 0.
                int intReturn = AreaAd.sp_GetSeltaDexInfo(strArea, strEmpName, strDepartment);
                return intReturn;
            }
            catch (Exception)
            {
                // Failure maps to 0, so callers must treat 0 as "not confirmed".
                return 0;
            }
        }
    }
    /// <summary>
    /// 快速账簿
    /// </summary>
    public class QurBookFastInfo
    {
        /// <summary>
        /// Receipt rows feed SelectItem.
        /// </summary>
        private DsCostTableAdapters.QurbookItemTableAdapter itemAd;
        /// <summary>
        /// Amount-due rows feed SelectPayable.
        /// </summary>
        private DsCostTableAdapters.QurPayablebookTableAdapter payableAd;

        /// <summary>
        /// A separate static from QurBookItemInfo.repDt and QurBookInfo.repDt; this class's
        /// ExcelReport reads only this one.
        /// </summary>
        public static DataTable repDt;                                              //要导出Excel的数据表
        public static string repTile;                                               //收费账簿标题
        public static string repAccDate;                                            //账簿时段
        /// <summary>
        /// ExcelReport here does not take this lock. A caller that needs repDt guarded must lock on
        /// it around both assigning repDt and calling ExcelReport.
        /// </summary>
        public static readonly object repLock = new object();               //导出Excel时锁定repDt

        /// <summary>
        /// Written by both SelectItem and SelectPayable, so they hold whichever ran last. After
        /// SelectPayable they count 明细ID and sum 应交 instead of receipts and amounts.
        /// </summary>
        public int intPayCount;                                                     //总收费笔数
        public decimal decSumMoney;                                                 //总收费金额

        /// <summary>
        /// QurBookFastInfo 构造函数
        /// </summary>
        public QurBookFastInfo()
        {
            itemAd = new DsCostTableAdapters.QurbookItemTableAdapter();
            payableAd = new DsCostTableAdapters.QurPayablebookTableAdapter();
        }
        #region
        /// <summary>
        /// 三种状态科目明细账查询
        /// </summary>
        /// <param name="qm">查询条件模型 </param>
        /// <returns>查询结果表</returns>
        public DataTable SelectItem(DBEstateModel.QurBookQueryModel qm )
        {
            DataTable dt;
            // Only four model fields are used: house, start date, end date and customer name. Cost
            // item, pay way and the second date pair are ignored.
            dt = itemAd.GetDataByQurFast(qm.strHouse, qm.strStartDate, qm.strEndDate,qm.strCusName);
            // The rule matches QurBookItemInfo.SelectItem: null on empty and totals reset,
            // otherwise count and sum over the whole table.
            if (dt.Rows.Count > 0)
            {
                // Counts non-null 单据号 values across all rows.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                // Sums 金额 across all rows, e.g. 200 and 80 give 280.
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                // Callers must handle null; the totals are already 0 for any export that follows.
                return null;
            }
        }
        /// <summary>
        /// 生成日明细账查询
        /// </summary>
        /// <param name="qm">查询条件模型</param>
        /// <returns>账目应收表</returns>
        public DataTable SelectPayable(DBEstateModel.QurBookQueryModel qm)
        {
            // Sends the same four fields as SelectItem, but to the amounts-due adapter.
            DataTable dt = payableAd.GetDataByFast(qm.strHouse, qm.strStartDate, qm.strEndDate, qm.strCusName);
            // An empty result gives null and zero totals, as in SelectItem.
            if (dt.Rows.Count > 0)
            {
                // Counts rows with a non-null 明细ID, e.g. two detail rows give 2.
                intPayCount = System.Convert.ToInt32( dt.Compute("Count([明细ID])", "" ));
                // Sums the 应交 column, e.g. 300 and 150 give 450. This differs from
                // QurBookInfo.SelectPayable, which sums 欠费.
                decSumMoney = System.Convert.ToDecimal( dt.Compute("Sum([应交])", "" ));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 导出当前报表为Excel文件
        /// </summary>
        /// <param name="strRepName">导出模板文件名</param>
        /// <param name="strFileName">导出Excel文件名</param>
        /// <param name="strRepTitle">报表标题</param>
        /// <returns>返回导出Excel文件路径</returns>
        public string ExcelReport(string strRepName, string strFileName, string strRepTitle)
        {
            MasterRunClass.RunMaster RunMaster = new MasterRunClass.RunMaster();
            ExcelLibrary.CostBookExport CostBookExport = new ExcelLibrary.CostBookExport();
            // The summary carries whichever query ran last on this instance, receipts or amounts
            // due, even if repDt holds a different table.
            CostBookExport.prmPayCount = intPayCount.ToString();                        //导出总表 总收费笔数
            CostBookExport.prmSumMoney = decSumMoney.ToString("N");                     //导出总表 总收费金额
            // Reads QurBookFastInfo.repDt, which the caller must have assigned.
            string relName = CostBookExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            RunMaster.SaveExportFile(relName);
            return relName;
        }
        #endregion
    }
    /// <summary>
    /// 缴费方式管理信息
    /// </summary>
    public class CostPaywayInfo
    {
        /// <summary>
        /// One adapter for all pay way reads and writes.
        /// </summary>
        private DsEstateTableAdapters.CostPaywayTableAdapter wayAd;

        /// <summary>
        /// CostPaywayInfo构造函数
        /// </summary>
        public CostPaywayInfo()
        {
            wayAd = new DsEstateTableAdapters.CostPaywayTableAdapter();
        }
        /// <summary>
        /// 查询所有 返回缴费方式管理信息
        /// </summary>
        /// <returns>返回缴费方式管理信息表</returns>
        public DataTable SelectData()
        {
            return wayAd.GetData();
        }
        /// <summary>
        /// 插入缴费方式管理信息记录
        /// </summary>
        /// <param name="strTypeName">缴费方式名称</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(string strTypeName)
        {
            try
            {
                // No duplicate-name check comes before this insert, unlike the month and cost type
                // classes. Any rejection from the adapter or database surfaces as 0.
                int intReturn = wayAd.Insert(strTypeName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新缴费方式管理信息记录
        /// </summary>
        /// <param name="strNewTypeName">新缴费方式名称</param>
        /// <param name="strTypeName">原缴费方式名称</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(string strNewTypeName, string strTypeName)
        {
            try
            {
                // The new name comes first and the existing name second, which identifies the row.
                // Swapping the two arguments would rename in the wrong direction or match nothing.
                int intReturn = wayAd.Update(strNewTypeName, strTypeName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除缴费方式管理信息记录
        /// </summary>
        /// <param name="strTypeName">缴费方式名称</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(string strTypeName)
        {
            try
            {
                // No usage check is made before deleting. The pay way is removed by name alone.
                int intReturn = wayAd.Delete(strTypeName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// 费用项目月数管理信息
    /// </summary>
    public class CostMonthItemInfo
    {
        /// <summary>
        /// One adapter for month item reads, writes, the max ID and the name count.
        /// </summary>
        private DsEstateTableAdapters.CostMonthItemTableAdapter monthAd;

        /// <summary>
        /// CostMonthItemInfo构造函数
        /// </summary>
        public CostMonthItemInfo()
        {
            monthAd = new DsEstateTableAdapters.CostMonthItemTableAdapter();
        }
        /// <summary>
        /// 获取最大项目月数ID 自动赋值 
        /// </summary>
        /// <returns>返回最大项目月数ID</returns>
        public int GetAutoID()
        {
            // The floor for the next ID when the table has no usable maximum.
            int intReturn = 1;
            // There is no try/catch here, unlike most methods in this file, so a failing query or
            // cast reaches the caller.
            int intTypeID = (int)monthAd.GetMaxID();
            // Examples: a max ID of 7 gives 8; a max of 0 or any negative value gives 1.
            if (intTypeID >= intReturn)
            {
                return intTypeID + 1;
            }
            else
            {
                return intReturn;
            }
        }
        /// <summary>
        /// 查询所有 返回项目月数管理信息
        /// </summary>
        /// <returns>返回项目月数管理信息表</returns>
        public DataTable SelectData()
        {
            return monthAd.GetData();
        }
        /// <summary>
        /// 根据项目月数ID查询 返回项目月数管理信息
        /// </summary>
        /// <param name="intMonthID">项目月数ID</param>
        /// <returns>返回项目月数管理信息表</returns>
        public DataTable SelectData(int intMonthID)
        {
            return monthAd.GetDataByID(intMonthID);
        }
        /// <summary>
        /// 插入项目月数管理信息记录
        /// </summary>
        /// <param name="intMonthID">项目月数ID</param>
        /// <param name="strMonthName">项目月数名称</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(int intMonthID, string strMonthName)
        {
            try
            {
                // A name count above 0 refuses the insert with 0. GetTypeNameCount also returns 0
                // when its own query throws, so in that case the insert still goes ahead.
                if (GetTypeNameCount(strMonthName) > 0)
                {
                    return 0;
                }
                else
                {
                    // The ID comes from the caller; GetAutoID gives max plus one. Nothing here
                    // checks that the ID is unused.
                    int intReturn = monthAd.Insert(intMonthID, strMonthName);
                    return intReturn;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新项目月数管理信息记录
        /// </summary>
        /// <param name="strMonthName">项目月数名称</param>
        /// <param name="intMonthID">项目月数ID</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(string strMonthName, int intMonthID)
        {
            try
            {
                // The name comes first and the ID last; the ID selects the row.
                int intReturn = monthAd.Update(strMonthName, intMonthID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除项目月数管理信息记录
        /// </summary>
        /// <param name="intMonthID">项目月数ID</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(int intMonthID)
        {
            try
            {
                //首先查找是否存在  费用项目信息已使用此项目月数
                CostItemInfo ci = new CostItemInfo();
                // A positive usage count returns 0 without deleting. A caller therefore sees the
                // same value for "still in use" as for an error.
                if (ci.GetMonthIDUseCount(intMonthID) > 0)
                {
                    return 0;
                }
                // Reached only when the usage count is 0, or when GetMonthIDUseCount itself
                // reported 0.
                int intReturn = monthAd.Delete(intMonthID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获得月数管理条数 用于查询新增月数记录是否存在
        /// </summary>
        /// <param name="strMonthName">项目月数名称</param>
        /// <returns>存在则返回条数 不存在返回0</returns>
        public int GetTypeNameCount(string strMonthName)
        {
            try
            {
                // The name count is cast to int; any exception, including from the cast, becomes
                // 0.
                int intReturn = (int)monthAd.GetMonthNameCount(strMonthName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// 房屋基本信息管理
    /// </summary>
    public class EstHouseInfo
    {
        /// <summary>
        /// Serves the single-table reads and all writes and counts.
        /// </summary>
        private DsEstateTableAdapters.EstHouseTableAdapter houseAd;
        /// <summary>
        /// Serves the model query and the partial house search.
        /// </summary>
        private DsEstateTableAdapters.EstHouseInfoTableAdapter listAd;

        /// <summary>
        /// EstHouseInfo构造函数
        /// </summary>
        public EstHouseInfo()
        {
            houseAd = new DsEstateTableAdapters.EstHouseTableAdapter();
            listAd = new DsEstateTableAdapters.EstHouseInfoTableAdapter();
        }
        #region
        /// <summary>
        /// 查询所有 返回房屋基本信息
        /// </summary>
        /// <returns>返回房屋基本信息表</returns>
        public DataTable SelectData()
        {
            // Returns every house row.
            return houseAd.GetData();
        }
        /// <summary>
        /// 根据房号查询 返回房屋基本信息
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回房屋基本信息表</returns>
        public DataTable SelectData(string strHouse)
        {
            // Filters by house number only.
            return houseAd.GetDataByID(strHouse);
        }
        /// <summary>
        /// 根据查询模型信息查询 返回房屋基本信息
        /// </summary>
        /// <param name="qm">房屋基本查询模型</param>
        /// <returns>返回房屋基本信息表</returns>
        public DataTable SelectData(DBEstateModel.EstHouseQueryModel qm)
        {
            // Nine model fields, including an integer start and end number range, are passed in
            // the adapter's order. The two dates stay strings.
            return listAd.GetDataByQuery(qm.strHouse, qm.strCusName,qm.strUnit,qm.strTier, qm.strDoor,qm.intStartNum, qm.intEndNum, qm.strStartDate, qm.strEndDate);
        }
        /// <summary>
        /// 根据部分房号查询相关房屋基本信息记录
        /// </summary>
        /// <param name="strHouse">房屋编号</param>
        /// <returns>返回房屋基本信息表</returns>
        public DataTable SelectLikeHouse(string strHouse)
        {
            // The partial house number is passed as is; the adapter query decides how it matches.
            return listAd.GetDataLikeHouse(strHouse);
        }
        /// <summary>
        /// 插入房屋基本信息记录
        /// </summary>
        /// <param name="em">房屋基本信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(DBEstateModel.EstHouseEditModel em)
        {
            try
            {
                // A house number that already exists refuses the insert with 0.
                if (GetHouseCount(em.strHouse) > 0)
                {
                    return 0;
                }
                else
                {
                    // Twelve model fields are sent in the adapter's parameter order; several are
                    // strings in a row, so their order matters.
                    int intReturn = houseAd.Insert(em.strHouse,em.strHousing,em.intCusID,em.strUnit,em.strTier,em.strDoor,em.intHomeNum,em.dteEnterDate,em.strBasicType,em.strHouseType,em.fltSqace,em.strRemarks);
                    return intReturn;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新房屋基本信息记录
        /// </summary>
        /// <param name="em">房屋基本信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(DBEstateModel.EstHouseEditModel em)
        {
            try
            {
                // Only customer ID, enter date, basic type, house type, area and remarks are
                // updated. The house number goes last as the row key, and the model's unit, tier,
                // door and housing fields are not sent.
                int intReturn = houseAd.Update(em.intCusID, em.dteEnterDate, em.strBasicType, em.strHouseType, em.fltSqace,em.strRemarks, em.strHouse);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除房屋基本信息记录
        /// </summary>
        /// <param name="em">房屋基本信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(DBEstateModel.EstHouseEditModel em)
        {
            try
            {
                //首先查找是否存在  应收帐款表已使用此房号
                EstPayableInfo payable = new EstPayableInfo();
                // If the amounts-due data still refers to this house number, the delete is refused
                // with 0.
                if (payable.GetHouseUseCount(em.strHouse) > 0)
                {
                    return 0;
                }
                // Deletes by house number only; the rest of the model is ignored.
                int intReturn = houseAd.Delete(em.strHouse);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取客户使用次数
        /// </summary>
        /// <param name="intCusID">客户ID</param>
        /// <returns>存在则返回次数 否则返回0</returns>
        public int GetCusIDUseCount(int intCusID)
        {
            try
            {
                // Customer usage count over house rows; an exception gives 0, so a failed check
                // looks like "not used".
                int intCount = (int)houseAd.GetCusIDUseCount(intCusID);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取房屋基本信息条数
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>存在则返回条数 否则返回0</returns>
        public int GetHouseCount(string strHouse)
        {
            try
            {
                // Used by InsertData as the duplicate check.
                int intCount = (int)houseAd.GetHouseCount(strHouse);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取房屋使用次数
        /// </summary>
        /// <param name="strHousing">房屋编号</param>
        /// <returns>存在则返回次数 否则返回0</returns>
        public int GetHousingUseCount(string strHousing)
        {
            try
            {
                // Counts by strHousing, a different key from the strHouse used by GetHouseCount.
                int intCount = (int)houseAd.GetHousingUseCount(strHousing);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据房号获取业主姓名
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>存在则返回姓名 否则返回 空</returns>
        public string GetCusNameByHouse(string strHouse)
        {
            try
            {
                // Any exception gives an empty string, the same result as a house with no owner
                // name.
                string strCusName = houseAd.GetCusNameByHouse(strHouse);
                return strCusName;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        
    }
    /// <summary>
    /// 账簿管理
    /// </summary>
    public class QurBookInfo
    {
        /// <summary>
        /// Each ledger view has its own adapter: details, items, month, quarter, type and amounts
        /// due; each Select method uses exactly one.
        /// </summary>
        private DsCostTableAdapters.QurbookDetailsTableAdapter detailsAd;
        private DsCostTableAdapters.QurbookItemTableAdapter itemAd;
        private DsCostTableAdapters.QurbookMonthTableAdapter monthAd;
        private DsCostTableAdapters.QurbookQuarterTableAdapter quarterAd;
        private DsCostTableAdapters.QurbookTypeTableAdapter typeAd;
        private DsCostTableAdapters.QurPayablebookTableAdapter payableAd;

        /// <summary>
        /// A separate static table from the other ledger classes, read only by this class's
        /// ExcelReport.
        /// </summary>
        public static DataTable repDt;                                              //要导出Excel的数据表
        public static string repTile;                                               //收费账簿标题
        public static string repAccDate;                                            //账簿时段
        /// <summary>
        /// ExcelReport does not take this lock itself; guarding repDt across assignment and export
        /// is left to callers.
        /// </summary>
        public static readonly object repLock = new object();               //导出Excel时锁定repDt

        /// <summary>
        /// Shared by all six Select methods on the instance, so the last one called decides what
        /// ExcelReport prints.
        /// </summary>
        public int intPayCount;                                                     //总收费笔数
        public decimal decSumMoney;                                                 //总收费金额
        /// <summary>
        /// QurBookInfo 构造函数
        /// </summary>
        public QurBookInfo()
        {
            detailsAd = new DsCostTableAdapters.QurbookDetailsTableAdapter();
            itemAd = new DsCostTableAdapters.QurbookItemTableAdapter();
            monthAd = new DsCostTableAdapters.QurbookMonthTableAdapter();
            quarterAd = new DsCostTableAdapters.QurbookQuarterTableAdapter();
            typeAd = new DsCostTableAdapters.QurbookTypeTableAdapter();
            payableAd = new DsCostTableAdapters.QurPayablebookTableAdapter();
        }
        #region
        /// <summary>
        /// 账簿账目明细信息查询
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回账簿账目明细信息表</returns>
        public DataTable SelectDetails(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // The same eight-field order as the other receipt queries: house, customer, cost item,
            // pay way, two date pairs.
            dt = detailsAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem, qm.strPayway, qm.strStartDate, qm.strEndDate, qm.strDateStart, qm.strDateEnd);
            // An empty result gives null and zero totals; otherwise count and sum over the whole
            // table.
            if(dt.Rows.Count>0)
            {
                // Counts non-null 单据号 values, e.g. five detail rows with receipt numbers give 5.
                intPayCount = System.Convert.ToInt32( dt.Compute("Count([单据号])","" ));
                // Sums 金额, e.g. 10.5 and 20 give 30.5.
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])",""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
            
        }
        /// <summary>
        /// 账簿账目信息查询
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回账簿账目信息表</returns>
        public DataTable SelectItem(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // Same filter fields as SelectDetails, sent to the item-level adapter.
            dt = itemAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strPayway,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            if (dt.Rows.Count > 0)
            {
                // The totals come from the same two columns, so the item and detail views are
                // summed the same way.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 缴费账簿按月查询信息
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回缴费账簿按月信息表</returns>
        public DataTable SelectMonth(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // Same filters, grouped by month in the adapter's query; the totals are still computed
            // over the returned rows.
            dt = monthAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strPayway,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            if (dt.Rows.Count > 0)
            {
                // The count is taken over whatever rows the month query returns, so it reflects
                // that table's 单据号 values rather than raw receipts.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 缴费账簿按季度查询信息
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回缴费账簿按季度信息表</returns>
        public DataTable SelectQuarter(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // Same filters sent to the quarter adapter.
            dt = quarterAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strPayway,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            if (dt.Rows.Count > 0)
            {
                // Counted and summed over the quarter table's own rows.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 缴费账簿按费用类型查询信息
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <returns>返回缴费账簿按费用类型信息表</returns>
        public DataTable SelectType(DBEstateModel.QurBookQueryModel qm)
        {
            DataTable dt;
            // Same filters sent to the type adapter.
            dt = typeAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strPayway,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            if (dt.Rows.Count > 0)
            {
                // Counted and summed over the type table's own rows.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([单据号])", ""));
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([金额])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 账目应收账查询
        /// </summary>
        /// <param name="qm">账簿查询模型</param>
        /// <param name="intOption">账目状态 0:查询余额账目应收 1:欠费账目应收 2:全部账目应收</param>
        /// <returns>账目应收表</returns>
        public DataTable SelectPayable(DBEstateModel.QurBookQueryModel qm, int intOption)
        {
            DataTable dt;
            // intOption selects the adapter query: 0 and 1 each use their own query, and any other
            // value, not just 2 (e.g. -1 or 5), falls to the full query. All three take seven
            // fields, without pay way.
            if (intOption == 0)
            {
                //查询余额账目应收
                dt = payableAd.GetDataByQueryNoPay(qm.strHouse,qm.strCusName,qm.strCostItem,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            }
            else if (intOption == 1)
            {
                //查询欠费账目应收
                dt = payableAd.GetDataByQueryAbled(qm.strHouse, qm.strCusName, qm.strCostItem, qm.strStartDate, qm.strEndDate, qm.strDateStart, qm.strDateEnd);
            }
            else
            {
                //查询全部账目应收
                dt = payableAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strCostItem,qm.strStartDate,qm.strEndDate,qm.strDateStart,qm.strDateEnd);
            }
            // The three branches share one tally. An empty result gives null and zero totals.
            if (dt.Rows.Count > 0)
            {
                // Counts non-null 明细ID values.
                intPayCount = System.Convert.ToInt32(dt.Compute("Count([明细ID])", ""));
                // Sums 欠费, e.g. rows owing 120 and 0 give 120. This is the owed amount, not the 应交
                // sum used in QurBookFastInfo.
                decSumMoney = System.Convert.ToDecimal(dt.Compute("Sum([欠费])", ""));
                return dt;
            }
            else
            {
                intPayCount = 0;
                decSumMoney = 0;
                return null;
            }
        }
        /// <summary>
        /// 导出当前报表为Excel文件
        /// </summary>
        /// <param name="strRepName">导出模板文件名</param>
        /// <param name="strFileName">导出Excel文件名</param>
        /// <param name="strRepTitle">报表标题</param>
        /// <returns>返回导出Excel文件路径</returns>
        public string ExcelReport(string strRepName, string strFileName, string strRepTitle)
        {
            // Identical in shape to the other ExcelReport methods, but reads QurBookInfo.repDt.
            MasterRunClass.RunMaster RunMaster = new MasterRunClass.RunMaster();
            ExcelLibrary.CostBookExport CostBookExport = new ExcelLibrary.CostBookExport();
            CostBookExport.prmPayCount = intPayCount.ToString();                        //导出总表 总收费笔数
            // Formatted with "N" in the current culture, e.g. 120 becomes "120.00".
            CostBookExport.prmSumMoney = decSumMoney.ToString("N");                     //导出总表 总收费金额
            // repDt must already hold the table to export; the template file name chooses the
            // layout.
            string relName = CostBookExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            // The saved path is recorded before it is returned; any exception goes to the caller.
            RunMaster.SaveExportFile(relName);
            return relName;
        }
        #endregion
    }
    /// <summary>
    /// 房屋区域管理信息
    /// </summary>
    public class EstAreaInfo
    {
        /// <summary>
        /// One adapter for area reads, writes and the existence count.
        /// </summary>
        private DsEstateTableAdapters.EstAreaTableAdapter AreaAd;

        /// <summary>
        /// EstAreaInfo构造函数
        /// </summary>
        public EstAreaInfo()
        {
            AreaAd = new DsEstateTableAdapters.EstAreaTableAdapter();
        }
        #region
        /// <summary>
        /// 查询所有地区编号 返回房屋区域管理信息记录
        /// </summary>
        /// <returns>返回房屋区域管理信息表</returns>
        public DataTable SelectData()
        {
            // Returns every area row.
            return AreaAd.GetData();
        }
        /// <summary>
        /// 根据地区编号查询  返回房屋区域管理信息记录
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <returns>返回房屋区域管理信息表</returns>
        public DataTable SelectData(string strArea)
        {
            return AreaAd.GetDataByID(strArea);
        }
        /// <summary>
        /// 根据地区名称查询相关房屋区域管理信息记录
        /// </summary>
        /// <param name="strAreaName">地区名称</param>
        /// <returns>返回房屋区域管理信息表</returns>
        public DataTable SelectLikeName(string strAreaName)
        {
            // Matches on area name; how partial names match is set by the adapter query.
            return AreaAd.GetDataLikeName(strAreaName);
        }
        /// <summary>
        /// 插入房屋区域管理信息记录
        /// </summary>
        /// <param name="em">房屋区域管理信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(DBEstateModel.EstAreaEditModel em)
        {
            try
            {
                // An existing area code refuses the insert with 0.
                if (GetAreaCount(em.strArea) > 0)
                {
                    return 0;
                }
                else
                {
                    // Eight model fields go in adapter order, with the area code first.
                    int intReturn = AreaAd.Insert(em.strArea, em.strAreaName, em.strCompany,em.strContactName,em.strPhone,em.strTel,em.strFax,em.strRemarks);
                    return intReturn;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新房屋区域管理信息记录
        /// </summary>
        public int UpdateData(DBEstateModel.EstAreaEditModel em)
        {
            try
            {
                // The area code goes last, as the key, so it cannot be changed by this update.
                int intReturn = AreaAd.Update(em.strAreaName,em.strCompany,em.strContactName,em.strPhone,em.strTel,em.strFax,em.strRemarks,em.strArea);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除房屋区域管理信息记录
        /// </summary>
        public int DetleteData(DBEstateModel.EstAreaEditModel em)
        {
            try
            {
                // Before deleting, this checks whether any housing record still uses the area.
                EstHousingInfo housing = new EstHousingInfo();
                // A positive count refuses the delete with 0, the same value as an exception.
                if (housing.GetAreaUseCount(em.strArea) > 0)
                {
                    return 0;
                }

                // Deletes by area code only; the other model fields are ignored.
                int intReturn = AreaAd.Delete(em.strArea);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除房屋区域管理信息记录
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <returns>返回被影响行数</returns>
        public int DetleteData(string strArea)
        {
            try
            {
                // Same usage check as the model overload, but with the code passed directly.
                EstHousingInfo housing = new EstHousingInfo();
                if (housing.GetAreaUseCount(strArea) > 0)
                {
                    return 0;
                }

                // Reached only when the usage count is 0.
                int intReturn = AreaAd.Delete(strArea);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取房屋区域信息条数
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <returns>存在则返回条数 否则返回0</returns>
        public int GetAreaCount(string strArea)
        {
            try
            {
                // Any exception, including from the cast, gives 0. InsertData then treats the area
                // as new.
                int intReturn = (int)AreaAd.GetAreaCount(strArea);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
    /// <summary>
    /// 缴费类型管理信息
    /// </summary>
    public class CostTypeInfo
    {
        /// <summary>
        /// One adapter for cost type reads, writes, the max ID and the name count.
        /// </summary>
        private DsEstateTableAdapters.CostTypeTableAdapter typeAd;

        /// <summary>
        /// CostTypeInfo构造函数
        /// </summary>
        public CostTypeInfo()
        {
            typeAd = new DsEstateTableAdapters.CostTypeTableAdapter();
        }
        /// <summary>
        /// 获取最大缴费类型ID 自动赋值 
        /// </summary>
        /// <returns>返回最大缴费类型ID</returns>
        public int GetAutoID()
        {
            // The floor for the next ID.
            int intReturn = 1;
            // There is no try/catch, so a failing max query or cast reaches the caller.
            int intTypeID = (int)typeAd.GetMaxID();
            // Examples: a max of 12 gives 13; a max of 0 gives 1.
            if (intTypeID >= intReturn)
            {
                return intTypeID + 1;
            }
            else
            {
                return intReturn;
            }
        }
        /// <summary>
        /// 查询所有 返回缴费类型管理信息
        /// </summary>
        /// <returns>返回缴费类型管理信息表</returns>
        public DataTable SelectData()
        {
            return typeAd.GetData();
        }
        /// <summary>
        /// 根据缴费类型查询 返回缴费类型管理信息
        /// </summary>
        /// <param name="intTypeID">缴费类型</param>
        /// <returns>返回缴费类型管理信息表</returns>
        public DataTable SelectData(int intTypeID)
        {
            return typeAd.GetDataByID(intTypeID);
        }
        /// <summary>
        /// 插入缴费类型管理信息记录
        /// </summary>
        /// <param name="intTypeID">类型ID</param>
        /// <param name="strTypeName">类型名称</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(int intTypeID, string strTypeName)
        {
            try
            {
                // An existing type name blocks the insert. Because GetTypeNameCount gives 0 on
                // failure, a failed check does not block it.
                if (GetTypeNameCount(strTypeName) > 0)
                {
                    return 0;
                }
                else
                {
                    // The ID is taken from the caller; GetAutoID supplies max plus one.
                    int intReturn = typeAd.Insert(intTypeID, strTypeName);
                    return intReturn;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新缴费类型管理信息记录
        /// </summary>
        /// <param name="strTypeName">类型名称</param>
        /// <param name="intTypeID">类型ID</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(string strTypeName, int intTypeID)
        {
            try
            {
                // The name comes first and the ID last, as the key.
                int intReturn = typeAd.Update(strTypeName, intTypeID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除缴费类型管理信息记录
        /// </summary>
        /// <param name="intTypeID">类型ID</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(int intTypeID)
        {
            try
            {
                //首先查找是否存在  费用项目信息已使用此费用类型
                CostItemInfo ci = new CostItemInfo();
                // A cost type still used by any cost item is not deleted, and 0 is returned.
                if (ci.GetCostTypeIDUseCount(intTypeID) > 0)
                {
                    return 0;
                }

                // Reached only when the usage count is 0.
                int intReturn = typeAd.Delete(intTypeID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 查找缴费类型使用次数
        /// </summary>
        /// <param name="strTypeName">缴费类型名称</param>
        /// <returns>存在则返回次数 否则返回0</returns>
        public int GetTypeNameCount(string strTypeName)
        {
            try
            {
                // Counts rows with this type name; the summary calls it a use count, but it is
                // what InsertData uses as its duplicate check.
                int intReturn = (int)typeAd.GetCostTypeNameCount(strTypeName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// 房屋账目管理
    /// </summary>
    public class EstHouseCostInfo
    {
        /// <summary>
        /// Serves single-row reads and writes, the batch procedures and the counts.
        /// </summary>
        private DsEstateTableAdapters.EstHouseCostTableAdapter costAd;
        /// <summary>
        /// Serves the model query and the per-house list.
        /// </summary>
        private DsEstateTableAdapters.EstHouseCostListTableAdapter listAd;

        /// <summary>
        /// EstHouseCostInfo构造函数
        /// </summary>
        public EstHouseCostInfo()
        {
            costAd = new DsEstateTableAdapters.EstHouseCostTableAdapter();
            listAd = new DsEstateTableAdapters.EstHouseCostListTableAdapter();
        }
        #region
        /// <summary>
        /// 获取最大帐目ID 自动赋值 
        /// </summary>
        /// <returns>返回最大房屋帐目ID</returns>
        public int GetAutoID()
        {
            // The floor for the next cost ID.
            int intReturn = 1;
            // Not inside a try, so failures propagate to the caller.
            int intCostID = (int)costAd.GetMaxID();
            // Examples: a max of 40 gives 41; an empty or zero max gives 1.
            if (intCostID >= intReturn)
            {
                return intCostID + 1;
            }
            else
            {
                return intReturn;
            }
        }
        /// <summary>
        /// 查询所有 返回房屋帐目管理信息
        /// </summary>
        /// <returns>返回房屋帐目管理信息表</returns>
        public DataTable SelectData()
        {
            // Returns all house cost rows.
            DataTable dt = costAd.GetData();
            return dt;
        }
        /// <summary>
        /// 根据帐目ID查询 返回房屋帐目管理信息
        /// </summary>
        /// <param name="intCostID">帐目ID</param>
        /// <returns>返回房屋帐目管理信息表</returns>
        public DataTable SelectData(int intCostID)
        {
            // Filters by cost ID.
            return costAd.GetDataByID(intCostID);
        }
        /// <summary>
        /// 根据房号查询 返回房屋帐目管理信息
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回房屋帐目管理信息表</returns>
        public DataTable SelectData(string strHouse)
        {
            // Uses costAd, whereas SelectByHouse takes the same house number through listAd.
            return costAd.GetDataByHouse(strHouse);
        }
        /// <summary>
        /// 根据查询模型查询 返回房屋帐目管理信息
        /// </summary>
        /// <param name="qm">房屋帐目查询模型</param>
        /// <returns>返回房屋帐目管理信息表</returns>
        public DataTable SelectData(DBEstateModel.EstHouseCostQueryModel qm)
        {
            // Eight model fields, including the start and end number range and the cost name; the
            // dates in other models are not part of this query.
            return listAd.GetDataByQuery(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor, qm.intStartNum, qm.intEndNum, qm.strCostName);
        }
        /// <summary>
        /// 根据房号查询 返回房屋帐目列表管理信息
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回房屋帐目管理列表信息</returns>
        public DataTable SelectByHouse(string strHouse)
        {
            // The list form of SelectData(string).
            return listAd.GetDataByHouse(strHouse);
        }
        /// <summary>
        /// 插入房屋帐目管理信息记录
        /// </summary>
        /// <param name="em">房屋帐目管理信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int InsertData(DBEstateModel.EstHouseCostEditModel em)
        {
            try
            {
                // The cost ID comes from the caller, usually GetAutoID. Nothing here checks for an
                // existing house and item pair; GetCountByHouseAndItemID is available for that.
                int intReturn = costAd.Insert(em.intCostID,em.strHouse,em.intCostItemID,em.fltSqace,em.decPrice,em.fltAmount,em.strUnits,em.decAbleMoney);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新房屋帐目管理信息记录
        /// </summary>
        /// <param name="em">房屋帐目管理信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(DBEstateModel.EstHouseCostEditModel em)
        {
            try
            {
                // The cost ID goes last as the key; the other seven values replace the stored
                // ones.
                int intReturn = costAd.Update(em.strHouse,em.intCostItemID,em.fltSqace,em.decPrice,em.fltAmount,em.strUnits,em.decAbleMoney,em.intCostID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }        
        }
        /// <summary>
        /// 删除房屋帐目管理信息记录
        /// </summary>
        /// <param name="em">房屋帐目管理信息模型</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(DBEstateModel.EstHouseCostEditModel em)
        {
            try
            {
                // Only intCostID from the model is used.
                int intReturn = costAd.Delete(em.intCostID);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 批量创建房屋帐目记录
        /// </summary>
        /// <param name="qm">科目账簿查询模型</param>
        /// <param name="intCostItemID">费用项目ID</param>
        /// <param name="decPrice">收费单价</param>
        /// <returns>返回被影响行数</returns>
        public int CreatHouseCost(DBEstateModel.EstHouseCostQueryModel qm,int intCostItemID,decimal decPrice)
        {
            try
            {
                // One stored procedure call creates cost rows for every house matched by the area,
                // housing, unit, tier, door and number range, with the given item and unit price.
                // Its return value is passed back.
                int intReturn = costAd.sp_HouseCost_Creat(qm.strArea,qm.strHousing,qm.strUnit,qm.strTier,qm.strDoor,qm.intStartNum,qm.intEndNum,intCostItemID,decPrice);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 批量修改房屋帐目记录
        /// </summary>
        /// <param name="qm">科目账簿查询模型</param>
        /// <param name="decNewPrice">新的收费单价</param>
        /// <returns>返回被影响行数</returns>
        public int EditHouseCost(DBEstateModel.EstHouseCostQueryModel qm,decimal decNewPrice)
        {
            try
            {
                // Unlike creation, the batch edit picks rows by cost name, not item ID, and sets
                // the new price.
                int intReturn = costAd.sp_HouseCost_Edit(qm.strArea,qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor, qm.intStartNum, qm.intEndNum,qm.strCostName,decNewPrice);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 批量删除房屋帐目记录
        /// </summary>
        /// <param name="qm">科目账簿查询模型</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteHouseCost(DBEstateModel.EstHouseCostQueryModel qm)
        {
            try
            {
                // Uses the same filter set as EditHouseCost, with no price.
                int intReturn = costAd.sp_HouseCost_Delete(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor, qm.intStartNum, qm.intEndNum, qm.strCostName);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取收费项目ID使用次数
        /// </summary>
        /// <param name="intCostItemID">收费项目ID</param>
        /// <returns>存在则返回次数 否则返回0</returns>
        public int GetCostItemIDUseCount(int intCostItemID)
        {
            try
            {
                // A positive count tells item-deletion code that the item is still used; an
                // exception gives 0.
                int intCount = (int)costAd.GetCostItemIDUseCount(intCostItemID);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取收费项目ID使用次数
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <param name="intCostItemID">收费项目ID</param>
        /// <returns>存在则返回次数 否则返回0</returns>
        public int GetCountByHouseAndItemID(string strHouse,int intCostItemID)
        {
            try
            {
                // Counts cost rows for one house and item pair; 0 on exception as well.
                int intCount = (int)costAd.GetCountByHouseAndItemID(strHouse, intCostItemID);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
    /// <summary>
    /// 修改房屋信息的权限
    /// </summary>
    public class EditAreaInfo
    {

        /// <summary>
        /// One adapter for the house-edit permission table and its procedure.
        /// </summary>
        private DsEstateTableAdapters.Edit_AreaTableAdapter areaAd;

        /// <summary>
        /// EditAreaInfo构造函数
        /// </summary>
        public EditAreaInfo()
        {
            areaAd = new DsEstateTableAdapters.Edit_AreaTableAdapter();
        }
        /// <summary>
        /// 查询所有地区编号 返回地区权限信息表
        /// </summary>
        /// <returns>返回地区权限信息表</returns>
        public DataTable SelectData()
        {
            // Returns every permission row.
            return areaAd.GetData();
        }
        /// <summary>
        /// 根据地区编号查询 返回地区权限信息表
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <returns>返回地区权限信息表</returns>
        public DataTable SelectData(string strArea)
        {
            // Filters by area code.
            return areaAd.GetDataByID(strArea);
        }
        /// <summary>
        /// 获取地区权限条数
        /// </summary>
        /// <returns>存在则返回条数  否则返回0</returns>
        public int GetAreaCount()
        {
            try
            {
                // An exception, including from the cast, gives 0, the same as no rows.
                int intCount = (int)areaAd.GetAreaCount();
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 确定修改房屋权限信息
        /// </summary>
        public int GetHouseEditInfo(string strArea, string strEmpName, string strDepartment)
        {
            try
            {
                // The procedure's value is returned unchanged; 0 on exception, so callers should
                // treat 0 as "edit not confirmed".
                int intReturn = areaAd.sp_GetHouseEditInfo(strArea, strEmpName, strDepartment);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// 帐目按类统计
    /// </summary>
    public class CostTypeSumInfo
    {
        /// <summary>
        /// A single list adapter both builds and reads the cost type totals.
        /// </summary>
        private DsCostTableAdapters.CostTypeSumListTableAdapter listAd;

        /// <summary>
        ///CostTypeSumInfo 构造函数
        /// </summary>
        public CostTypeSumInfo()
        {
            // Created once per instance; SelectData and CreatCostTypeSum share it.
            listAd = new DsCostTableAdapters.CostTypeSumListTableAdapter();
        }
        #region

        /// <summary>
        /// 查询所有 费用类型统计列表
        /// </summary>
        public DataTable SelectData()
        {
            // Reads the list as it stands; it does not run the summing procedure, so it shows
            // nothing newer than the last CreatCostTypeSum.
            DataTable dt = listAd.GetData();
            return dt;
        }

        /// <summary>
        /// 创建科目按类统计信息
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <param name="strStartDate">开始日期</param>
        /// <param name="strEndDate">截至日期</param>
        /// <returns>存在则返回条数  否则返回0</returns>
        public int CreatCostTypeSum(string strArea, string strStartDate, string strEndDate)
        {
            try
            {
                // The area and two date strings go to the procedure unchanged. Its result is
                // returned, or 0 on any exception.
                int intCount = listAd.sp_CostType_CreatSum(strArea, strStartDate, strEndDate); 
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
    /// <summary>
    /// 账簿明细信息
    /// </summary>
    public class QurBookDetailsInfo
    {
        /// <summary>
        /// Used for the receipt lines by date range.
        /// </summary>
        private DsCostTableAdapters.QurbookItemTableAdapter qurbookItemAd;
        /// <summary>
        /// Used for the amounts due of one house.
        /// </summary>
        private DsCostTableAdapters.QurPayablebookTableAdapter qurPayableAd;

        /// <summary>
        /// QurBookDetailsInfo构造函数
        /// </summary>
        public QurBookDetailsInfo()
        {
            // Both adapters are created up front even when a caller uses only one method.
            qurbookItemAd = new DsCostTableAdapters.QurbookItemTableAdapter();
            qurPayableAd = new DsCostTableAdapters.QurPayablebookTableAdapter();
        }
        #region
        /// <summary>
        /// 账簿账目查询
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <param name="strStartDate">开始日期</param>
        /// <param name="strEndDate">截至日期</param>
        public DataTable SelectBookItem(string strHouse, string strStartDate, string strEndDate)
        {
            // The raw table is returned with no totals and no null-on-empty, unlike the ledger
            // classes.
            DataTable dt = qurbookItemAd.GetDataByQurDetails(strHouse, strStartDate, strEndDate);
            return dt;
        }
        /// <summary>
        /// 账簿应收查询
        /// </summary>
        /// <param name="strHouse">房号</param>
        public DataTable SelectPayable(string strHouse)
        {
            // Only the house number is sent, so amounts due are not limited by date here.
            DataTable dt = qurPayableAd.GetDataByDetials(strHouse);
            return dt;
        }
        #endregion
    }
    /// <summary>
    /// 房屋欠费信息管理
    /// </summary>
    public class EstYawnInfo
    {
        /// <summary>
        /// Serves the unfiltered read and both stored procedures.
        /// </summary>
        private DsEstateTableAdapters.EstYawnTableAdapter yawnAd;
        /// <summary>
        /// Serves the ID, model and house queries.
        /// </summary>
        private DsEstateTableAdapters.EstYawnListTableAdapter listAd;

        /// <summary>
        /// EstYawnInfo构造函数
        /// </summary>
        public EstYawnInfo()
        {
            // Both adapters are created together in the constructor.
            yawnAd = new DsEstateTableAdapters.EstYawnTableAdapter();
            listAd = new DsEstateTableAdapters.EstYawnListTableAdapter();
        }
        #region
        /// <summary>
        /// 查询所有 返回房屋欠费信息管理
        /// </summary>
        /// <returns>返回房屋欠费信息管理表</returns>
        public DataTable SelectData()
        {
            // The only read through yawnAd; every filtered overload reads listAd instead.
            return yawnAd.GetData();
        }
        /// <summary>
        /// 根据房屋欠费ID查询 返回房屋欠费信息管理
        /// </summary>
        /// <param name="intYawID">房屋欠费ID</param>
        /// <returns>返回房屋欠费信息管理表</returns>
        public DataTable SelectData(int intYawID)
        {
            // Filters the list by arrears record ID.
            return listAd.GetDataByID(intYawID);
        }
        /// <summary>
        /// 根据查询模型查询 返回房屋欠费信息管理
        /// </summary>
        /// <param name="qm">房屋欠费查询模型</param>
        /// <returns>返回房屋欠费信息管理表</returns>
        public DataTable SelectData(DBEstateModel.EstYawnQueryModel qm)
        {
            // Five model fields: house, customer, two date strings and a status string.
            return listAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strStartDate, qm.strEndDate, qm.strStatus);
        }
        /// <summary>
        /// 根据房号查询 返回房屋欠费信息管理
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回房屋欠费信息管理表</returns>
        public DataTable SelectData(string strHouse)
        {
            // Filters the list by house number.
            return listAd.GetDataByHouse(strHouse);
        }
        /// <summary>
        /// 刷新房屋欠费信息管理
        /// </summary>
        /// <returns>返回被影响行数</returns>
        public int EstYawnRefresh()
        {
            try
            {
                // Takes no arguments; the procedure's return value, or 0 on any exception, is
                // returned.
                int intReturn = yawnAd.sp_EstYawn_Refresh();
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 房屋欠费信息管理记录新增记录
        /// </summary>
        /// <param name="strHouse">房号</param>
        /// <returns>返回被影响行数</returns>
        public int EstYawnInsert(string strHouse)
        {
            try
            {
                // Called per house number; 0 on exception, the same as a procedure that affected
                // nothing.
                int intReturn = yawnAd.sp_EstYawn_Insert(strHouse);
                return intReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        

    }
    /// <summary>
    /// 费用项目按地区统计
    /// </summary>
    public class CostItemSumInfo
    {
        /// <summary>
        /// A single list adapter both builds and reads the cost item totals by area.
        /// </summary>
        private DsCostTableAdapters.CostItemSumListTableAdapter listAd;

        /// <summary>
        /// CostItemSumInfo 构造函数
        /// </summary>
        public CostItemSumInfo()
        {
            // Created once per instance and shared by both methods.
            listAd = new DsCostTableAdapters.CostItemSumListTableAdapter();
        }
        #region

        /// <summary>
        /// 查询所有 费用项目统计列表
        /// </summary>
        public DataTable SelectData()
        {
            // Returns the list as currently stored, without recomputing it.
            DataTable dt = listAd.GetData();
            return dt;
        }
        /// <summary>
        /// 创建费用项目统计信息
        /// </summary>
        /// <param name="strArea">地区编号</param>
        /// <param name="strStartDate">开始日期</param>
        /// <param name="strEndDate">截止日期</param>
        /// <returns>存在则返回条数  否则返回0</returns>
        public int CreatCostItemSum(string strArea,string strStartDate,string strEndDate)
        {
            try
            {
                // Area and date strings are passed unchanged; the result, or 0 on any exception,
                // is returned.
                int intCount = listAd.sp_CostItem_CreatSum(strArea, strStartDate, strEndDate);
                return intCount;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
