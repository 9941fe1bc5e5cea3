/*
 * Reads and records approvals on administrative applications and their sub-items, then derives
 * each application's status from those approvals. Four adapters are held: the main application
 * table, its sub-item table, and two views used only for the approval list and the per-application
 * detail. Approval writes go through stored procedures on the sub-item adapter. EditAffStatus
 * turns the resulting counts into a status code on the main table, so it must run after an
 * approval is added or edited for the status to reflect that change.
 */
using System;
using System.Data;
using DBMaster.DsOfficeTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 行政服务核准类
    /// </summary>
    public class AffairsProveInfo
    {
        //声明表格转接器
        private AffairsTableAdapter affairsAd;
        private AffairsSubTableAdapter affairsSubAd;
        private vAffProveTableAdapter vAffProveAd;
        private vAffairsDetailsTableAdapter vAffairsDetailsAd;
        /// <summary>
        /// 构造函数
        /// </summary>
        public AffairsProveInfo()
        {
            affairsAd = new AffairsTableAdapter();
            affairsSubAd = new AffairsSubTableAdapter();
            vAffProveAd = new vAffProveTableAdapter();
            vAffairsDetailsAd = new vAffairsDetailsTableAdapter();
        }

        /// <summary>
        /// 绑定datatable
        /// </summary>
        /// <param name="qm">实体类</param>
        /// <returns>DataTable</returns>
        public DataTable SelectProveList(AffairsQueryModel qm)
        {            
            // Every filter in the query model is passed positionally to the view's query. How
            // empty or null filters behave is decided by that query.
            DataTable dt = vAffProveAd.GetDataByQuery(qm.dteAffDateA, qm.dteAffDateB,qm.strItemName,qm.strStatus,qm.strSurName,qm.strAffcontent);
            return dt;
        }

        /// <summary>
        /// 查询详细记录
        /// </summary>
        /// <param name="intAffID">申请单ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectDetails(int intAffID)
        {
            DataTable dt = vAffairsDetailsAd.GetDataByID(intAffID);
            return dt;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateDataByPvName(AffairsEditModel em)
        {
            try
            {
                // Adds an approval for the application identified by intAffID, tagged with the
                // approver's name. intAffsubID is not used here, unlike in UpdateDataBySubID.
                int i = affairsSubAd.sp_Affairs_AddProve(em.dtePvTime, em.strNots, em.intProveID, em.intAffID,em.strSurName);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateDataBySubID(AffairsEditModel em)
        {
            try
            {
                // Edits an existing approval found by its sub-item ID, so the application ID and
                // approver name on the model are ignored.
                int i = affairsSubAd.sp_Affairs_EditProve(em.dtePvTime, em.strNots, em.intProveID, em.intAffsubID);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 修改行政申请的状态
        /// </summary>
        public void EditAffStatus(int intAffID, bool proveIsRun)
        {
            // intAll is the number of sub-item rows for the application. It is compared below
            // against the approved count.
            DataTable dt = affairsSubAd.GetDataByAffID(intAffID);
            int intAll = dt.Rows.Count;
            // This call is not wrapped in a try. If the count comes back without a value, .Value
            // throws and the exception reaches the caller with no status written.
            int intNoNullCount = affairsSubAd.GetAffsubNotProve(intAffID).Value;
            if (intNoNullCount > 0)//有空白
            {
                affairsAd.sp_Affairs_UpdateStatus(4, intAffID);
            }
            else
            {
                // Example with 3 sub-items and none blank: 3 approved gives status 2 or 1
                // depending on proveIsRun, 1 approved gives 5, and 0 approved leaves the status
                // untouched. With no sub-items and both counts 0, 0 == intAll also holds and
                // selects 2 or 1.
                int intYesCount = affairsSubAd.GetAffsubYesProve(intAffID).Value;
                if (intYesCount == intAll)//所有业务项目都核准
                {
                    if (proveIsRun)
                    {
                        affairsAd.sp_Affairs_UpdateStatus(2, intAffID);//进行中
                    }
                    else
                    {
                        affairsAd.sp_Affairs_UpdateStatus(1, intAffID);//准备中
                    }
                }
                else if (intYesCount > 0)//有业务项目核准
                {
                    affairsAd.sp_Affairs_UpdateStatus(5, intAffID);//进行中，有核准                    
                }
            }
        }

        /// <summary>
        /// 根据affsubID查询affID
        /// </summary>
        /// <param name="intAffsubID">affsubID</param>
        /// <returns>affID</returns>
        public int GetAffIdByAffsubID(int intAffsubID)
        {
            try
            {
                int i = affairsSubAd.GetAffIdByAffsubID(intAffsubID).Value;
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 取得没有核准的始发单
        /// </summary>
        /// <param name="intAffID">申请单ID</param>
        /// <returns>个数</returns>
        public int GetAffsubNotProve(int intAffID)
        {
            try
            {
                int i = affairsSubAd.GetAffsubNotProve(intAffID).Value;
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 取得已核准的始发单
        /// </summary>
        /// <param name="intAffID">申请单ID</param>
        /// <returns>个数</returns>
        public int GetAffsubYesProve(int intAffID)
        {
            try
            {
                int i = affairsSubAd.GetAffsubYesProve(intAffID).Value;
                return i;
            }
            catch (Exception) { return 0; }
        }
    }
}
