/*
 * Converts between images and byte arrays and scales images. An empty byte array stands for "no
 * image": `GetImageBytes` returns it for null, and `FromBytes` turns it back into null, so the two
 * round-trip. Stored bytes are always re-encoded as JPEG.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common
{
    /// <summary>
    /// 图片与字节数组的转换、缩放。
    /// </summary>
    public static class CImageLibrary
    {
        /// <summary>空图片（没有内容）。</summary>
        public static byte[] GetEmptyImageByte()
        {
            return new byte[0];
        }

        /// <summary>字节数组转为图片，空内容返回null。</summary>
        public static Image FromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        public static byte[] GetImageBytes(Image image)
        {
            if (image == null) return GetEmptyImageByte();
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(image).Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>按比例缩放到不超过width×height。</summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            if (image == null) return null;
            double rate = System.Math.Min((double)width / image.Width, (double)height / image.Height);
            // Capping the rate at 1 means images are only shrunk, never enlarged. For example,
            // 800×600 into 200×200 gives min(0.25, 0.333) = 0.25, which is 200×150.
            if (rate > 1) rate = 1;
            // Each side is kept at least 1 pixel, so extreme aspect ratios still give a valid
            // Bitmap size.
            int w = System.Math.Max(1, (int)(image.Width * rate)), h = System.Math.Max(1, (int)(image.Height * rate));
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
                g.DrawImage(image, 0, 0, w, h);
            return bmp;
        }
    }
}
