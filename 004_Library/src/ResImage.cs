/*
 * Supplies the library's toolbar and menu images as blank images of fixed sizes. Each bitmap
 * property builds a new empty square Bitmap on every access. The one icon property builds a
 * minimal ICO file in memory and loads it as an Icon.
 */
using System.Drawing;
using System.IO;

namespace Library
{
    /// <summary>
    /// Library的图标（没有原图，全部为空白占位图）。
    /// </summary>
    public static class ResImage
    {
        /// <summary>
        /// Nothing is cached: each read returns a new Bitmap, which the caller then owns.
        /// </summary>
        public static Bitmap _16_Play { get { return Blank(16); } }
        public static Bitmap _16_Stop { get { return Blank(16); } }
        public static Bitmap _16_Finish { get { return Blank(16); } }
        public static Bitmap _16_Eng { get { return Blank(16); } }
        public static Bitmap _16_CHN_T { get { return Blank(16); } }
        public static Bitmap _16_CHN { get { return Blank(16); } }
        public static Bitmap _16_PrintDirect { get { return Blank(16); } }
        public static Bitmap _16_PrintPreview { get { return Blank(16); } }
        public static Bitmap _16_PrintDesign { get { return Blank(16); } }
        public static Bitmap _16_ExportXLS { get { return Blank(16); } }
        public static Bitmap _16_ExportPDF { get { return Blank(16); } }
        public static Bitmap _16_ExportDOC { get { return Blank(16); } }
        public static Bitmap _16_ExportJPG { get { return Blank(16); } }
        public static Bitmap _24_AddNew { get { return Blank(24); } }
        public static Bitmap _24_Edit { get { return Blank(24); } }
        public static Bitmap _24_Delete { get { return Blank(24); } }
        public static Bitmap _24_View { get { return Blank(24); } }
        public static Bitmap _24_Save { get { return Blank(24); } }
        public static Bitmap _24_Cancel { get { return Blank(24); } }
        public static Bitmap _24_Copy { get { return Blank(24); } }
        public static Bitmap _24_Import { get { return Blank(24); } }
        public static Bitmap _24_Barcode { get { return Blank(24); } }
        public static Bitmap _24_Approval { get { return Blank(24); } }
        public static Bitmap _24_UnCheck { get { return Blank(24); } }
        public static Bitmap _24_SaveAsExcel { get { return Blank(24); } }
        public static Bitmap _24_PrintOrPreview { get { return Blank(24); } }
        public static Bitmap _24_MutiApproval { get { return Blank(24); } }
        public static Bitmap _24_Payment { get { return Blank(24); } }
        public static Bitmap _24_Stock { get { return Blank(24); } }
        public static Bitmap _24_List { get { return Blank(24); } }
        public static Bitmap _24_PutInCart { get { return Blank(24); } }
        public static Bitmap _24_GetFromCart { get { return Blank(24); } }
        public static Bitmap _24_Exit1 { get { return Blank(24); } }
        public static Bitmap find50x50 { get { return Blank(50); } }

        public static Icon _24_Export
        {
            get { return BlankIcon(24); }
        }

        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }

        /// <summary>透明的32位图标（ICO格式）。</summary>
        private static Icon BlankIcon(int size)
        {
            // Byte count of the image data. It is a 40-byte BITMAPINFOHEADER, plus 4 bytes per
            // 32-bit pixel, plus a 1-bit AND mask whose rows are padded to 4 bytes. For size 24:
            // 40 + 2304 + 4 × 24 = 2440.
            int imageSize = 40 + size * size * 4 + ((size + 31) / 32 * 4) * size;
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // ICONDIR: reserved 0, type 1 for icon, one image.
            writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
            // ICONDIRENTRY: width, height, no palette, reserved.
            writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
            // Planes, bits per pixel, the image byte count, and offset 22 (6-byte ICONDIR +
            // 16-byte entry), where the image data starts.
            writer.Write((short)1); writer.Write((short)32); writer.Write(imageSize); writer.Write(22);
            // BITMAPINFOHEADER; the height is doubled because in an ICO it spans both the color
            // image and the AND mask.
            writer.Write(40); writer.Write(size); writer.Write(size * 2); writer.Write((short)1); writer.Write((short)32);
            // No compression and the size of the pixel and mask data; the resolution and palette
            // fields stay 0.
            writer.Write(0); writer.Write(imageSize - 40); writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
            // All pixel and mask bytes are zero, so alpha is 0 everywhere and the icon is fully
            // transparent.
            writer.Write(new byte[imageSize - 40]);
            writer.Flush();
            // Rewound so the Icon constructor reads from the start.
            stream.Position = 0;
            return new Icon(stream);
        }
    }
}
