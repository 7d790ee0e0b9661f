using System.Runtime.InteropServices;
using System.Text;
using MPic.Common;


namespace MPic.Helper
{
    /// <summary>
    ///   Ini文件读取:
    /// </summary>
    public class IniFileHelper
    {
        private string strIniFilePath;

        /// <summary>
        /// CharSet.Auto selects the Unicode entry points, so non-ASCII values round-trip.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern long GetPrivateProfileString(string section, string key, string strDefault, StringBuilder retVal, int size, string filePath);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetPrivateProfileInt(string section, string key, int nDefault, string filePath);

        /// <summary>
        ///   IniFile构造函数指向默认路径
        /// </summary>
        public IniFileHelper()
        {
            //获取INI文件路径
            strIniFilePath = System.Windows.Forms.Application.StartupPath + @"\MPic.ini";
        }

        /// <summary>
        ///   IniFile构造函数
        /// </summary>
        /// <param name="strIniFilePath"></param>
        public IniFileHelper(string strIniFilePath)
        {
            //指定INI文件路径
            if (strIniFilePath != null)
            {
                this.strIniFilePath = strIniFilePath;
            }
        }

        /// <summary>
        ///   读取INI文件
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "strDefault">默认值</param>
        /// <param name = "retVal">返回值</param>
        /// <param name = "size">字符串长度</param>
        /// <returns></returns>
        public bool GetIniString(string section, string key, string strDefault, StringBuilder retVal, int size)
        {
            long len = GetPrivateProfileString(section, key, strDefault, retVal, size, this.strIniFilePath);
            // The Win32 call returns the number of characters copied. A missing key with an empty
            // default yields false, and values longer than size - 1 are truncated.
            return len >= 1;
        }

        /// <summary>
        ///   读取INI文件
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "size">字符串长度</param>
        /// <returns></returns>
        public string GetIniString(string section, string key, int size = 1024)
        {
            var sb = new StringBuilder(size);
            // A missing key reads as an empty string; the bool result is ignored.
            this.GetIniString(section, key, "", sb, size);
            return sb.ToString();
        }

        public string GetIniDecryptString(string section, string key, int size = 1024)
        {
            var sb = new StringBuilder(size);
            this.GetIniString(section, key, "", sb, size);
            // When the key is absent, decryption receives the empty string.
            return EncryptoHelper.GetDecryptedValue(sb.ToString());
        }

        /// <summary>
        ///   读取INI文件
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "nDefault">默认值</param>
        /// <returns></returns>
        public int GetIniInt(string section, string key, int nDefault)
        {
            // Returns nDefault only when the key is missing. A value without leading digits reads
            // as 0.
            return GetPrivateProfileInt(section, key, nDefault, this.strIniFilePath);
        }

        /// <summary>
        ///   写入INI文件
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "val">值</param>
        /// <returns></returns>
        public bool WriteIniString(string section, string key, string val)
        {
            long len = WritePrivateProfileString(section, key, val, this.strIniFilePath);
            // Nonzero means success. The Win32 call creates the file if it does not exist, but not
            // its folder.
            return len != 0;
        }

        /// <summary>
        ///   写入INI文件
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "val">值</param>
        /// <returns></returns>
        public bool WriteIniEncryptString(string section, string key, string val)
        {
            // Only the encrypted text reaches the file, so this key must be read back with
            // GetIniDecryptString.
            val = EncryptoHelper.GetEncryptedValue(val);
            long len = WritePrivateProfileString(section, key, val, this.strIniFilePath);
            return len != 0;
        }

        /// <summary>
        ///   写入INI文件字段为Int32类型
        /// </summary>
        /// <param name = "section">section</param>
        /// <param name = "key">键</param>
        /// <param name = "val">值</param>
        /// <returns></returns>
        public bool WriteIniInt(string section, string key, int val)
        {
            // The value is stored as decimal text, which GetPrivateProfileInt parses back.
            return WriteIniString(section, key, val.ToString());
        }
    }
}
