// Stand-in for the Aliyun OSS SDK, which no package registry serves.
// Own code written from its caller, AliyunOssUploadHelper: PutObject stores the stream's bytes at
// <storage root>/<bucket>/<key> on this machine. The storage root is the environment variable
// MPIC_STORAGE_ROOT, else <temp>/mpic-storage.
using System;
using System.IO;
using Aliyun.OSS.Util;

namespace Aliyun.OSS
{
    public class PutObjectResult
    {
    }

    public class OssClient
    {
        /// <summary>
        /// Every bucket of the stand-in lies under the local storage root, so the endpoint and
        /// the keys pick nothing.
        /// </summary>
        public OssClient(string endpoint, string accessKeyId, string accessKeySecret)
        {
        }

        public PutObjectResult PutObject(string bucketName, string key, Stream content)
        {
            string target = OssUtils.ObjectPath(bucketName, key);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (FileStream fs = File.Create(target))
            {
                content.CopyTo(fs);
            }
            return new PutObjectResult();
        }
    }
}

namespace Aliyun.OSS.Util
{
    public static class OssUtils
    {
        public static string ObjectPath(string bucketName, string key)
        {
            string root = Environment.GetEnvironmentVariable("MPIC_STORAGE_ROOT") ?? Path.Combine(Path.GetTempPath(), "mpic-storage");
            return Path.Combine(root, bucketName, key);
        }
    }
}
