/*
 * Shows a modal dialog that edits one system option, whether to remember a customer's latest sale
 * price, kept as a Y/N row in the options table. Execute is the only way to open it: it loads the
 * options, shows the dialog and disposes of it afterwards. OK writes the checkbox back, saves the
 * whole table and updates the in-memory options.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 系统设置：当前账套的系统参数(tb_Options)。
    /// </summary>
    public partial class frmSysOptions : frmBaseDialog
    {
        private DataTable _Options;
        private DataRow _IsRemberLatelySalePrice;

        private frmSysOptions()
        {
            InitializeComponent();
        }

        public static void Execute()
        {
            using (frmSysOptions form = new frmSysOptions())
            {
                form.LoadOptions();
                form.ShowDialog();
            }
        }

        private void LoadOptions()
        {
            _Options = bllCommonService.GetSysOptions();
            DataRow[] rows = _Options.Select("OptionID='IsRemberLatelySalePrice'");
            if (rows.Length > 0)
                _IsRemberLatelySalePrice = rows[0];
            else
            {
                // When no row exists yet, one is created with the default N and added to the
                // table, so the save on OK includes it.
                _IsRemberLatelySalePrice = _Options.NewRow();
                _IsRemberLatelySalePrice["DataSetID"] = Loginer.CurrentUser.DataSetID;
                _IsRemberLatelySalePrice["OptionID"] = "IsRemberLatelySalePrice";
                _IsRemberLatelySalePrice["OptionName"] = chkIsRemberLatelySalePrice.Properties.Caption;
                _IsRemberLatelySalePrice["EditValue"] = "N";
                _Options.Rows.Add(_IsRemberLatelySalePrice);
            }
            // Any stored value other than exactly Y, including null, shows as unchecked.
            chkIsRemberLatelySalePrice.EditValue = ConvertEx.ToString(_IsRemberLatelySalePrice["EditValue"]) == "Y" ? "Y" : "N";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _IsRemberLatelySalePrice["EditValue"] = ConvertEx.ToString(chkIsRemberLatelySalePrice.EditValue);
            bllCommonService.SaveSysOptions(_Options);
            // The in-memory flag changes only after the save returns; if saving throws, neither
            // the flag nor DialogResult changes and the dialog stays open.
            SystemOptions.CurrentOptions.IsRemberLatelySalePrice = ConvertEx.ToString(_IsRemberLatelySalePrice["EditValue"]) == "Y";
            this.DialogResult = DialogResult.OK;
        }
    }
}
