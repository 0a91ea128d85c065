/*
 * Restores the logged-in user's database (DataDBName) from a backup file through
 * bllDataSet.RestoreDB, in a modal dialog that Execute creates and disposes. The path can be typed
 * into the button editor or picked in the file dialog.
 */
using System;
using System.Windows.Forms;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 数据还原：用备份文件覆盖当前账套的数据库。
    /// </summary>
    public partial class frmDataRestore : frmBaseDialog
    {
        private frmDataRestore()
        {
            InitializeComponent();
        }

        public static void Execute()
        {
            using (frmDataRestore form = new frmDataRestore())
                form.ShowDialog();
        }

        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                // Cancelling the file dialog leaves any path already in the editor unchanged.
                if (dialog.ShowDialog() == DialogResult.OK) txtFile.EditValue = dialog.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The trimmed text is both checked and passed on, so a path of only spaces counts as
            // empty and stops here.
            if (txtFile.Text.Trim() == "")
            {
                Msg.Warning("请选择备份文件!");
                return;
            }
            if (!Msg.AskQuestion("还原后当前账套的数据将被备份文件中的数据覆盖，确定要还原吗?")) return;
            try
            {
                CCursor.ShowWaitCursor();
                new bllDataSet().RestoreDB(Loginer.CurrentUser.DataDBName, txtFile.Text.Trim());
            }
            catch (Exception ex)
            {
                // A failed restore shows the error and keeps the dialog open. Only success reaches
                // the message asking for a new login and sets DialogResult OK.
                Msg.ShowException(ex);
                return;
            }
            finally
            {
                CCursor.ShowDefaultCursor();
            }
            Msg.ShowInformation("数据还原成功，请重新登录系统!");
            this.DialogResult = DialogResult.OK;
        }
    }
}
