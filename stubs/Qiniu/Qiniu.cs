// Stand-in for the Qiniu cloud storage SDK, which no package registry serves.
// Own code written from its caller, QiNiuUploadFileHelper: an upload token names the bucket,
// and FormUploader stores the file's bytes at <storage root>/<bucket>/<key> on this machine.
// The storage root is the environment variable MPIC_STORAGE_ROOT, else <temp>/mpic-storage.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Qiniu.Http;

namespace Qiniu.Util
{
    public class Mac
    {
        public string AccessKey { get; private set; }
        public string SecretKey { get; private set; }

        public Mac(string accessKey, string secretKey)
        {
            AccessKey = accessKey;
            SecretKey = secretKey;
        }
    }

    public static class Auth
    {
        /// <summary>
        /// accessKey:sign:policy, where policy is the URL-safe Base64 of the put policy and sign
        /// its HMAC-SHA1 under the secret key.
        /// </summary>
        public static string CreateUploadToken(Mac mac, string putPolicyJson)
        {
            string policy = UrlSafeBase64(Encoding.UTF8.GetBytes(putPolicyJson));
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(mac.SecretKey)))
            {
                string sign = UrlSafeBase64(hmac.ComputeHash(Encoding.UTF8.GetBytes(policy)));
                return string.Format("{0}:{1}:{2}", mac.AccessKey, sign, policy);
            }
        }

        internal static string UrlSafeBase64(byte[] data)
        {
            return Convert.ToBase64String(data).Replace('+', '-').Replace('/', '_');
        }
    }
}

namespace Qiniu.Http
{
    public class HttpResult
    {
        public int Code { get; set; }
        public string Text { get; set; }
    }
}

namespace Qiniu.Storage
{
    public class PutPolicy
    {
        public string Scope { get; set; }

        public string ToJsonString()
        {
            long deadline = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600;
            return string.Format("{{\"scope\":\"{0}\",\"deadline\":{1}}}", Scope, deadline);
        }
    }

    public class FormUploader
    {
        public HttpResult UploadFile(string localFile, string key, string token)
        {
            string[] parts = token.Split(':');
            string policy = parts.Length == 3 ? parts[2].Replace('-', '+').Replace('_', '/') : "";
            Match scope = Regex.Match(Encoding.UTF8.GetString(Convert.FromBase64String(policy)), "\"scope\":\"([^\":]+)");
            if (!scope.Success)
            {
                return new HttpResult { Code = 401, Text = "invalid upload token" };
            }
            try
            {
                string root = Environment.GetEnvironmentVariable("MPIC_STORAGE_ROOT") ?? Path.Combine(Path.GetTempPath(), "mpic-storage");
                string target = Path.Combine(root, scope.Groups[1].Value, key);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(localFile, target, true);
                return new HttpResult { Code = 200, Text = string.Format("{{\"key\":\"{0}\"}}", key) };
            }
            catch (IOException e)
            {
                return new HttpResult { Code = 614, Text = e.Message };
            }
        }
    }
}
