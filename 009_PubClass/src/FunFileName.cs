/*
 * Splits a path into its file name, directory and extension, and builds a new file name from the
 * current time plus the old extension. GetFileSaveDir depends on GetFileName, and GetResetFileName
 * depends on GetExpandName. Each method turns any exception, such as one from a null path, into an
 * empty string.
 */
using System;

/// <summary>
/// 20120518
/// 关于文件名的处理
/// </summary>
namespace PubClass
{
    public class FunFileName
    {
        public FunFileName()
        {
        }
        /// <summary>
        /// 文件名
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetFileName(string fileName)
        {
            try
            {
                // LastIndexOf gives -1 when a separator is absent, so adding 1 yields 0 and the
                // whole string is used. Whichever separator occurs later wins, so "/up\Doc.PDF"
                // gives "doc.pdf".
                int startIndex = fileName.LastIndexOf("/") + 1;
                int startIndex1 = fileName.LastIndexOf(@"\") + 1;

                if (startIndex > startIndex1)
                {
                    return fileName.Substring(startIndex, fileName.Length - startIndex).ToLower();
                }
                else
                {
                    return fileName.Substring(startIndex1, fileName.Length - startIndex1).ToLower();
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 文件存储目录
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetFileSaveDir(string fileName)
        {
            try
            {

                int fileLength = fileName.Length;
                int fileName1Length = GetFileName(fileName).Length;
                // Removes as many characters from the end as the file name has: "/up/Doc.PDF"
                // leaves "/up/".
                return fileName.Substring(0, fileLength - fileName1Length);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetExpandName(string fileName)
        {
            try
            {
                int index = fileName.LastIndexOf(@".");

                // The result keeps the dot and is lower-cased, e.g. ".pdf". With no dot the index
                // is -1, Substring throws and the catch returns an empty string.
                return fileName.Substring(index, fileName.Length - index).ToLower();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 文件名重新修改
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetResetFileName(string fileName)
        {
            try
            {
                string expandName = GetExpandName(fileName);
                // hh is the 12-hour hour and ffff the ten-thousandths of a second, so the name is
                // 18 digits followed by the lower-cased extension.
                return DateTime.Now.ToString("yyyyMMddhhmmssffff") + expandName;
            }
            catch
            {
                return string.Empty;
            }
        }
   }
}
