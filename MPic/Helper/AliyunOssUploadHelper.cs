/*
 * Uploads one local file to object storage under a key built from the configured catalog and the
 * current time, then reports the result through two delegate fields. UploadImage casts its object
 * argument to a path, builds the key, uploads the file, and passes either the key to TaskCallBack
 * or the exception to TaskException, so both must be set before the call.
 */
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

        public void UploadImage(object filePath)
        {
            string mfilePath = (string)filePath;
            string key = CreateKey(mfilePath);
            try
            {
                PutUploadWithoutKey(mfilePath, key);
                // TaskCallBack runs only after PutObject returns without throwing; an exception
                // raised inside the callback also ends up in TaskException.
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
                // The using block closes the file stream after PutObject, including when the
                // upload throws.
                client.PutObject("image-blog", key, fs);
            }
        }
    }
}
