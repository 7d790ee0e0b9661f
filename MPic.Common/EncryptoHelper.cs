using System;
using System.Security.Cryptography;
using System.Text;

namespace MPic.Common
{
    /// <summary>
    /// 加解密类：AES，结果为Base64
    /// </summary>
    public static class EncryptoHelper
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("MPic#Qiniu@Image");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("MPic-Upload-2017");

        /// <summary>
        /// The empty string stays empty, so an absent INI key reads back as empty.
        /// </summary>
        public static string GetEncryptedValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            byte[] data = Encoding.UTF8.GetBytes(value);
            return Convert.ToBase64String(Transform(data, true));
        }

        public static string GetDecryptedValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(value), false));
        }

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor(Key, IV) : aes.CreateDecryptor(Key, IV))
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
