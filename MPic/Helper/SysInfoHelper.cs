using System.Reflection;

namespace MPic.Helper
{
    /// <summary>
    /// 系统信息类
    /// </summary>
    public static class SysInfoHelper
    {
        /// <summary>
        /// 程序集版本，如 1.0.0.0
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
    }
}
