/*
 * Maintains fund-account records in the master/detail editor inherited from frmBaseDataDictionary.
 * InitializeForm hands the base class the summary grid wrapper, the focus and key editors, the
 * detail panel and a bllMyAccount instance, and the base then drives add, edit, view and delete
 * through the overrides here. ButtonStateChanged shows opening-balance fields while adding and
 * read-only balance and trade-count fields otherwise, and ValidatingData guards saves. The history
 * panel loads an account statement on a BackgroundWorker for a date range and account ID. A
 * successful load stores its table and title in _ReportDataTable and _ReportDescription, which the
 * print and export links then reuse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Common;
using Business;
using Models;
using Library;
using Core.Interfaces;

namespace DataDictionary
{
    /// <summary>
    /// Fund-account editor. Members used but not declared here, such as _UpdateType, _SummaryView
    /// and _BLL, are inherited, and the overrides below read and set them.
    /// </summary>
    public class frmMyAccount : frmBaseDataDictionary
    {
                #region "控件等变量"

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;

        private DevExpress.XtraGrid.Columns.GridColumn colAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;

        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtAccountID;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        /// <summary>
        /// Repository editor for the allow-negative grid column. InitializeForm fills it from the
        /// IsOrNot cache so stored flags display as text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditIsAllowNegative;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        /// <summary>
        /// Shared by colInUse and colIsSystem, so the single IsOrNot binding made through colInUse
        /// also formats the system-flag column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;

        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit chkIsAllowNegative;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllowNegative;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountType;
        private DevExpress.XtraEditors.CheckEdit chkIsSystem;
        private System.Windows.Forms.Label labAccountType;
        private System.Windows.Forms.Label labAccountName;
        private System.Windows.Forms.Label labAccountID;
        private System.Windows.Forms.Label labRemark;
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
     
        private DevExpress.XtraEditors.DateEdit txtHistory_BalanceDate;
        private DevExpress.XtraEditors.ButtonEdit txtBalance;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private System.Windows.Forms.Label lab_History_Balance;
        private System.Windows.Forms.Label labelControl11;
        private System.Windows.Forms.Label lab_History_BalanceDate;
        private System.Windows.Forms.Label labelControl7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCurrency;
        private DevExpress.XtraEditors.ComboBoxEdit txtAccountType;

        //声明页面上两个重要的集合.
        //1. 用于报表打印时传递.   
        //2. 用于导出时传递.
        protected string _ReportDescription = null;
        /// <summary>
        /// Set only by a successful history load. The grid shows a DataView over this table sorted
        /// by HappenDay, and printing works on a copy of it.
        /// </summary>
        protected DataTable _ReportDataTable = null;

        // Set when a history query is asked for while another one is still running.
        private bool _HistoryReloadPending = false;

        private DevExpress.XtraEditors.GroupControl groupHistory;
        private DevExpress.XtraEditors.PanelControl gcFindHistoryGroup;
        private System.Windows.Forms.LinkLabel linkLabelPrintHistory;
        private System.Windows.Forms.LinkLabel linkLabelExportHistory;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyTo;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyFrom;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labDateFrom;
        private System.Windows.Forms.Label labDateTo;
        private DevExpress.XtraEditors.SimpleButton btnQueryHistoty;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenday;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        /// <summary>
        /// Runs the statement query off the UI thread. Its DoWork and RunWorkerCompleted handlers
        /// are attached in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkerLoadHistory;
        private System.ComponentModel.IContainer components = null;

        #endregion


        public frmMyAccount()
        {
            InitializeComponent();
             
        }

        /// <summary>
        /// Setup that needs the server time and the dictionary caches runs here on Load rather than
        /// in the constructor.
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            this.InitializeForm();

        }

        protected override void InitializeForm()
        {

            //Gridview必须通过这样的方式才能绑定.
            _SummaryView = new DevGridView(this.gvSummary);
            // These assignments come before base.InitializeForm, so they are already in place when
            // that call runs.
            _ActiveEditor = txtAccountName; //文本框是可编辑的: 用于做初始化定位
            _KeyEditor = txtAccountID;      //文本框也是可编辑的: 用于修改后的主键定位.
            _DetailGroupControl = gcDetailEditor;

            //初始化变量.
            _BLL = new bllMyAccount();

            base.InitializeForm();

            DevExpress.XtraGrid.Views.Grid.GridView gv = gvHistory;
            // The history grid gets the same registration and detail styling that other detail
            // grids use, done here because the base only receives the summary view.
            frmGridCustomize.RegisterGrid(gv);//登记Grid允许用户自定义.
            DevStyle.SetGridControlLayout(gcHistory, false);
            DevStyle.SetDetailGridViewLayout(gv);          //缺省的单据样式.

            // Rows store IDs and the lookups show names. The print handler also treats OrderType
            // values as Header codes, which matches Header being the value field in the order-type
            // binding.
            DataBinder.BindingLookupEditDataSource(this.colCreatedBy.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit,
                                          DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataBinder.BindingLookupEditDataSource(this.colTrader.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit,
                                          DataDictCache.Cache.Trader, "TraderName", "TraderID");

            DataBinder.BindingLookupEditDataSource(this.colOrderType.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit,
                                          DataDictCache.Cache.OrderType, "OrderType", "Header");


            //历史单据定制开窗,并且能够显示摘要.
            this.gvHistory.DoubleClick += new EventHandler(GridMovetor.OnGridViewDoubleClick);
            this.gvHistory.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);

            // The IsAllowNegative and InUse columns both map stored flags through the same IsOrNot
            // cache.
            DataBinder.BindingLookupEditDataSource(this.colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit,
                                      DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");

            DataBinder.BindingLookupEditDataSource(this.colIsAllowNegative.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit,
                                      DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");

            // Sets the default query range to the whole month of the server date: day 1 through
            // the day before the next month's day 1. Stepping back one day from the next month's
            // first day gives the true last day for 28-, 30- and 31-day months.
            DateTime dtNow = bllCommonService.GetServerDateTime();
            DateTime dtFirstDayOfMonth = new DateTime(dtNow.Year, dtNow.Month, 1);
            DateTime dtLastDayOfMonth = dtFirstDayOfMonth.AddMonths(1).AddDays(-1);
            this.dateEditHisrotyFrom.DateTime = dtFirstDayOfMonth;
            this.dateEditHisrotyTo.DateTime = dtLastDayOfMonth;

        }

        /// <summary>
        /// After the base prepares a blank record, allow-negative defaults to Y, system to N and
        /// the balance date to the editor's minimum, which already satisfies the before-today rule
        /// in ValidatingData. The history grid is then cleared so the previous account's statement
        /// does not linger.
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            base.DoAdd(sender);
            this.SetEditorBindingValue(this.chkIsAllowNegative, "Y");
            this.SetEditorBindingValue(this.chkIsSystem, "N");
            this.SetEditorBindingValue(this.txtHistory_BalanceDate, this.txtHistory_BalanceDate.Properties.MinValue);

            gcHistory.DataSource = null;
        }

        public override void DoViewContent(IButtonInfo sender)
        {
            base.DoViewContent(sender);

            // Goes through btnQueryHistoty_Click, so opening an account for viewing reloads its
            // statement for the current date range.
            this.btnQueryHistoty.PerformClick();

        }

        public override void DoDelete(IButtonInfo sender)
        {
            //系统预设项目禁止删除
            DataRow row = this._SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // The flag is upper-cased first, so both y and Y block the delete. Any other value
            // lets the base delete go ahead.
            if (row["IsSystem"].ToString().ToUpper()=="Y")
            {
                Msg.ShowError("禁止删除系统预设项目！");
                return;
            }

            base.DoDelete(sender);
        }



        #region "内部方法"

        /// <summary>
        /// In the designer, each opening-balance editor sits at the same coordinates as a
        /// current-balance or trade-count editor, and their labels overlap the same way. The
        /// visibility lines below therefore show exactly one control of each pair: opening values
        /// while adding, live values in every other state.
        /// </summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);

            this.chkInUse.Enabled = base.IsAddOrEditMode;
            this.chkIsAllowNegative.Enabled = base.IsAddOrEditMode;
            // Stays disabled in every state, so the system flag cannot be changed from this form.
            this.chkIsSystem.Enabled = false;

            // Balance and trade count are read-only in every state. Their buttons are shown only
            // outside Add mode, when a saved record exists.
            txtBalance.Properties.ReadOnly = true;
            txtTradeTimes.Properties.ReadOnly = true;
            txtBalance.Properties.Buttons[0].Visible = currentState != UpdateType.Add;
            txtTradeTimes.Properties.Buttons[0].Visible = currentState != UpdateType.Add;
            lab_History_Balance.Visible = currentState == UpdateType.Add;
            lab_History_BalanceDate.Visible = currentState == UpdateType.Add;
            txtHistory_Balance.Visible = currentState == UpdateType.Add;
            txtHistory_BalanceDate.Visible = currentState == UpdateType.Add;
            txtBalance.Visible = currentState != UpdateType.Add;
            txtTradeTimes.Visible = currentState != UpdateType.Add;
            labelControl7.Visible = currentState != UpdateType.Add;
            labelControl11.Visible = currentState != UpdateType.Add;
            // The history controls are disabled while adding because a record that has not been
            // saved has no statement to query.
            labDateFrom.Enabled = (this._UpdateType != UpdateType.Add);
            labDateTo.Enabled = (this._UpdateType != UpdateType.Add);
            btnQueryHistoty.Enabled = (this._UpdateType != UpdateType.Add);
            linkLabelPrintHistory.Enabled = (this._UpdateType != UpdateType.Add);
            linkLabelExportHistory.Enabled = (this._UpdateType != UpdateType.Add);
            dateEditHisrotyFrom.Enabled = (this._UpdateType != UpdateType.Add);
            dateEditHisrotyTo.Enabled = (this._UpdateType != UpdateType.Add);
            gcHistory.Enabled = (this._UpdateType != UpdateType.Add);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which is reported and focused: the
        /// required fields, then ID uniqueness on Add only, then name uniqueness on both Add and
        /// Modify, then the opening-balance date on Add.
        /// </summary>
        protected override bool ValidatingData()
        {
            if (txtAccountID.Text == string.Empty)
            {
                MessageBox.Show("账号不能为空!");
                txtAccountID.Focus();
                return false;
            }

            if (txtAccountName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("账户名称不能为空!");
                txtAccountName.Focus();
                return false;
            }

            if (txtAccountType.Text.Trim() == string.Empty)
            {
                MessageBox.Show("账户类别不能为空!");
                txtAccountType.Focus();
                return false;
            }

            //检查编号有无重复
            if (_UpdateType == UpdateType.Add)
            {
                if (_BLL.CheckNoExists(txtAccountID.Text))
                {
                    MessageBox.Show("账号已存在!");
                        txtAccountID.Focus();
                        return false;
                }
            }

            //检查名称有无重复
            if (_UpdateType == UpdateType.Add || _UpdateType == UpdateType.Modify)
            {
                // Receives the IDs of other accounts that already use this trimmed name. An empty
                // string means the name is free, and any returned IDs are quoted in the message.
                String hasOtherIDs = _BLL.CheckOtherFieldsExists(txtAccountID.Text, txtAccountName.Text.Trim(), Models.tb_MyAccount.AccountName);
                if (hasOtherIDs.Length > 0)
                {
                    MessageBox.Show("账户名称[" + txtAccountName.Text.Trim() + "]已存在，与账号[" + hasOtherIDs + "]对应的账户名称重复!");
                    txtAccountName.Focus();
                    return false;
                }
            }

            if (_UpdateType == UpdateType.Add)
            {
                // The opening-balance date must fall strictly before today by the local clock. A
                // date equal to today is rejected, as is any later date.
                if (txtHistory_BalanceDate.DateTime >= System.DateTime.Today)
                {
                    MessageBox.Show("结存日期必须小于今天日期，以免影响做账!");
                    txtHistory_BalanceDate.Focus();
                    return false;
                }
            }
            

            return true;
        }

        /// <summary>
        /// Binds every detail editor to its column of the summary table. A null table leaves the
        /// existing bindings as they are, and binding errors are shown to the user instead of being
        /// thrown.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                if (summary == null) return;

                DataBinder.BindingTextEdit(this.txtAccountID, summary, Models.tb_MyAccount.AccountID);
                DataBinder.BindingTextEdit(this.txtAccountName, summary, Models.tb_MyAccount.AccountName);
                DataBinder.BindingTextEdit(this.txtAccountType, summary, Models.tb_MyAccount.AccountType);

                DataBinder.BindingTextEdit(this.txtTradeTimes, summary, Models.tb_MyAccount.TradeTimes);
                DataBinder.BindingTextEdit(this.txtBalance, summary, Models.tb_MyAccount.Balance);

                DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, Models.tb_MyAccount.History_Balance);
                DataBinder.BindingTextEdit(this.txtHistory_BalanceDate, summary, Models.tb_MyAccount.History_BalanceDate);

                DataBinder.BindingTextEdit(this.txtRemark, summary, Models.tb_MyAccount.Remark);
                DataBinder.BindingCheckEdit(this.chkInUse, summary, Models.tb_MyAccount.InUse);
                DataBinder.BindingCheckEdit(this.chkIsAllowNegative, summary, Models.tb_MyAccount.IsAllowNegative);
                DataBinder.BindingCheckEdit(this.chkIsSystem, summary, Models.tb_MyAccount.IsSystem);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
        }

        //执行导入数据字典缓存
        public override void DoImport(IButtonInfo button)
        {
            ShowSummary();
        }

        /// <summary>
        /// The empty body overrides the base member without calling it.
        /// </summary>
        public override void GetExportableButtons()
        {
          
        }

        #endregion

        private void lab_History_BalanceDate_Click(object sender, EventArgs e)
        {

        }

        #region "历史交易" 
        private void btnQueryHistoty_Click(object sender, EventArgs e)
        {
            LoadHistoty();
        }

        /// <summary>
        /// Packs the date range and account ID into a string array and starts the worker. The busy
        /// guard stops RunWorkerAsync from being called twice at once.
        /// </summary>
        private void LoadHistoty()
        {
            // RunWorkerAsync throws while the worker is still running, so a query asked for
            // during a load is run again once the current load completes.
            if (bgWorkerLoadHistory.IsBusy) { _HistoryReloadPending = true; return; }
            // An empty date editor becomes a fixed far-past or far-future bound, so leaving a side
            // blank leaves that side of the query open.
            DateTime From = (dateEditHisrotyFrom.EditValue == null) ? Convert.ToDateTime("1900-1-1") : dateEditHisrotyFrom.DateTime;
            DateTime To = (dateEditHisrotyTo.EditValue == null) ? Convert.ToDateTime("2999-12-25") : dateEditHisrotyTo.DateTime;
            // The dates travel as strings and are parsed back with Convert.ToDateTime in DoWork,
            // so both ends use the current culture's format. Index 2 carries the account key.
            String[] args = new String[] {From.ToString(),To.ToString(), txtAccountID.EditValue.ToString() };
            bgWorkerLoadHistory.RunWorkerAsync(args);
        }


        /// <summary>
        /// Runs on the UI thread after DoWork ends, with any exception from the query delivered in
        /// e.Error.
        /// </summary>
        private void bgWorkerLoadHistory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.IsDisposed || e.Cancelled) return;
            // A pending request wins over this result. The finished data reflects older inputs, so
            // it is discarded and LoadHistoty starts again with the current editor values.
            if (_HistoryReloadPending)
            {
                _HistoryReloadPending = false;
                LoadHistoty();
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString());
            }
            else
            {
                _ReportDataTable = (DataTable)e.Result;
                // The old view is detached before a new DataView is built over the fresh table.
                gcHistory.DataSource = null;
                DataView dv = new DataView(_ReportDataTable);
                dv.Sort = "HappenDay";
                gcHistory.DataSource = dv;
                // This text later becomes the print title and the start of the export file name.
                _ReportDescription = Text + "_" + ConvertEx.ToString(txtAccountName.Text) + "(" + ConvertEx.ToString(txtAccountID.EditValue) + ")_[交易明细]";
            }

        }

        /// <summary>
        /// Reads the three strings in the order LoadHistoty packed them. The statement table is
        /// passed to RunWorkerCompleted through e.Result.
        /// </summary>
        private void bgWorkerLoadHistory_DoWork(object sender, DoWorkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DateTime From = Convert.ToDateTime(((string[])e.Argument)[0]);
            DateTime To = Convert.ToDateTime(((string[])e.Argument)[1]);
            string id = ((string[])e.Argument)[2];
            e.Result = bllCommonService.GetStatementByMyAccount(From, To, id);

            Cursor.Current = Cursors.Default;
        }

        private void linkLabelPrintHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Printing depends on the last successful load, not on what the grid currently shows.
            if (_ReportDataTable == null || !(_ReportDataTable.Rows.Count > 0))
            {
                Msg.ShowInformation("当前查询没有数据无法打印!");
                return;
            }

            if (_ReportDataTable.Rows.Count > 0)
            {
                // Works on a copy so that translating the codes below does not change the table
                // behind the grid. The table name tb_Report is what the report file is bound to.
                var rptDT = _ReportDataTable.Copy();
                rptDT.TableName = "tb_Report";

                foreach (DataRow dr in rptDT.Rows)
                {
                    // Replaces each row's Header code with its OrderType text from the cache. A
                    // code with no match stays as it is.
                    DataRow[] myrow = Business.DataDictCache.Cache.OrderType.Select("Header='" + dr["OrderType"].ToString() + "'");
                    if (myrow.Length > 0) dr["OrderType"] = myrow[0]["OrderType"];
                }
                string rptFile = "rptQueryCheck.frx";
                frmPreview.Execute(rptDT, rptFile, _ReportDescription, 1, this);

            }

        }

        private void linkLabelExportHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Exporting uses the grid's visible rows, so an empty or cleared grid stops here even
            // if a table was loaded earlier.
            if (!(gvHistory.RowCount > 0))
            {
                Msg.ShowInformation("当前界面没有数据无法导出!");
                return;
            }

            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel file(*.xls)|*.xls";
                // The suggested name is the last history description plus the value of
                // Globals.GuidTo22String.
                dialog.FileName = this._ReportDescription + "_" + Globals.GuidTo22String();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    gvHistory.ExportToXls(dialog.FileName);
                    // Waits briefly before checking that the file exists, then opens Explorer with
                    // the new file selected.
                    System.Threading.Thread.Sleep(200);
                    if (File.Exists(dialog.FileName))
                        Process.Start("Explorer.exe", "/select," + dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog, the export or launching Explorer are shown rather than
                // thrown.
                Msg.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer-built layout. The check boxes store Y/N strings, so the IsSystem comparison in
        /// DoDelete and the DoAdd defaults use the same values. The account-type combo blocks typed
        /// text, so only listed types can be entered. Both history date editors start null until
        /// InitializeForm fills in the current month.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAllowNegative = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditIsAllowNegative = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.txtAccountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new System.Windows.Forms.Label();
            this.lab_History_BalanceDate = new System.Windows.Forms.Label();
            this.labelControl11 = new System.Windows.Forms.Label();
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.txtHistory_BalanceDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBalance = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.labAccountType = new System.Windows.Forms.Label();
            this.labAccountName = new System.Windows.Forms.Label();
            this.labAccountID = new System.Windows.Forms.Label();
            this.chkIsSystem = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAllowNegative = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountID = new DevExpress.XtraEditors.TextEdit();
            this.groupHistory = new DevExpress.XtraEditors.GroupControl();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTrader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFindHistoryGroup = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelPrintHistory = new System.Windows.Forms.LinkLabel();
            this.linkLabelExportHistory = new System.Windows.Forms.LinkLabel();
            this.dateEditHisrotyTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditHisrotyFrom = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labDateFrom = new System.Windows.Forms.Label();
            this.labDateTo = new System.Windows.Forms.Label();
            this.btnQueryHistoty = new DevExpress.XtraEditors.SimpleButton();
            this.bgWorkerLoadHistory = new System.ComponentModel.BackgroundWorker();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditIsAllowNegative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowNegative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).BeginInit();
            this.groupHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).BeginInit();
            this.gcFindHistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Size = new System.Drawing.Size(1110, 594);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1117, 624);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(1117, 624);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.groupHistory);
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new System.Drawing.Size(1110, 594);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1117, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(130, 14);
            this.lblPrompt.Text = "资金账户(My Account)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 0);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditIsAllowNegative,
            this.LookUpEditInUse,
            this.LookUpEditCurrency});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1110, 594);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountID,
            this.colAccountName,
            this.colAccountType,
            this.colAccountBalance,
            this.colCreationDate,
            this.colIsAllowNegative,
            this.colIsSystem,
            this.colInUse,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "AccountID", null, "包含{0}个资金账户"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", null, "余额小计{0:c2}")});
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colAccountID
            // 
            this.colAccountID.Caption = "账号";
            this.colAccountID.FieldName = "AccountID";
            this.colAccountID.Name = "colAccountID";
            this.colAccountID.SummaryItem.DisplayFormat = "总计:{0}";
            this.colAccountID.SummaryItem.FieldName = "GoodsID";
            this.colAccountID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAccountID.Visible = true;
            this.colAccountID.VisibleIndex = 0;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "账户名称";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            this.colAccountName.Width = 100;
            // 
            // colAccountType
            // 
            this.colAccountType.Caption = "账户类型";
            this.colAccountType.FieldName = "AccountType";
            this.colAccountType.Name = "colAccountType";
            this.colAccountType.Visible = true;
            this.colAccountType.VisibleIndex = 2;
            // 
            // colAccountBalance
            // 
            this.colAccountBalance.Caption = "账户余额";
            this.colAccountBalance.FieldName = "Balance";
            this.colAccountBalance.Name = "colAccountBalance";
            this.colAccountBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAccountBalance.Visible = true;
            this.colAccountBalance.VisibleIndex = 3;
            this.colAccountBalance.Width = 100;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 4;
            // 
            // colIsAllowNegative
            // 
            this.colIsAllowNegative.Caption = "允许负数";
            this.colIsAllowNegative.ColumnEdit = this.LookUpEditIsAllowNegative;
            this.colIsAllowNegative.FieldName = "IsAllowNegative";
            this.colIsAllowNegative.Name = "colIsAllowNegative";
            this.colIsAllowNegative.Visible = true;
            this.colIsAllowNegative.VisibleIndex = 5;
            // 
            // LookUpEditIsAllowNegative
            // 
            this.LookUpEditIsAllowNegative.AutoHeight = false;
            this.LookUpEditIsAllowNegative.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditIsAllowNegative.Name = "LookUpEditIsAllowNegative";
            this.LookUpEditIsAllowNegative.NullText = "";
            // 
            // colIsSystem
            // 
            this.colIsSystem.Caption = "系统预设";
            this.colIsSystem.ColumnEdit = this.LookUpEditInUse;
            this.colIsSystem.FieldName = "IsSystem";
            this.colIsSystem.Name = "colIsSystem";
            this.colIsSystem.Visible = true;
            this.colIsSystem.VisibleIndex = 6;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 7;
            this.colInUse.Width = 70;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 150;
            // 
            // LookUpEditCurrency
            // 
            this.LookUpEditCurrency.AutoHeight = false;
            this.LookUpEditCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCurrency.Name = "LookUpEditCurrency";
            this.LookUpEditCurrency.NullText = "";
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.txtAccountType);
            this.gcDetailEditor.Controls.Add(this.labelControl7);
            this.gcDetailEditor.Controls.Add(this.lab_History_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.labelControl11);
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.txtHistory_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labAccountType);
            this.gcDetailEditor.Controls.Add(this.labAccountName);
            this.gcDetailEditor.Controls.Add(this.labAccountID);
            this.gcDetailEditor.Controls.Add(this.chkIsSystem);
            this.gcDetailEditor.Controls.Add(this.chkIsAllowNegative);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtAccountName);
            this.gcDetailEditor.Controls.Add(this.txtAccountID);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(443, 594);
            this.gcDetailEditor.TabIndex = 0;
            // 
            // txtAccountType
            // 
            this.txtAccountType.Location = new System.Drawing.Point(91, 77);
            this.txtAccountType.Name = "txtAccountType";
            this.txtAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccountType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtAccountType.Properties.ImmediatePopup = true;
            this.txtAccountType.Properties.Items.AddRange(new object[] {
            "现金",
            "银联",
            "支付宝",
            "微信支付",
            "会员账户",
            "虚拟账户"});
            this.txtAccountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtAccountType.Size = new System.Drawing.Size(121, 21);
            this.txtAccountType.TabIndex = 368;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(231, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 14);
            this.labelControl7.TabIndex = 366;
            this.labelControl7.Text = "账户余额:";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_History_BalanceDate
            // 
            this.lab_History_BalanceDate.Location = new System.Drawing.Point(231, 53);
            this.lab_History_BalanceDate.Name = "lab_History_BalanceDate";
            this.lab_History_BalanceDate.Size = new System.Drawing.Size(67, 14);
            this.lab_History_BalanceDate.TabIndex = 365;
            this.lab_History_BalanceDate.Text = "上期结存:";
            this.lab_History_BalanceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_History_BalanceDate.Click += new System.EventHandler(this.lab_History_BalanceDate_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(231, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 14);
            this.labelControl11.TabIndex = 364;
            this.labelControl11.Text = "交易次数:";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(231, 26);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Balance.TabIndex = 363;
            this.lab_History_Balance.Text = "期初余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(304, 23);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "期初余额";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 332;
            // 
            // txtHistory_BalanceDate
            // 
            this.txtHistory_BalanceDate.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Location = new System.Drawing.Point(304, 50);
            this.txtHistory_BalanceDate.Name = "txtHistory_BalanceDate";
            this.txtHistory_BalanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHistory_BalanceDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHistory_BalanceDate.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_BalanceDate.TabIndex = 321;
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new System.Drawing.Point(304, 23);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 326;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(304, 50);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 323;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(20, 107);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 320;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAccountType
            // 
            this.labAccountType.Location = new System.Drawing.Point(20, 80);
            this.labAccountType.Name = "labAccountType";
            this.labAccountType.Size = new System.Drawing.Size(67, 14);
            this.labAccountType.TabIndex = 313;
            this.labAccountType.Text = "账户类型:";
            this.labAccountType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAccountName
            // 
            this.labAccountName.Location = new System.Drawing.Point(7, 53);
            this.labAccountName.Name = "labAccountName";
            this.labAccountName.Size = new System.Drawing.Size(80, 14);
            this.labAccountName.TabIndex = 312;
            this.labAccountName.Text = "账户名称:";
            this.labAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAccountID
            // 
            this.labAccountID.Location = new System.Drawing.Point(3, 26);
            this.labAccountID.Name = "labAccountID";
            this.labAccountID.Size = new System.Drawing.Size(84, 14);
            this.labAccountID.TabIndex = 311;
            this.labAccountID.Text = "账号:";
            this.labAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsSystem
            // 
            this.chkIsSystem.Location = new System.Drawing.Point(191, 175);
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.Caption = "系统预设";
            this.chkIsSystem.Properties.ValueChecked = "Y";
            this.chkIsSystem.Properties.ValueGrayed = "";
            this.chkIsSystem.Properties.ValueUnchecked = "N";
            this.chkIsSystem.Size = new System.Drawing.Size(80, 19);
            this.chkIsSystem.TabIndex = 8;
            // 
            // chkIsAllowNegative
            // 
            this.chkIsAllowNegative.Location = new System.Drawing.Point(89, 175);
            this.chkIsAllowNegative.Name = "chkIsAllowNegative";
            this.chkIsAllowNegative.Properties.Caption = "允许负数";
            this.chkIsAllowNegative.Properties.ValueChecked = "Y";
            this.chkIsAllowNegative.Properties.ValueGrayed = "";
            this.chkIsAllowNegative.Properties.ValueUnchecked = "N";
            this.chkIsAllowNegative.Size = new System.Drawing.Size(80, 19);
            this.chkIsAllowNegative.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 6;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(293, 175);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 9;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(91, 50);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(121, 21);
            this.txtAccountName.TabIndex = 2;
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new System.Drawing.Point(91, 23);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new System.Drawing.Size(121, 21);
            this.txtAccountID.TabIndex = 0;
            // 
            // groupHistory
            // 
            this.groupHistory.Controls.Add(this.gcHistory);
            this.groupHistory.Controls.Add(this.gcFindHistoryGroup);
            this.groupHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHistory.Location = new System.Drawing.Point(443, 0);
            this.groupHistory.Name = "groupHistory";
            this.groupHistory.Size = new System.Drawing.Size(667, 594);
            this.groupHistory.TabIndex = 389;
            this.groupHistory.Text = "历史交易|资金流水";
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcHistory.Location = new System.Drawing.Point(2, 61);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditAccount,
            this.LookUpEditCreatedBy,
            this.LookUpEditTrader,
            this.LookUpEditOrderType});
            this.gcHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcHistory.Size = new System.Drawing.Size(663, 531);
            this.gcHistory.TabIndex = 23;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});
            // 
            // gvHistory
            // 
            this.gvHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHappenday,
            this.colOrderType,
            this.colTrader,
            this.colAmount,
            this.colCreatedBy});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "数量小计{0}")});
            this.gvHistory.IndicatorWidth = 30;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsPrint.AutoWidth = false;
            this.gvHistory.OptionsView.ColumnAutoWidth = false;
            this.gvHistory.OptionsView.ShowFooter = true;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "业务单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "本期结存:{0}";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 100;
            // 
            // colHappenday
            // 
            this.colHappenday.Caption = "业务日期";
            this.colHappenday.FieldName = "HappenDay";
            this.colHappenday.Name = "colHappenday";
            this.colHappenday.Visible = true;
            this.colHappenday.VisibleIndex = 1;
            this.colHappenday.Width = 89;
            // 
            // colOrderType
            // 
            this.colOrderType.Caption = "业务类型";
            this.colOrderType.ColumnEdit = this.LookUpEditOrderType;
            this.colOrderType.FieldName = "OrderType";
            this.colOrderType.Name = "colOrderType";
            this.colOrderType.Visible = true;
            this.colOrderType.VisibleIndex = 2;
            // 
            // LookUpEditOrderType
            // 
            this.LookUpEditOrderType.AutoHeight = false;
            this.LookUpEditOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOrderType.Name = "LookUpEditOrderType";
            this.LookUpEditOrderType.NullText = "";
            // 
            // colTrader
            // 
            this.colTrader.Caption = "来往单位";
            this.colTrader.ColumnEdit = this.LookUpEditTrader;
            this.colTrader.FieldName = "TraderID";
            this.colTrader.Name = "colTrader";
            this.colTrader.Visible = true;
            this.colTrader.VisibleIndex = 3;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "<未记名>";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "交易金额";
            this.colAmount.DisplayFormat.FormatString = "{0:+#0.00;-#0.00;\'\'}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "经办人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 5;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // LookUpEditAccount
            // 
            this.LookUpEditAccount.AutoHeight = false;
            this.LookUpEditAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAccount.Name = "LookUpEditAccount";
            this.LookUpEditAccount.NullText = "";
            // 
            // gcFindHistoryGroup
            // 
            this.gcFindHistoryGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindHistoryGroup.Controls.Add(this.linkLabelPrintHistory);
            this.gcFindHistoryGroup.Controls.Add(this.linkLabelExportHistory);
            this.gcFindHistoryGroup.Controls.Add(this.dateEditHisrotyTo);
            this.gcFindHistoryGroup.Controls.Add(this.dateEditHisrotyFrom);
            this.gcFindHistoryGroup.Controls.Add(this.pictureBox2);
            this.gcFindHistoryGroup.Controls.Add(this.labDateFrom);
            this.gcFindHistoryGroup.Controls.Add(this.labDateTo);
            this.gcFindHistoryGroup.Controls.Add(this.btnQueryHistoty);
            this.gcFindHistoryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindHistoryGroup.Location = new System.Drawing.Point(2, 23);
            this.gcFindHistoryGroup.Name = "gcFindHistoryGroup";
            this.gcFindHistoryGroup.Size = new System.Drawing.Size(663, 38);
            this.gcFindHistoryGroup.TabIndex = 22;
            // 
            // linkLabelPrintHistory
            // 
            this.linkLabelPrintHistory.Image = global::DataDictionary.Properties.Resources._16_PrintPreview;
            this.linkLabelPrintHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelPrintHistory.Location = new System.Drawing.Point(599, 11);
            this.linkLabelPrintHistory.Name = "linkLabelPrintHistory";
            this.linkLabelPrintHistory.Size = new System.Drawing.Size(86, 16);
            this.linkLabelPrintHistory.TabIndex = 385;
            this.linkLabelPrintHistory.TabStop = true;
            this.linkLabelPrintHistory.Text = "打印对账单";
            this.linkLabelPrintHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelPrintHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrintHistory_LinkClicked);
            // 
            // linkLabelExportHistory
            // 
            this.linkLabelExportHistory.Image = global::DataDictionary.Properties.Resources._16_ExportXLS;
            this.linkLabelExportHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelExportHistory.Location = new System.Drawing.Point(495, 11);
            this.linkLabelExportHistory.Name = "linkLabelExportHistory";
            this.linkLabelExportHistory.Size = new System.Drawing.Size(86, 16);
            this.linkLabelExportHistory.TabIndex = 384;
            this.linkLabelExportHistory.TabStop = true;
            this.linkLabelExportHistory.Text = "导出对账单";
            this.linkLabelExportHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelExportHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelExportHistory_LinkClicked);
            // 
            // dateEditHisrotyTo
            // 
            this.dateEditHisrotyTo.EditValue = null;
            this.dateEditHisrotyTo.Location = new System.Drawing.Point(288, 9);
            this.dateEditHisrotyTo.Name = "dateEditHisrotyTo";
            this.dateEditHisrotyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHisrotyTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditHisrotyTo.Properties.NullValuePrompt = "(不限)";
            this.dateEditHisrotyTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditHisrotyTo.Size = new System.Drawing.Size(100, 21);
            this.dateEditHisrotyTo.TabIndex = 296;
            // 
            // dateEditHisrotyFrom
            // 
            this.dateEditHisrotyFrom.EditValue = null;
            this.dateEditHisrotyFrom.Location = new System.Drawing.Point(126, 9);
            this.dateEditHisrotyFrom.Name = "dateEditHisrotyFrom";
            this.dateEditHisrotyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHisrotyFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditHisrotyFrom.Properties.NullValuePrompt = "(不限)";
            this.dateEditHisrotyFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditHisrotyFrom.Size = new System.Drawing.Size(100, 21);
            this.dateEditHisrotyFrom.TabIndex = 295;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DataDictionary.Properties.Resources._32_history;
            this.pictureBox2.Location = new System.Drawing.Point(4, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 290;
            this.pictureBox2.TabStop = false;
            // 
            // labDateFrom
            // 
            this.labDateFrom.Location = new System.Drawing.Point(45, 12);
            this.labDateFrom.Name = "labDateFrom";
            this.labDateFrom.Size = new System.Drawing.Size(77, 14);
            this.labDateFrom.TabIndex = 289;
            this.labDateFrom.Text = "查询日期:";
            this.labDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDateTo
            // 
            this.labDateTo.Location = new System.Drawing.Point(232, 12);
            this.labDateTo.Name = "labDateTo";
            this.labDateTo.Size = new System.Drawing.Size(55, 14);
            this.labDateTo.TabIndex = 288;
            this.labDateTo.Text = "至:";
            this.labDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQueryHistoty
            // 
            this.btnQueryHistoty.Location = new System.Drawing.Point(404, 5);
            this.btnQueryHistoty.Name = "btnQueryHistoty";
            this.btnQueryHistoty.Size = new System.Drawing.Size(72, 27);
            this.btnQueryHistoty.TabIndex = 298;
            this.btnQueryHistoty.Text = "查询(&S)";
            this.btnQueryHistoty.Click += new System.EventHandler(this.btnQueryHistoty_Click);
            // 
            // bgWorkerLoadHistory
            // 
            this.bgWorkerLoadHistory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoadHistory_DoWork);
            this.bgWorkerLoadHistory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoadHistory_RunWorkerCompleted);
            // 
            // frmMyAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1117, 650);
            this.EnterFocusNextControl = true;
            this.Name = "frmMyAccount";
            this.Text = "资金账户";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditIsAllowNegative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowNegative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).EndInit();
            this.groupHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).EndInit();
            this.gcFindHistoryGroup.ResumeLayout(false);
            this.gcFindHistoryGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
