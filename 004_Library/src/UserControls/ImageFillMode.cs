using System.Windows.Forms;

namespace Library.UserControls
{
    /// <summary>
    /// Values are implicit from zero, so reordering members changes their numbers.
    /// </summary>
    public enum ImageFillMode
    {
        /// <summary>
        /// Zoom is the default for an unassigned ImageFillMode field.
        /// </summary>
        Zoom,
        /// <summary>
        /// 水平和垂直方向重复图像自身以填充满客户区，对图像不进行任何缩放和分裂
        /// </summary>
        Title,
        /// <summary>
        ///图像部分首先水平缩放填充，再垂直缩放填充客户区。四个边角的固定区不进行缩放；
        ///固定区高或宽为图像高或宽的1/9
        /// </summary>
        Strength,
        /// <summary>
        /// 显示在客户区中央，对图像不进行任何缩放。
        /// </summary>
        Center
    }
}
