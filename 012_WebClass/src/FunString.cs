/*
 * Builds SQL LIKE patterns for the query adapters from user input and from the logged-in user's
 * session values.
 */
using System;

namespace WebClass
{
    /// <summary>
    /// 模糊查询条件（SQL LIKE）
    /// </summary>
    public class FunString
    {
        private FunSession wp = new FunSession();

        public string SearchString(string strInput)
        {
            // Blank or null input gives '%', which matches every non-NULL value; otherwise " ab "
            // becomes "%ab%".
            if (strInput == null || strInput.Trim() == string.Empty)
            {
                return "%";
            }
            return "%" + strInput.Trim() + "%";
        }

        //主管级用户查阅全部记录，其他用户只查阅本人的记录
        private bool IsManager()
        {
            // Only the exact string "1" counts; a missing session role gives null and so the
            // non-manager pattern.
            return wp.strUserRole == "1";
        }

        public string SearchSurName()
        {
            return IsManager() ? "%" : SearchString(wp.strSurName);
        }

        public string SearchDepartment()
        {
            return IsManager() ? "%" : SearchString(wp.strDepartment);
        }

        public string SearchApprove()
        {
            return SearchString(wp.strApprove);
        }
    }
}
