/*
 * Table adapters for the office-affairs approval workflow: each class covers one table, view or
 * joined query, and each method runs one MySQL statement through TableAdapterBase, passing
 * parameter names and values in alternating pairs. An application row in Affairs points at a path
 * in Affpath, and sp_Affairs_SubAdd copies that path's ordered steps from AffpathSub into
 * AffairsSub. Approvers then fill in Prove on those step rows, and the Qur adapters use the step
 * rows and StatusID to decide whose turn it is, so an application has no approval turn until its
 * steps are copied. Every call opens its own connection, so a sequence of calls is not one
 * transaction.
 */
using System;
using System.Data;

namespace DBMaster.DsOfficeTableAdapters
{
    // DsOffice（行政事务）的表格转接器。
    // 状态 Affstatus：0 新申请，1 准备中，2 进行中，3 办结，4 未核准，5 核准中，6 失效
    // 批复 Affprove：1 核准，2 不核准；步骤尚未批复时 Prove 为空

    public class AffDirectTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Returns every AffDirect row ordered by DirectID; an empty table gives an empty
            // DataTable, not null.
            return Fill("SELECT DirectID, DirectName FROM AffDirect ORDER BY DirectID");
        }

        public int Insert(int DirectID, string DirectName)
        {
            return Execute("INSERT INTO AffDirect (DirectID, DirectName) VALUES (@DirectID, @DirectName)", "@DirectID", DirectID, "@DirectName", DirectName);
        }

        /// <summary>
        /// The key comes last here, as in the other Update methods of this file; returns 0 when no
        /// row has that DirectID.
        /// </summary>
        public int Update(string DirectName, int DirectID)
        {
            return Execute("UPDATE AffDirect SET DirectName = @DirectName WHERE DirectID = @DirectID", "@DirectName", DirectName, "@DirectID", DirectID);
        }

        public int Delete(int DirectID)
        {
            return Execute("DELETE FROM AffDirect WHERE DirectID = @DirectID", "@DirectID", DirectID);
        }
    }

    public class AffairsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared column list so every Affairs query returns the same schema; each caller appends
        /// its own WHERE or ORDER BY.
        /// </summary>
        private const string Cols = "SELECT AffID, SubmitDate, PathID, Affairs, MainKey, DirectID, SubmitMen, StatusID FROM Affairs";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY AffID");
        }

        public DataTable GetDataByID(int AffID)
        {
            // Returns the rows whose AffID matches, or an empty table when none do.
            return Fill(Cols + " WHERE AffID = @AffID", "@AffID", AffID);
        }

        public int Insert(int AffID, DateTime? SubmitDate, int? PathID, string Affairs, string MainKey, int? DirectID, string SubmitMen, int? StatusID)
        {
            // Nullable arguments become SQL NULL because TableAdapterBase sends null values as
            // DBNull.Value; AffID itself is required and chosen by the caller.
            return Execute("INSERT INTO Affairs (AffID, SubmitDate, PathID, Affairs, MainKey, DirectID, SubmitMen, StatusID) VALUES (@AffID, @SubmitDate, @PathID, @Affairs, @MainKey, @DirectID, @SubmitMen, @StatusID)",
                "@AffID", AffID, "@SubmitDate", SubmitDate, "@PathID", PathID, "@Affairs", Affairs, "@MainKey", MainKey, "@DirectID", DirectID, "@SubmitMen", SubmitMen, "@StatusID", StatusID);
        }

        public int Update(DateTime? SubmitDate, int? PathID, string Affairs, string MainKey, int? DirectID, string SubmitMen, int? StatusID, int AffID)
        {
            // Overwrites every column, so a caller changing one field must pass the current values
            // of the others; null arguments write NULL.
            return Execute("UPDATE Affairs SET SubmitDate = @SubmitDate, PathID = @PathID, Affairs = @Affairs, MainKey = @MainKey, DirectID = @DirectID, SubmitMen = @SubmitMen, StatusID = @StatusID WHERE AffID = @AffID",
                "@SubmitDate", SubmitDate, "@PathID", PathID, "@Affairs", Affairs, "@MainKey", MainKey, "@DirectID", DirectID, "@SubmitMen", SubmitMen, "@StatusID", StatusID, "@AffID", AffID);
        }

        public int Delete(int AffID)
        {
            return Execute("DELETE FROM Affairs WHERE AffID = @AffID", "@AffID", AffID);
        }

        public int? GetAffairsStatus(int AffID)
        {
            // Null both when no row has this AffID and when its StatusID is NULL, since Scalar
            // maps both cases to null; callers cannot tell them apart.
            return ScalarInt("SELECT StatusID FROM Affairs WHERE AffID = @AffID", "@AffID", AffID);
        }

        public int? GetPathIDByAffID(int AffID)
        {
            // Same null rule as GetAffairsStatus: a missing row or a NULL PathID both give null.
            return ScalarInt("SELECT PathID FROM Affairs WHERE AffID = @AffID", "@AffID", AffID);
        }

        public int? GetPathUesCount(int PathID)
        {
            // COUNT(*) always yields one row, so an unused path gives 0 rather than null; the
            // BIGINT count is narrowed to int by ScalarInt.
            return ScalarInt("SELECT COUNT(*) FROM Affairs WHERE PathID = @PathID", "@PathID", PathID);
        }

        // 按流程的步骤为申请单生成批复步骤，返回生成的行数
        public object sp_Affairs_SubAdd(int? AffID, int? PathID)
        {
            // INSERT ... SELECT copies PvOrder and PvName of each step of the path into new
            // AffairsSub rows tagged with @AffID, leaving PvTime, Nots and Prove for the approvers
            // and AffsubID for the database. A null PathID compares as unknown, so nothing is
            // copied and 0 comes back; a path with three steps gives 3. The int count is returned
            // boxed as object.
            return Execute("INSERT INTO AffairsSub (AffID, PvOrder, PvName) SELECT @AffID, PvOrder, PvName FROM AffpathSub WHERE PathID = @PathID ORDER BY PvOrder",
                "@AffID", AffID, "@PathID", PathID);
        }

        // 超过流程有效天数仍未批完的申请单置为失效，返回失效的行数
        public object sp_Affairs_Lose()
        {
            // Only applications in status 0 or 5 whose path has an Enableday are candidates, and
            // the inner join skips applications whose PathID has no path row. The time of day is
            // dropped from SubmitDate before adding the days: with Enableday 3, an application
            // submitted on day 1 gets day 4 and turns to 6 once the current date is day 5 or
            // later. Status 6 is outside the IN list, so running this again leaves expired rows
            // alone.
            return Execute("UPDATE Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID SET a.StatusID = 6 WHERE a.StatusID IN (0, 5) AND p.Enableday IS NOT NULL AND DATE_ADD(DATE(a.SubmitDate), INTERVAL p.Enableday DAY) < CURDATE()");
        }

        public int sp_Affairs_UpdateStatus(int StatusID, int AffID)
        {
            // Writes any StatusID for the given application regardless of its current value;
            // returns 0 when AffID is unknown.
            return Execute("UPDATE Affairs SET StatusID = @StatusID WHERE AffID = @AffID", "@StatusID", StatusID, "@AffID", AffID);
        }
    }

    public class AffairsSubTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Column list shared by the AffairsSub queries; steps are kept in PvOrder within each
        /// application.
        /// </summary>
        private const string Cols = "SELECT AffsubID, AffID, PvOrder, PvName, PvTime, Nots, Prove FROM AffairsSub";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY AffID, PvOrder");
        }

        public DataTable GetDataByID(int AffsubID)
        {
            return Fill(Cols + " WHERE AffsubID = @AffsubID", "@AffsubID", AffsubID);
        }

        public DataTable GetDataByAffID(int AffID)
        {
            // Steps of one application in approval order, the same order the turn queries walk.
            return Fill(Cols + " WHERE AffID = @AffID ORDER BY PvOrder", "@AffID", AffID);
        }

        public int? GetAffIdByAffsubID(int AffsubID)
        {
            // Null when no step has this AffsubID.
            return ScalarInt("SELECT AffID FROM AffairsSub WHERE AffsubID = @AffsubID", "@AffsubID", AffsubID);
        }

        // 不核准的步骤数
        public int? GetAffsubNotProve(int AffID)
        {
            // Returns 0, not null, when no step has Prove = 2.
            return ScalarInt("SELECT COUNT(*) FROM AffairsSub WHERE AffID = @AffID AND Prove = 2", "@AffID", AffID);
        }

        // 已核准的步骤数
        public int? GetAffsubYesProve(int AffID)
        {
            // Steps with NULL Prove are in neither count, so rejected plus approved equals the
            // number of steps only after every step has answered.
            return ScalarInt("SELECT COUNT(*) FROM AffairsSub WHERE AffID = @AffID AND Prove = 1", "@AffID", AffID);
        }

        public int sp_Affairs_AddProve(DateTime? PvTime, string Nots, int? Prove, int? AffID, string PvName)
        {
            // Matches the step by application and approver name rather than AffsubID, so every
            // step of that application with this PvName receives the same time, notes and
            // decision; a name with no step in the application updates 0 rows.
            return Execute("UPDATE AffairsSub SET PvTime = @PvTime, Nots = @Nots, Prove = @Prove WHERE AffID = @AffID AND PvName = @PvName",
                "@PvTime", PvTime, "@Nots", Nots, "@Prove", Prove, "@AffID", AffID, "@PvName", PvName);
        }

        public int sp_Affairs_EditProve(DateTime? PvTime, string Nots, int? Prove, int? AffsubID)
        {
            // Updates the step with this AffsubID; a null Prove writes NULL, which the turn query
            // in QurAffproveTableAdapter treats like an unanswered step.
            return Execute("UPDATE AffairsSub SET PvTime = @PvTime, Nots = @Nots, Prove = @Prove WHERE AffsubID = @AffsubID",
                "@PvTime", PvTime, "@Nots", Nots, "@Prove", Prove, "@AffsubID", AffsubID);
        }
    }

    public class vAffSubmitTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByQuery(DateTime? AffDateA, DateTime? AffDateB, string SubmitItem, string Affcontent, string Status, string EmpName)
        {
            // Every filter is always applied, so a text condition is neutralised by passing '%',
            // as FunString.SearchString does for blank input. IFNULL turns NULL Affcontent or
            // Status into '' so such rows still match '%'. DATE() drops the time, making both
            // bounds inclusive whole days; a null bound makes BETWEEN unknown and returns no rows.
            // EmpName uses '=', not LIKE, so '%' there matches only a literal '%'.
            return Fill("SELECT AffID, AffDate, SubmitItem, AffDesCribe, Affcontent, Status, EmpName FROM vAffSubmit WHERE DATE(AffDate) BETWEEN @AffDateA AND @AffDateB AND SubmitItem LIKE @SubmitItem AND IFNULL(Affcontent, '') LIKE @Affcontent AND IFNULL(Status, '') LIKE @Status AND EmpName = @EmpName ORDER BY AffID DESC",
                "@AffDateA", AffDateA, "@AffDateB", AffDateB, "@SubmitItem", SubmitItem, "@Affcontent", Affcontent, "@Status", Status, "@EmpName", EmpName);
        }
    }

    public class vAffProveTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByQuery(DateTime? AffDateA, DateTime? AffDateB, string SubmitItem, string Status, string EmpName, string Affcontent)
        {
            // Same filtering rules as vAffSubmitTableAdapter over vAffProve, which also returns
            // AffsubID; the parameter order differs from the other two query adapters, so
            // arguments must follow this signature.
            return Fill("SELECT AffsubID, AffID, AffDate, SubmitItem, AffDesCribe, Affcontent, Status, EmpName FROM vAffProve WHERE DATE(AffDate) BETWEEN @AffDateA AND @AffDateB AND SubmitItem LIKE @SubmitItem AND IFNULL(Status, '') LIKE @Status AND EmpName = @EmpName AND IFNULL(Affcontent, '') LIKE @Affcontent ORDER BY AffID DESC",
                "@AffDateA", AffDateA, "@AffDateB", AffDateB, "@SubmitItem", SubmitItem, "@Status", Status, "@EmpName", EmpName, "@Affcontent", Affcontent);
        }
    }

    public class vAffActionTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByQuery(DateTime? AffDateA, DateTime? AffDateB, string SubmitItem, string Affcontent, string Status, string EmpName)
        {
            // Same filters and parameter order as vAffSubmitTableAdapter, applied to vAffAction.
            return Fill("SELECT AffID, AffDate, SubmitItem, AffDesCribe, Affcontent, Status, EmpName FROM vAffAction WHERE DATE(AffDate) BETWEEN @AffDateA AND @AffDateB AND SubmitItem LIKE @SubmitItem AND IFNULL(Affcontent, '') LIKE @Affcontent AND IFNULL(Status, '') LIKE @Status AND EmpName = @EmpName ORDER BY AffID DESC",
                "@AffDateA", AffDateA, "@AffDateB", AffDateB, "@SubmitItem", SubmitItem, "@Affcontent", Affcontent, "@Status", Status, "@EmpName", EmpName);
        }
    }

    public class vAffairsDetailsTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByID(int AffID)
        {
            // Reads the display row of one application from the view; empty when the view has none
            // for AffID.
            return Fill("SELECT AffID, SubmitDate, ItemName, Affairs, MainKey, DirectName, Status, SubmitMen FROM vAffairsDetails WHERE AffID = @AffID", "@AffID", AffID);
        }
    }

    public class vAffairsSubTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByAffID(int AffID)
        {
            // Same ordering as AffairsSubTableAdapter.GetDataByAffID, but with ProveName from the
            // view in place of the numeric Prove.
            return Fill("SELECT AffsubID, AffID, PvOrder, PvName, PvTime, Nots, ProveName FROM vAffairsSub WHERE AffID = @AffID ORDER BY PvOrder", "@AffID", AffID);
        }
    }

    public class QurAffsubmitTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The inner join to Affpath drops applications whose PathID matches no path, while the
        /// left join keeps applications whose StatusID has no Affstatus row, with 状态 NULL.
        /// DATE_FORMAT returns the date as yyyy-mm-dd text, so that column is a string.
        /// </summary>
        private const string Cols = "SELECT a.AffID, DATE_FORMAT(a.SubmitDate, '%Y-%m-%d') AS 提交日期, p.ItemName AS 流程, a.Affairs AS 事务, a.SubmitMen AS 提交人, a.StatusID, s.Status AS 状态 FROM Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID LEFT JOIN Affstatus s ON s.StatusID = a.StatusID";

        public DataTable GetDataByName(string SubmitMen)
        {
            return Fill(Cols + " WHERE a.SubmitMen = @SubmitMen ORDER BY a.AffID DESC", "@SubmitMen", SubmitMen);
        }

        public DataTable GetDataByStatus(string SubmitMen, int StatusID)
        {
            // Newest first by AffID; an unknown StatusID just gives an empty table.
            return Fill(Cols + " WHERE a.SubmitMen = @SubmitMen AND a.StatusID = @StatusID ORDER BY a.AffID DESC", "@SubmitMen", SubmitMen, "@StatusID", StatusID);
        }
    }

    public class QurAffproveTableAdapter : TableAdapterBase
    {
        // 轮到本人批复的步骤：申请单在批复中，本步骤尚未批复，之前的步骤都已核准
        public DataTable GetDataByPvName(string PvName)
        {
            // Worked case: steps with PvOrder 1, 2, 3 where step 1 has Prove 1 and the others
            // NULL; only the approver of step 2 gets a row, because step 3 still has step 2 below
            // it with Prove not 1. If step 1 had Prove 2, NOT EXISTS fails for steps 2 and 3 and
            // nobody sees the application. IFNULL treats NULL and 0 alike as unanswered.
            return Fill("SELECT b.AffsubID, b.AffID, p.ItemName AS 流程, DATE_FORMAT(a.SubmitDate, '%Y-%m-%d') AS 提交日期, a.SubmitMen AS 提交人, s.Status AS 状态, a.StatusID, b.PvName FROM AffairsSub b INNER JOIN Affairs a ON a.AffID = b.AffID INNER JOIN Affpath p ON p.PathID = a.PathID LEFT JOIN Affstatus s ON s.StatusID = a.StatusID WHERE b.PvName = @PvName AND a.StatusID IN (0, 5) AND IFNULL(b.Prove, 0) = 0 AND NOT EXISTS (SELECT * FROM AffairsSub c WHERE c.AffID = b.AffID AND c.PvOrder < b.PvOrder AND IFNULL(c.Prove, 0) <> 1) ORDER BY b.AffID",
                "@PvName", PvName);
        }
    }

    public class QurAffactionTableAdapter : TableAdapterBase
    {
        // 已批完、待本人（流程最后一步的批复人）执行的申请单
        public DataTable GetDataByPvName(string PvName)
        {
            // b.PvOrder must equal the largest PvOrder of its application, so with steps 1, 2, 3
            // only the step-3 approver matches, and only while StatusID is 2; if two steps share
            // the top PvOrder, both approvers match.
            return Fill("SELECT b.AffsubID, b.AffID, p.ItemName AS 流程, DATE_FORMAT(a.SubmitDate, '%Y-%m-%d') AS 提交日期, a.SubmitMen AS 提交人, s.Status AS 状态, a.StatusID, b.PvName FROM AffairsSub b INNER JOIN Affairs a ON a.AffID = b.AffID INNER JOIN Affpath p ON p.PathID = a.PathID LEFT JOIN Affstatus s ON s.StatusID = a.StatusID WHERE b.PvName = @PvName AND a.StatusID = 2 AND b.PvOrder = (SELECT MAX(c.PvOrder) FROM AffairsSub c WHERE c.AffID = b.AffID) ORDER BY b.AffID",
                "@PvName", PvName);
        }
    }

    public class AffpathTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Describe is quoted with backticks because DESCRIBE is a MySQL keyword; every statement
        /// naming this column needs the same quoting.
        /// </summary>
        private const string Cols = "SELECT PathID, ItemName, `Describe`, Enableday, Action FROM Affpath";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY PathID");
        }

        public DataTable GetDataByID(int PathID)
        {
            return Fill(Cols + " WHERE PathID = @PathID", "@PathID", PathID);
        }

        public int Insert(int PathID, string ItemName, string Describe, int? Enableday, bool Action)
        {
            return Execute("INSERT INTO Affpath (PathID, ItemName, `Describe`, Enableday, Action) VALUES (@PathID, @ItemName, @Describe, @Enableday, @Action)",
                "@PathID", PathID, "@ItemName", ItemName, "@Describe", Describe, "@Enableday", Enableday, "@Action", Action);
        }

        public int Update(string ItemName, string Describe, int? Enableday, bool Action, int PathID)
        {
            return Execute("UPDATE Affpath SET ItemName = @ItemName, `Describe` = @Describe, Enableday = @Enableday, Action = @Action WHERE PathID = @PathID",
                "@ItemName", ItemName, "@Describe", Describe, "@Enableday", Enableday, "@Action", Action, "@PathID", PathID);
        }

        public int Delete(int PathID)
        {
            return Execute("DELETE FROM Affpath WHERE PathID = @PathID", "@PathID", PathID);
        }

        public bool? GetPathActionValue(int PathID)
        {
            // Scalar gives null both when the path does not exist and when Action is NULL;
            // otherwise Convert.ToBoolean maps a bool, or a number such as 0 or 1, to false or
            // true.
            object obj = Scalar("SELECT Action FROM Affpath WHERE PathID = @PathID", "@PathID", PathID);
            return obj == null ? (bool?)null : Convert.ToBoolean(obj);
        }
    }

    public class AffpathSubTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Steps of a path in PvOrder sequence; these are the rows sp_Affairs_SubAdd copies into
        /// each application.
        /// </summary>
        private const string Cols = "SELECT PathSubID, PathID, PvOrder, PvName, PvAction FROM AffpathSub";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY PathID, PvOrder");
        }

        public DataTable GetDataByID(int PathSubID)
        {
            return Fill(Cols + " WHERE PathSubID = @PathSubID", "@PathSubID", PathSubID);
        }

        public DataTable GetDataByPathID(int PathID)
        {
            return Fill(Cols + " WHERE PathID = @PathID ORDER BY PvOrder", "@PathID", PathID);
        }

        public int Insert(int PathID, int PvOrder, string PvName, string PvAction)
        {
            return Execute("INSERT INTO AffpathSub (PathID, PvOrder, PvName, PvAction) VALUES (@PathID, @PvOrder, @PvName, @PvAction)",
                "@PathID", PathID, "@PvOrder", PvOrder, "@PvName", PvName, "@PvAction", PvAction);
        }

        public int Update(int PathID, int PvOrder, string PvName, string PvAction, int PathSubID)
        {
            // Rewrites PathID as well, so this can move a step to another path; rows already
            // created by sp_Affairs_SubAdd hold their own copies of PvOrder and PvName.
            return Execute("UPDATE AffpathSub SET PathID = @PathID, PvOrder = @PvOrder, PvName = @PvName, PvAction = @PvAction WHERE PathSubID = @PathSubID",
                "@PathID", PathID, "@PvOrder", PvOrder, "@PvName", PvName, "@PvAction", PvAction, "@PathSubID", PathSubID);
        }

        public int Delete(int PathSubID)
        {
            return Execute("DELETE FROM AffpathSub WHERE PathSubID = @PathSubID", "@PathSubID", PathSubID);
        }
    }

    public class AffproveTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Decision codes; 1 and 2 are the Prove values the AffairsSub counts and the turn
            // queries test.
            return Fill("SELECT ProveID, ProveName FROM Affprove ORDER BY ProveID");
        }

        public int Insert(int ProveID, string ProveName)
        {
            return Execute("INSERT INTO Affprove (ProveID, ProveName) VALUES (@ProveID, @ProveName)", "@ProveID", ProveID, "@ProveName", ProveName);
        }

        public int Update(string ProveName, int ProveID)
        {
            return Execute("UPDATE Affprove SET ProveName = @ProveName WHERE ProveID = @ProveID", "@ProveName", ProveName, "@ProveID", ProveID);
        }

        public int Delete(int ProveID)
        {
            return Execute("DELETE FROM Affprove WHERE ProveID = @ProveID", "@ProveID", ProveID);
        }
    }

    public class AffstatusTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT StatusID, Status FROM Affstatus ORDER BY StatusID");
        }

        // 执行页面关心的状态：进行中、办结
        public DataTable GetDataByAction()
        {
            // IDs 2 and 3 are fixed in the SQL, so renaming those statuses keeps this list working
            // but renumbering them changes it.
            return Fill("SELECT StatusID, Status FROM Affstatus WHERE StatusID IN (2, 3) ORDER BY StatusID");
        }

        public int Insert(int StatusID, string Status)
        {
            return Execute("INSERT INTO Affstatus (StatusID, Status) VALUES (@StatusID, @Status)", "@StatusID", StatusID, "@Status", Status);
        }

        public int Update(string Status, int StatusID)
        {
            return Execute("UPDATE Affstatus SET Status = @Status WHERE StatusID = @StatusID", "@Status", Status, "@StatusID", StatusID);
        }

        public int Delete(int StatusID)
        {
            return Execute("DELETE FROM Affstatus WHERE StatusID = @StatusID", "@StatusID", StatusID);
        }
    }
}
