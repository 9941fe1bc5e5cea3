/*
 * Provides the estate site's shared helpers: exporting DataTables to Excel with an export-log row,
 * choosing a start page by user role, holding status-page text per session, checking registration
 * and trial days, detecting the first missing setup step, writing system logs, and issuing
 * role-based authorization codes. ExcelOutput hands every generated file path to RunMaster, which
 * records it with the current session's user details. SysInitials writes its prompts through
 * PubProperty, so a page that calls SysInited and gets true can then read the title, content,
 * warning and link for the pending step. GetRegister compares days since a stored start date with
 * its limit when no valid registration is found, and GetEmpower tops up authorization rows for
 * each role to a fixed amount.
 */
using System;
using System.Web;
using WebClass;
using DBEstate;
using DBMaster;
using DBMasterModel;
using PubClass;

using System.Data;
using System.Data.SqlClient;

using WebRegister;
using WebEmpower;
using ExcelLibrary;

namespace Estate
{
    /// <summary>
    /// 本文件具有如下功能：
    /// 1、将Datatable中的数据保存到Excel中;
    /// 2、保存报表的日志;
    /// </summary>
    public class ExcelOutput
    {
        /// <summary>
        /// Created once per ExcelOutput, so every overload logs its export through the same
        /// RunMaster instance.
        /// </summary>
        private RunMaster runmaster;


        /// <summary>
        /// 构造函数
        /// </summary>
        public ExcelOutput()
        {
            runmaster = new RunMaster();
        }
       

        /// <summary>
        /// 将DataTable数据导入到Excel（没有标题和表尾，从0行1列开始）
        /// </summary>
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">前缀名称</param>
        /// <returns>返回生成文件的路径</returns>
        public string ExcelReport(string strRepName, DataTable exDataTable, string strFileName)
        {
            // A new exporter is built on each call, so no export state carries over between
            // reports.
            ExcelLibrary.ExcelExport exports = new ExcelLibrary.ExcelExport();
            // The exporter builds the file and returns its path; that path is both logged and
            // returned.
            string strFilePath = exports.ExportReport(strRepName, exDataTable, strFileName);
            // Logging runs only after the export returns, so an export that throws leaves no log
            // row.
            runmaster.SaveExportFile(strFilePath);
            return strFilePath;
        }

        /// <summary>
        /// 将DataTable数据导入到Excel（有标题没有表尾，从0行1列开始）
        /// </summary>
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">前缀名称</param>
        /// <param name="strRepTitle">标题名称</param>
        /// <returns>返回生成文件的路径</returns>
        public string ExcelReport(string strRepName, DataTable exDataTable, string strFileName, string strRepTitle)
        {
            ExcelLibrary.ExcelExport exports = new ExcelLibrary.ExcelExport();
            // Same export-then-log order as the shorter overload; the title is passed straight
            // through to the exporter.
            string strFilePath = exports.ExportReport(strRepName, exDataTable, strFileName, strRepTitle);
            runmaster.SaveExportFile(strFilePath);
            return strFilePath;
        }


        /// <summary>
        /// 将DataTable数据导入到Excel（有标题和表尾，从2行1列开始）
        /// </summary>
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">前缀名称</param>
        /// <param name="strRepTitle">左侧标题</param>
        /// <param name="strRightTitle">右侧标题</param>
        /// <returns>返回生成文件的路径</returns>
        public string ExcelReport(string strRepName, DataTable exDataTable, string strFileName,
            string strRepTitle, string strRightTitle)
        {
            ExcelLibrary.ExcelExport exports = new ExcelLibrary.ExcelExport();
            // The left and right titles go to the exporter unchanged; the path it returns is
            // logged before being handed back.
            string strFilePath = exports.ExportReport(strRepName, exDataTable, strFileName, strRepTitle, strRightTitle);
            runmaster.SaveExportFile(strFilePath);
            return strFilePath;
        }


        /// <summary>
        /// 将DataTable数据导入到Excel（有标题和表尾，从3行1列开始）
        /// </summary>
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">前缀名称</param>
        /// <param name="strLeftTitle1">左1侧标题</param>
        /// <param name="strRightTitle1">右1侧标题</param>
        /// <param name="strLeftTitle2">左2侧标题</param>
        /// <param name="strRightTitle2">右2侧标题</param>
        /// <returns>返回生成文件的路径</returns>
        public string ExcelReport(string strRepName, DataTable exDataTable, string strFileName,
            string strLeftTitle1, string strRightTitle1, string strLeftTitle2, string strRightTitle2)
        {
            ExcelLibrary.ExcelExport exports = new ExcelLibrary.ExcelExport();
            // Two pairs of left and right titles are forwarded in order: left1, right1, left2,
            // right2.
            string strFilePath = exports.ExportReport(strRepName, exDataTable, strFileName,
                strLeftTitle1, strRightTitle1, strLeftTitle2, strRightTitle2);
            runmaster.SaveExportFile(strFilePath);
            return strFilePath;
        }


        /// <summary>
        /// 将DataTable数据导入到Excel（有标题和表尾，从4行1列开始）
        /// </summary>
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">前缀名称</param>
        /// <param name="strLeftTitle1">左1侧标题</param>
        /// <param name="strRightTitle1">右1侧标题</param>
        /// <param name="strLeftTitle2">左2侧标题</param>
        /// <param name="strRightTitle2">右2侧标题</param>
        /// <param name="strLeftTitle3">左3侧标题</param>
        /// <param name="strRightTitle3">右3侧标题</param>
        /// <returns>返回生成文件的路径</returns>
        public string ExcelReport(string strRepName, DataTable exDataTable, string strFileName,
            string strLeftTitle1, string strRightTitle1,
            string strLeftTitle2, string strRightTitle2,
            string strLeftTitle3, string strRightTitle3)
        {
            ExcelLibrary.ExcelExport exports = new ExcelLibrary.ExcelExport();
            // Three title pairs are forwarded in left/right order; logging and return follow the
            // same pattern as the other overloads.
            string strFilePath = exports.ExportReport(strRepName, exDataTable, strFileName,
                strLeftTitle1, strRightTitle1, strLeftTitle2, strRightTitle2, strLeftTitle3, strRightTitle3);
            runmaster.SaveExportFile(strFilePath);
            return strFilePath;
        }

    }





    /// <summary>
    /// 获取默认首页页面
    /// </summary>
    public class StrStartPage
    {
        /// <summary>
        /// Session wrapper that supplies the current user's role for the start-page choice.
        /// </summary>
        private FunSession wp = new FunSession();

        /// <summary>
        /// 构造函数
        /// </summary>
        public StrStartPage()
        { }


        /// <summary>
        /// 获取默认页面
        /// </summary>
        /// <returns>返回默认页面地址</returns>
        public string strStartPage()
        {
            string strIndex;
            // A null role converts to 0 and falls through to the default page; a non-numeric role
            // string makes Convert.ToInt32 throw FormatException.
            switch (Convert.ToInt32(wp.strUserRole))
            {
                case 1:
                    strIndex = "~/CostFinance/Index.aspx";
                    break;
                case 2:
                    // Roles 2, 3 and 4 all land on the same query index page.
                    strIndex = "~/CostQuery/Index.aspx";
                    break;
                case 3:
                    strIndex = "~/CostQuery/Index.aspx";
                    break;
                case 4:
                    strIndex = "~/CostQuery/Index.aspx";
                    break;
                case 9:
                    strIndex = "~/CusService/Index.aspx";
                    break;
                case 10:
                    // Role 10 shares the finance index with role 1.
                    strIndex = "~/CostFinance/Index.aspx";
                    break;
                default:
                    // Every role not listed, including 0 and 5 to 8, goes to the site default
                    // page.
                    strIndex = "~/Default.aspx";
                    break;

            }
            return strIndex;

        }



    }



    /// <summary>
    /// 用于状态提示页面的文本属性设置
    /// </summary>
    public class PubProperty
    {
        /// <summary>
        /// In a web request each value is kept in the user's own session, so one user's values are
        /// not seen by another; outside a request the static field holds it.
        /// </summary>
        private static string _Area;      //小区编号
        private static string _House;     //楼号
        private static string _StartDate; //开始日期
        private static string _EndDate;   //结束日期
        private static string _ReportName;//报表名称
        private static string _Title;     //状态标题
        private static string _Content;   //状态内容
        private static string _Warn;      //警告信息
        private static string _Url;       //超链接名


        /// <summary>
        /// 构造函数
        /// </summary>
        public PubProperty()
        { }

        /// <summary>
        /// Inside a request with a session, the session entry is returned even when it was never
        /// set (giving null), and the static field is ignored; only without a context or session
        /// does the field's value come back.
        /// </summary>
        private static string GetValue(string strKey, string strField)
        {
            HttpContext hc = HttpContext.Current;
            // The "PubProperty." prefix keeps these keys apart from other entries in the same
            // session.
            return (hc == null || hc.Session == null) ? strField : hc.Session["PubProperty." + strKey] as string;
        }

        /// <summary>
        /// Mirrors GetValue: writes to the session when one exists, otherwise to the static field
        /// passed by ref.
        /// </summary>
        private static void SetValue(string strKey, string strValue, ref string strField)
        {
            HttpContext hc = HttpContext.Current;
            // Example: setting strTitle during a request stores the value under
            // "PubProperty.Title" in that user's session and leaves _Title untouched.
            if (hc == null || hc.Session == null) strField = strValue; else hc.Session["PubProperty." + strKey] = strValue;
        }


        /// <summary>
        /// 获取或设置小区编号
        /// </summary>
        public static string strArea
        {
            // Every property below follows this pattern, with its key matching the backing field
            // name without the underscore.
            get { return GetValue("Area", _Area); }
            set { SetValue("Area", value, ref _Area); }
        }


        /// <summary>
        /// 获取或设置楼号
        /// </summary>
        public static string strHouse
        {
            get { return GetValue("House", _House); }
            set { SetValue("House", value, ref _House); }
        }


        /// <summary>
        /// 获取或设置开始日期
        /// </summary>
        public static string strStartDate
        {
            get { return GetValue("StartDate", _StartDate); }
            set { SetValue("StartDate", value, ref _StartDate); }
        }


        /// <summary>
        /// 获取或设置结束日期
        /// </summary>
        public static string strEndDate
        {
            get { return GetValue("EndDate", _EndDate); }
            set { SetValue("EndDate", value, ref _EndDate); }
        }


        /// <summary>
        /// 获取或设置报表名称
        /// </summary>
        public static string strReportName
        {
            get { return GetValue("ReportName", _ReportName); }
            // SysInited never writes this one or the four above it; it only sets title, content,
            // warning and link.
            set { SetValue("ReportName", value, ref _ReportName); }
        }


        /// <summary>
        /// 获取或设置状态标题
        /// </summary>
        public static string strTitle
        {
            get { return GetValue("Title", _Title); }
            set { SetValue("Title", value, ref _Title); }
        }


        /// <summary>
        /// 获取或设置状态信息
        /// </summary>
        public static string strContent
        {
            get { return GetValue("Content", _Content); }
            set { SetValue("Content", value, ref _Content); }
        }


        /// <summary>
        /// 获取或设置警告信息
        /// </summary>
        public static string strWarn
        {
            get { return GetValue("Warn", _Warn); }
            set { SetValue("Warn", value, ref _Warn); }
        }


        /// <summary>
        /// 获取或设置超链接名称
        /// </summary>
        public static string strUrl
        {
            get { return GetValue("Url", _Url); }
            set { SetValue("Url", value, ref _Url); }
        }


    }



    /// <summary>
    /// 获取注册信息
    /// </summary>
    public class GetRegister
    {
        /// <summary>
        /// Built with the software ID so the order number it returns belongs to this product.
        /// </summary>
        private GetRegOrder gro;                       //判断是否被注册的工具
        private SysRegisterInfo registerAd;            //注册列表文档
        private SysKeyInfo keyAd;                      //系统Keys文档
        /// <summary>
        /// Static, so the ID and day limit are shared by all instances and reassigned by every
        /// constructor.
        /// </summary>
        private static string strSoftID;               //本软件在注册系统中的ID
        private static int intDays;                    //本软件的注册限期

        /// <summary>
        /// 构造函数
        /// </summary>
        public GetRegister()
        {
            strSoftID = "56";
            intDays = 30;

            // Must come after strSoftID is assigned, because the ID is passed into GetRegOrder
            // here.
            gro = new GetRegOrder(strSoftID);
            registerAd = new SysRegisterInfo();
            keyAd = new SysKeyInfo();
        }


        /// <summary>
        /// 判断本软件是否已注册
        /// </summary>
        /// <returns>返回判断结果</returns>
        public bool IsRegistered()
        {
            // The order number is the key for every registration lookup in this class.
            string strOrder = gro.GetOrderID();    //获取订单编号
            int intCount = registerAd.GetRigisterCount(strOrder);
            // No stored registration row for this order means unregistered without running the
            // validity check.
            if (intCount == 0)
            {
                return false;
            }
            // A row exists, so the result depends on the stored values checking out; a failed
            // check also deletes the rows.
            if (RegiterIsRight(strOrder))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 判断软件是否被破解
        /// </summary>
        /// <param name="s_order">订单</param>
        /// <returns>返回判断结果</returns>
        public bool RegiterIsRight(string s_order)
        {
            // Only the first returned row is validated; an empty result counts as invalid and
            // deletes nothing.
            DataTable tblData = registerAd.SelectData(s_order);
            if (tblData.Rows.Count == 0)
            {
                return false;
            }
            string strUserName = tblData.Rows[0]["UseName"].ToString();
            string strOrderID = tblData.Rows[0]["OrderID"].ToString();
            string strRegister = tblData.Rows[0]["Register"].ToString();
            // The registration tool recomputes validity from the stored user name, order ID and
            // registration code.
            bool IsTrue = gro.RegiterIsRight(strUserName, strOrderID, strRegister);
            if (!IsTrue)
            {
                // An invalid registration is deleted, so the next IsRegistered call finds zero
                // rows and returns false straight away.
                registerAd.DetleteData(s_order);
            }
            return IsTrue;

        }


        /// <summary>
        /// 是否需要注册
        /// </summary>
        /// <returns>返回判断结果</returns>
        public bool RequireRegister()
        {
            // A valid registration never needs registering, whatever the day count.
            if (IsRegistered())
            {
                return false;
            }
            else
            {
                int intDay = SoftUseDays();
                // Strictly greater than the limit: with a limit of 30, day 30 still returns false
                // and day 31 returns true.
                if (intDay > intDays)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// 计算软件使用天数
        /// </summary>
        /// <returns>返回判断结果</returns>
        public int SoftUseDays()
        {
            // System key 1010 holds a date string that is parsed as the start of the counting
            // period.
            string strDate = keyAd.GetSyskeyValue(1010);
            if (String.IsNullOrEmpty(strDate) || strDate == String.Empty)
            {
                // An empty key counts as day 0, so RequireRegister stays false until AddSysKeyDate
                // has stored a date.
                return 0;
            }
            else
            {
                // Parsing uses the current culture; a string that does not parse throws
                // FormatException.
                DateTime DateRight = Convert.ToDateTime(strDate);
                // Only the date parts are subtracted, so time of day is ignored: a stored date 31
                // calendar days ago yields 31 even one minute after midnight.
                int intCount = (DateTime.Now.Date - DateRight.Date).Days;
                return intCount;
            }

        }


        /// <summary>
        /// 添加系统Keys-日期
        /// </summary>
        public void AddSysKeyDate()
        {
            try
            {
                // Reads the same key that SoftUseDays counts from.
                string strDate = keyAd.GetSyskeyValue(1010);
                if (String.IsNullOrEmpty(strDate) || strDate == String.Empty)
                {
                    // First run: today's date is written in the current culture's short date
                    // format, which Convert.ToDateTime in this class parses back under the same
                    // culture.
                    string strD = DateTime.Now.Date.ToShortDateString();
                    keyAd.UpdateData(strD, 1010);
                }
                else
                {
                    DateTime DateRight = Convert.ToDateTime(strDate);
                    SyslogbookInfo logAd = new SyslogbookInfo();
                    // The date taken from the system logbook is compared with the stored date.
                    string strLgbDate = logAd.GetLogbookDate();
                    if (strLgbDate == string.Empty)
                    {
                        // An empty logbook date leaves the stored date unchanged.
                        return;
                    }
                    DateTime DateTmp = Convert.ToDateTime(strLgbDate);
                    // The stored date only moves earlier: with a stored date of the 10th and a
                    // logbook date of the 5th, the key becomes the 5th; a later logbook date
                    // changes nothing.
                    if (DateTmp < DateRight)
                    {
                        string strD = DateTmp.Date.ToShortDateString();
                        keyAd.UpdateData(strD, 1010);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }





    /// <summary>
    /// 获取系统是不否已经进行了必要的设置，
    /// 如果没有进行必要的设置，则指示用户进行必要的设置；
    /// </summary>
    public class SysInitials
    {
        /// <summary>
        /// Data-access helpers for estate counts (areas, housing, houses, customers, costs).
        /// </summary>
        private EstateInit estAd = new EstateInit();
        /// <summary>
        /// Data-access helpers for master counts (employees and users).
        /// </summary>
        private MasterInit masterAd = new MasterInit();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysInitials()
        {}


        /// <summary>
        /// 判断系统是否已经初始化（不彻底）
        /// </summary>
        public bool SysInited()
        {
            // Checks run in a fixed order and the first missing item wins, so only one prompt is
            // prepared per call; a true result means a setup step is still pending.
            if (estAd.GetAreaCount() == 0)
            {

                PubProperty.strTitle = "您还没有创建小区！";
                PubProperty.strContent = "在您还没有分配用户之前，您必须创建一个小区，以便于在分配用户时将这个用户的默认登录设置为这个小区；";
                PubProperty.strWarn = "填写小区名称时一定要注意简短明了，一旦填写以后最好不要更改，特别是在添加了楼盘信息、楼号信息后将不能能更改！";
                // Each option value in the link opens the matching step of the initialization
                // page.
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=A1";
                return true;
            }
            // Employees are checked before users, because a user is assigned to an existing
            // employee.
            if (masterAd.GetEmployeeCount() == 0)
            {
                PubProperty.strTitle = "现在系统中还没有一个雇员！";
                PubProperty.strContent = "要运行本系统就必须有合法用户登录，要建立用户，您首先的添加一个要分配用户的雇员，这一步必须进行，否则以后将会造成查询问题；";
                PubProperty.strWarn = "如果不添加雇员，将无法分配计算机用户。";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=A2";
                return true;
            }
            // Reached only once at least one area and one employee exist.
            if (masterAd.GetUserCount() == 0)
            {
                PubProperty.strTitle = "现在系统中还没有一个用户，请分配一个用户！";
                PubProperty.strContent = "打开系统初始化向导页面，可以分配计算机用户，请页面要求分配合法用户；";
                PubProperty.strWarn = "特别提示：分配用户前，如果您已经从供应商或我们的官方站点获取了了授权，请点击获取授权页面生成授权列表";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=A4";
                return true;
            }
            // PubProperty.strArea is the area that Login or Default set in this user's session.
            if (estAd.GetHousingCount(PubProperty.strArea) == 0)
            {
                // From this check on, the counts that take an area are scoped to the area in
                // PubProperty.strArea.
                PubProperty.strTitle = "现在你需要填写您所在的小区有多少个楼盘！";
                PubProperty.strContent = "建立楼盘是必须的，否则你将不能添加楼号信息；";
                PubProperty.strWarn = "特别提示：如果你在购买本软件的同时也购买了云驰软件的销售系统或自动编号系统，这些数据将会自动获取！";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=B3";
                return true;
            }
            // Customer count is not filtered by area, unlike the housing and house checks around
            // it.
            if (estAd.GetCustomerCount() == 0)
            {
                PubProperty.strTitle = "在编制楼号数据前，请先输入住户资料！";
                PubProperty.strContent = "每一个楼号将与一个住户所对应，当然您也可以先添加楼号，然后再填写住户信息和入住时间；";
                PubProperty.strWarn = "特别提示：没有住户资料收费中将不能按客户姓名分类查询。";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=B4";
                return true;
            }
            // House numbers are checked only after housing and customers exist.
            if (estAd.GetHouseCount(PubProperty.strArea) == 0)
            {
                PubProperty.strTitle = "现在您可以编辑楼号信息了！";
                PubProperty.strContent = "我们提供了两种编号方式，请在编号时选择适合您的哪一种；";
                PubProperty.strWarn = "特别提示：小区、楼盘、住户信息均可以导入，但导入是一定要符合模板的要求。";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=B5";
                return true;
            }
            // The fixed-cost table per house is checked for the current area.
            if (estAd.GetHouseCostCount(PubProperty.strArea) == 0)
            {
                PubProperty.strTitle = "现在您可以编辑各楼号的固定资费表了！";
                PubProperty.strContent = "固定资费表就指的时各楼号每月都必交的费用，一次编制永久受益；";
                PubProperty.strWarn = "特别提示：我们提供了自动和手动编制两种方式，您可以联合使用，会使效率大幅度提高。";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=B6";
                return true;
            }
            // The last check looks for this month's payable records for the current area.
            if (estAd.GetCurPayableCount(PubProperty.strArea) == 0)
            {
                PubProperty.strTitle = "系统发现：没有本月的应交费用！";
                PubProperty.strContent = "每个月的月初，在每月的第一次收费前需要产生本月的应交费用；";
                PubProperty.strWarn = "请立即进行这一项操作否则无法收费。";
                PubProperty.strUrl = "~/Admins/EstateInits.aspx?StrSetOption=B7";
                return true;
            }
            // Every step has data, so no prompt is set and the PubProperty values keep whatever
            // they held before.
            return false;
        }



    }



    /// <summary>
    /// 运行软件所必须进行的工作，如：
    /// 日志、Excel导出日志等；
    /// </summary>
    public class RunMaster
    {
        /// <summary>
        /// Data access and model for export-log rows; the model instance is refilled and reused on
        /// every SaveExportFile call.
        /// </summary>
        private SysExportFileInfo sysExportFileAd;
        private SysExportFileEditModel emExport;
        /// <summary>
        /// Data access and model for system log rows, reused the same way by SaveLogbook.
        /// </summary>
        private SyslogbookInfo sysLogbookAd;
        private SysLogbookModel emBook;
        /// <summary>
        /// Source of the client IP written to each log row.
        /// </summary>
        private FunClientIP fc = new FunClientIP();
        /// <summary>
        /// Session wrapper supplying the current user's name, surname and department.
        /// </summary>
        private FunSession wp = new FunSession();
        private FunFileName fn = new FunFileName();

        /// <summary>
        /// 构造函数
        /// </summary>
        public RunMaster()
        {
            sysExportFileAd = new SysExportFileInfo();
            emExport = new SysExportFileEditModel();
            sysLogbookAd = new SyslogbookInfo();
            emBook = new SysLogbookModel();
        }


        /// <summary>
        /// 保存Excel导出日志
        /// </summary>
        /// <param name="strFilePath">导出文件位置</param>
        public void SaveExportFile(string strFilePath)
        {
            // Every field of the reused model is overwritten before insert, so no value from an
            // earlier call leaks into the new row.
            emExport.dteExportDate = DateTime.Now;
            // The file name is split from the full path, and both are stored.
            emExport.strFileName = fn.GetFileName(strFilePath);
            emExport.strFilePath = strFilePath;
            // The surname and department come from the current session, so the row records who ran
            // the export.
            emExport.strEmpName = wp.strSurName;
            emExport.strDepartment = wp.strDepartment;
            sysExportFileAd.InsertData(emExport);
        }


        /// <summary>
        /// 保存系统日志
        /// </summary>
        /// <param name="strLogContent">日志内容</param>
        public void SaveLogbook(string strLogContent)
        {
            // The log row records the session's user name together with the caller's text.
            emBook.strUserName = wp.strUserName;
            emBook.strDescribe = strLogContent;
            emBook.dteSysDate = DateTime.Now;
            // Client IP of the current request, taken when the entry is written.
            emBook.strUserIP = fc.IPAddress;
            sysLogbookAd.InsertData(emBook);
        }






    }




    /// <summary>
    /// 获取授权信息
    /// </summary>
    public class GetEmpower
    {
        /// <summary>
        /// Supplies the list of system roles that GiveEmpowerByCompany walks through.
        /// </summary>
        private UsersInfo userAd;
        /// <summary>
        /// Stores authorization rows: counts per role, next IDs, lookup by code, and inserts.
        /// </summary>
        private UserEmpowerInfo empowerAd;
        /// <summary>
        /// Single model reused by each InsetEpc call; every field is set before each insert.
        /// </summary>
        private UserEmpowerEditModel em;
        /// <summary>
        /// Generator for authorization codes, built from the two static strings below.
        /// </summary>
        private GetWebEmpower gwe;

        /// <summary>
        /// Static, so the values are shared by all instances and reassigned by every constructor.
        /// </summary>
        private static string strCompany;         //授权公司
        private static string strPwd;             //授权密码


        /// <summary>
        /// 构造函数
        /// </summary>
        public GetEmpower()
        {
            userAd = new UsersInfo();
            empowerAd = new UserEmpowerInfo();
            em = new UserEmpowerEditModel();

            strCompany = "YOUR_COMPANY_CODE";
            strPwd = "YOUR_EMPOWER_PASSWORD";
            // Built after the two strings are assigned, since both are passed in; every code this
            // class stores or compares comes from this object.
            gwe = new GetWebEmpower(strCompany, strPwd);
        }


        /// <summary>
        /// 获取授权编号
        /// </summary>
        /// <param name="intUserRole">用户角色</param>
        /// <param name="intEpcID">授权ID</param>
        /// <returns>返回授权编号</returns>
        public string GetEmpowerID(int intUserRole, int intEpcID)
        {
            // The code depends only on role and EPC ID, so the same pair always reproduces the
            // same code, which is what EpcIsRight relies on.
            return gwe.GetEmpowerID(intUserRole, intEpcID);
        }


        /// <summary>
        /// 根据角色分配授权
        /// </summary>
        /// <returns>返回新增授权数量</returns>
        public int GiveEmpowerByCompany()
        {
            int intRole;
            int intAmount;
            // Counts only inserts that returned a positive result, not the number of attempts.
            int intCount = 0;
            DataTable tblData = userAd.UserRoleData();    //获取系统角色列表
            // No roles means nothing to authorize, so the result is 0.
            if (tblData.Rows.Count == 0)
            {
                return 0;
            }
            // Select() with no filter returns every row as an array for indexed access.
            DataRow[] dtr = tblData.Select();
            for (int i = 0; i < dtr.Length; i++)
            {
                // The role column is converted from its string form; a non-numeric value throws.
                intRole = Convert.ToInt32(dtr[i]["UserRole"].ToString());
                intAmount = GetAmount(intRole);
                // Existing authorization rows for this role, compared below with the target
                // amount.
                int intAmt = empowerAd.GetEpcCountByRole(intRole);
                int intAmtDif = intAmount - intAmt;
                // Rows are only added, never removed: role 1 with target 1 and 0 rows gets one
                // insert, while role 3 with target 0 or any role already at or above its target
                // gets none.
                if (intAmtDif > 0)
                {
                    for (int j = 1; j <= intAmtDif; j++)
                    {
                        // Each insert gets its own new EPC ID; a failed insert returns 0 and the
                        // loop moves on without counting it.
                        int intRtn = InsetEpc(intRole);
                        if (intRtn > 0)
                        {
                            intCount = intCount + 1;
                        }
                    }
                }

            }
            return intCount;
        }


        /// <summary>
        /// 判断授权编号是否存在且正确
        /// </summary>
        /// <param name="strEPC">授权人EPC</param>
        /// <returns>返回判断结果</returns>
        public bool EpcIsRight(string strEPC)
        {
            // An unknown code has no row and is rejected at once.
            DataTable tblData = empowerAd.SelectByEPC(strEPC);
            if (tblData.Rows.Count == 0)
            {
                return false;
            }
            // Role and EPC ID are read from the first matching row to rebuild the expected code.
            int intRole = Convert.ToInt32(tblData.Rows[0]["UserRole"].ToString());
            int intEPC = Convert.ToInt32(tblData.Rows[0]["EpcID"].ToString());
            string strEmpower = GetEmpowerID(intRole, intEPC);
            // Ordinal, case-sensitive string equality: the code is accepted only if it matches the
            // regenerated value exactly.
            if (strEPC == strEmpower)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 获取用户角色数量(按小区计，授权列表中的用户角色要和系统中的用户角色数目一致)
        /// </summary>
        /// <param name="intRole">用户角色</param>
        /// <returns>指定角色的用户数</returns>
        private int GetAmount(int intRole)
        {
            int intReturn;
            // Roles 1, 2, 9 and 10 get one authorization each; roles 3 to 8 and any unlisted role
            // get none.
            switch (intRole)
            {
                case 1:
                    intReturn = 1;     //管理员
                    break;
                case 2:
                    intReturn = 1;    //费用管理
                    break;
                case 3:
                    intReturn = 0;     //副管理员
                    break;
                case 4:
                    intReturn = 0;     //查询总帐员
                    break;
                case 5:
                    intReturn = 0;     //系统审计员
                    break;
                case 6:
                    intReturn = 0;     //系统测试员
                    break;
                case 7:
                    intReturn = 0;     //二审员
                    break;
                case 8:
                    intReturn = 0;     //终审员
                    break;
                case 9:
                    intReturn = 1;     //客户服务
                    break;
                case 10:
                    intReturn = 1;     //财务会计
                    break;
                default:
                    intReturn = 0;
                    break;
            }
            return intReturn;
        }


        /// <summary>
        /// 授权插入
        /// </summary>
        /// <param name="intRoleID">用户角色</param>
        /// <returns>返回授权数量</returns>
        private int InsetEpc(int intRoleID)
        {
            try
            {
                // The shared model is refilled in full so each insert carries only this call's
                // values.
                em.intUserRole = intRoleID;
                // The next EPC ID is asked for per role, so IDs are allocated within each role.
                em.intEpcID = empowerAd.GetEpcAutoID(intRoleID);
                // The stored code is derived from the same role and ID that EpcIsRight later uses
                // to rebuild it.
                em.strEmpowerCode = GetEmpowerID(em.intUserRole, em.intEpcID);
                // A new authorization starts out unused.
                em.boolUserd = false;
                // The insert's return value passes through, and GiveEmpowerByCompany counts it
                // only when it is greater than 0.
                int intCount = empowerAd.InsertData(em);
                return intCount;
            }
            catch (Exception)
            {
                // Any failure, whether getting the ID, building the code or inserting, is reported
                // as 0 instead of being thrown, so the caller's loop carries on.
                return 0;
            }
        }

    }








}
