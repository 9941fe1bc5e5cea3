/*
 * Reads and writes three tables (news types, news items and notices) through thin adapter classes.
 * Each method hands a fixed SQL string, plus alternating parameter-name/value pairs, to the
 * inherited Fill, Execute or ScalarInt helper. Every select in sysNewesTableAdapter and
 * sysNoticeTableAdapter starts from that class's own Cols constant, so all of its result tables
 * have the same columns in the same order. None of the adapters keeps any state of its own.
 */
using System;
using System.Data;

namespace DBMaster.DsNewesTableAdapters
{
    // DsNewes（新闻与通知）的表格转接器

    public class sysNewTypeTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Sorted by the type string itself, so the list follows the database's text ordering
            // of the names.
            return Fill("SELECT NewType FROM sysNewType ORDER BY NewType");
        }

        public DataTable GetDataByID(string NewType)
        {
            // Exact comparison, not LIKE, so any wildcard characters in NewType are matched
            // literally.
            return Fill("SELECT NewType FROM sysNewType WHERE NewType = @NewType", "@NewType", NewType);
        }

        public int Insert(string NewType)
        {
            return Execute("INSERT INTO sysNewType (NewType) VALUES (@NewType)", "@NewType", NewType);
        }

        /// <summary>
        /// Renames a type by its old value. Only sysNewType changes here; sysNewes rows that still
        /// hold Original_NewType keep it, and GetNewTypeUseCount on the old name shows how many
        /// there are.
        /// </summary>
        public int Update(string NewType, string Original_NewType)
        {
            return Execute("UPDATE sysNewType SET NewType = @NewType WHERE NewType = @Original_NewType", "@NewType", NewType, "@Original_NewType", Original_NewType);
        }

        public int Delete(string NewType)
        {
            return Execute("DELETE FROM sysNewType WHERE NewType = @NewType", "@NewType", NewType);
        }
    }

    public class sysNewesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared column list for every select below. Each query appends its clause after a leading
        /// space, so any new clause must keep that space. Editing this list changes the schema of
        /// every result table at once.
        /// </summary>
        private const string Cols = "SELECT NewID, NewTitle, NewType, NewContent, NewAuthor, NewDate FROM sysNewes";

        public DataTable GetData()
        {
            // Newest date first; rows sharing a NewDate are ordered by descending NewID, so the
            // order is the same from one call to the next.
            return Fill(Cols + " ORDER BY NewDate DESC, NewID DESC");
        }

        public DataTable GetDataByID(int NewID)
        {
            return Fill(Cols + " WHERE NewID = @NewID", "@NewID", NewID);
        }

        public DataTable GetDataLikeTitle(string NewTitle)
        {
            // The caller supplies any wildcards: 'abc' matches only that exact title, while
            // '%abc%' matches titles containing it. Rows whose NewTitle is NULL never match here,
            // unlike in GetDataByQuery.
            return Fill(Cols + " WHERE NewTitle LIKE @NewTitle ORDER BY NewDate DESC, NewID DESC", "@NewTitle", NewTitle);
        }

        public DataTable GetDataByQuery(string NewTitle, string NewType, string NewAuthor)
        {
            // IFNULL turns a NULL column into an empty string, so a pattern of '%' still matches
            // it; without it, a row with no author would drop out even under a '%' author filter.
            // All three patterns must match, so pass '%' for any filter left blank.
            return Fill(Cols + " WHERE IFNULL(NewTitle, '') LIKE @NewTitle AND IFNULL(NewType, '') LIKE @NewType AND IFNULL(NewAuthor, '') LIKE @NewAuthor ORDER BY NewDate DESC, NewID DESC",
                "@NewTitle", NewTitle, "@NewType", NewType, "@NewAuthor", NewAuthor);
        }

        public DataTable GetDataByType(string NewType)
        {
            return Fill(Cols + " WHERE NewType = @NewType ORDER BY NewDate DESC, NewID DESC", "@NewType", NewType);
        }

        public int Insert(string NewTitle, string NewType, string NewContent, string NewAuthor, DateTime? NewDate)
        {
            return Execute("INSERT INTO sysNewes (NewTitle, NewType, NewContent, NewAuthor, NewDate) VALUES (@NewTitle, @NewType, @NewContent, @NewAuthor, @NewDate)",
                "@NewTitle", NewTitle, "@NewType", NewType, "@NewContent", NewContent, "@NewAuthor", NewAuthor, "@NewDate", NewDate);
        }

        public int Update(string NewTitle, string NewType, string NewContent, string NewAuthor, DateTime? NewDate, int NewID)
        {
            return Execute("UPDATE sysNewes SET NewTitle = @NewTitle, NewType = @NewType, NewContent = @NewContent, NewAuthor = @NewAuthor, NewDate = @NewDate WHERE NewID = @NewID",
                "@NewTitle", NewTitle, "@NewType", NewType, "@NewContent", NewContent, "@NewAuthor", NewAuthor, "@NewDate", NewDate, "@NewID", NewID);
        }

        public int Delete(int NewID)
        {
            return Execute("DELETE FROM sysNewes WHERE NewID = @NewID", "@NewID", NewID);
        }

        public int? GetNewTypeUseCount(string NewType)
        {
            // COUNT(*) yields 0, not NULL, when no news row uses the type, so the result can be
            // tested against zero before the type is deleted or renamed.
            return ScalarInt("SELECT COUNT(*) FROM sysNewes WHERE NewType = @NewType", "@NewType", NewType);
        }
    }

    public class sysNoticeTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT NoticeID, NotsTitle, Notice, NotsAuthor, NotsDate FROM sysNotice";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY NotsDate DESC, NoticeID DESC");
        }

        public DataTable GetDataByID(int NoticeID)
        {
            return Fill(Cols + " WHERE NoticeID = @NoticeID", "@NoticeID", NoticeID);
        }

        public DataTable GetDataLikeTitle(string NotsTitle)
        {
            return Fill(Cols + " WHERE NotsTitle LIKE @NotsTitle ORDER BY NotsDate DESC, NoticeID DESC", "@NotsTitle", NotsTitle);
        }

        public DataTable GetDataByTop50()
        {
            // Same ordering as GetData, cut by LIMIT 50, so only the fifty newest notices (ties
            // broken by higher NoticeID) come back.
            return Fill(Cols + " ORDER BY NotsDate DESC, NoticeID DESC LIMIT 50");
        }

        public DataTable GetDataByQuery(string NotsTitle, string NotsAuthor)
        {
            // As in the news query, IFNULL lets '%' match notices with a NULL title or author;
            // both patterns must match for a row to be returned.
            return Fill(Cols + " WHERE IFNULL(NotsTitle, '') LIKE @NotsTitle AND IFNULL(NotsAuthor, '') LIKE @NotsAuthor ORDER BY NotsDate DESC, NoticeID DESC",
                "@NotsTitle", NotsTitle, "@NotsAuthor", NotsAuthor);
        }

        public int Insert(string NotsTitle, string Notice, string NotsAuthor, DateTime? NotsDate)
        {
            return Execute("INSERT INTO sysNotice (NotsTitle, Notice, NotsAuthor, NotsDate) VALUES (@NotsTitle, @Notice, @NotsAuthor, @NotsDate)",
                "@NotsTitle", NotsTitle, "@Notice", Notice, "@NotsAuthor", NotsAuthor, "@NotsDate", NotsDate);
        }

        public int Update(string NotsTitle, string Notice, string NotsAuthor, DateTime? NotsDate, int NoticeID)
        {
            // Every column is overwritten, so callers must pass the current value for any field
            // they do not mean to change; NoticeID only selects the row and is itself left
            // unchanged.
            return Execute("UPDATE sysNotice SET NotsTitle = @NotsTitle, Notice = @Notice, NotsAuthor = @NotsAuthor, NotsDate = @NotsDate WHERE NoticeID = @NoticeID",
                "@NotsTitle", NotsTitle, "@Notice", Notice, "@NotsAuthor", NotsAuthor, "@NotsDate", NotsDate, "@NoticeID", NoticeID);
        }

        public int Delete(int NoticeID)
        {
            return Execute("DELETE FROM sysNotice WHERE NoticeID = @NoticeID", "@NoticeID", NoticeID);
        }
    }
}
