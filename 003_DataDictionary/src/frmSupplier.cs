/*
 * Maintains supplier records on the shared data-dictionary base form: a searchable summary grid, a
 * detail editor, and a tree of past transactions for the selected supplier. InitializeForm hands
 * the base class its grid view, key and active editors, detail panel and a bllTrader business
 * object before base initialization runs. Viewing a record starts a background history query. Its
 * result is kept in _ReportDataTable for printing, while export reads the tree itself. Payments
 * and Excel imports each open a dialog and return through a callback that refreshes or updates the
 * summary rows.
 */
using System;
using Library;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Interfaces;
using Common;
using Models;
using DevExpress.XtraGrid.Views.Grid;
namespace DataDictionary
{
	/// <summary>
	/// Supplier form built on frmBaseDataDictionary, which drives add, edit, save and view through
	/// the overrides below.
	/// </summary>
	public class frmSupplier : Library.frmBaseDataDictionary
	{
		#region 组件

		private DevExpress.XtraGrid.GridControl gcSummary;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
		private DevExpress.XtraGrid.Columns.GridColumn colTraderName;
		private DevExpress.XtraGrid.Columns.GridColumn colAddress;
		private DevExpress.XtraGrid.Columns.GridColumn colRegion;
		private DevExpress.XtraGrid.Columns.GridColumn colTel;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraGrid.Columns.GridColumn colInUse;
		private DevExpress.XtraEditors.PanelControl gcDetailEditor;
		private DevExpress.XtraEditors.TextEdit txtTraderID;
		private DevExpress.XtraEditors.TextEdit txtAddress;
		private DevExpress.XtraEditors.TextEdit txtTraderName;
		private DevExpress.XtraEditors.TextEdit txtTel;
		private DevExpress.XtraEditors.TextEdit txtFax;
		private DevExpress.XtraEditors.TextEdit txtRegion;
		private DevExpress.XtraEditors.MemoEdit txtRemark;
		private DevExpress.XtraEditors.TextEdit txtBankAddress;
		private DevExpress.XtraEditors.PanelControl gcFindGroup;
		private DevExpress.XtraEditors.SimpleButton btnEmpty;
		private DevExpress.XtraEditors.SimpleButton btnQuery;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraEditors.CheckEdit chkInUse;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
		private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
		private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
		private DevExpress.XtraGrid.Columns.GridColumn colBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colTradeTimes;
		private DevExpress.XtraGrid.Columns.GridColumn colTradeAmount;
		private DevExpress.XtraEditors.TextEdit txtMobile;
		private DevExpress.XtraGrid.Columns.GridColumn colMobile;
		private DevExpress.XtraEditors.TextEdit txtCity;
		private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
		private System.Windows.Forms.Label labAddress;
		private System.Windows.Forms.Label labCity;
		private System.Windows.Forms.Label labRegion;
		private System.Windows.Forms.Label labFax;
		private System.Windows.Forms.Label labRemark;
		private System.Windows.Forms.Label labBankAddress;
		private System.Windows.Forms.Label labBank;
		private System.Windows.Forms.Label labTel;
		private System.Windows.Forms.Label labSupplierName;
		private System.Windows.Forms.Label labSupplierID;
		private System.Windows.Forms.Label labBankAccount;
		private DevExpress.XtraEditors.TextEdit txtBankAccount;
		private System.Windows.Forms.Label labMobile;
		private System.Windows.Forms.Label labKeyword;
		private System.Windows.Forms.Label lab_CreationDateFrom;
		private System.Windows.Forms.Label lab_CreationDateTo;
		private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
		private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
		private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;
		private System.Windows.Forms.Label labTraderCategory;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTraderCategory;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.Label labSex;
		private DevExpress.XtraEditors.ComboBoxEdit txtSex;
		private System.Windows.Forms.Label labJoinIn;
		private DevExpress.XtraEditors.DateEdit txtJoinIn;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// The balance and trade-amount LinkLabels are public and show values through data binding
		/// rather than user input.
		/// </summary>
		public System.Windows.Forms.LinkLabel labBalance;
		public System.Windows.Forms.LinkLabel labTradeAmount;
		public System.Windows.Forms.LinkLabel txtBalance;
		public System.Windows.Forms.LinkLabel txtTradeAmount;
		private DevExpress.XtraEditors.TextEdit txtTradeTimes;
		private System.Windows.Forms.Label labTradeTimes;
		private DevExpress.XtraEditors.GroupControl groupHistory;
		private DevExpress.XtraTreeList.TreeList tlHistory;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colKeyFieldName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colParentFieldName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colOrderID;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colOrderHeader;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditHeader;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colHappenday;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBalance;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colPaymentType;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colPaidAmount;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colAmount;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRemark;
		private DevExpress.XtraEditors.PanelControl gcFindHistoryGroup;
		private System.Windows.Forms.LinkLabel linkLabelPrintHistory;
		private System.Windows.Forms.LinkLabel linkLabelExportHistory;
		private DevExpress.XtraEditors.DateEdit dateEditHisrotyTo;
		private DevExpress.XtraEditors.DateEdit dateEditHisrotyFrom;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label labDateFrom;
		private System.Windows.Forms.Label labDateTo;
		private DevExpress.XtraEditors.SimpleButton btnQueryHistoty;
		private System.Windows.Forms.Label labContactPerson;
		private DevExpress.XtraEditors.TextEdit txtContactPerson;
		private DevExpress.XtraGrid.Columns.GridColumn colContactPerson;
		private DevExpress.XtraGrid.Columns.GridColumn colTraderCategory;
		/// <summary>
		/// Runs the history query off the UI thread. DoWork receives a three-string array built by
		/// LoadHistoty.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgWorkerLoadHistory;
		private System.Windows.Forms.Label lab_History_Balance;
		private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        /// <summary>
        /// Caption for the printed and exported statement. It is rebuilt from the form title,
        /// supplier name and ID after each successful history load.
        /// </summary>
        protected string _ReportDescription = null;
        /// <summary>
        /// Table from the last completed history query. The print link reads it, and it stays null
        /// until the first load finishes.
        /// </summary>
        protected System.Data.DataTable _ReportDataTable = null;
        /// <summary>
        /// Set when a history query is requested while the worker is busy, so the completion
        /// handler runs the query again instead of showing stale results.
        /// </summary>
        private bool _HistoryReloadPending = false;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The _SummaryView, _KeyEditor, _ActiveEditor, _DetailGroupControl and _BLL fields are
		/// assigned before base.InitializeForm so the base class has them when it sets itself up.
		/// </summary>
		protected override void InitializeForm()
		{
			this._SummaryView = new DevGridView(this.gvSummary);
			this._ActiveEditor =this.txtTraderName;
			this._KeyEditor = this.txtTraderID;
			this._DetailGroupControl = this.gcDetailEditor;
			// The business object is bound to the supplier trader type, so its queries and saves
			// concern suppliers.
			this._BLL = new Business.bllTrader(TraderType.SPL);
			this.BindingSummarySearchPanel(btnQuery,btnEmpty,txt_keyString,gcFindGroup);//绑定查询区
			base.InitializeForm();
			// Fills the history tree's business-type lookup from the cached OrderType table, so
			// the Header codes display as readable values.
			DataBinder.BindingLookupEditDataSource(this.colOrderHeader.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.OrderType, "OrderType", "Header");
			this.tlHistory.DoubleClick += new System.EventHandler(GridMovetor.OnGridViewDoubleClick);
			txtSex.Properties.Items.Add("男");
			txtSex.Properties.Items.Add("女");
			DataBinder.BindingLookupEditDataSource(this.colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            //设置年初年尾
            System.DateTime dtpServer = Business.bllCommonService.GetServerDateTime();//数据库服务器当前时间 
            DateTime dtpFirst = new DateTime(dtpServer.Year, 1, 1);
            DateTime dtpLast = new DateTime(dtpServer.Year, 12, 31);
            this.dateEditHisrotyFrom.DateTime = dtpFirst;
            this.dateEditHisrotyTo.DateTime = dtpLast;
		}
		#endregion

		#region 构造函数
		public frmSupplier()
		{
			// Only builds the controls. Data setup waits for the Load event, which calls
			// InitializeForm.
			InitializeComponent();

		}
		#endregion
		#region 窗体
		
		private void frmCustomer_Load(object sender, System.EventArgs e)
		{
			this.InitializeForm();
		 }
		public override System.Drawing.Bitmap AddNewImg()
		{
			return DataDictionary.Properties.Resources.AddNewCustomer;
		}
		public override void DoAdd(Core.Interfaces.IButtonInfo sender)
		{
            // The history tree is cleared so the previously viewed supplier's transactions do not
            // stay on screen while a new record is entered.
            base.DoAdd(sender);
			tlHistory.DataSource = null;
			this.txtTraderName.Focus();
		}
		public override void DoViewContent(Core.Interfaces.IButtonInfo sender)
		{
			// Clicking the history query button after the base has loaded the record refreshes the
			// transaction tree for that supplier.
			base.DoViewContent(sender);
			this.btnQueryHistoty.PerformClick();
		}
		public override void GetExportableButtons()
		{
			System.Collections.ArrayList toolButtons = new System.Collections.ArrayList();
			#region 自定义按钮

			// Adds a Payment toolbar button that calls DoPayment. It is added to Buttons before
			// the base method runs, so it comes ahead of the standard buttons.
			toolButtons.Add(this.ToolbarRegister.CreateButton("btnPayment", 
   "付款", Properties.Resources._24_Payment, new System.Drawing.Size(57, 28), true, 
				new OnButtonClick(this.DoPayment)));


			#endregion
			Core.Interfaces.IButtonInfo[] buttons = (Core.Interfaces.IButtonInfo[])toolButtons.ToArray(typeof(Core.Interfaces.IButtonInfo));
			this.Buttons.AddRange(buttons);
			base.GetExportableButtons();
		}
		#endregion

		#region ButtonClick
		public virtual void DoPayment(Core.Interfaces.IButtonInfo sender)
		{
			// Requires a focused summary row, since the balance and trader ID below are read from
			// it.
			base.AssertFocusedRow();

			DataRow dr = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);

			decimal balance = Common.ConvertEx.ToDecimal(dr[Models.tb_Trader.Balance]);

			// Opens the payment dialog with the row's current balance and the trader ID as the
			// reference. The result comes back through PaymentCallBack.
			Library.frmPayment.Execute(new Library.PaymentCallBack(this.PaymentCallBack), this.Name, this.Text, -1, balance, "引用单号", Common.ConvertEx.ToString(dr[Models.tb_Trader.TraderID]));
		}
		public virtual void PaymentCallBack(DataRow resultDataRow)
		{
			// A null row means the dialog produced no result, so nothing is recorded.
			if (resultDataRow == null)
				return;


			DataRow summaryDataRow = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
			
			// MemberRecharge returns a message string. The call counts as successful only when
			// that text contains "成功". Any other text is shown as a warning.
			string ErrInfo =((Business.bllTrader)this._BLL).MemberRecharge(summaryDataRow, resultDataRow, this.Name);
			if (ErrInfo.IndexOf("成功") > -1)
			{
				// DoViewContent reloads the record and, through the history button, the
				// transaction tree, so the new balance and payment appear.
				DoViewContent(null);
				// Shows the message text after its first 16 characters. Printing below passes the
				// first ten characters and the recharge report template to the preview, and runs
				// only when SaleIsPrint is set.
				Msg.ShowInformation("支付成功,"+ErrInfo.Substring(16,ErrInfo.Length-16));

				
				//打印会员充值单
				if (SystemConfig.CurrentConfig.SaleIsPrint)
					Library.frmPreview.Execute(ErrInfo.Substring(0, 10), "rptAccountRecharge.frx", 1, PrintReportType.LaserReport, this);
			}
			else
			{
				MessageBox.Show(ErrInfo, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		
		#endregion

		#region 方法

		protected override void ButtonStateChanged(Common.UpdateType currentState)
		{
			base.ButtonStateChanged(currentState);

			// The in-use checkbox can change only while adding or editing.
			this.chkInUse.Enabled = this.IsAddOrEditMode;
			// The trade labels are disabled in Add mode because a new supplier has no trades yet.
			// The trade-count box is always read-only.
			this.labTradeTimes.Enabled = (!(Common.UpdateType.Add == currentState));
			this.labTradeAmount.Enabled = (!(Common.UpdateType.Add == currentState));
			this.labBalance.Enabled = (!(Common.UpdateType.Add == currentState));
			this.txtTradeTimes.Properties.ReadOnly = true;

            // The opening-balance editor is visible only when adding, so an initial balance can be
            // set only on creation.
            this.lab_History_Balance.Visible = (Common.UpdateType.Add == currentState);
            this.txtHistory_Balance.Visible = (Common.UpdateType.Add == currentState);

			//交易明细
			this.labDateFrom.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.labDateTo.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.btnQueryHistoty.Enabled =  !(this._UpdateType == Common.UpdateType.Add);			
			this.linkLabelPrintHistory.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.linkLabelExportHistory.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.dateEditHisrotyFrom.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.dateEditHisrotyTo.Enabled = !(this._UpdateType == Common.UpdateType.Add);
			this.tlHistory.Enabled = !(this._UpdateType == Common.UpdateType.Add);

		
		}
		public override void DoSave(Core.Interfaces.IButtonInfo sender)
		{
			base.DoSave(sender);

			// After the base save, a non-empty trimmed bank or category value that is not already
			// in the list is added to the drop-down. This lasts only for the life of the form.
			if (!this.cmbBank.Properties.Items.Contains(this.cmbBank.Text.Trim()) && this.cmbBank.Text.Trim() != "")
				this.cmbBank.Properties.Items.Add(this.cmbBank.Text.Trim());  

			if (!this.cmbTraderCategory.Properties.Items.Contains(this.cmbTraderCategory.Text.Trim()) && this.cmbTraderCategory.Text.Trim() != "")
				this.cmbTraderCategory.Properties.Items.Add(this.cmbTraderCategory.Text.Trim()); 
		}
		
		public override void ShowSummary()
		{

			((Business.bllTrader)this._BLL).GetSummaryDataByAttributeCodes(
				this.txt_keyString.Text.Trim(), 0 ,null,
				this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime,
				true);
			this.DoBindingSummaryGrid(this._BLL.SummaryTable);

			this.ShowSummaryPage(true);
			// A non-empty keyword is remembered in the search combo so it can be picked again
			// later.
			if (!this.txt_keyString.Properties.Items.Contains(this.txt_keyString.Text.Trim()) && this.txt_keyString.Text.Trim() != "")
				this.txt_keyString.Properties.Items.Add(this.txt_keyString.Text.Trim());
		}

		protected override bool ValidatingData()
		{
			// Checks run in order and stop at the first failure, focusing the offending editor.
			// The ID test compares the untrimmed text, but the name test trims.
			if (this.txtTraderID.Text == string.Empty)
			{
				MessageBox.Show("供应商编号不能为空!", "警告(基础资料)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.txtTraderID.Focus();
				return false;
			}

			if (this.txtTraderName.Text.Trim() == string.Empty)
			{
				MessageBox.Show("供应商名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.txtTraderName.Focus();
				return false;
			}
			//新增时检查是否已有该编号的单位
			if (_UpdateType == Common.UpdateType.Add)
			{
				if (this._BLL.CheckNoExists(this.txtTraderID.Text))
				{
					MessageBox.Show("供应商编号已存在!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtTraderID.Focus();
					return false;
				}
			}
			if (_UpdateType ==Common.UpdateType.Add || _UpdateType ==Common.UpdateType.Modify)
			{
				// Name uniqueness is checked on both add and modify. The current ID is passed so
				// the check can skip this record. A non-empty result is the ID of another trader
				// that already has the name.
				string RepeatID = this._BLL.CheckOtherFieldsExists(this.txtTraderID.Text, this.txtTraderName.Text.Trim(), Models.tb_Trader.TraderName);

				if (RepeatID.Length > 0)
				{
					MessageBox.Show("单位名称[" + this.txtTraderName.Text.Trim() + "]已存在，与单位编号[" + RepeatID + "]对应的单位名称重复!", 
            "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtTraderName.Focus();
					return false;
				}
			
			}
		
			return true;
		}
		protected override void DoBindingSummaryEditor(System.Data.DataTable summary)
		{
			try
			{
				// A null table leaves the editors unbound. Any binding exception is shown to the
				// user rather than raised.
				if (summary == null)
					return;

				DataBinder.BindingTextEdit(txtTraderID, summary, Models.tb_Trader.TraderID);
				DataBinder.BindingTextEdit(txtTraderName, summary, Models.tb_Trader.TraderName);
				DataBinder.BindingTextEdit(txtContactPerson, summary, Models.tb_Trader.ContactPerson);
				
				DataBinder.BindingTextEdit(this.cmbTraderCategory, summary, Models.tb_Trader.TraderCategory);
				DataBinder.BindingTextEdit(this.txtCity, summary, Models.tb_Trader.City);
				DataBinder.BindingTextEdit(this.txtAddress, summary, Models.tb_Trader.Address);
				// Balance and trade amount are bound to LinkLabels, so they display but cannot be
				// typed into.
				DataBinder.BindingTextEdit(this.txtBalance, summary, Models.tb_Trader.Balance);
				DataBinder.BindingTextEdit(this.txtTradeTimes, summary, Models.tb_Trader.TradeTimes);
				DataBinder.BindingTextEdit(this.txtTradeAmount, summary, Models.tb_Trader.TradeAmount);	
				DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, Models.tb_Trader.History_Balance);
				DataBinder.BindingTextEdit(this.txtRegion, summary, Models.tb_Trader.Region);
				DataBinder.BindingTextEdit(this.txtRemark, summary, Models.tb_Trader.Remark);
				DataBinder.BindingTextEdit(this.txtTel, summary, Models.tb_Trader.Tel);
				DataBinder.BindingTextEdit(this.txtSex, summary, Models.tb_Trader.Sex);
				DataBinder.BindingTextEdit(this.txtJoinIn, summary, Models.tb_Trader.JoinIn);	
				DataBinder.BindingTextEdit(this.txtMobile, summary, Models.tb_Trader.Mobile);
				// The checkbox stores Y or N, matching the ValueChecked and ValueUnchecked
				// settings at design time.
				DataBinder.BindingCheckEdit(this.chkInUse, summary, Models.tb_Trader.InUse);
			}
			catch (System.Exception ex)
			{
				Msg.ShowException(ex);
			}
		}

		public override void DoImport(Core.Interfaces.IButtonInfo sender)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = "xls";
			openFileDialog.Filter = "Excel文件(*.xls)|*.xls";
			using (openFileDialog)
			{
				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{

                    System.Data.DataTable dt;
                    // The helper reads the chosen sheet using gvSummary. A null table ends the
                    // import without a message, and an empty table ends it with one.
                    dt = Library.NPOIExcelHelper.Import(openFileDialog.FileName,this.gvSummary);
					//判断是否存在数据
					if (dt == null)
						return;
					if (!(dt.Rows.Count > 0))
					{
						Common.Msg.ShowInformation("Excel表格中无数据!");
						return;
					}
					//增加字段
					if (!dt.Columns.Contains("InUse"))
					{
						DataColumn column = new DataColumn();
						column.DataType = System.Type.GetType("System.String");
						column.ColumnName = "InUse";
						column.DefaultValue = "Y";
						dt.Columns.Add(column);
					}
					// When only Integral or Balance is present, a computed column copies it. For
					// example, a Balance of 50 also yields a History_Balance of 50, the opening
					// amount.
					if (!dt.Columns.Contains("History_Integral") && dt.Columns.Contains("Integral"))
					{
						//需要导入的期初积分
						DataColumn column = new DataColumn();
						column.DataType = System.Type.GetType("System.Int32");
						column.ColumnName = "History_Integral";
						column.Expression = dt.Columns["Integral"].ColumnName;
						dt.Columns.Add(column);
					}
					if (!dt.Columns.Contains("History_Balance") && dt.Columns.Contains("Balance"))
					{
						//需要导入的期初余额
						DataColumn column = new DataColumn();
						column.DataType = System.Type.GetType("System.Decimal");
						column.ColumnName = "History_Balance";
						column.Expression = dt.Columns["Balance"].ColumnName;
						dt.Columns.Add(column);
					}
					if (!dt.Columns.Contains("TraderType"))
					{
						//导入的单位类别,供应商
						DataColumn column = new DataColumn();
						column.DataType = System.Type.GetType("System.String");
						column.ColumnName = "TraderType";
						column.DefaultValue = "SPL";
						dt.Columns.Add(column);
					}
                    // ImportResult is an empty text column, captioned for display, with no value
                    // set here.
                    if (!dt.Columns.Contains("ImportResult"))
                    {
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "ImportResult";
                        column.Caption = "导入结果";
                        dt.Columns.Add(column);
                    }

					string strMissColumn = "";
					//检查Excel表格数据中与网格中是否存在对应字段
					if (!(dt.Columns.Contains("TraderID")))
						strMissColumn += "[" + this.gvSummary.Columns["TraderID"].Caption + "],";

					if (!(dt.Columns.Contains("TraderName")))
						strMissColumn += "[" + this.gvSummary.Columns["TraderName"].Caption + "],";

					if (!(strMissColumn == ""))
					{
						MessageBox.Show("数据源中缺少字段:" + strMissColumn + "请检查！", "警告", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						return;
					}
					// The import dialog takes the prepared table and the business object. It
					// reports each resulting row back through ImportCallBack.
					Library.frmImportTraderFromFile.Execute(new Library.frmImportTraderFromFile.ImportCallBack(this.ImportCallBack), dt, this.gvSummary, (Business.bllTrader)this._BLL, this.Name, this.Text);
				}
			}
		}
        public virtual void ImportCallBack(DataRow resultDataRow)
        {
            if (resultDataRow == null)
                return;

            // Finds the summary row whose TraderID equals the result's key. A match is updated in
            // place, and no match appends a new row.
            int ff = this.gvSummary.LocateByValue(0, this.gvSummary.Columns.ColumnByFieldName(tb_Trader.TraderID), resultDataRow[this._BLL.KeyFieldName].ToString());
            if (ff >= 0)
            {
                this._SummaryView.FocusedRowHandle = ff;
                // _UpdateType is set only for this call so UpdateSummaryRow runs in the matching
                // mode, and is reset to None afterward.
                this._UpdateType = Common.UpdateType.Modify;
                this.UpdateSummaryRow(resultDataRow);
                this._UpdateType = Common.UpdateType.None;
            }
            else
            {
                this._UpdateType = Common.UpdateType.Add;
                this.UpdateSummaryRow(resultDataRow);
                this._UpdateType = Common.UpdateType.None;
            }
        }
		#endregion

		#region 历史交易

		private void btnQueryHistoty_Click(object sender, System.EventArgs e)
		{
			this.LoadHistoty();
		}
		private void LoadHistoty()
		{
			// Requests made during a load are remembered, and the query runs again when the load
			// finishes. The grid shows the latest query's result.
			if (this.bgWorkerLoadHistory.IsBusy)
			{
				this._HistoryReloadPending = true;
				return;
			}
			string[] args = new string[3];
			// An empty date editor is replaced by a wide fixed bound, so a cleared field means no
			// limit on that side.
			DateTime startDate = (this.dateEditHisrotyFrom.EditValue == null ? System.Convert.ToDateTime("1900-1-1") : this.dateEditHisrotyFrom.DateTime);
			DateTime endDate = (this.dateEditHisrotyTo.EditValue == null ? System.Convert.ToDateTime("2999-12-25") : this.dateEditHisrotyTo.DateTime);

			// Dates travel to the worker as strings and are parsed back with Convert.ToDateTime in
			// DoWork, so both ends use the same culture.
			args[0] = startDate.ToString();
			args[1] = endDate.ToString();
            args[2] = this.txtTraderID.EditValue.ToString();
			this.bgWorkerLoadHistory.RunWorkerAsync(args);
		}
		private void bgWorkerLoadHistory_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Skips all work when the form has been closed or the run was cancelled.
			if (this.IsDisposed || e.Cancelled)
				return;

			// When a newer request is queued, this result is dropped and the query runs again with
			// the current dates and ID.
			if (this._HistoryReloadPending)
			{
				this._HistoryReloadPending = false;
				this.LoadHistoty();
				return;
			}

			if (e.Error != null)
			{
				MessageBox.Show(e.Error.ToString());
			}
			else
			{
				this._ReportDataTable = (System.Data.DataTable)e.Result;
				// Rows form a tree: each OrderID is a node whose parent is its ConnectedID.
				// RootValue "" puts rows with an empty ConnectedID at the top level.
				this.tlHistory.KeyFieldName ="OrderID";
				this.tlHistory.ParentFieldName = "ConnectedID";
                this.tlHistory.RootValue = "";
                // The data source is cleared before a new view is assigned, so the tree rebuilds
                // from the HappenDay-sorted DataView.
                this.tlHistory.DataSource = null;
                System.Data.DataView dv = new DataView(this._ReportDataTable);
                dv.Sort = "HappenDay";
				this.tlHistory.DataSource = dv;
				tlHistory.ExpandAll();
                this._ReportDescription  = this.Text + "_"+ConvertEx.ToString(this.txtTraderName.Text) +"("+ConvertEx.ToString(this.txtTraderID.EditValue)+ ")_[交易明细]";
			}

		}

		private void bgWorkerLoadHistory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Runs on the worker thread. The result table becomes e.Result, which the completion
			// handler reads.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			DateTime startDate = System.Convert.ToDateTime(((string[])(e.Argument))[0]);
			DateTime endDate = System.Convert.ToDateTime(((string[])(e.Argument))[1]);
            string fromUnit = ((string[])(e.Argument))[2];
            e.Result = Business.bllCommonService.SearchOutstanding(fromUnit, startDate, endDate, "");
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void linkLabelPrintHistory_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Printing uses the last loaded table, not the tree, and refuses when it is missing or
			// has no rows.
			if (this._ReportDataTable == null || !(this._ReportDataTable.Rows.Count > 0))
			{
				Common.Msg.ShowInformation("当前查询没有数据无法打印!");
				return;
			}
			if (this._ReportDataTable.Rows.Count > 0)
			{
				// The table is copied so that replacing Header values for the report leaves the
				// tree's data untouched.
				DataTable myTableTmp = this._ReportDataTable.Copy();
				myTableTmp.TableName = "tb_Report";
                //转换单据类型
                foreach (DataRow dr in myTableTmp.Rows)
                {
                    // Single quotes are doubled so a Header value containing a quote is still a
                    // valid DataTable filter. Unmatched headers are left as they are.
                    DataRow[] rs = Business.DataDictCache.Cache.OrderType.Select(
                        "Header='" + dr["Header"].ToString().Replace("'", "''") + "'");
                    if (rs.Length > 0)
                        dr["Header"] = rs[0]["OrderType"];
                }
				Library.frmPreview.Execute(myTableTmp, "rptQueryCheck.frx", this._ReportDescription, 1, this);
			}
		}

		private void linkLabelExportHistory_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Export reads the tree itself, so it needs at least one node rather than a loaded
			// table.
			if (!(this.tlHistory.Nodes.Count > 0))
			{
				Common.Msg.ShowInformation("当前界面没有数据无法导出!");
				return;
			}
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Excel file(*.xls)|*.xls";
                // A GUID string is appended to the description so repeated exports get distinct
                // default file names.
                saveFileDialog.FileName = this._ReportDescription + "_" + Common.Globals.GuidTo22String();
				if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.tlHistory.ExportToXls(saveFileDialog.FileName);
                    // After a short pause, Explorer opens with the file selected, but only if the
                    // export actually created it.
                    System.Threading.Thread.Sleep(200);
                    if (System.IO.File.Exists(saveFileDialog.FileName))
                        System.Diagnostics.Process.Start("Explorer.exe", "/select," + saveFileDialog.FileName);
				}
			}
			catch (System.Exception ex)
			{
				Common.Msg.ShowException(ex);
			}
		}
		#endregion

		#region 设计器代码
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal, then the base class
			// cleans up its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.labContactPerson = new System.Windows.Forms.Label();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.labTradeTimes = new System.Windows.Forms.Label();
            this.txtTradeTimes = new DevExpress.XtraEditors.TextEdit();
            this.labBalance = new System.Windows.Forms.LinkLabel();
            this.labTradeAmount = new System.Windows.Forms.LinkLabel();
            this.txtBalance = new System.Windows.Forms.LinkLabel();
            this.txtTradeAmount = new System.Windows.Forms.LinkLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.labSex = new System.Windows.Forms.Label();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labTraderCategory = new System.Windows.Forms.Label();
            this.cmbTraderCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labMobile = new System.Windows.Forms.Label();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.labBank = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labSupplierName = new System.Windows.Forms.Label();
            this.labSupplierID = new System.Windows.Forms.Label();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_CreationDateFrom = new System.Windows.Forms.Label();
            this.lab_CreationDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labKeyword = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupHistory = new DevExpress.XtraEditors.GroupControl();
            this.tlHistory = new DevExpress.XtraTreeList.TreeList();
            this.colKeyFieldName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentFieldName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrderID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrderHeader = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.LookUpEditHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenday = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPaymentType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPaidAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.tcBusiness.BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.LookUpEditInUse.BeginInit();
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.txtContactPerson.Properties.BeginInit();
            this.txtTradeTimes.Properties.BeginInit();
            this.txtJoinIn.Properties.VistaTimeProperties.BeginInit();
            this.txtJoinIn.Properties.BeginInit();
            this.txtSex.Properties.BeginInit();
            this.txtRemark.Properties.BeginInit();
            this.cmbTraderCategory.Properties.BeginInit();
            this.txtBankAccount.Properties.BeginInit();
            this.txtCity.Properties.BeginInit();
            this.txtMobile.Properties.BeginInit();
            this.cmbBank.Properties.BeginInit();
            this.chkInUse.Properties.BeginInit();
            this.txtBankAddress.Properties.BeginInit();
            this.txtTel.Properties.BeginInit();
            this.txtFax.Properties.BeginInit();
            this.txtRegion.Properties.BeginInit();
            this.txtAddress.Properties.BeginInit();
            this.txtTraderName.Properties.BeginInit();
            this.txtTraderID.Properties.BeginInit();
            this.gcFindGroup.BeginInit();
            this.gcFindGroup.SuspendLayout();
            this.txt_keyString.Properties.BeginInit();
            this.txt_DocDateTo.Properties.VistaTimeProperties.BeginInit();
            this.txt_DocDateTo.Properties.BeginInit();
            this.txt_DocDateFrom.Properties.VistaTimeProperties.BeginInit();
            this.txt_DocDateFrom.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
            this.groupHistory.BeginInit();
            this.groupHistory.SuspendLayout();
            this.tlHistory.BeginInit();
            this.LookUpEditHeader.BeginInit();
            this.gcFindHistoryGroup.BeginInit();
            this.gcFindHistoryGroup.SuspendLayout();
            this.dateEditHisrotyTo.Properties.VistaTimeProperties.BeginInit();
            this.dateEditHisrotyTo.Properties.BeginInit();
            this.dateEditHisrotyFrom.Properties.VistaTimeProperties.BeginInit();
            this.dateEditHisrotyFrom.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            this.txtHistory_Balance.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(1305, 772);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1312, 802);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(1312, 802);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.groupHistory);
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new System.Drawing.Size(1305, 772);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1312, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(146, 14);
            this.lblPrompt.Text = "供应商资料(Supplier Info)";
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
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditInUse});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1305, 716);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTraderID,
            this.colTraderName,
            this.colTraderCategory,
            this.colContactPerson,
            this.colMobile,
            this.colTel,
            this.colBalance,
            this.colTradeTimes,
            this.colTradeAmount,
            this.colAddress,
            this.colRegion,
            this.colCreationDate,
            this.colRemark,
            this.colInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "供应商编号";
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 0;
            // 
            // colTraderName
            // 
            this.colTraderName.Caption = "供应商名称";
            this.colTraderName.FieldName = "TraderName";
            this.colTraderName.Name = "colTraderName";
            this.colTraderName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colTraderName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTraderName.Visible = true;
            this.colTraderName.VisibleIndex = 1;
            this.colTraderName.Width = 161;
            // 
            // colTraderCategory
            // 
            this.colTraderCategory.Caption = "供应商类别";
            this.colTraderCategory.FieldName = "TraderCategory";
            this.colTraderCategory.Name = "colTraderCategory";
            this.colTraderCategory.Visible = true;
            this.colTraderCategory.VisibleIndex = 2;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "联系人";
            this.colContactPerson.FieldName = "ContactPerson";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 3;
            this.colContactPerson.Width = 100;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 4;
            this.colMobile.Width = 100;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 5;
            this.colTel.Width = 103;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 8;
            // 
            // colTradeTimes
            // 
            this.colTradeTimes.Caption = "交易次数";
            this.colTradeTimes.FieldName = "TradeTimes";
            this.colTradeTimes.Name = "colTradeTimes";
            this.colTradeTimes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colTradeTimes.Visible = true;
            this.colTradeTimes.VisibleIndex = 6;
            // 
            // colTradeAmount
            // 
            this.colTradeAmount.Caption = "交易金额";
            this.colTradeAmount.FieldName = "TradeAmount";
            this.colTradeAmount.Name = "colTradeAmount";
            this.colTradeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colTradeAmount.Visible = true;
            this.colTradeAmount.VisibleIndex = 7;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 9;
            this.colAddress.Width = 168;
            // 
            // colRegion
            // 
            this.colRegion.Caption = "省份地区";
            this.colRegion.FieldName = "Region";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 10;
            this.colRegion.Width = 107;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 12;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 13;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 11;
            this.colInUse.Width = 70;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.labContactPerson);
            this.gcDetailEditor.Controls.Add(this.txtContactPerson);
            this.gcDetailEditor.Controls.Add(this.labTradeTimes);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labBalance);
            this.gcDetailEditor.Controls.Add(this.labTradeAmount);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtTradeAmount);
            this.gcDetailEditor.Controls.Add(this.labelControl1);
            this.gcDetailEditor.Controls.Add(this.labJoinIn);
            this.gcDetailEditor.Controls.Add(this.txtJoinIn);
            this.gcDetailEditor.Controls.Add(this.labSex);
            this.gcDetailEditor.Controls.Add(this.txtSex);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.labelControl2);
            this.gcDetailEditor.Controls.Add(this.labTraderCategory);
            this.gcDetailEditor.Controls.Add(this.cmbTraderCategory);
            this.gcDetailEditor.Controls.Add(this.labMobile);
            this.gcDetailEditor.Controls.Add(this.labBankAccount);
            this.gcDetailEditor.Controls.Add(this.txtBankAccount);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labCity);
            this.gcDetailEditor.Controls.Add(this.labRegion);
            this.gcDetailEditor.Controls.Add(this.labFax);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labBankAddress);
            this.gcDetailEditor.Controls.Add(this.labBank);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labSupplierName);
            this.gcDetailEditor.Controls.Add(this.labSupplierID);
            this.gcDetailEditor.Controls.Add(this.txtCity);
            this.gcDetailEditor.Controls.Add(this.txtMobile);
            this.gcDetailEditor.Controls.Add(this.cmbBank);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtBankAddress);
            this.gcDetailEditor.Controls.Add(this.txtTel);
            this.gcDetailEditor.Controls.Add(this.txtFax);
            this.gcDetailEditor.Controls.Add(this.txtRegion);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtTraderName);
            this.gcDetailEditor.Controls.Add(this.txtTraderID);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(441, 772);
            this.gcDetailEditor.TabIndex = 0;
            // 
            // labContactPerson
            // 
            this.labContactPerson.Location = new System.Drawing.Point(19, 80);
            this.labContactPerson.Name = "labContactPerson";
            this.labContactPerson.Size = new System.Drawing.Size(67, 14);
            this.labContactPerson.TabIndex = 397;
            this.labContactPerson.Text = "联系人:";
            this.labContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(91, 77);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(121, 21);
            this.txtContactPerson.TabIndex = 2;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(233, 80);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(67, 14);
            this.labTradeTimes.TabIndex = 395;
            this.labTradeTimes.Text = "交易次数:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(304, 77);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 394;
            // 
            // labBalance
            // 
            this.labBalance.LinkColor = System.Drawing.SystemColors.Highlight;
            this.labBalance.Location = new System.Drawing.Point(219, 133);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(81, 14);
            this.labBalance.TabIndex = 393;
            this.labBalance.TabStop = true;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.LinkColor = System.Drawing.SystemColors.Highlight;
            this.labTradeAmount.Location = new System.Drawing.Point(219, 106);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(81, 14);
            this.labTradeAmount.TabIndex = 392;
            this.labTradeAmount.TabStop = true;
            this.labTradeAmount.Text = "交易总额:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBalance
            // 
            this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBalance.LinkColor = System.Drawing.SystemColors.Highlight;
            this.txtBalance.Location = new System.Drawing.Point(304, 130);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 390;
            this.txtBalance.TabStop = true;
            this.txtBalance.Text = "123.456";
            this.txtBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTradeAmount.LinkColor = System.Drawing.SystemColors.Highlight;
            this.txtTradeAmount.Location = new System.Drawing.Point(304, 104);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTradeAmount.TabIndex = 389;
            this.txtTradeAmount.TabStop = true;
            this.txtTradeAmount.Text = "123.456";
            this.txtTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(291, 158);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 14);
            this.labelControl1.TabIndex = 380;
            this.labelControl1.Text = "(负数:表示对方欠我司款)";
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(233, 53);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 379;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(304, 50);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 378;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(19, 457);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 377;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSex.Visible = false;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(91, 454);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 376;
            this.txtSex.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 235);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(215, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 372;
            this.labelControl2.Text = "*";
            // 
            // labTraderCategory
            // 
            this.labTraderCategory.Location = new System.Drawing.Point(233, 26);
            this.labTraderCategory.Name = "labTraderCategory";
            this.labTraderCategory.Size = new System.Drawing.Size(67, 14);
            this.labTraderCategory.TabIndex = 370;
            this.labTraderCategory.Text = "所属类别:";
            this.labTraderCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTraderCategory
            // 
            this.cmbTraderCategory.Location = new System.Drawing.Point(304, 23);
            this.cmbTraderCategory.Name = "cmbTraderCategory";
            this.cmbTraderCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTraderCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbTraderCategory.Properties.ImmediatePopup = true;
            this.cmbTraderCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbTraderCategory.Size = new System.Drawing.Size(121, 21);
            this.cmbTraderCategory.TabIndex = 2;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(19, 107);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 359;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(218, 402);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(60, 14);
            this.labBankAccount.TabIndex = 358;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAccount.Visible = false;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(278, 399);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 12;
            this.txtBankAccount.Visible = false;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(19, 211);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 356;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(19, 484);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 355;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCity.Visible = false;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(19, 162);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 354;
            this.labRegion.Text = "省份地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(20, 511);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 353;
            this.labFax.Text = "传真号码:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFax.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(18, 238);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 352;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(2, 429);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 351;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAddress.Visible = false;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(19, 402);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 350;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBank.Visible = false;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(19, 135);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 349;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplierName
            // 
            this.labSupplierName.Location = new System.Drawing.Point(9, 53);
            this.labSupplierName.Name = "labSupplierName";
            this.labSupplierName.Size = new System.Drawing.Size(77, 14);
            this.labSupplierName.TabIndex = 348;
            this.labSupplierName.Text = "供应商名称:";
            this.labSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplierID
            // 
            this.labSupplierID.Location = new System.Drawing.Point(9, 26);
            this.labSupplierID.Name = "labSupplierID";
            this.labSupplierID.Size = new System.Drawing.Size(77, 14);
            this.labSupplierID.TabIndex = 347;
            this.labSupplierID.Text = "编号:";
            this.labSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(91, 481);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 8;
            this.txtCity.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13900000000";
            this.txtMobile.Location = new System.Drawing.Point(91, 104);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 5;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(91, 399);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 11;
            this.cmbBank.Visible = false;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(339, 306);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 18;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(91, 426);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 13;
            this.txtBankAddress.Visible = false;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(91, 132);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 4;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(91, 508);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 6;
            this.txtFax.Visible = false;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(91, 159);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 7;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(91, 208);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 10;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(91, 50);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 1;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(91, 23);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1305, 56);
            this.gcFindGroup.TabIndex = 12;
            // 
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 5);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "会员编号/会员姓名/电话号码...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 296;
            // 
            // lab_CreationDateFrom
            // 
            this.lab_CreationDateFrom.Location = new System.Drawing.Point(61, 33);
            this.lab_CreationDateFrom.Name = "lab_CreationDateFrom";
            this.lab_CreationDateFrom.Size = new System.Drawing.Size(77, 14);
            this.lab_CreationDateFrom.TabIndex = 285;
            this.lab_CreationDateFrom.Text = "建档日期:";
            this.lab_CreationDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateTo
            // 
            this.lab_CreationDateTo.Location = new System.Drawing.Point(259, 33);
            this.lab_CreationDateTo.Name = "lab_CreationDateTo";
            this.lab_CreationDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_CreationDateTo.TabIndex = 284;
            this.lab_CreationDateTo.Text = "至:";
            this.lab_CreationDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 283;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 30);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 282;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 278;
            this.labKeyword.Text = "关键字:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(523, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(72, 44);
            this.btnEmpty.TabIndex = 21;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 44);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询(&S)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DataDictionary.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // groupHistory
            // 
            this.groupHistory.Controls.Add(this.tlHistory);
            this.groupHistory.Controls.Add(this.gcFindHistoryGroup);
            this.groupHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHistory.Location = new System.Drawing.Point(441, 0);
            this.groupHistory.Name = "groupHistory";
            this.groupHistory.Size = new System.Drawing.Size(864, 772);
            this.groupHistory.TabIndex = 389;
            this.groupHistory.Text = "历史交易|往来对账";
            // 
            // tlHistory
            // 
            this.tlHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlHistory.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colKeyFieldName,
            this.colParentFieldName,
            this.colOrderID,
            this.colOrderHeader,
            this.colHappenday,
            this.tlColBalance,
            this.colPaymentType,
            this.colAmount,
            this.colPaidAmount,
            this.tlColRemark});
            this.tlHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHistory.Location = new System.Drawing.Point(2, 61);
            this.tlHistory.Name = "tlHistory";
            this.tlHistory.BeginUnboundLoad();
            this.tlHistory.AppendNode(new object[10], -1);
            this.tlHistory.EndUnboundLoad();
            this.tlHistory.OptionsBehavior.AllowExpandOnDblClick = false;
            this.tlHistory.OptionsBehavior.Editable = false;
            this.tlHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlHistory.OptionsSelection.UseIndicatorForSelection = true;
            this.tlHistory.OptionsView.AutoWidth = false;
            this.tlHistory.OptionsView.EnableAppearanceOddRow = true;
            this.tlHistory.OptionsView.ShowButtons = false;
            this.tlHistory.OptionsView.ShowSummaryFooter = true;
            this.tlHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditHeader});
            this.tlHistory.RootValue = "";
            this.tlHistory.Size = new System.Drawing.Size(860, 709);
            this.tlHistory.TabIndex = 23;
            // 
            // colKeyFieldName
            // 
            this.colKeyFieldName.Caption = "控件KeyFieldName";
            this.colKeyFieldName.FieldName = "OrderID";
            this.colKeyFieldName.Name = "colKeyFieldName";
            this.colKeyFieldName.Visible = true;
            this.colKeyFieldName.VisibleIndex = 9;
            // 
            // colParentFieldName
            // 
            this.colParentFieldName.Caption = "控件ParentFieldName";
            this.colParentFieldName.FieldName = "ConnectedID";
            this.colParentFieldName.Name = "colParentFieldName";
            this.colParentFieldName.Visible = true;
            this.colParentFieldName.VisibleIndex = 8;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "业务单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.MinWidth = 53;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.OptionsColumn.AllowSort = false;
            this.colOrderID.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Custom;
            this.colOrderID.SummaryFooterStrFormat = "本期结存";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 115;
            // 
            // colOrderHeader
            // 
            this.colOrderHeader.Caption = "业务类型";
            this.colOrderHeader.ColumnEdit = this.LookUpEditHeader;
            this.colOrderHeader.FieldName = "Header";
            this.colOrderHeader.Name = "colOrderHeader";
            this.colOrderHeader.OptionsColumn.AllowSort = false;
            this.colOrderHeader.Visible = true;
            this.colOrderHeader.VisibleIndex = 1;
            this.colOrderHeader.Width = 80;
            // 
            // LookUpEditHeader
            // 
            this.LookUpEditHeader.AutoHeight = false;
            this.LookUpEditHeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditHeader.Name = "LookUpEditHeader";
            this.LookUpEditHeader.NullText = "";
            // 
            // colHappenday
            // 
            this.colHappenday.Caption = "业务日期";
            this.colHappenday.FieldName = "HappenDay";
            this.colHappenday.Name = "colHappenday";
            this.colHappenday.OptionsColumn.AllowSort = false;
            this.colHappenday.Visible = true;
            this.colHappenday.VisibleIndex = 2;
            this.colHappenday.Width = 90;
            // 
            // tlColBalance
            // 
            this.tlColBalance.AllNodesSummary = true;
            this.tlColBalance.Caption = "欠供应商";
            this.tlColBalance.FieldName = "Balance";
            this.tlColBalance.Format.FormatString = "{0:+#0.00;-#0.00;\'\'}";
            this.tlColBalance.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColBalance.Name = "tlColBalance";
            this.tlColBalance.OptionsColumn.AllowSort = false;
            this.tlColBalance.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColBalance.Visible = true;
            this.tlColBalance.VisibleIndex = 6;
            this.tlColBalance.Width = 85;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "支付方式";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.OptionsColumn.AllowEdit = false;
            this.colPaymentType.OptionsColumn.AllowSort = false;
            this.colPaymentType.OptionsColumn.ReadOnly = true;
            this.colPaymentType.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.AllNodesSummary = true;
            this.colAmount.Caption = "应付金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSort = false;
            this.colAmount.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 85;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.AllNodesSummary = true;
            this.colPaidAmount.Caption = "实付金额";
            this.colPaidAmount.FieldName = "PaidAmount";
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.OptionsColumn.AllowSort = false;
            this.colPaidAmount.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 4;
            this.colPaidAmount.Width = 85;
            // 
            // tlColRemark
            // 
            this.tlColRemark.Caption = "备注";
            this.tlColRemark.FieldName = "Remark";
            this.tlColRemark.Name = "tlColRemark";
            this.tlColRemark.OptionsColumn.AllowSort = false;
            this.tlColRemark.Visible = true;
            this.tlColRemark.VisibleIndex = 7;
            this.tlColRemark.Width = 231;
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
            this.gcFindHistoryGroup.Size = new System.Drawing.Size(860, 38);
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
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(232, 131);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Balance.TabIndex = 399;
            this.lab_History_Balance.Text = "初始余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(304, 128);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 398;
            // 
            // frmSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1312, 828);
            this.EnterFocusNextControl = true;
            this.Name = "frmSupplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.tcBusiness.EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.LookUpEditInUse.EndInit();
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            this.txtContactPerson.Properties.EndInit();
            this.txtTradeTimes.Properties.EndInit();
            this.txtJoinIn.Properties.VistaTimeProperties.EndInit();
            this.txtJoinIn.Properties.EndInit();
            this.txtSex.Properties.EndInit();
            this.txtRemark.Properties.EndInit();
            this.cmbTraderCategory.Properties.EndInit();
            this.txtBankAccount.Properties.EndInit();
            this.txtCity.Properties.EndInit();
            this.txtMobile.Properties.EndInit();
            this.cmbBank.Properties.EndInit();
            this.chkInUse.Properties.EndInit();
            this.txtBankAddress.Properties.EndInit();
            this.txtTel.Properties.EndInit();
            this.txtFax.Properties.EndInit();
            this.txtRegion.Properties.EndInit();
            this.txtAddress.Properties.EndInit();
            this.txtTraderName.Properties.EndInit();
            this.txtTraderID.Properties.EndInit();
            this.gcFindGroup.EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            this.txt_keyString.Properties.EndInit();
            this.txt_DocDateTo.Properties.VistaTimeProperties.EndInit();
            this.txt_DocDateTo.Properties.EndInit();
            this.txt_DocDateFrom.Properties.VistaTimeProperties.EndInit();
            this.txt_DocDateFrom.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox3).EndInit();
            this.groupHistory.EndInit();
            this.groupHistory.ResumeLayout(false);
            this.tlHistory.EndInit();
            this.LookUpEditHeader.EndInit();
            this.gcFindHistoryGroup.EndInit();
            this.gcFindHistoryGroup.ResumeLayout(false);
            this.gcFindHistoryGroup.PerformLayout();
            this.dateEditHisrotyTo.Properties.VistaTimeProperties.EndInit();
            this.dateEditHisrotyTo.Properties.EndInit();
            this.dateEditHisrotyFrom.Properties.VistaTimeProperties.EndInit();
            this.dateEditHisrotyFrom.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
            this.txtHistory_Balance.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
