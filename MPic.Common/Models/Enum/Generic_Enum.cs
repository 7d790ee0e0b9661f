using System;

namespace MPic.Common.Models.Enum
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public enum TipEnum
    {
        /// <summary>
        /// Zero is the default for an unset result.
        /// </summary>
        None = 0,
        Success = 1,
        Fail = 2
    }

    /// <summary>
    /// 上传方式
    /// </summary>
    public enum UploadType
    {
        /// <summary>
        /// Zero means unset, and the upload kinds start at 1.
        /// </summary>
        None,
        /// <summary>
        /// 单击
        /// </summary>       
        Click = 1,
        /// <summary>
        /// 拖拽
        /// </summary>       
        Drop ,
        /// <summary>
        /// 截屏
        /// </summary>       
        Screen ,
        /// <summary>
        /// 拷贝
        /// </summary>       
        Copy ,
        /// <summary>
        /// web
        /// </summary>       
        Web 
    }
    /// <summary>
    /// 上传方式
    /// </summary>
    public enum UploadWay
    {
        /// <summary>
        /// 七牛
        /// </summary>
        QiNiu=1,
        /// <summary>
        /// 阿里云
        /// </summary>
        AliYun=2,

    }
}
