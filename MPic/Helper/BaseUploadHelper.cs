/*
 * Base class for the upload helpers: it holds an IniFileHelper and supplies CreateKey, which
 * builds an object key from the configured catalog, the current date and time, and the file
 * extension.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MPic.Helper
{
    public class BaseUploadHelper
    {
        public IniFileHelper IniHelper;

        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section, string key, string
                                                         def, StringBuilder retval, int size, string filePath);

        public static string INIFilePath = Application.StartupPath + @"\MPic.ini";//获取INI文件路径

        public BaseUploadHelper()
        {
            IniHelper = new IniFileHelper();
        }

        /// <summary>
        /// 上传的对象键：目录/日期/时间.扩展名，七牛与阿里云共用
        /// </summary>
        protected static string CreateKey(string filePath)
        {
            string catalog = INIConfigHelper.QN_Catalog;
            // The extension is the text after the last dot, so "shot.png" gives "png"; with no
            // dot, LastIndexOf returns -1 and the whole path becomes the extension.
            string ext = filePath.Substring(filePath.LastIndexOf(".") + 1);
            // With catalog "img" the key has the shape "img/yyyyMMdd/HHmmssfff.png", with
            // milliseconds in the file name.
            return String.Format("{0}/{1:yyyyMMdd/HHmmssfff}.{2}", catalog, DateTime.Now, ext);
        }

    }
}
