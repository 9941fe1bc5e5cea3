/*
 * Reads and maintains system users, along with the role, type and status lookup tables used to
 * fill a user's numeric fields. Two adapters are created with each instance: one for the user
 * table and one for the user list view. The lookup methods instead build a fresh adapter on every
 * call. Writes catch any exception and return 0, as do most count lookups, while GetUserCountByEPC
 * and GetUserApproveByName let exceptions reach the caller. InsertData, UpdateData and UpdatePwd
 * write the password; UpdateContent leaves it untouched.
 */
using System;
using System.Data;
using DBMaster.DsMasterTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 系统用户类
    /// </summary>
    public class UsersInfo
    {
        //用户表格转接
        UsersTableAdapter userAd = new UsersTableAdapter();
        //用户列表
        vUser_AllTableAdapter userListAd = new vUser_AllTableAdapter();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UsersInfo()
        {
        }

        #region 用戶角色、類型、狀態
        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable UserRoleData()
        {
            //声明角色类型表格转接器
            UserRoleTableAdapter roleAd = new UserRoleTableAdapter();
            // A new role adapter is created on each call rather than held as a field, so nothing
            // is shared between calls.
            DataTable dt = roleAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <param name="intUserRole">角色编号</param>
        /// <returns>datatbale</returns>
        public DataTable UserRoleData(int intUserRole)
        {
            //声明角色类型表格转接器
            UserRoleTableAdapter roleAd = new UserRoleTableAdapter();
            DataTable dt = roleAd.GetDataByID(intUserRole);
            return dt;
        }
        /// <summary>
        /// 绑定datatable
        /// </summary>
        public DataTable UserTypeData()
        {
            //声明用户类型表格转接器                
            UserTypeTableAdapter typeAd = new UserTypeTableAdapter();
            // Type and status lookups follow the same per-call adapter pattern as the role lookup.
            DataTable dt = typeAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable
        /// </summary>
        public DataTable UserStatusData()
        {
            //声明用户状态表格转接器
            UserStatusTableAdapter statusAd = new UserStatusTableAdapter();
            DataTable dt = statusAd.GetData();
            return dt;
        }
        #endregion

        #region 系统用户

        /// <summary>
        /// 查询系统用户记录
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectData()
        {
            DataTable dt = userAd.GetData();
            return dt;
        }

        /// <summary>
        /// 查询系统用户记录
        /// </summary>
        /// <param name="intUserID">用户编号</param>
        /// <returns>DataTable</returns>
        public DataTable SelectData(int intUserID)
        {
            // Looks up by numeric user ID; the string overload below looks up by login name
            // instead.
            DataTable dt = userAd.GetDataByID(intUserID);
            return dt;
        }

        /// <summary>
        /// 查询系统用户记录
        /// </summary>
        /// <param name="strUserName">系统用户名</param>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strUserName)
        {
            DataTable dt = userAd.GetDataByUserName(strUserName);
            return dt;
        }
        /// <summary>
        /// 查询系统用户列表
        /// </summary>
        /// <param name="strEmpName">雇员姓名</param>
        /// <returns>DataTable</returns>
        public DataTable SelectDataList(string strEmpName)
        {
            // Reads from the user list view rather than the user table, filtered by employee name.
            DataTable dt = userListAd.GetDataByName(strEmpName);
            return dt;
        }

        /// <summary>
        /// 添加系统用户
        /// </summary>
        /// <param name="um">系统用户模型类</param>
        /// <returns>1-成功</returns>
        public int InsertData(UserModel um)
        {
            try
            {
                // The user ID is not passed, so it is assigned outside this code. strPwd is passed
                // exactly as it is set on the model.
                int i = userAd.Insert(um.strUserName, um.intEmpID, um.strPwd, um.intUserType, um.intUserRole,um.intUserStatus, um.strApprove, um.strEmpowerCode);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新系统用户
        /// </summary>
        /// <param name="um">系统用户模型类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(UserModel um)
        {
            try
            {
                // Overwrites every column including the password, keyed by intUserID. The model
                // must therefore carry the current password when only other fields change;
                // UpdateContent skips the password column.
                int i = userAd.Update(um.strUserName, um.intEmpID, um.strPwd, um.intUserType, um.intUserRole,
                    um.intUserStatus, um.strApprove, um.strEmpowerCode, um.intUserID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新系统用户,不含密码
        /// </summary>
        /// <param name="um">系统用户模型类</param>
        /// <returns>1-成功</returns>
        public int UpdateContent(UserModel um)
        {
            try
            {
                // Writes the same columns as UpdateData minus the password, still keyed by
                // intUserID.
                int i = userAd.UpdateUserInfo(um.strUserName, um.intEmpID, um.intUserType, um.intUserRole,
                    um.intUserStatus, um.strApprove, um.strEmpowerCode, um.intUserID);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="um">系统用户模型类</param>
        /// <returns>1-成功</returns>
        public int UpdatePwd(UserModel um)
        {
            try
            {
                // The row is found by strUserName, so intUserID on the model is not used here.
                int i = userAd.UpdatePwd(um.strPwd, um.strUserName);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 删除系统用户
        /// </summary>
        /// <param name="um">系统用户模型类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(UserModel um)
        {
            try
            {
                // Deletes by intUserID only.
                int i = userAd.Delete(um.intUserID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        
        /// <summary>
        /// 查询权限码记录数
        /// </summary>
        /// <param name="strEmpowerCode">权限码</param>
        /// <returns>次数</returns>
        public int GetUserCountByEPC(string strEmpowerCode)
        {
            // There is no try here. A database error, or a count with no value that makes .Value
            // throw, propagates to the caller.
            return userAd.GetUserCountByEPC(strEmpowerCode).Value;
        }

        /// <summary>
        /// 根据登录名称查询职位
        /// </summary>
        /// <param name="strUserName">系统用户名</param>
        /// <returns>职位</returns>
        public string GetUserApproveByName(string strUserName)
        {
            // Convert.ToString turns a null scalar into an empty string, so a missing result
            // yields empty text rather than null. Database errors are not caught.
            return Convert.ToString(userAd.GetUserApproveByName(strUserName));
        }

        /// <summary>
        /// 查询雇员是否被使用过
        /// </summary>
        /// <param name="intEmpID">员工ID</param>
        /// <returns>次数</returns>
        public int GetEmployeeUseCount(int intEmpID)
        {
            try
            {
                // Number of user rows linked to this employee ID; any exception also gives 0.
                int n = userAd.GetEmployeeUseCount(intEmpID).Value;
                return n;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 根据登录名称查询数量
        /// </summary>
        /// <param name="struName">系统用户名</param>
        /// <returns>个数</returns>
        public int GetUserCountByUserName(string struName)
        {
            try
            {
                // Counts user rows with this login name. An exception also gives 0, the same value
                // as a name that is not in use.
                int i = userAd.GetUserCountByUserName(struName).Value;
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 登录名称和密码查询数量
        /// </summary>
        /// <param name="struName">系统用户名</param>
        /// <param name="strUserPwd">密码</param>
        /// <returns>个数</returns>
        public int GetUserCountByNameAndPwd(string struName, string strUserPwd)
        {
            try
            {
                // Counts rows matching both the name and the password as passed in. A caught
                // exception also returns 0, the same value as no match.
                int i = userAd.GetUserCountByNameAndPwd(struName, strUserPwd).Value;
                return i;
            }
            catch (Exception) { return 0; }
        }
        
        #endregion       
    }
}
