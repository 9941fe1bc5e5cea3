/*
 * Reports how many employee and system-user records exist. Each count comes from a fresh adapter
 * created on each call, and 0 is returned on any error.
 */
using System;
using DBMaster.DsMasterTableAdapters;

namespace DBMaster
{
    /// <summary>
    /// 初始化系统类
    /// </summary>
    public class MasterInit
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MasterInit()
        {
        }

        /// <summary>
        /// 取得雇员的记录笔数
        /// </summary>
        /// <returns>个数</returns>
        public int GetEmployeeCount()
        {
            try
            {
                // The adapter is created inside the try, so a failure to build it also ends as 0.
                // A real count of 0 looks the same.
                EmployeeTableAdapter empAd = new EmployeeTableAdapter();
                int n = empAd.GetRecCount().Value;
                return n;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 取得系统用户的记录笔数
        /// </summary>
        /// <returns>个数</returns>
        public int GetUserCount()
        {
            try
            {
                UsersTableAdapter userAd = new UsersTableAdapter();
                int n = userAd.GetRecCount().Value;
                return n;

            }
            catch (Exception) { return 0; }            
        }
    }
}
