/*
 * Appends random characters from a fixed 62-character alphanumeric table to a given prefix and
 * returns the result.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace MPic.Helper
{
    /// <summary>
    /// 工具类
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 随机数生成
        /// </summary>
        /// <param name="head"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string CreateRandomSequence(string head, int length)
        {
            char[] seedCode = { 'a', 'A', '0','b','B','1','c','C','2','d','D','3','e','E','4','f','F','5','g','G','6','h','H','7','i','I','8','j','J','9',
                 'k','K','l','L','m','M','n','N','o','O','p','P','q','Q','r','R','s','S','t','T','u','U','v','V','w','W','x','X','y','Y','z','Z'};

            // A length of zero or less returns head unchanged; otherwise the result is head plus
            // exactly length characters, so "x" with 3 gives four characters.
            for (int i = 0; i < length; i++)
            {
                // Each character gets a fresh Random seeded from four cryptographic random bytes,
                // so instances created in quick succession don't share a default seed and repeat
                // characters.
                Random ran = new Random(GetRandomSeed());
                // The upper bound is exclusive, so the index ranges from 0 to 61 and covers the
                // whole table.
                head += seedCode[ran.Next(0, seedCode.Length)];
            }

            return head;
        }

        private static int GetRandomSeed()
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToInt32(bytes, 0);
        }
    }
}
