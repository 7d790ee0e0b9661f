/*
 * Fits an image inside a target width and height while keeping its aspect ratio, centers it on a
 * WhiteSmoke canvas of exactly the target size, and saves it as JPEG at the given quality. If no
 * JPEG encoder is found, it saves in the source format instead. It returns false only when
 * encoding or saving throws, because Image.FromFile runs before the try and an unreadable source
 * file throws to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MPic.Helper
{
    /// <summary>
    /// 图片操作类
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 图片等比例缩放保存
        /// </summary>
        /// <param name="sFile">图片资源位置</param>
        /// <param name="dFile">缩略图保存位置</param>
        /// <param name="dHeight">目标高</param>
        /// <param name="dWidth">目标宽</param>
        /// <param name="flag">压缩图片的质量 建议60</param>
        /// <returns></returns>
        public static bool GetPicThumbnail(string sFile, string dFile, int dHeight = 0, int dWidth = 0, int flag = 60)
        {

            Image iSource = Image.FromFile(sFile);
            ImageFormat tFormat = iSource.RawFormat;
            int sW = 0, sH = 0;
            Size tem_size = new Size(iSource.Width, iSource.Height);
            //未设置目标值 则使用原值
            dHeight = dHeight == 0 ? tem_size.Height : dHeight;
            dWidth = dWidth == 0 ? tem_size.Width : dWidth;

            if (tem_size.Height > dHeight || tem_size.Width > dWidth)
            {
                // Cross-multiplying compares aspect ratios without division. Example: a source of
                // 800x400 and a target of 200x200 give 160000 > 80000, so sW=200 and
                // sH=200*400/800=100.
                if ((tem_size.Width * dHeight) > (tem_size.Height * dWidth))
                {
                    sW = dWidth;
                    sH = (dWidth * tem_size.Height) / tem_size.Width;
                }
                else
                {
                    sH = dHeight;
                    sW = (tem_size.Width * dHeight) / tem_size.Height;
                }
            }

            else
            {
                // Images that already fit are not enlarged; they keep their size and are centered.
                sW = tem_size.Width;
                sH = tem_size.Height;
            }
            Bitmap ob = new Bitmap(dWidth, dHeight);
            Graphics _graph = Graphics.FromImage(ob);

            _graph.Clear(Color.WhiteSmoke);
            _graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            _graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            _graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The offsets center the drawn rectangle, so 200x100 on a 200x200 canvas is drawn at
            // (0,50), leaving bands of background.
            _graph.DrawImage(iSource, new Rectangle((dWidth - sW) / 2, (dHeight - sH) / 2, sW, sH), 0, 0,
               iSource.Width, iSource.Height, GraphicsUnit.Pixel);
            _graph.Dispose();

            //以下代码为保存图片时，设置压缩质量 
            EncoderParameters ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = flag;//设置压缩的比例1-100 flag 是用户传过来的压缩比
            EncoderParameter eParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
            ep.Param[0] = eParam;
            try
            {
                ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo jpegICIinfo = null;
                for (int x = 0; x < arrayICI.Length; x++)
                {
                    if (arrayICI[x].FormatDescription.Equals("JPEG"))
                    {
                        jpegICIinfo = arrayICI[x];
                        break;
                    }
                }
                if (jpegICIinfo != null)
                {
                    ob.Save(dFile, jpegICIinfo, ep);//dFile是压缩后的新路径
                }
                else
                {
                    // On this path the quality parameter is not applied, and the bitmap is written
                    // in the source's RawFormat.
                    ob.Save(dFile, tFormat);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Both images are disposed whether or not Save succeeded.
                iSource.Dispose();
                ob.Dispose();
            }
        }
    }
}
