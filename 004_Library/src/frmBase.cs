/*
 * Base form that can move focus to the next control on Enter and can set its caption through
 * LanguageProvider. The constructor turns on KeyPreview, and ProcessCmdKey catches Enter before
 * the focused control gets it, asking IsEnterToNextControl whether that control should keep the
 * key. SetLanguage(string) stores the language type, then calls the virtual SetLanguage(), which
 * subclasses can extend.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Library
{
    /// <summary>
    /// 所有窗体的基类：回车跳到下一个控件，支持语言切换。
    /// </summary>
    public class frmBase : Form, ILanguageSupport
    {
        public frmBase()
        {
            // The form gets key events before the focused control does.
            this.KeyPreview = true;
        }

        /// <summary>为true时，回车键把焦点移到下一个控件。</summary>
        public bool EnterFocusNextControl { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The check compares keyData to Keys.Enter exactly, so Shift+Enter or Ctrl+Enter is
            // passed on unchanged.
            if (EnterFocusNextControl && keyData == Keys.Enter && IsEnterToNextControl(this.ActiveControl))
            {
                // Moves forward over tab stops, into nested containers, and wraps to the first
                // control. Returning true marks the key as handled.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 表格、多行文本和按钮自己处理回车。
        /// </summary>
        protected virtual bool IsEnterToNextControl(Control control)
        {
            // Walks from the active control up through its parents to the form, so an editor
            // inside a grid counts as the grid.
            for (Control c = control; c != null && c != this; c = c.Parent)
            {
                if (c is GridControl || c is MemoEdit || c is IButtonControl) return false;
                if (c is TextBoxBase && ((TextBoxBase)c).Multiline) return false;
            }
            // With no active control, false is returned and Enter goes to the base handling.
            return control != null;
        }

        #region ILanguageSupport

        public string LanguageISID { get; set; }

        public void SetLanguage(string language)
        {
            // The string must parse as an integer, or int.Parse throws. With null, the current
            // language is kept and the captions are still refreshed.
            if (language != null)
                LanguageProvider.CurrentLanguageType = (LanguageType)int.Parse(language);
            SetLanguage();
        }

        /// <summary>按当前语种设置窗体标题。</summary>
        public virtual void SetLanguage()
        {
            // An empty LanguageISID leaves the caption unchanged.
            if (!string.IsNullOrEmpty(LanguageISID))
                this.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, LanguageISID);
        }

        public void SetLanguageTag()
        {
            // The form's Name becomes the language key.
            LanguageISID = this.Name;
        }

        #endregion
    }
}
