/*
 * Holds one int, three strings and one DateTime behind plain get/set properties, with no
 * validation or computed values.
 */
namespace DBMasterModel
{
    public class SysNoticeEditModel
    {
        /// <summary>ID_NoticeID</summary>
        private int _NoticeID;
        /// <summary>标题_NotsTitle</summary>
        private System.String _NotsTitle;
        /// <summary>内容_Notice</summary>
        private System.String _Notice;
        /// <summary>发布人_NotsAuthor</summary>
        private System.String _NotsAuthor;
        /// <summary>发布时间_NotsDate</summary>
        private System.DateTime _NotsDate;
        public SysNoticeEditModel(){}
		
        public int intNoticeID{
            get{return _NoticeID;}
            set{_NoticeID=value;}
        }
        public string strNotsTitle{
            get{return _NotsTitle;}
            set{_NotsTitle=value;}
        }
        /// <summary>
        /// strNotice keeps its text exactly as set, so empty strings, null and whitespace all stay
        /// distinct.
        /// </summary>
        public string strNotice{
            get{return _Notice;}
            set{_Notice=value;}
        }
        public string strNotsAuthor{
            get{return _NotsAuthor;}
            set{_NotsAuthor=value;}
        }
        /// <summary>
        /// dteNotsDate reads default(DateTime) until set; nothing here stamps it with the current
        /// time.
        /// </summary>
        public System.DateTime dteNotsDate{
            get{return _NotsDate;}
            set{_NotsDate=value;}
        }
    }
}
