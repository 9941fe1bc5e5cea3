using System;
using DBMaster;

using PubClass;
using WebClass;
using DBMasterModel;

namespace MasterRunClass
{
    public class RunMaster
    {

        //-- 所有共用Class
        SysExportFileInfo sysExportFileAd;            //-------BASE
        /// <summary>
        /// One model instance is refilled by every SaveExportFile call, so each field is
        /// overwritten before the insert instead of a new object being built.
        /// </summary>
        SysExportFileEditModel emExport;
        SyslogbookInfo sysLogbookAd;  //-------BASE
        SysLogbookModel emBook;
        FunFileName fn = new FunFileName();
        FunSession wp = new FunSession();
        FunClientIP fc = new FunClientIP();
        //-- 所有共用Class End

        public RunMaster()
        {
            sysExportFileAd = new SysExportFileInfo();
            emExport = new SysExportFileEditModel();//-------BASE
            sysLogbookAd = new SyslogbookInfo();
            emBook = new SysLogbookModel();//-------BASE
        }

        /// <summary>
        /// Records the file at strFilePath as an export. It stamps the local time and takes the
        /// file name from the path. The employee name and department come from wp.
        /// </summary>
        public void SaveExportFile(string strFilePath)
        {
            emExport.dteExportDate = DateTime.Now;
            emExport.strFileName = fn.GetFileName(strFilePath);
            emExport.strFilePath = strFilePath;
            emExport.strEmpName = wp.strSurName;
            emExport.strDepartment = wp.strDepartment;
            sysExportFileAd.InsertData(emExport);
        }


        /// <summary>
        /// Writes one logbook entry from the given text. It adds the user name from wp, the local
        /// time and the client address from fc, and reuses emBook just as SaveExportFile reuses
        /// emExport.
        /// </summary>
        public void SaveLogbook(string strLogContent)
        {
            emBook.strUserName = wp.strUserName;
            emBook.strDescribe = strLogContent;
            emBook.dteSysDate = DateTime.Now;
            emBook.strUserIP = fc.IPAddress;
            sysLogbookAd.InsertData(emBook);
        }


    }
}
