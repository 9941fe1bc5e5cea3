/*
 * Runs the DBMaster data-access classes against a live test database: each test writes rows, reads
 * them back through the query methods and, where the class offers a delete, removes them again.
 * The shared Tag is appended to names and codes so rows from separate runs stay apart. The
 * approval tests use helpers in a fixed order: NewPath builds a two-step path, Submit files an
 * affair on it, Prove records one approver's decision and re-evaluates the affair, and Lists
 * checks whether a result table holds the affair.
 */
using System;
using System.Data;
using System.Linq;
using DBMaster;
using DBMasterModel;
using PubClass;
using Xunit;

namespace Estate.Tests
{
    // 003_DBMaster 的 Info 类直接连到测试数据库（tests 的配置文件中的连接字符串 "Estate"）
    public class DBMasterTests
    {
        /// <summary>
        /// Ticks for present-day dates have 18 digits, so Substring(10) keeps the eight
        /// fastest-changing ones; the value is computed once per test class and shared by every
        /// test.
        /// </summary>
        private static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(10);

        [Fact]
        public void UserIsFoundByNameAndMd5PasswordOnly()
        {
            FunMD5 md5 = new FunMD5();
            UsersInfo users = new UsersInfo();
            UserModel um = new UserModel();
            um.strUserName = "u" + Tag; um.strPwd = md5.GetMD5("secret"); um.intEmpID = 10000;
            um.intUserType = 0; um.intUserRole = 1; um.intUserStatus = 2; um.strApprove = "A01"; um.strEmpowerCode = "E" + Tag;
            Assert.Equal(1, users.InsertData(um));

            Assert.Equal(1, users.GetUserCountByNameAndPwd(um.strUserName, md5.GetMD5("secret")));
            Assert.Equal(0, users.GetUserCountByNameAndPwd(um.strUserName, md5.GetMD5("wrong")));
            Assert.Equal(1, users.GetUserCountByEPC("E" + Tag));
            // Rows[0] assumes the insert just made is found by name.
            DataRow row = users.SelectData(um.strUserName).Rows[0];
            Assert.Equal("1", row["UserRole"].ToString());
            Assert.Equal("A01", row["Approve"].ToString());
            // The model receives the database's ID read back from the row before DetleteData is
            // called with it.
            um.intUserID = (int)row["ID"];
            Assert.Equal(1, users.DetleteData(um));
        }

        [Fact]
        public void LicenceCodesAreNumberedPerRoleFoundAndMarkedUsed()
        {
            UserEmpowerInfo empower = new UserEmpowerInfo();
            // The test expects 601 while role 6 has no code and 602 once code 601 exists, so it
            // only passes on a database holding no role-6 codes.
            Assert.Equal(601, empower.GetEpcAutoID(6));   //该角色还没有授权码
            UserEmpowerEditModel em = new UserEmpowerEditModel();
            em.intUserRole = 6; em.intEpcID = 601; em.strEmpowerCode = "C" + Tag; em.boolUserd = false;
            Assert.Equal(1, empower.InsertData(em));
            Assert.Equal(602, empower.GetEpcAutoID(6));
            Assert.Equal(1, empower.GetEpcCountByRole(6));

            DataTable found = empower.SelectByEPC("C" + Tag);
            Assert.Equal(601, Convert.ToInt32(found.Rows[0]["EpcID"].ToString()));
            Assert.Equal(1, empower.SelectByRole(6).Rows.Count);
            // After marking the code used, SelectByRole returns no rows, so the test expects that
            // list to hold only unused codes.
            Assert.Equal(1, empower.UpdateByEpc(true, "C" + Tag));
            Assert.Equal(0, empower.SelectByRole(6).Rows.Count);
        }

        [Fact]
        public void SyskeyIsSeededAndUpdated()
        {
            SysKeyInfo keys = new SysKeyInfo();
            //与登录页写入的相同：今天的日期，不影响试用期
            string strToday = DateTime.Now.Date.ToShortDateString();
            // Key 1010 must already exist, since its value is checked for non-null before it is
            // overwritten.
            Assert.NotNull(keys.GetSyskeyValue(1010));
            Assert.Equal(1, keys.UpdateData(strToday, 1010));
            // The date is written and compared as the same short-date string, so the check holds
            // whatever the culture's date format.
            Assert.Equal(strToday, keys.GetSyskeyValue(1010));
        }

        [Fact]
        public void LogbookAndExportLogAreWritten()
        {
            SysLogbookModel lm = new SysLogbookModel();
            lm.dteSysDate = DateTime.Now; lm.strUserName = "log" + Tag; lm.strDescribe = "登录"; lm.strUserIP = "127.0.0.1";
            Assert.Equal(1, new SyslogbookInfo().InsertData(lm));
            // The latest log date must convert to a DateTime and must not lie in the future.
            Assert.True(Convert.ToDateTime(new SyslogbookInfo().GetLogbookDate()) <= DateTime.Now);

            SysExportFileInfo export = new SysExportFileInfo();
            SysExportFileEditModel xm = new SysExportFileEditModel();
            xm.dteExportDate = DateTime.Now; xm.strFileName = "a.xls"; xm.strFilePath = "~/UploadFiles/a.xls";
            xm.strEmpName = "x" + Tag; xm.strDepartment = "财务部";
            Assert.Equal(1, export.InsertData(xm));
            DataTable dt = export.SelectData("x" + Tag, "%");
            Assert.Equal("~/UploadFiles/a.xls", dt.Rows[0]["ExportFile"].ToString());
            // ExportID is read from the stored row so the delete can name it.
            xm.intExportID = (int)dt.Rows[0]["ExportID"];
            Assert.Equal(1, export.DetleteData(xm));
        }

        // 两步审批的流程：申请人 → 甲 → 乙，批完后由最后的批复人乙执行
        private static int NewPath(int intEnableday, string strFirst, string strSecond)
        {
            AffpathInfo path = new AffpathInfo();
            AffpathEditModel pm = new AffpathEditModel();
            // GetAutoID supplies the path ID before the insert; that same ID links both steps and
            // is returned to the caller.
            pm.intPathID = path.GetAutoID(); pm.strItemName = "请假" + Tag; pm.strDescribe = "请假申请";
            pm.intEnableday = intEnableday; pm.boolAction = true;
            Assert.Equal(1, path.InsertData(pm));
            AffpathsubInfo steps = new AffpathsubInfo();
            AffpathSubEditModel sm = new AffpathSubEditModel();
            sm.intPathID = pm.intPathID; sm.intPvOrder = 1; sm.strPvName = strFirst; sm.strPvAction = "审批";
            Assert.Equal(1, steps.InsertData(sm));
            // The same step model is reused, changing only the order and approver, so both steps
            // share the action text.
            sm.intPvOrder = 2; sm.strPvName = strSecond;
            Assert.Equal(1, steps.InsertData(sm));
            return pm.intPathID;
        }

        private static int Submit(int intPathID, DateTime dteDate)
        {
            AffairsAddInfo affairs = new AffairsAddInfo();
            AffairsEditModel em = new AffairsEditModel();
            // The affair ID is taken before the insert and returned for Prove, Lists and the
            // status checks.
            em.intAffID = affairs.GetAutoID(); em.dteSubmitDate = dteDate; em.intPathID = intPathID;
            em.strAffairs = "事假一天"; em.strMainKey = "K1"; em.intDirectID = 0; em.strSurName = "申" + Tag; em.intStatus = 0;
            Assert.Equal(1, affairs.InsertData(em));
            return em.intAffID;
        }

        private static void Prove(int intAffID, string strPvName, int intProve)
        {
            AffairsProveInfo prove = new AffairsProveInfo();
            // The step row for this approver is picked by a DataTable filter on PvName; Select
            // returns an empty array when no step matches, so [0] throws.
            DataRow step = new AffairsSubInfo().SelectByAffID(intAffID).Select("PvName = '" + strPvName + "'")[0];
            AffairsEditModel em = new AffairsEditModel();
            em.dtePvTime = DateTime.Now; em.strNots = "意见"; em.intProveID = intProve; em.intAffsubID = (int)step["AffsubID"];
            Assert.Equal(1, prove.UpdateDataBySubID(em));
            // EditAffStatus runs after the decision is stored so the affair's status reflects it;
            // the tests pass 1 to approve and 2 to refuse.
            prove.EditAffStatus(intAffID, true);
        }

        private static bool Lists(DataTable dt, int intAffID)
        {
            // DataTable.Select with the AffID filter; any matching row counts as listed.
            return dt.Select("AffID = " + intAffID).Length > 0;
        }

        [Fact]
        public void AffairGoesThroughEachApprovalInOrderToExecution()
        {
            string a = "甲" + Tag, b = "乙" + Tag;
            int intAffID = Submit(NewPath(30, a, b), DateTime.Today);
            AffairsAddInfo affairs = new AffairsAddInfo();
            AffairsQueryInfo query = new AffairsQueryInfo();
            Assert.Equal(2, new AffairsSubInfo().SelectListByAffID(intAffID).Rows.Count);
            Assert.True(Lists(query.SelectSubmit("申" + Tag, 0), intAffID));
            Assert.True(Lists(query.SelectProve(a), intAffID));
            Assert.False(Lists(query.SelectProve(b), intAffID));   //未轮到第二步

            Prove(intAffID, a, 1);
            // After the first of two approvals the test expects status 5.
            Assert.Equal(5, affairs.GetAffairsStatus(intAffID));
            Assert.False(Lists(query.SelectProve(a), intAffID));
            Assert.True(Lists(query.SelectProve(b), intAffID));

            Prove(intAffID, b, 1);
            // After the last approval the test expects status 2, with the affair waiting for the
            // last approver to carry it out.
            Assert.Equal(2, affairs.GetAffairsStatus(intAffID));
            Assert.True(Lists(query.SelectAction(b), intAffID));
            Assert.Equal("进行中", new AffairsActionInfo().SelectDetails(intAffID).Rows[0]["Status"].ToString());

            // Executing moves the affair to status 3 and drops it from that approver's action
            // list.
            new AffairsActionInfo().UpdateDataStatus(intAffID);
            Assert.Equal(3, affairs.GetAffairsStatus(intAffID));
            Assert.False(Lists(query.SelectAction(b), intAffID));
        }

        [Fact]
        public void RefusedAffairStopsAndOverdueAffairLapses()
        {
            string a = "丙" + Tag, b = "丁" + Tag;
            int intPathID = NewPath(30, a, b);
            int intRefused = Submit(intPathID, DateTime.Today);
            // A refusal at the first step gives status 4, and the second approver is never shown
            // the affair.
            Prove(intRefused, a, 2);
            Assert.Equal(4, new AffairsAddInfo().GetAffairsStatus(intRefused));
            Assert.False(Lists(new AffairsQueryInfo().SelectProve(b), intRefused));

            // Submitted 31 days back on a path enabled for 30 days, so it is past the limit; the
            // count is checked as at least one because other old affairs may lapse too.
            int intOld = Submit(intPathID, DateTime.Today.AddDays(-31));
            Assert.True(new AffairsAddInfo().ExecAffairsToLose() >= 1);
            Assert.Equal(6, new AffairsAddInfo().GetAffairsStatus(intOld));
            // The refused affair keeps status 4 after the lapse run.
            Assert.Equal(4, new AffairsAddInfo().GetAffairsStatus(intRefused));
        }

        [Fact]
        public void CompaniesContactsAndNewsAreAddedListedAndDeleted()
        {
            CompanyInfo company = new CompanyInfo();
            CompanyEditModel cm = new CompanyEditModel();
            cm.strCompany = "公司" + Tag; cm.strPinyin = "gs";
            // The first insert of a new company name returns 1.
            Assert.Equal(1, company.InsertDataAuto(cm));
            Assert.Equal(0, company.InsertDataAuto(cm));   //已存在则不再添加
            Assert.Equal(1, company.GetCompanyCount(cm.strCompany));
            Assert.Contains(company.SelectLikePinyin("g%").Rows.Cast<DataRow>(), r => (string)r["Company"] == cm.strCompany);

            ContactInfo contact = new ContactInfo();
            ContactEditModel em = new ContactEditModel();
            em.intContactID = contact.GetAutoID(); em.strConName = "联系人" + Tag; em.strSex = "男"; em.intConType = 1;
            em.strCompany = cm.strCompany; em.intNative = 0; em.strEmpName = "e"; em.strDepartment = "d";
            // The test expects contact IDs to start at 100000 or above.
            Assert.True(em.intContactID >= 100000);
            Assert.Equal(1, contact.InsertData(em));
            // The contact is deleted before the company while it still counts as a use of that
            // company.
            Assert.Equal(1, contact.GetCompanyUseCount(cm.strCompany));
            // SelectList names its name column 姓名, which the filter expression must use.
            Assert.Single(contact.SelectList().Select("姓名 = '" + em.strConName + "'"));
            Assert.Equal(1, contact.DetleteData(em));
            Assert.Equal(1, company.DetleteData(cm));

            SysNewesInfo news = new SysNewesInfo();
            // The news type is created first because the news item refers to it by name.
            Assert.Equal(1, new SysNewTypeInfo().InsertData("类" + Tag));
            SysNewesEditModel nm = new SysNewesEditModel();
            nm.strNewTitle = "标题" + Tag; nm.strNewType = "类" + Tag; nm.strNewContent = "内容"; nm.strNewAuthor = "w"; nm.dteNewDate = DateTime.Now;
            Assert.Equal(1, news.InsertData(nm));
            DataTable dt = news.SelectbyTypeID("类" + Tag);
            Assert.Single(dt.Rows);
            nm.intNewID = (int)dt.Rows[0]["NewID"];
            Assert.Equal(1, news.DeleteData(nm));
            // After the only news item of the type is deleted, its use count drops to 0; the type
            // row itself stays.
            Assert.Equal(0, news.GetNewTypeUseCount("类" + Tag));
        }
    }
}
