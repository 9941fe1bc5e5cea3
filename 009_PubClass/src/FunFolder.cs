/*
 * Deletes, creates, copies and moves directory trees with System.IO, reporting success as a bool
 * and turning exceptions into false. Deletion and copying recurse into subdirectories.
 * MoveDirectory is built from CopyDirectory followed by DeleteDirectory rather than a single move.
 */
using System.IO;

/// <summary>
/// FunFolder 文件夹操作类
/// </summary>
namespace PubClass
{
    public class FunFolder
    {
        public FunFolder()
        { 
        }

        /// <summary>
        /// 删除指定文件夹及其所有子目录中的所有文件
        /// </summary>
        /// <param name="DirectoryPath">要删除的文件夹目录</param>
        public bool DeleteDirectory(string DirectoryPath)
        {
           
            try 
            {
                // A path that does not exist counts as success, so true means the directory is
                // gone, not that something was deleted.
                if (Directory.Exists(DirectoryPath))
                {
                    string[] CurrentFilePath = Directory.GetFileSystemEntries(DirectoryPath);
                    foreach (string filepath in CurrentFilePath)
                    {                       
                        // Files are deleted directly, and every other entry is treated as a
                        // subdirectory and emptied recursively. A recursive false is not checked
                        // here, but a leftover entry makes the following Directory.Delete throw,
                        // which returns false.
                        if (File.Exists(filepath))
                            File.Delete(filepath);
                        else
                            DeleteDirectory(filepath);
                    }
                    Directory.Delete(DirectoryPath);//删除空文件夹
                }
                return true;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="DirectoryPath">文件夹路径</param>
        public bool CreateDirectory(string DirectoryPath)
        {
            try 
            {
                // An existing directory returns false, so false can mean either that the directory
                // was already present or that creation failed.
                if (Directory.Exists(DirectoryPath))
                {
                    return false;
                }
                else
                {
                    Directory.CreateDirectory(DirectoryPath);
                }
                return true;
            }
            catch
            {
                return false;
            }            
        }

        /// <summary>
        /// 复制文件夹（及文件夹下所有子文件夹和文件）
        /// </summary>
        /// <param name="sourcePath">待复制的文件夹路径</param>
        /// <param name="objectPath">目标路径</param>
        public bool CopyDirectory(string sourcePath, string objectPath)
        {
            try
            {
                // A trailing separator lets entry names be appended directly. An empty objectPath
                // indexes position -1, throws and returns false.
                if (objectPath[objectPath.Length - 1] != Path.DirectorySeparatorChar)
                    objectPath += Path.DirectorySeparatorChar;
                if (!Directory.Exists(objectPath)) Directory.CreateDirectory(objectPath);
                string[] fileList = Directory.GetFileSystemEntries(sourcePath);
                foreach (string file in fileList)
                {
                    if (Directory.Exists(file))
                    {
                        // Copying stops at the first subdirectory that fails, and files copied
                        // before that stay in the target. Existing target files are overwritten.
                        if (!CopyDirectory(file, objectPath + Path.GetFileName(file))) return false;
                    }
                    else
                        File.Copy(file, objectPath + Path.GetFileName(file), true);
                }
                return true;
            }
            catch
            {
                return false;
            }            
        }

        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="sourcePath">源文件夹</param>
        /// <param name="objectPath">目的文件夹</param>
        public bool MoveDirectory(string sourcePath, string objectPath)
        {
            try 
            {
                if (!Directory.Exists(sourcePath))
                {
                    return false;
                }
                if (!CopyDirectory(sourcePath, objectPath))
                {
                    return false;
                }
                // The delete result is ignored, so true means the copy succeeded even if part of
                // the source remains.
                DeleteDirectory(sourcePath);
                return true;
            }
            catch 
            {
                return false;
            }            
        }
    }
}
