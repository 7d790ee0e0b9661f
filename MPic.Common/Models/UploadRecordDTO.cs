/*
 * Plain data holder with settable properties that pairs upload settings (zone, access and secret
 * keys, domain) with one stored image's URL, key, size, type and version. Size is kept as a
 * string.
 */
using System;

namespace MPic.Common.Models
{
    /// <summary>
    /// 上传图片返回结果
    /// </summary>
    public class UploadRecordDTO
    {
        public string Zone { get; set; }
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string RealmUrl { get; set; }
        public string ImageUrl { get; set; }
        public string Size { get; set; }

        public int Type { get; set; }

        public string Version { get; set; }

        public string ImageKey { get; set; }

        public UploadRecordDTO()
        {
        }
    }
}
