/*
 * Builds a signature from string parameters: the secret, then each non-empty key followed by its
 * non-null value in ordinal key order, then optionally the secret again, all hashed with MD5 and
 * written as 32 uppercase hex digits. The two-argument overload passes false, so only the leading
 * secret is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace MPic.Common.Helper
{
    public abstract class SignEncryptHelper
    {
        /// <summary>
        /// 计算MD5
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        public static string SignWopRequest(IDictionary<string, string> parameters, string secret)
        {
            return SignWopRequest(parameters, secret, false);
        }


        /// <summary>
        /// 计算MD5
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="secret"></param>
        /// <param name="qhs">签名计算追加方式（true：头部+尾部）</param>
        /// <returns></returns>
        public static string SignWopRequest(IDictionary<string, string> parameters, string secret, bool qhs)
        {
            // Ordinal sorting makes the concatenated string independent of the input dictionary's
            // order and of culture; for example, keys "b", "B" and "a" sort as "B", "a", "b".
            IDictionary<string, string> sortedParams = new SortedDictionary<string, string>(parameters, StringComparer.Ordinal);
            IEnumerator<KeyValuePair<string, string>> iepara = sortedParams.GetEnumerator();
            StringBuilder query = new StringBuilder(secret);
            string name;
            string value;

            while (iepara.MoveNext())
            {
                KeyValuePair<string, string> c = iepara.Current;
                name = c.Key;
                value = iepara.Current.Value;
                // Pairs with a null or empty key, or a null value, are skipped. An empty-string
                // value still adds its key, so {"a": ""} contributes "a".
                if (!string.IsNullOrEmpty(name) && value != null)
                {
                    query.Append(name).Append(value);
                }
            }
            //加密方式：头部+尾部
            if (qhs)
            {
                query.Append(secret);
            }

            //MD5
            MD5 md5 = MD5.Create();
            byte[] md5_stream = md5.ComputeHash(Encoding.UTF8.GetBytes(query.ToString()));
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < md5_stream.Length; i++)
            {
                // The "X" format gives a single digit for bytes below 16, so a zero is prefixed
                // (0x0A becomes "0A"), keeping two characters per byte.
                string temp = md5_stream[i].ToString("X");
                if(temp.Length == 1)
                {
                    result.Append("0");
                }
                result.Append(temp);
            }
            return result.ToString();
        }
    }
}
