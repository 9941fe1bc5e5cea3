/*
 * Records exported files through one table adapter, each with a date, file name, path, employee
 * name and department. Rows can be listed all together, by ID, or filtered by employee and
 * department. Insert, update and delete return the adapter's count, or 0 when any exception is
 * caught.
 */
using System;
using System.Data;
using DBMaster.DsMasterTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 文件导出
    /// </summary>
    public class SysExportFileInfo
    {
        //表格转接器声明
        private sysExportFileTableAdapter exportAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysExportFileInfo()
        {
            exportAd = new sysExportFileTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = exportAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intExportID)
        {
            DataTable dt = exportAd.GetDataByID(intExportID);
            return dt;
        }
        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="strEmpName">员工姓名</param>
        /// <param name="strDepartment">部门</param>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strEmpName, string strDepartment)
        {
            // Both filters go straight to the adapter's query, which decides how an empty or null
            // value is treated.
            DataTable dt = exportAd.GetDataByQuery(strEmpName, strDepartment);
            return dt;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(SysExportFileEditModel em)
        {
            try
            {
                // No export ID is passed, unlike in SysBackupInfo, so the row's ID is assigned
                // outside this code.
                int i = exportAd.Insert(em.dteExportDate,em.strFileName,em.strFilePath,em.strEmpName,em.strDepartment);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(SysExportFileEditModel em)
        {
            try
            {
                // intExportID goes last and picks the row. Every other column is replaced, so
                // unchanged fields must still be filled in on the model.
                int i = exportAd.Update(em.dteExportDate, em.strFileName, em.strFilePath, em.strEmpName, em.strDepartment,em.intExportID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(SysExportFileEditModel em)
        {
            try
            {
                // 0 is returned both when no row has this ID and when the delete throws.
                int i = exportAd.Delete(em.intExportID);
                return i;
            }
            catch (Exception) { return 0; }
        }
    }
}
