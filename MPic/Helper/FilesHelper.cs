/*
 * Deletes a directory tree depth first, removing its files, then its subdirectories, then the
 * directory itself, and reports success as a bool.
 */
using System;
using System.IO;
using System.Linq;

namespace MPic.Helper
{
    public static class FilesHelper
    {
        /// <summary>
        /// 删除文件夹（支持多级子文件夹删除）
        /// </summary>
        /// <param name="path">文件夹路径</param>
        /// <returns></returns>
        public static bool DeleteFiles(string path)
        {

            // A missing path returns false without throwing.
            if (!Directory.Exists(path))
                return false;
            DirectoryInfo directoryInfo = new DirectoryInfo(path);//转为文件夹信息
            FileInfo[] files = directoryInfo.GetFiles();//定义文件信息类型数组并赋值为文件夹中的文件信息
            try
            {
                foreach (FileInfo file in files)//遍历文件信息
                {
                    File.Delete(file.FullName);//删除文件
                }
                if (directoryInfo.GetDirectories().Length != 0)
                    foreach (DirectoryInfo dir in directoryInfo.GetDirectories())
                        if (!dir.ToString().Contains("$") && !dir.ToString().Contains("Boot"))//当前文件夹中含有二级文件子文件夹时递归
                        {
                            // The recursive result is ignored; a child that fails to delete stays
                            // behind and makes this level fail too.
                            DeleteFiles(dir.FullName);
                        }
                Directory.Delete(path);//删除文件夹
                return true;
            }
            catch (Exception)
            {
                // Any IO or permission error returns false, and files already deleted stay
                // deleted.
                return false;
            }
        }  
    }
}
