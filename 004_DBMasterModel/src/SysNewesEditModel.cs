/*
 * Holds one int, four strings and one DateTime behind public get/set properties, each a direct
 * read or write of its private field.
 */
namespace DBMasterModel
{
    public class SysNewesEditModel
    {
        /// <summary>ID</summary>
        private int _NewID;
        /// <summary>标题_NewTitle</summary>
        private System.String _NewTitle;
        /// <summary>新闻类型_NewType</summary>
        private System.String _NewType;
        /// <summary>新闻内容_NewContent</summary>
        private System.String _NewContent;
        /// <summary>发布人_NewAuthor</summary>
        private System.String _NewAuthor;
        /// <summary>发布时间_NewDate</summary>
        private System.DateTime _NewDate;
        public SysNewesEditModel(){}
		
        public int intNewID{
            get{return _NewID;}
            set{_NewID=value;}
        }
        public string strNewTitle{
            get{return _NewTitle;}
            set{_NewTitle=value;}
        }
        /// <summary>
        /// strNewType is free text rather than an enum, so any category string is accepted.
        /// </summary>
        public string strNewType{
            get{return _NewType;}
            set{_NewType=value;}
        }
        /// <summary>
        /// strNewContent is stored unchanged, with no length limit or encoding applied here.
        /// </summary>
        public string strNewContent{
            get{return _NewContent;}
            set{_NewContent=value;}
        }
        public string strNewAuthor{
            get{return _NewAuthor;}
            set{_NewAuthor=value;}
        }
        /// <summary>
        /// dteNewDate reads default(DateTime) until assigned; the class never fills it with the
        /// current time itself.
        /// </summary>
        public System.DateTime dteNewDate{
            get{return _NewDate;}
            set{_NewDate=value;}
        }
    }
}
