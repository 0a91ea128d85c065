/*
 * Shows a modal grid of order rows with a check column and runs one batch action on the checked
 * rows: creating account records for their balances, approving, printing previews or exporting to
 * Excel. Execute is the entry point: it builds the form, filters the caller's DataTable, shows
 * only the controls for the requested button name, then blocks in ShowDialog. The Load handler
 * runs inside that call and creates the business object, the header check box helper and the
 * lookup bindings, so the action handlers depend on it. The payment, approval, print and export
 * handlers read the checked rows from _CheckBox.SelectedTable, set _IsSelect and close the form,
 * and Execute then returns that table to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Business;
using Models;

namespace Library
{
    /// <summary>
    ///  批量操作。
    /// </summary> 
    public partial class frmMulti : frmBase
    {

        #region 变量定义

        /// <summary>
        /// Created in InitializeForm for TraderType.Customer.
        /// </summary>
        bllTrader _BLL;
        /// <summary>
        /// Created on Load over gvSummary and colCheck; every action handler and the footer label
        /// read the checked rows through its SelectedTable.
        /// </summary>
        ColumnHeaderCheckBox _CheckBox; //是否选中checkbox
        /// <summary>
        /// Set by Execute from its first argument.
        /// </summary>
        string _excludeIDs;
        /// <summary>
        /// Set to true by the payment, approval, print and export handlers just before closing;
        /// Execute returns the checked rows only when it is true, so closing the window any other
        /// way yields null.
        /// </summary>
        bool _IsSelect = false;
        /// <summary>
        /// Decides which bllAccount arguments are used and which report file is previewed.
        /// </summary>
        string _CurrentFormName = string.Empty;
        /// <summary>
        /// Chooses the row filter and the visible buttons in Execute.
        /// </summary>
        string _btnName = string.Empty;
        #endregion

        #region 构造函数


        public frmMulti()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体变量与初始化

        /// <summary>
        /// Load fires inside ShowDialog, after Execute has already set the grid's DataSource and
        /// button visibility.
        /// </summary>
        private void frmMulti_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }
        protected void InitializeForm()
        {
            // The check box helper is attached here, so _CheckBox stays null until the form has
            // loaded.
            _BLL = new bllTrader(TraderType.Customer);
            _CheckBox = new ColumnHeaderCheckBox(gvSummary, colCheck);
            DataView dv = new DataView(DataDictCache.Cache.MyAccount);
            // Admins get an empty filter and see every account; otherwise the comma list is turned
            // into an IN list, e.g. Accounts "A01,B02" becomes AccountID in ('A01','B02').
            dv.RowFilter = Loginer.CurrentUser.IsAdmin() ? "" : " AccountID in  ('" + Loginer.CurrentUser.Accounts.Replace(",", "','") + "') ";
            DataBinder.BindingLookupEditDataSource(this.txtAccount1, dv, "AccountName", "AccountID");
            //绑定往来单位，资金账户，状态
            DataBinder.BindingLookupEditDataSource(this.colTraderName.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            // The status column shows FlagState text for each AppFlag code through the cached
            // AppFlag table.
            DataBinder.BindingLookupEditDataSource(this.colFlagApp.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // Option changes are wrapped in BeginInit/EndInit on the grid control.
            this.gvSummary.GridControl.BeginInit();
            this.gvSummary.PaintStyleName = "Skin";
            // The designer sets Editable off; turning it on lets columns without AllowEdit=false,
            // such as colCheck and colFlagApp, take edits while the data columns stay read-only.
            this.gvSummary.OptionsBehavior.Editable = true;
            this.gvSummary.OptionsSelection.EnableAppearanceFocusedRow = true;

            this.gvSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.EnableAppearanceOddRow = true;
            this.gvSummary.GridControl.EndInit();
        }
        #endregion
        /// <summary>
        /// 显示批量操作窗体
        /// </summary>
        /// <param name="excludeIDs"></param>
        /// <returns></returns>
        public static DataTable Execute(string excludeIDs, String _CurrentFormName, String _btnName, DataTable source = null)
        {
            // The wait cursor stays until ShowDialog returns below.
            Common.CCursor.ShowWaitCursor();
            frmMulti f = new frmMulti();
            f._excludeIDs = excludeIDs;
            f._CurrentFormName = _CurrentFormName;
            f._btnName = _btnName;
            DataView dv = new DataView(source);
            // Filters per action: payment keeps rows with Amount_Balance <> 0, approval keeps
            // AppFlag <> 'Y', undo, print and delete keep AppFlag = 'Y', and export or an unknown
            // name leaves every row. In the final branch btnExport keeps its designer visibility.
            if (_btnName == "btnMultiPayment")
            {
                dv.RowFilter = "  Amount_Balance <> 0 ";
                f.txtAccount1.Visible = true;
                f.labAccount1.Visible = true;
                f.btnSelect.Visible = true;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = false;
                f.btnExport.Visible = false;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = false;
            }
            else if (_btnName == "btnMultiApproval")
            {
                dv.RowFilter = "  AppFlag<>'Y' ";
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = true;
                f.btnPrint.Visible = false;
                f.btnExport.Visible = false;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = false;
            }
            else if (_btnName == "btnMultiUNDO")
            {
                dv.RowFilter = "  AppFlag='Y' ";
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = false;
                f.btnExport.Visible = false;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = true;
            }
            else if (_btnName == "btnMultiPrint")
            {
                dv.RowFilter = "  AppFlag='Y' ";
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = true;
                f.btnExport.Visible = false;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = false;
            }
            else if (_btnName == "btnMultiExport")
            {
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = false;
                f.btnExport.Visible = true;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = false;
            }
            else if (_btnName == "btnMultiDelete")
            {
                dv.RowFilter = "  AppFlag='Y' ";
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = false;
                f.btnExport.Visible = false;
                f.btnDelete.Visible = true;
                f.btnUnDo.Visible = false;
            }
            else
            {
                f.txtAccount1.Visible = false;
                f.labAccount1.Visible = false;
                f.btnSelect.Visible = false;
                f.btnApprove.Visible = false;
                f.btnPrint.Visible = false;
                f.btnDelete.Visible = false;
                f.btnUnDo.Visible = false;
            }
            f.gcSummary.DataSource = dv;
            f.ShowDialog();
            Common.CCursor.ShowDefaultCursor();
            // Returns the checked table only when an action handler set _IsSelect; otherwise null.
            if (f.gcSummary.DataSource != null)
                return f._IsSelect ? f._CheckBox.SelectedTable : null;
            else return null;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Returns silently when the helper has no table.
            if (_CheckBox.SelectedTable == null) return;

            // Without an account the popup is opened so one can be picked; nothing is saved.
            if (txtAccount1.EditValue == null)
            {
                Msg.Warning("请选择资金账户！");
                txtAccount1.ShowPopup();
            }
            else if (_CheckBox.SelectedTable.Rows.Count == 0)
            {
                Msg.Warning("请选择记录！");
            }
            else
            {
                bllAccount bllpayment = null;
                // The payable form gets bllAccount("frmAccountPay", -1); any other caller gets
                // ("frmAccountReceive", 1).
                if (_CurrentFormName == "frmAccountPay") bllpayment = new bllAccount("frmAccountPay", -1);
                else bllpayment = new bllAccount("frmAccountReceive", 1);

                // Looks up the bound DataView row for the chosen account; if the result is not a
                // DataRowView, accounttype stays "".
                object rv = txtAccount1.Properties.GetDataSourceRowByKeyValue(txtAccount1.EditValue);

                string accounttype = "";
                if (rv is DataRowView)
                {
                    DataRowView row = rv as DataRowView;
                    accounttype = row.Row["AccountType"].ToString();
                }

                DataTable FindTable = _CheckBox.SelectedTable;
                for (int i = 0; i < FindTable.Rows.Count; i++)
                {
                    // These two calls repeat for each checked row before Rows[0] of DataBinder is
                    // filled, so every row gets its own save and approval pass.
                    bllpayment.GetBusinessByKey("-", true);
                    bllpayment.NewBusiness();
                    bllpayment.DataBinder.Rows[0]["AccountID"] = ConvertEx.ToString(txtAccount1.EditValue);
                    bllpayment.DataBinder.Rows[0]["Amount"] = FindTable.Rows[i]["Amount_Balance"];
                    // The cast truncates toward zero, e.g. a balance of 123.75 gives 123 and -5.6
                    // gives -5.
                    bllpayment.DataBinder.Rows[0]["Integral"] = (int)ConvertEx.ToDecimal(FindTable.Rows[i]["Amount_Balance"]);
                    bllpayment.DataBinder.Rows[0][tb_Account.Amount] = FindTable.Rows[i]["Amount_Balance"];
                    bllpayment.DataBinder.Rows[0][tb_Account.ConnectedID] = FindTable.Rows[i]["OrderID"];
                    bllpayment.DataBinder.Rows[0][tb_Account.Remark] = "[批量付款自动生成单据]";
                    // Saved as a new record; on success the returned key is written into
                    // DataBindRow before logging and approving.
                    DataSet ds = bllpayment.CreateSaveData(bllpayment.CurrentBusiness, UpdateType.Add);
                    SaveResult result = bllpayment.Update(ds, true);
                    if (result.Success)
                    {
                        bllpayment.DataBindRow[tb_Business.__KeyName] = result.KeyValue;
                        bllpayment.WriteLog(UpdateType.Add);
                        ApproveResult rlt = bllpayment.ApprovalBusiness(bllpayment.DataBinder.Rows[0]);
                        // A failed save or approval only shows a message with the order's ID; the
                        // loop continues with the next row and the form still closes afterward.
                        if (!rlt.Success) Msg.ShowInformation("批量付款审核失败：" + FindTable.Rows[i]["OrderID"].ToString() + rlt.Description);
                    }
                    else
                    {
                        Msg.ShowInformation("批量付款保存失败：" + result.Description);
                    }
                }
                _IsSelect = true;
                Close();
            }
        }

        private void labAccount1_Click(object sender, EventArgs e)
        {

        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            if (_CheckBox.SelectedTable == null) return;
            if (_CheckBox.SelectedTable.Rows.Count == 0)
            {
                Msg.Warning("请选择记录！");
            }
            else
            {
                bllAccount bllpayment = null;
                if (_CurrentFormName == "frmAccountPay") bllpayment = new bllAccount("frmAccountPay", -1);
                else bllpayment = new bllAccount("frmAccountReceive", 1);

                DataTable FindTable = _CheckBox.SelectedTable;

                for (int i = 0; i < FindTable.Rows.Count; i++)
                {
                    // Each checked row is passed directly to ApprovalBusiness; success needs no
                    // action, and a failure is reported with its OrderID while the loop goes on.
                    ApproveResult result = bllpayment.ApprovalBusiness(FindTable.Rows[i]);
                    if (result.Success)
                    {

                    }
                    else
                    {
                        Msg.ShowInformation("批量审核单据失败：" + FindTable.Rows[i]["OrderID"].ToString() + result.Description);
                    }
                }
                _IsSelect = true;
                Close();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_CheckBox.SelectedTable == null) return;
            if (_CheckBox.SelectedTable.Rows.Count == 0)
            {
                Msg.Warning("请选择记录！");
            }
            else
            {
                DataTable FindTable = _CheckBox.SelectedTable;
                for (int i = 0; i < FindTable.Rows.Count; i++)
                {
                    string orderid = FindTable.Rows[i]["OrderID"].ToString();
                    // The report name drops the first three characters of the form name, e.g.
                    // "frmAccountPay" gives "rptAccountPay.frx"; the two account forms use
                    // PrintReportType.Account, any other form uses Business. One preview opens per
                    // checked row, owned by this form.
                    if (_CurrentFormName == "frmAccountPay" || _CurrentFormName == "frmAccountReceive")
                        frmPreview.Execute(orderid, "rpt" + _CurrentFormName.Substring(3) + ".frx", 0, PrintReportType.Account, this);
                    else frmPreview.Execute(orderid, "rpt" + _CurrentFormName.Substring(3) + ".frx", 0, PrintReportType.Business, this);
                }
                _IsSelect = true;
                Close();
            }
        }

        private void gvSummary_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only check-column edits refresh the footer text; other column changes are ignored.
            if (e.Column == colCheck)
            {
                DataTable FindTable = _CheckBox.SelectedTable;
                int xsl = 0;
                decimal hjAmount = 0;
                decimal hjAmount_Balance = 0;
                // Counts the checked rows and sums their Amount and Amount_Balance, e.g. rows with
                // amounts 100 and 50.5 and balances 30 and 0 give a count of 2, a total of 150.5
                // and a balance of 30.
                for (int i = 0; i < FindTable.Rows.Count; i++)
                {
                    xsl += 1;
                    hjAmount += ConvertEx.ToDecimal(FindTable.Rows[i]["Amount"]);
                    hjAmount_Balance += ConvertEx.ToDecimal(FindTable.Rows[i]["Amount_Balance"]);
                }
                if (xsl>0) lab_Amount_Balance.Text = "已勾选" + xsl.ToString() + "条记录合计金额:" + hjAmount.ToString() + ",欠款金额:" + hjAmount_Balance.ToString();
                else lab_Amount_Balance.Text = "请勾选记录行";
            }

        }

        private void gvSummary_Click(object sender, EventArgs e)
        {

        }

        private void gvSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            Msg.ShowError("勾选");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (_CheckBox.SelectedTable == null) return;
            if (_CheckBox.SelectedTable.Rows.Count == 0)
            {
                Msg.Warning("请选择记录！");
            }
            else
            {
                DataTable FindTable = _CheckBox.SelectedTable;
                string WhereFilter = "";
                for (int i = 0; i < FindTable.Rows.Count; i++)
                {
                    // Single quotes are doubled and each ID is quoted, so IDs A1 and O'2 become
                    // 'A1','O''2' for BackupDataBusiness.
                    string orderid1 = FindTable.Rows[i]["OrderID"].ToString().Replace("'", "''");
                    if (WhereFilter != "") WhereFilter += ",";
                    WhereFilter += "'" + orderid1 + "'";
                }
                try
                {
                    Common.CCursor.ShowWaitCursor();
                    SaveFileDialog mySaveFileDialog = new SaveFileDialog();
                    mySaveFileDialog.Filter = "Excel file(*.xls)|*.xls";
                    // The suggested file name joins the user's DataDBName, "_Orders_" and a
                    // 22-character GUID string.
                    mySaveFileDialog.FileName = Loginer.CurrentUser.DataDBName + "_Orders_" + Globals.GuidTo22String();

                    if (mySaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DataSet ds = Server.DataAccess.dalDataSet.BackupDataBusiness(WhereFilter);
                        NPOIExcelHelper.DataTableToExcel(ds, null, null, mySaveFileDialog.FileName);
                        // Waits 200 ms, then opens Explorer with the file selected only if the
                        // file exists.
                        System.Threading.Thread.Sleep(200);
                        if (System.IO.File.Exists(mySaveFileDialog.FileName))
                            System.Diagnostics.Process.Start("Explorer.exe", "/select," + mySaveFileDialog.FileName);
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    Msg.ShowException(ex);
                }
                finally
                {
                    Common.CCursor.ShowDefaultCursor();
                }
                // This is reached after a cancelled save dialog or a reported exception too, so
                // _IsSelect is set and the form closes in every case once rows are checked.
                _IsSelect = true;
                Close();
            }
        }
    }
}
