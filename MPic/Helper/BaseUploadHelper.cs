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

        /// <summary>
        /// The INI file sits beside the executable; IniFileHelper's default constructor builds the
        /// same path.
        /// </summary>
        public static string INIFilePath = Application.StartupPath + @"\MPic.ini";//获取INI文件路径

        public BaseUploadHelper()
        {
            IniHelper = new IniFileHelper();
        }

    }
}
