/*
 * Shows a modal picker for customers, members or suppliers drawn from the in-memory trader cache,
 * and hands the chosen row to a caller-supplied callback. Execute configures the dialog by trader
 * type and the user's authority bits, and returns at once when the incoming key matches exactly
 * one trader. Otherwise typing in the search box or toggling the stopped-traders checkbox reruns
 * DoQuery, which rebuilds a filtered, sorted DataView as the grid's source. Keys typed while the
 * grid has focus are forwarded to the search box, so searching and row selection work without the
 * mouse. The OK button, Enter or a double-click stores the focused row in _ReturnRow, which
 * Execute passes to the callback after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using Common;
using Common.Attributes;
using Common.Drawing;
using Business;
using Models;

namespace Library
{
	public partial class frmSearchTrader : frmBaseDialog
	{

        /// <summary>
        /// Entry point for callers. keyString seeds the search box, oldEditValue is a TraderID to
        /// pre-focus, and traderType picks the captions, buttons and type filter. A traderType
        /// other than CUS, VIP or SPL takes neither branch, keeps the designer defaults and is
        /// filtered as CUS/VIP by DoQuery. The callback receives null when the dialog closes
        /// without a selection, because only btnOk_Click sets _ReturnRow.
        /// </summary>
        public static void Execute(string keyString, string oldEditValue, string traderType, SearchTraderCallBack callBack)
        {
            try {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                frmSearchTrader frmSearch = new frmSearchTrader();
                
                // Must be set before the checkbox and text assignments below, because those raise
                // events that run DoQuery, and DoQuery reads _TraderType for its type filter.
                frmSearch._TraderType = traderType;
                if (traderType == "CUS" || traderType == "VIP")
                {
                    int intAuthorities = 0;
                    // Authorities is read as a bit mask from the first matching authority row, and
                    // bit value 1 grants adding here. For example, Authorities 5 gives 5 & 1 = 1,
                    // so the button is enabled. With no matching row the value stays 0 and only an
                    // admin gets the button.
                    DataRow[] dr = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ","menuItemMember"));
                    if (dr != null && dr.Length > 0)
                        intAuthorities = Common.ConvertEx.ToInt(dr[0][tb_MyUserRole.Authorities]);
                    frmSearch.btnAddMember.Enabled = Loginer.CurrentUser.IsAdmin() || (intAuthorities & 1) == 1;

                    //customer
                     intAuthorities = 0;
                    // Same bit-1 test, this time against the customer authority, for the
                    // add-customer button.
                    dr = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ","menuItemCustomer"));
                    if (dr != null && dr.Length > 0)
                        intAuthorities = Common.ConvertEx.ToInt(dr[0][tb_MyUserRole.Authorities]);
                    frmSearch.btnAddTrader.Enabled = Loginer.CurrentUser.IsAdmin() || (intAuthorities & 1) == 1;

                    frmSearch.Text = "选择客户";
                    frmSearch.btnAddTrader.Text = "新增客户(&N)";
                    frmSearch.colD_TraderID.Caption = "客户编号";
                    frmSearch.colD_TraderName.Caption = "客户名称";
                    frmSearch.btnAddMember.Visible = true;
                    frmSearch.btnDelTrader.Visible = true;
                }

                else if (traderType == "SPL")
                {
                    int intAuthorities = 0;
                    // Suppliers get only the add button, gated by the supplier authority. Member
                    // and delete buttons are hidden.
                    DataRow[] dr = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ","menuItemSupplier"));
                    if (dr != null && dr.Length > 0)
                        intAuthorities = Common.ConvertEx.ToInt(dr[0][tb_MyUserRole.Authorities]);
                    bool enabled = Loginer.CurrentUser.IsAdmin() || (intAuthorities & 1) == 1;
                    frmSearch.btnAddTrader.Enabled = enabled;

                    frmSearch.Text = "选择供应商";
                    frmSearch.btnAddTrader.Text = "新增供应商(&N)";
                   
                    frmSearch.colD_TraderID.Caption = "供应商编号";
                    frmSearch.colD_TraderName.Caption = "供应商名称";
                    frmSearch.btnAddMember.Visible = false;
                    frmSearch.btnDelTrader.Visible = false;
                }
                // The designer's initial value is "N", so setting Checked raises CheckedChanged
                // and runs a first DoQuery that includes traders whose InUse is 'N'.
                frmSearch.chkShowNoInUse.Checked = true;

                // Assigned before txtKey.EditValue so that the DoQuery triggered by that
                // assignment can find this TraderID and focus its row.
                frmSearch.oldEditValue = oldEditValue;
                frmSearch.txtKey.EditValue = keyString;
                if (! string.IsNullOrEmpty(keyString))
                {
                    // Doubles single quotes so the key stays inside the quoted literals of the
                    // DataTable.Select expression.
                    string key = keyString.Replace("'", "''");
                    // This is an exact match on ID, name or phone against the trader cache,
                    // limited to the same trader types as the grid, with no InUse filter. Only a
                    // single hit skips the dialog; zero or several hits open it.
                    DataRow[] drs = DataDictCache.Cache.Trader.Select(" (TraderID='"+key+"' or TraderName ='"+key+"' or Tel ='"+key+"')"
                        + (traderType == "SPL" ? " and TraderType like '%SPL%' " : " and (TraderType like '%CUS%' Or TraderType like '%VIP%') "));
                    if (drs.Length == 1)
                    {
                        // On a single hit the form is never shown. It is disposed here, and the
                        // finally block still restores the cursor.
                        frmSearch._ReturnRow = drs[0];
                        if (callBack != null)
                            callBack(frmSearch._ReturnRow);
                        frmSearch.Dispose();
                        return;
                    }
                }
                // Blocks until the dialog closes, either through btnOk_Click or through
                // Close/Cancel.
                frmSearch.ShowDialog();

                if (callBack != null)
                    callBack(frmSearch._ReturnRow);
            }
            catch (Exception exp) {
                Msg.ShowException(exp);
            }
            finally {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    
        /// <summary>
        /// Private, so instances are only created through Execute, which sets the fields that
        /// DoQuery and InitializeForm depend on.
        /// </summary>
        private frmSearchTrader()
        {
            InitializeComponent();
        }
        #region 关闭....
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region button确认..
        private void btnOk_Click(object sender, System.EventArgs e)
        {
			try {
				// A negative handle means no row is focused, for example on an empty result. The
				// dialog then stays open and _ReturnRow keeps its value.
				if(this.gvDetail.FocusedRowHandle < 0)
					return;
				_ReturnRow = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);				
				this.Close();
			}catch(Exception exp){Msg.ShowException(exp);}
        }
        #endregion

        #region DoQuery
        /// <summary>
        /// Rebuilds the grid source from the trader cache using a substring match of content on ID,
        /// name, phone or address, plus the InUse and trader-type conditions.
        /// </summary>
        void DoQuery(string content)
		{
			try{
                //解决SQL注册的特殊字符串干扰；    
                content = content.Replace("[", "[[ ").Replace("]", " ]]")
                    .Replace("*", "[*]").Replace("%", "[%]")
                    .Replace("[[ ", "[[]").Replace(" ]]", "[]]")
                    .Replace("'", "''");

				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				DataView view = new DataView(DataDictCache.Cache.Trader);
				string filter = "" ;

                // An empty content yields LIKE '%%', which lists every trader of the current type.
                filter += "  (TraderID like '%" + content + "%' "
                    + " or TraderName like '%" + content + "%' "
                    + " or Tel like '%" + content + "%' "
                    + " or Address like '%" + content + "%' ) ";
                // Unchecked means stopped traders are hidden, so rows whose InUse is 'N' are
                // excluded.
                if (!this.chkShowNoInUse.Checked)
                    filter += " and (InUse <>'N' )";
                
				if(this._TraderType == "SPL")
					filter += "  and TraderType like '%SPL%' ";
                else
                    filter += "  and (TraderType like '%CUS%' Or TraderType like '%VIP%') ";

				view.RowFilter = filter;

                // Newest-updated traders come first, so the top row after each query is the most
                // recently changed match.
                view.Sort = "LastUpdateDate desc";
                this.gvDetail.GridControl.DataSource = view;

                // Re-focuses the caller's previous TraderID if it survives the new filter.
                // Otherwise the grid keeps its default focus.
                int index = this.gvDetail.LocateByValue(0, this.colD_TraderID, this.oldEditValue);
                if (index >= 0)
                    this.gvDetail.FocusedRowHandle = index;
                // Prevents confirming when the filter leaves no rows.
                this.btnOk.Enabled = view.Count > 0;
			}finally{
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion

		#region gvSummary_DoubleClick
		private void gvSummary_DoubleClick(object sender, System.EventArgs e)
		{
			// The EventArgs is cast to MouseEventArgs to get the click point. The hit test keeps
			// double-clicks on headers or empty space from selecting.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info  = gvDetail.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).Location);
			if(info.InRow)
			{
				if(this.gvDetail.RowCount > 0)
					this.btnOk.PerformClick();
			}
		}
		#endregion

		#region txtKey_EditValueChanged
		private void txtKey_EditValueChanged(object sender, System.EventArgs e)
		{
			// Each edit re-filters immediately. This includes programmatic assignments from
			// Execute, gvSummary_KeyDown and AddNewTraderCallBack.
			DoQuery(this.txtKey.Text);
		}
		#endregion

		#region txtKey_KeyPress
		private void txtKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		#endregion

		#region txtKey_KeyDown
		private void txtKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Up/Down move the grid's focused row while the caret stays in the search box. Marking
			// them handled keeps the editor from acting on them.
			if(e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle + 1;
				e.Handled = true;
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
				e.Handled = true;
			}
		}
		#endregion

		#region gvSummary_KeyDown
		private void gvSummary_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Delete key in the grid runs the same path as the delete button, including its
			// permission and in-use checks.
			if (e.KeyCode == System.Windows.Forms.Keys.Delete)
			{
				this.btnDelTrader.PerformClick();
			}
			else
			{
				// Letter keys A–Z (65–90) and top-row digits (48–57) are appended in lower case.
				// For example, pressing A (KeyValue 65) appends "a", and the text change reruns
				// DoQuery. Numpad keys are mapped to their digits separately.
				if ((e.KeyValue >= 65 && e.KeyValue <= 90) || (e.KeyValue >= 48 && e.KeyValue <= 57))
					this.txtKey.Text = this.txtKey.Text + ((char)e.KeyValue).ToString().ToLower();
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad0)
					this.txtKey.Text = this.txtKey.Text + "0";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad1)
					this.txtKey.Text = this.txtKey.Text + "1";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad2)
					this.txtKey.Text = this.txtKey.Text + "2";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad3)
					this.txtKey.Text = this.txtKey.Text + "3";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad4)
					this.txtKey.Text = this.txtKey.Text + "4";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad5)
					this.txtKey.Text = this.txtKey.Text + "5";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad6)
					this.txtKey.Text = this.txtKey.Text + "6";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad7)
					this.txtKey.Text = this.txtKey.Text + "7";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad8)
					this.txtKey.Text = this.txtKey.Text + "8";
				else if (e.KeyCode == System.Windows.Forms.Keys.NumPad9)
					this.txtKey.Text = this.txtKey.Text + "9";

				this.txtKey.Focus();
				// Puts the caret after the last character so further typing continues the search
				// string.
				this.txtKey.Select(this.txtKey.Text.Length, 0);

				//非上下键，回车，释放掉
				if (e.KeyCode != System.Windows.Forms.Keys.Down && e.KeyCode != System.Windows.Forms.Keys.Up)
					e.Handled = true;
			}
		}
		#endregion

		#region frmSearchTrader_Load
		private void frmSearchTrader_Load(object sender, System.EventArgs e)
		{
			// Lookups are bound on Load, after the constructor, so the trader-type and operator
			// columns show names once the form appears.
			InitializeForm();
		}
		#endregion 

		#region InitializeForm 初始化Form数据
		protected void InitializeForm()
		{
			// Row styling and layout customization come from shared helpers applied to this grid.
			this.gvDetail.RowStyle +=new RowStyleEventHandler(GridMovetor.gvSummary_RowStyle);
			frmGridCustomize.RegisterGrid(this.gvDetail);
			DevStyle.SetGridControlLayout(this.gcDetail,false);

            // The grid stores codes, and these bindings map TraderType to TraderTypeName and
            // Operator to UserName for display.
            DataBinder.BindingLookupEditDataSource(colD_TraderType.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.TraderType, "TraderTypeName", "TraderType");
            //业务负责
            DataBinder.BindingLookupEditDataSource(this.colD_Operator.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");

            // Repeats the pre-focus attempt from DoQuery now that the form is loaded.
            int index = this.gvDetail.LocateByValue(0, this.colD_TraderID, this.oldEditValue);
            if (index >= 0)
                this.gvDetail.FocusedRowHandle = index;

		}
        #endregion
     
        /// <summary>
        /// Reruns the query with the current text under the new InUse setting, then returns focus
        /// to the search box so typing can continue.
        /// </summary>
        private void chkShowNoQty_CheckedChanged(object sender, EventArgs e)
        {
            DoQuery(this.txtKey.Text);
            this.txtKey.Focus();
        }

        private void gvDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "StockQty")
            {
                decimal StockQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["StockQty"]));
                string IsPdFlag = ConvertEx.ToString(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["IsPdFlag"]));
                string AttributeCodes = ConvertEx.ToString(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["AttributeCodes"]));
                string Text = "";
                if (AttributeCodes == "Cost")
                    Text = "费用项目";
                else if (AttributeCodes == "Service")
                    Text = "服务项目";
                else
                {
                    if (StockQty == 0)
                    {
                        Text = StockQty + "无库存";
                    }
                    if (IsPdFlag == "Y" && StockQty == 0)
                        Text = "(有盘点,无库存)";
                    else if (IsPdFlag == "Y" && StockQty != 0)
                        Text = "(有盘点)" + StockQty.ToString();
                    else if (IsPdFlag != "Y" && StockQty == 0)
                        Text = "(无库存)";

                }
                if (!string.IsNullOrEmpty(Text)) 
                {
                    e.DisplayText = Text;
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        private void btnAddTrader_Click(object sender, System.EventArgs e)
        {
            // SPL opens the add form in supplier mode and CUS in customer mode. The new record
            // comes back through AddNewTraderCallBack.
            if (_TraderType == "SPL")
                frmAddNewCustomer.Execute(new SearchTraderCallBack(AddNewTraderCallBack), Common.TraderType.SPL);
            else if(_TraderType == "CUS")
                frmAddNewCustomer.Execute(new SearchTraderCallBack(AddNewTraderCallBack), Common.TraderType.CUS);
            this.txtKey.Focus();

        }
        
        private void btnAddMember_Click(object sender, EventArgs e)
        {
            // The member button opens the add form in VIP mode for both CUS and VIP lists.
            if (_TraderType == "SPL")
                frmAddNewCustomer.Execute(new SearchTraderCallBack(AddNewTraderCallBack), Common.TraderType.SPL);
            else if (_TraderType == "CUS" || _TraderType == "VIP")
                frmAddNewCustomer.Execute(new SearchTraderCallBack(AddNewTraderCallBack), Common.TraderType.VIP);
            this.txtKey.Focus();
        }


        /// <summary>
        /// Null means the add form closed without creating a record. Clearing the text reruns
        /// DoQuery over all traders of the type, so the new ID can be located and focused if the
        /// cache already holds it.
        /// </summary>
        public void AddNewTraderCallBack(DataRow resultDataRow)
        {
            if (resultDataRow == null)
                return;
            this.txtKey.Text = "";
            int index = this.gvDetail.LocateByValue(0, this.colD_TraderID, resultDataRow["TraderID"].ToString());
            if (index >= 0)
                this.gvDetail.FocusedRowHandle = index;
        }

        private void chkIsContinuation_CheckedChanged(object sender, EventArgs e)
        {
            this.txtKey.Focus();
        }

        /// <summary>
        /// 删除个人会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelTrader_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused row.
            if (this.gvDetail.FocusedRowHandle < 0) return;
            DataRow dr = this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle);

            string TraderType = dr[tb_Trader.TraderType].ToString();
            int intAuthorities = 0;
            // VIP rows are checked against the member authority and all other types against the
            // customer authority. Bit value 4 grants deletion. For example, Authorities 5 gives 5
            // & 4 = 4, which is allowed, while Authorities 3 gives 0, which is denied unless the
            // user is an admin.
            DataRow[] drs = Core.SystemAuthentication.UserAuthorities.Select(
                string.Format("AuthorityID='{0}' ", TraderType == "VIP" ? "menuItemMember" : "menuItemCustomer"));
            if (drs != null && drs.Length > 0)
                intAuthorities = Common.ConvertEx.ToInt(drs[0][tb_MyUserRole.Authorities]);
            bool canDelete = Loginer.CurrentUser.IsAdmin() || (intAuthorities & 4) == 4;

            if (!canDelete)
            {
                Common.Msg.Warning("您无权限删除" + (TraderType == "VIP" ? "会员" : "客户") + "资料！");
                return;
            }
            
            bllTrader bll = new bllTrader(Common.TraderType.CUS);
            // Any row in the first returned table means the trader is referenced elsewhere, and
            // deletion stops before the confirmation prompt.
            DataSet dsCheck = bll.CheckIsUse(dr[bll.KeyFieldName].ToString());
            if (dsCheck.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("该项目已经被引用，禁止删除!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (!Msg.AskQuestion("真的要删除[" + dr[tb_Trader.TraderName].ToString() + "]资料吗?"))
                return;
            // The database delete comes first. The cache and grid rows are removed only when it
            // reports success.
            bool ok = bll.Delete(dr[bll.KeyFieldName].ToString());
            if (ok)
            {
                DataDictCache.Cache.DeleteCacheRow(bll.SummaryTableName, bll.KeyFieldName, dr[bll.KeyFieldName].ToString());	//删除缓存
                this.DeleteSummaryRow(this.gvDetail.FocusedRowHandle);
            }
            else
            {
                Msg.ShowInformation("删除记录时发生错误!");
            }
        }

        /// <summary>
        /// Virtual so derived dialogs can change how the grid row is dropped. It acts only when the
        /// grid's DataSource is a DataTable.
        /// </summary>
        protected virtual void DeleteSummaryRow(int rowHandle)
        {
            if (rowHandle < 0) return;
            if (this.gvDetail.DataSource is DataTable)
            {
                DataTable dt = (DataTable)this.gvDetail.DataSource;
                dt.Rows.Remove(this.gvDetail.GetDataRow(rowHandle));
            }
        }

        /// <summary>
        /// Container disposed by the Dispose override in the designer part.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
