/*
 * Holds the application and session event handlers; only Session_End does any work.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Estate
{
    public partial class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {


        }

        protected void Session_Start(object sender, EventArgs e)
        {


        }

        //一个请求开始时被调用的
        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }



        //错误异常处理事件
        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {
            //Session期结束所以要清空
            Session.Clear();

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }




    }


}
