/*
 * Switches the mouse cursor between the wait cursor and the default cursor through
 * `Cursor.Current`.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 鼠标光标。
    /// </summary>
    public static class CCursor
    {
        public static void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ShowDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
