/*
 * Runs EstateClass code against the real database: the start page chosen for each role, the first
 * missing setup step, licence code grants and checks, and the trial period and registration check.
 * The start page test runs StrStartPage in a second application domain through StartPageProbe, so
 * that its request context stays out of this process's configuration. The other tests work on
 * shared state (PubProperty values, key 1010, granted codes), set it themselves before the call
 * under test, and restore key 1010 and the culture afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using DBEstate;
using DBMaster;
using DBMasterModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>EstateClass (006) on the real database: start pages, setup steps, licence codes, trial and registration.</summary>
    public class EstateClassTests
    {
        /// <summary>
        /// Runs StrStartPage in a request context whose session holds a role, as Login leaves it. It runs in
        /// its own application domain, because a request context there turns this process's configuration
        /// over to System.Web's (the connection string would no longer be found).
        /// </summary>
        public class StartPageProbe : MarshalByRefObject
        {
            /// <summary>
            /// Builds a bare request context with an in-process, writable session, stores the role
            /// under UserRole and makes the context current before strStartPage is called, so any
            /// use of HttpContext.Current inside it finds this context.
            /// </summary>
            public string For(string role)
            {
                // The response writes into TextWriter.Null, so nothing is kept.
                var ctx = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
                var session = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                    20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
                // Attaches the session to the context so that ctx.Session is not null.
                SessionStateUtility.AddHttpSessionStateToContext(ctx, session);
                ctx.Session["UserRole"] = role;
                HttpContext.Current = ctx;
                return new StrStartPage().strStartPage();
            }
        }

        [Fact]
        public void StartPageFollowsTheRole()
        {
            // The new domain gets this domain's setup information, so it uses the same base
            // directory and configuration file.
            var domain = AppDomain.CreateDomain("web", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // StartPageProbe derives from MarshalByRefObject, so this returns a proxy, and
                // each For call runs inside the new domain.
                var probe = (StartPageProbe)domain.CreateInstanceAndUnwrap(typeof(StartPageProbe).Assembly.FullName, typeof(StartPageProbe).FullName);
                // Indexed by role 0 to 10: roles 1 and 10 go to CostFinance, roles 2 to 4 to
                // CostQuery, role 9 to CusService, and the rest to Default.aspx.
                string[] expected = { "~/Default.aspx", "~/CostFinance/Index.aspx", "~/CostQuery/Index.aspx", "~/CostQuery/Index.aspx",
                    "~/CostQuery/Index.aspx", "~/Default.aspx", "~/Default.aspx", "~/Default.aspx", "~/Default.aspx",
                    "~/CusService/Index.aspx", "~/CostFinance/Index.aspx" };
                for (int role = 0; role <= 10; role++)
                {
                    Assert.Equal(expected[role], probe.For(role.ToString()));
                }
            }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void SysInitialsReportsTheFirstMissingStep()
        {
            var est = new EstateInit();
            var master = new MasterInit();
            // Cleared before both the counts and SysInited, so they run with the same area
            // setting.
            PubProperty.strArea = null;
            // The setup steps in the order they are checked, each with the code that ends up in
            // StrSetOption; the first count that is zero decides the expected step.
            var steps = new Tuple<Func<int>, string>[] {
                Tuple.Create<Func<int>, string>(() => est.GetAreaCount(), "A1"),
                Tuple.Create<Func<int>, string>(() => master.GetEmployeeCount(), "A2"),
                Tuple.Create<Func<int>, string>(() => master.GetUserCount(), "A4"),
                Tuple.Create<Func<int>, string>(() => est.GetHousingCount(null), "B3"),
                Tuple.Create<Func<int>, string>(() => est.GetCustomerCount(), "B4"),
                Tuple.Create<Func<int>, string>(() => est.GetHouseCount(null), "B5"),
                Tuple.Create<Func<int>, string>(() => est.GetHouseCostCount(null), "B6"),
                Tuple.Create<Func<int>, string>(() => est.GetCurPayableCount(null), "B7") };
            string first = null;
            foreach (var step in steps)
            {
                if (step.Item1() == 0) { first = step.Item2; break; }
            }
            // Cleared so that any value found afterwards was set by SysInited.
            PubProperty.strUrl = null;
            bool outstanding = new SysInitials().SysInited();
            // SysInited returns true exactly when some step is still missing.
            Assert.Equal(first != null, outstanding);
            if (first != null)
            {
                Assert.Equal("~/Admins/EstateInits.aspx?StrSetOption=" + first, PubProperty.strUrl);
            }
        }

        [Fact]
        public void GrantGivesEachRoleItsAmountOnceAndRefusesAnEditedCode()
        {
            var gec = new GetEmpower();
            var empowerAd = new UserEmpowerInfo();
            // The result is not checked, because codes may already have been granted earlier.
            gec.GiveEmpowerByCompany();
            // Indexed by role: roles 1, 2, 9 and 10 each get exactly one code.
            int[] amount = { 0, 1, 1, 0, 0, 0, 0, 0, 0, 1, 1 };
            for (int role = 1; role <= 10; role++)
            {
                if (amount[role] == 1) Assert.Equal(1, empowerAd.GetEpcCountByRole(role));
            }
            // A second grant adds nothing.
            Assert.Equal(0, gec.GiveEmpowerByCompany());

            string code = empowerAd.SelectData().Select("UserRole = 9")[0]["EmpowerCode"].ToString();
            Assert.True(gec.EpcIsRight(code));
            // a code stored under another role than it was made for (an edited row) is refused
            var em = new UserEmpowerEditModel { intUserRole = 5, intEpcID = empowerAd.GetEpcAutoID(5), boolUserd = false };
            em.strEmpowerCode = gec.GetEmpowerID(9, em.intEpcID);
            Assert.True(empowerAd.InsertData(em) > 0);
            Assert.False(gec.EpcIsRight(em.strEmpowerCode));
        }

        [Fact]
        public void TrialCountsFromKey1010AndRegistrationIsRefused()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            // The trial date is written with ToShortDateString, whose format follows the current
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");   // as the site (Web.config globalization)
            var keyAd = new SysKeyInfo();
            // Kept so that the finally block can restore the trial start date.
            string old = keyAd.GetSyskeyValue(1010);
            try
            {
                var rg = new GetRegister();
                // 30 days of use is still inside the trial, and 31 days requires registration.
                keyAd.UpdateData(DateTime.Now.Date.AddDays(-30).ToShortDateString(), 1010);
                Assert.Equal(30, rg.SoftUseDays());
                Assert.False(rg.RequireRegister());
                keyAd.UpdateData(DateTime.Now.Date.AddDays(-31).ToShortDateString(), 1010);
                Assert.Equal(31, rg.SoftUseDays());
                Assert.True(rg.RequireRegister());

                // a registration row for this installation: the licence server's stand-in refuses it, and it is removed
                var registerAd = new SysRegisterInfo();
                string order = new WebRegister.GetRegOrder("56").GetOrderID();
                // After the refused registration, the row is gone and registration is still
                // required.
                registerAd.InsertData(new SysRegisterModel { strUserName = "someone", strOrderID = order, strRedister = "12345-67890" });
                Assert.False(rg.IsRegistered());
                Assert.Equal(0, registerAd.GetRigisterCount(order));
                Assert.True(rg.RequireRegister());
            }
            finally
            {
                keyAd.UpdateData(old, 1010);
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
