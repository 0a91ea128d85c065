/*
 * Clears the business data of the logged-in user's database (DataDBName) through bllDataSet, once
 * the user confirms, in a modal dialog that Execute creates and disposes.
 */
using System;
using System.Windows.Forms;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 数据清理：清除当前账套的业务数据，保留基础资料。
    /// </summary>
    public partial class frmDataInit : frmBaseDialog
    {
        private frmDataInit()
        {
            InitializeComponent();
        }

        public static void Execute()
        {
            using (frmDataInit form = new frmDataInit())
                form.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Msg.AskQuestion("真的要清除当前账套的全部业务数据吗?")) return;
            // Any exception is shown and leaves the dialog open without a result. The finally
            // block restores the cursor on both paths. Only success sets DialogResult OK.
            try
            {
                CCursor.ShowWaitCursor();
                new bllDataSet().ClearData(Loginer.CurrentUser.DataDBName);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                return;
            }
            finally
            {
                CCursor.ShowDefaultCursor();
            }
            Msg.ShowInformation("数据清理完成!");
            this.DialogResult = DialogResult.OK;
        }
    }
}
