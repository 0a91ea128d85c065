/*
 * Validation helpers that throw an Exception carrying the given message when a value is empty.
 * Callers catch it and show the message, and the editor can be focused first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Library
{
    /// <summary>
    /// 数据验证：不满足时抛出异常（由保存方法或工具栏捕获并提示），可先让编辑框取得焦点。
    /// </summary>
    public static class Assertion
    {
        public static void AssertEditorEmpty(Control editor, string msg)
        {
            AssertEditorEmpty(editor, msg, false);
        }

        /// <summary>编辑框为空时抛出异常。</summary>
        public static void AssertEditorEmpty(Control editor, string msg, bool focus)
        {
            // DevExpress editors are checked by EditValue and any other control by its Text.
            object value = editor is BaseEdit ? ((BaseEdit)editor).EditValue : editor.Text;
            if (IsEmpty(value))
            {
                if (focus) editor.Focus();
                throw new Exception(msg);
            }
        }

        /// <summary>对象为null时抛出异常；控件的EditValue为空视为null。</summary>
        public static void AssertObjectIsNull(object obj, string msg)
        {
            if (obj is Control)
            {
                // For a control, the EditValue property is found by reflection, and its value
                // replaces the control for the emptiness test.
                System.Reflection.PropertyInfo property = obj.GetType().GetProperty("EditValue");
                if (property != null) obj = property.GetValue(obj, null);
            }
            if (IsEmpty(obj)) throw new Exception(msg);
        }

        private static bool IsEmpty(object value)
        {
            // Null, DBNull and whitespace-only text all count as empty, so "  " fails the check
            // just like "".
            return value == null || value == DBNull.Value || value.ToString().Trim() == "";
        }
    }
}
