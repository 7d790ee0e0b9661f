using System;
using MPic.Common;
using Aliyun.OSS;
using System.IO;
using Aliyun.OSS.Util;

namespace MPic.Helper
{
    public class AliyunOssUploadHelper : BaseUploadHelper
    {
        public AccomplishTask TaskCallBack;
        public ExceptionTask TaskException;

        public delegate void AccomplishTask(string key);

        public delegate void ExceptionTask(Exception exception);

        /// <summary>
        /// The object parameter matches ParameterizedThreadStart. A non-string argument throws at
        /// the cast, before the try block, so neither callback fires.
        /// </summary>
        public void UploadImage(object filePath)
        {
            string catalog = INIConfigHelper.QN_Catalog;
            string mfilePath = (string)filePath;
            string ext = mfilePath.Substring(mfilePath.LastIndexOf(".") + 1);
            // Example: catalog "img" and file "a.png" at 14:03:05.123 give
            // "img/<yyyyMMdd>/140305123.png". A path with no dot makes the whole path the
            // extension. Two uploads in the same millisecond get the same key.
            string key = String.Format("{0}/{1:yyyyMMdd/HHmmssfff}.{2}", catalog, DateTime.Now, ext);
            try
            {
                PutUploadWithoutKey(mfilePath, key);
                // Both callbacks are invoked without a null check, so set them first. If
                // TaskCallBack throws, TaskException is also called.
                TaskCallBack(key);
            }
            catch (Exception e)
            {
                TaskException(e);
            }
        }

        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="key"></param>
        public void PutUploadWithoutKey(string filePath, string key)
        {
            var endpoint = "oss-cn-shanghai.aliyuncs.com";
            OssClient client = new OssClient(endpoint, "YOUR_ACCESS_KEY_ID", "YOUR_ACCESS_KEY_SECRET");
            using (var fs = File.Open(filePath, FileMode.Open))
            {
                client.PutObject("image-blog", key, fs);
            }
        }
    }
}
