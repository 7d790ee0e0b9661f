/*
 * Exposes application settings as static properties, each of which reads or writes one key of the
 * INI file through a single shared IniFileHelper on every access, with no caching. Integer flags
 * return -1 when the key is absent, so callers can tell "unset" apart from 0, while IsHttp
 * defaults to true. Most QiNiu and AliYun values pass through EncryptoHelper on write and on read,
 * but CateLog and IsLim are stored as plain text.
 */
namespace MPic.Helper
{
    /// <summary>
    ///   配置文件类
    /// </summary>
    public static class INIConfigHelper
    {
        /// <summary>
        /// The parameterless constructor points at MPic.ini in the application startup folder, and
        /// every property below shares this instance.
        /// </summary>
        public static IniFileHelper IniHelper = new IniFileHelper();

        #region System

        /// <summary>
        /// 截屏后自动上传
        /// 0关 1开
        /// </summary>
        public static int ScreenUpload
        {
            get
            {
                return IniHelper.GetIniInt("System", "ScreenUpload", -1);
            }
            set
            {
                IniHelper.WriteIniInt("System", "ScreenUpload", value);
            }
        }

        /// <summary>
        /// 复制后自动上传
        /// 0关 1开
        /// </summary>
        public static int CopyUpload
        {
            get
            {
                return IniHelper.GetIniInt("System", "CopyUpload", -1);
            }
            set
            {
                IniHelper.WriteIniInt("System", "CopyUpload", value);
            }
        }

        /// <summary>
        /// 复制格式
        /// markdown开 0关 1开
        /// </summary>
        public static int IsMarkDownUrl
        {
            get
            {
                return IniHelper.GetIniInt("System", "IsMarkDownUrl", -1);
            }
            set
            {
                IniHelper.WriteIniInt("System", "IsMarkDownUrl", value);
            }
        }

        /// <summary>
        /// 复制格式中的http及https开关
        /// http 1 https 0
        /// </summary>
        public static bool IsHttp
        {
            get
            {
                // Only a missing key gives the default true; any stored value other than 1 reads
                // as false.
                return IniHelper.GetIniInt("System", "IsHttp", 1) == 1;
            }
            set
            {
                // true is written as 1 and false as 0, which matches the read rule above.
                IniHelper.WriteIniInt("System", "IsHttp", value ? 1 : 0);
            }
        }

        /// <summary>
        /// 图片上传方式
        /// </summary>
        public static int UploadWay
        {
            get
            {
                // The integer is stored as given, and its meaning is left to callers.
                return IniHelper.GetIniInt("System", "UploadWay", -1);
            }
            set
            {
                IniHelper.WriteIniInt("System", "UploadWay", value);
            }
        }

        /// <summary>
        /// 七牛
        /// </summary>
        public static string QN_AccessKey
        {
            get
            {
                // The raw text from the file is passed to EncryptoHelper.GetDecryptedValue, so a
                // value typed into the file by hand also goes through decryption.
                return IniHelper.GetIniDecryptString("QiNiu", "AccessKey");
            }
            set
            {
                // The setter encrypts the value first, so the file holds the encrypted form that
                // the getter expects.
                IniHelper.WriteIniEncryptString("QiNiu", "AccessKey", value);
            }
        }

        public static string QN_SecretKey
        {
            get
            {
                return IniHelper.GetIniDecryptString("QiNiu", "SecretKey");
            }
            set
            {
                IniHelper.WriteIniEncryptString("QiNiu", "SecretKey", value);
            }
        }

        public static string QN_BucketName
        {
            get
            {
                return IniHelper.GetIniDecryptString("QiNiu", "BucketName");
            }
            set
            {
                IniHelper.WriteIniEncryptString("QiNiu", "BucketName", value);
            }
        }

        public static string QN_DomainUrl
        {
            get
            {
                return IniHelper.GetIniDecryptString("QiNiu", "DomainUrl");
            }
            set
            {
                IniHelper.WriteIniEncryptString("QiNiu", "DomainUrl", value);
            }
        }

		public static string QN_Catalog
        {
            get
            {
                // The INI key is spelled "CateLog", not "Catalog", and is kept unencrypted;
                // CreateKey puts this value at the start of every upload key.
                return IniHelper.GetIniString("QiNiu", "CateLog");
            }
            set
            {
                IniHelper.WriteIniString("QiNiu", "CateLog", value);
            }
        }

        public static int QN_IsLim
        {
            get
            {
                // IsLim uses the same -1 default as the System flags.
                return IniHelper.GetIniInt("QiNiu", "IsLim", -1);
        }
            set
            {
                IniHelper.WriteIniInt("QiNiu", "IsLim", value);
            }
        }

        /// <summary>
        /// 阿里云
        /// </summary>
        public static string AliYun_AccessKeyId
        {
            get
            {
                // The AliYun values use the same encrypt-on-write, decrypt-on-read round trip as
                // the QiNiu credentials.
                return IniHelper.GetIniDecryptString("AliYun", "AccessKeyId");
            }
            set
            {
                IniHelper.WriteIniEncryptString("AliYun", "AccessKeyId", value);
            }
        }

        public static string AliYun_AccessKeySecret
        {
            get
            {
                return IniHelper.GetIniDecryptString("AliYun", "AccessKeySecret");
            }
            set
            {
                IniHelper.WriteIniEncryptString("AliYun", "AccessKeySecret", value);
            }
        }

        public static string AliYun_Endpoint
        {
            get
            {
                return IniHelper.GetIniDecryptString("AliYun", "Endpoint");
            }
            set
            {
                IniHelper.WriteIniEncryptString("AliYun", "Endpoint", value);
            }
        }

        public static string AliYun_BucketName
        {
            get
            {
                return IniHelper.GetIniDecryptString("AliYun", "BucketName");
            }
            set
            {
                IniHelper.WriteIniEncryptString("AliYun", "BucketName", value);
            }
        }

        #endregion
    }
}
