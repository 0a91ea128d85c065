/*
 * Backs up the current data database to a file the user chooses. The constructor is private, so
 * the static Execute is the entry point that shows the dialog. The proposed path lies in a Backup
 * folder under the startup directory and is named after the database with a minute-precision
 * timestamp. The browse button lets the user pick another path. OK checks for a non-empty path,
 * calls bllDataSet.BackupDB under a wait cursor, and reports the outcome.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 数据备份：把当前账套的数据库备份到用户选择的文件。
    /// </summary>
    public partial class frmDataBackup : frmBaseDialog
    {
        private frmDataBackup()
        {
            InitializeComponent();
            // This produces a name of the form DataDBName_yyyyMMddHHmm.bak.
            txtFile.EditValue = Path.Combine(Path.Combine(Application.StartupPath, "Backup"),
                Loginer.CurrentUser.DataDBName + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".bak");
        }

        public static void Execute()
        {
            using (frmDataBackup form = new frmDataBackup())
                form.ShowDialog();
        }

        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                // Only the file name is preset; the dialog's starting folder is not taken from the
                // current path.
                dialog.FileName = Path.GetFileName(txtFile.Text);
                if (dialog.ShowDialog() == DialogResult.OK) txtFile.EditValue = dialog.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtFile.Text.Trim() == "")
            {
                Msg.Warning("请选择备份文件!");
                return;
            }
            try
            {
                CCursor.ShowWaitCursor();
                new bllDataSet().BackupDB(Loginer.CurrentUser.DataDBName, txtFile.Text.Trim());
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                // After an error the dialog stays open for another try. The finally block restores
                // the cursor before returning.
                return;
            }
            finally
            {
                CCursor.ShowDefaultCursor();
            }
            Msg.ShowInformation("数据备份成功!");
            // Setting DialogResult closes the modal form with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
