using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace MPic.Service
{
    /// <summary>
    /// 数据服务：把记录以JSON提交到MPic网站
    /// </summary>
    public static class DataBaseService<T>
    {
        /// <summary>
        /// An HTTP or network error throws a WebException.
        /// </summary>
        public static void Add(T model, Uri url)
        {
            using (WebClient wc = new WebClient())
            {
                wc.Proxy = null;
                wc.Encoding = Encoding.UTF8;
                wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                wc.UploadString(url, "POST", JsonConvert.SerializeObject(model));
            }
        }
    }
}
