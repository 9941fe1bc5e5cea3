/*
 * Holds an int, a DateTime and four strings behind public get/set properties, each storing and
 * returning its value unchanged with no checks.
 */
namespace DBMasterModel
{
    public class SysExportFileEditModel
    {
        /// <summary>ID_ExportID</summary>
        private int _ExportID;
        /// <summary>出口文件日期</summary>
        private System.DateTime _ExportDate;
        /// <summary>文件名_FileName</summary>
        private System.String _FileName;
        /// <summary>路径_FilePath</summary>
        private System.String _FilePath;
        /// <summary>发送员工_EmpName</summary>
        private System.String _EmpName;
        /// <summary>所属部门_Department</summary>
        private System.String _Department;
        public SysExportFileEditModel(){}
		
        public int intExportID{
            get{return _ExportID;}
            set{_ExportID=value;}
        }
        /// <summary>
        /// dteExportDate reads default(DateTime) until set, so an unset date is not null; code must
        /// compare it against that default to detect that it was never assigned.
        /// </summary>
        public System.DateTime dteExportDate{
            get{return _ExportDate;}
            set{_ExportDate=value;}
        }
        /// <summary>
        /// strFileName and strFilePath are kept separately; they are never combined or checked
        /// against each other here.
        /// </summary>
        public string strFileName{
            get{return _FileName;}
            set{_FileName=value;}
        }
        public string strFilePath{
            get{return _FilePath;}
            set{_FilePath=value;}
        }
        public string strEmpName{
            get{return _EmpName;}
            set{_EmpName=value;}
        }
        public string strDepartment{
            get{return _Department;}
            set{_Department=value;}
        }
    }
}
