// Stand-in for WebRegister.GetRegOrder, the software vendor's registration (licence server) check,
// which can't be had. It always refuses: it gives an order number for this installation, but no
// registration code that it gives or checks ever matches, so the program stays on its 30-day trial
// (GetRegister counts it from syskey 1010) and Master/Register.aspx rejects every code entered.
using System;

namespace WebRegister
{
    public class GetRegOrder
    {
        private string strSoftID;   //软件在注册系统中的ID

        public GetRegOrder(string softId)
        {
            strSoftID = softId;
        }

        /// <summary>
        /// 本安装的订单编号（软件ID + 机器名）
        /// </summary>
        public string GetOrderID()
        {
            return strSoftID + "-" + Environment.MachineName;
        }

        /// <summary>
        /// 注册码：无注册服务器，不给出任何注册码（null 与输入的任何文本都不相等）
        /// </summary>
        public string GetRegisterID(string strUserName, string strOrderID)
        {
            return null;
        }

        /// <summary>
        /// 注册码是否正确：无注册服务器，一律拒绝
        /// </summary>
        public bool RegiterIsRight(string strUserName, string strOrderID, string strRegister)
        {
            return false;
        }
    }
}
