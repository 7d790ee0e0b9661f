using System;
using Qiniu.Http;
using Qiniu.Storage;
using Qiniu.Util;

namespace MPic.Helper
{
    public class QiNiuUploadFileHelper : BaseUploadHelper
    {
        public AccomplishTask TaskCallBack;
        public ExceptionTask TaskException;

        public delegate void AccomplishTask(string key);

        public delegate void ExceptionTask(Exception exception);

        /// <summary>
        /// 上传到七牛，参数与ParameterizedThreadStart一致
        /// </summary>
        public void UploadImageNew(object filePath)
        {
            string mfilePath = (string)filePath;
            string key = CreateKey(mfilePath);
            try
            {
                Mac mac = new Mac(INIConfigHelper.QN_AccessKey, INIConfigHelper.QN_SecretKey);
                PutPolicy putPolicy = new PutPolicy();
                putPolicy.Scope = INIConfigHelper.QN_BucketName;
                string token = Auth.CreateUploadToken(mac, putPolicy.ToJsonString());
                HttpResult result = new FormUploader().UploadFile(mfilePath, key, token);
                if (result.Code != 200)
                {
                    throw new InvalidOperationException(result.Text);
                }
                TaskCallBack(key);
            }
            catch (Exception e)
            {
                TaskException(e);
            }
        }
    }
}
