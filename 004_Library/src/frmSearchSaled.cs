/*
 * Lets the user pick a goods row from a trader's recent sales history for return business. Execute
 * builds an in-memory table by matching each sales-history row to the cached goods table,
 * optionally replacing its price with the trader's latest price. It then either hands a single
 * exact match straight to the callback or shows the dialog. Inside the dialog, DoQuery re-filters
 * that table through a DataView whenever the search text or the show-all checkbox changes, and
 * keys typed in the grid are forwarded to the search box. Picks leave through SearchSaledCallBack:
 * one call per pick in continuous mode, otherwise one call after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Common;

namespace Library
{
    public partial class frmSearchSaled : Library.frmBaseDialog
    {
        #region Member Private

        /// <summary>
        /// Goods schema plus Qty_DO, Qty_DR, Qty_DO_DR, TraderID and ConnectedID; filled once in
        /// Execute, after which DoQuery only builds filtered views over it.
        /// </summary>
        private System.Data.DataTable _SaledDataTable = null;
        private System.Data.DataTable _AlreadySelectDataTable = null;
        /// <summary>
        /// Row handed to the callback; null until a valid pick, and reset to null after each pick
        /// in continuous mode.
        /// </summary>
        private System.Data.DataRow _ReturnRow = null;
        private string _CurrentBusinessFormName = "";
        private SearchSaledCallBack SearchSaledCallBack = null;
        /// <summary>
        /// Search text passed to Execute; it is also written into txtKey.
        /// </summary>
        private string newEditValue = null;
        /// <summary>
        /// BatchNo value whose row DoQuery and InitializeForm try to focus.
        /// </summary>
        private string oldEditValue = null;
        private string traderID = null;
        private string traderName = null;
        private string connectedID = null;
        private DateTime happenday = DateTime.Now;
        private System.Data.DataTable tempCustomerLatelyPrice = null;
        private System.Data.DataTable tempCustomerAdjustPrice = null;
        private System.Data.DataTable tempPdGoods = null;
        private int isAddStock = 0;
        
        #endregion

        /// <summary>
        /// Private, so instances are only created and configured through Execute.
        /// </summary>
        private frmSearchSaled()      {           InitializeComponent();       }

        public static void Execute(string keyString, string oldEditValue, int IsAddStock, System.DateTime Happenday
            , string TraderID, string connectedID, System.Data.DataTable alreadySelect, SearchSaledCallBack callBack, string CurrentBusinessFormName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                frmSearchSaled f = new frmSearchSaled();
                f.SearchSaledCallBack = callBack;
                f._CurrentBusinessFormName = CurrentBusinessFormName;
                f._AlreadySelectDataTable = alreadySelect;
                f.traderID = TraderID;
                f.connectedID = connectedID;
                f.happenday = Happenday;
                f.isAddStock = IsAddStock;
                // Latest per-goods prices are loaded only when the option is on and a trader is
                // given; a null table skips the override below.
                if (SystemOptions.CurrentOptions.IsRemberLatelySalePrice)
                {
                    if (!string.IsNullOrEmpty(TraderID))
                        f.tempCustomerLatelyPrice = Business.bllCommonService.GetTraderLatelyGoodsPriceBy(TraderID);
                }

                // Clone copies only the schema of the cached goods table, so the result starts
                // empty.
                f._SaledDataTable = DataDictCache.Cache.Goods.Clone();
                f._SaledDataTable.Columns.Add("Qty_DO", typeof(decimal));
                f._SaledDataTable.Columns.Add("Qty_DR", typeof(decimal));
                f._SaledDataTable.Columns.Add("Qty_DO_DR", typeof(decimal));
                f._SaledDataTable.Columns.Add("TraderID", typeof(string));
                f._SaledDataTable.Columns.Add("ConnectedID", typeof(string));

                System.Data.DataTable data = Business.bllCommonService.GetSaledByTrader(TraderID, connectedID);
                foreach (DataRow DataRow in data.Rows)
                {
                    // Sales rows whose GoodsID is not in the goods cache are dropped.
                    DataRow[] goodsRows = DataDictCache.Cache.Goods.Select("GoodsID='" + DataRow["GoodsID"].ToString() + "'");
                    if (goodsRows.Length == 0) continue;
                    DataRow newRow = f._SaledDataTable.NewRow();
                    // Fills the new row from the goods cache; BatchNo and Price are then taken
                    // from the sales row.
                    DataConverter.ReplaceDataRowChanges(goodsRows[0], newRow, "BatchNo,Price");
                    newRow["Qty_DO"] = DataRow["Qty_DO"];
                    newRow["Qty_DR"] = DataRow["Qty_DR"];
                    newRow["Qty_DO_DR"] = DataRow["Qty_DO_DR"];
                    newRow["BatchNo"] = DataRow["BatchNo"];
                    // Default quantity is 1 when something is still returnable, else 0; e.g.
                    // Qty_DO_DR 3 gives 1 and Qty_DO_DR 0 gives 0.
                    newRow["Qty"] = ConvertEx.ToDecimal(DataRow["Qty_DO_DR"]) > 0 ? 1 : 0;
                    newRow["Price"] = DataRow["Price"];
                    newRow["TraderID"] = DataRow["TraderID"];
                    newRow["ConnectedID"] = DataRow["ConnectedID"];
                    decimal newPrice = ConvertEx.ToDecimal(newRow["Price"]);
                    // The trader's latest price overrides the sales price only for rows with an
                    // empty ConnectedID and only when that goods has an entry.
                    if (f.tempCustomerLatelyPrice != null && newRow["ConnectedID"].ToString() == "")
                    {
                        DataRow[] customerGoodsRows = f.tempCustomerLatelyPrice.Select(" GoodsID='" + newRow["GoodsID"].ToString() + "'");
                        if (customerGoodsRows.Length > 0)
                            newPrice = ConvertEx.ToDecimal(customerGoodsRows[0]["Price"]);
                    }
                    newRow["Price"] = newPrice;
                    // Discount is Price/TagPrice only when their product is positive; e.g.
                    // TagPrice 200 and Price 150 give 0.75. A zero or opposite-signed value gives
                    // 1.
                    if (ConvertEx.ToDecimal(newRow["TagPrice"]) * ConvertEx.ToDecimal(newRow["Price"]) > 0)
                        newRow["Discount"] = ConvertEx.ToDecimal(newRow["Price"]) / ConvertEx.ToDecimal(newRow["TagPrice"]);
                    else newRow["Discount"] = 1;
                    f._SaledDataTable.Rows.Add(newRow);
                }
                DataRow[] traderRows = DataDictCache.Cache.Trader.Select(" TraderID='" + f.traderID + "'");
                if (traderRows.Length > 0)
                    f.traderName = traderRows[0]["TraderName"].ToString();
                f.Text = "选择366天内[" + f.traderName + "]销售历史";
                // Starts with non-returnable rows shown; changing the box raises CheckedChanged,
                // which runs DoQuery.
                f.chkShowNoQty.Checked = true;
                f.oldEditValue = oldEditValue;
                f.newEditValue = keyString;
                // Raises EditValueChanged whenever keyString differs from the current text, so
                // DoQuery runs with the key. The designer's non-empty initial text means an empty
                // key still counts as a change.
                f.txtKey.EditValue = keyString;
                // Shortcut: a key matching exactly one row by GoodsID or BatchNo (quotes doubled
                // for Select) skips the dialog. Zero or several matches fall through to the
                // dialog.
                if (!string.IsNullOrEmpty(keyString) && !string.IsNullOrEmpty(TraderID))
                {
                    string escapedKey = keyString.Replace("'", "''");
                    DataRow[] rows = f._SaledDataTable.Select("GoodsID ='" + escapedKey + "' or BatchNo='" + escapedKey + "'");
                    if (rows.Length == 1)
                    {
                        // A sole match with nothing returnable only shows a warning, and the
                        // callback is not called.
                        if (ConvertEx.ToDecimal(rows[0]["Qty_DO_DR"]) <= 0)
                        {
                            Common.Msg.Warning("当前仓库该商品【" + rows[0]["GoodsName"].ToString()
                                + "/" + rows[0]["GoodsID"].ToString()
                                + "/" + rows[0]["BatchNo"].ToString() + "】无可退数量，无法退货相关业务！");
                            return;
                        }
                        f._ReturnRow = rows[0];
                        callBack(f._ReturnRow, false);
                        f.Dispose();
                        return;
                    }
                }
                // Modal. After it closes, non-continuous mode sends _ReturnRow, which is still
                // null if the user closed without a pick. Continuous mode has already sent each
                // pick from btnOk_Click.
                f.ShowDialog();
                if (!f.chkIsContinuation.Checked)
                    if (callBack != null) callBack(f._ReturnRow, false);
            }
            catch (System.Exception ex){                Common.Msg.ShowException(ex);            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void btnCancel_Click(object sender, EventArgs e)       {            this.Close();        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to pick.
                if (gvDetail.FocusedRowHandle < 0) return;
                _ReturnRow = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                // Rows with no returnable quantity are refused and the dialog stays open.
                if (ConvertEx.ToDecimal(_ReturnRow["Qty_DO_DR"]) <= 0)
                {
                    Common.Msg.Warning("当前仓库该商品【" + gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "GoodsName").ToString()
                        + "/" + gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "GoodsID").ToString()
                        + "/" + gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "BatchNo").ToString() + "】无可退数量，无法退货相关业务！");
                    return;
                }

                // Non-continuous mode only closes; Execute then calls the callback. Continuous
                // mode sends the row now, then clears it and reselects the search text, so the
                // next typing starts a new search.
                if (!chkIsContinuation.Checked)
                    this.Close();
                else
                {
                    this.SearchSaledCallBack(this._ReturnRow, chkIsContinuation.Checked);
                    _ReturnRow = null;
                    txtKey.Focus();
                    txtKey.SelectAll();
                }
            }catch (Exception ex){                Common.Msg.ShowException(ex);            }
        }

        private void DoQuery(string content)
        {
            try
            {
                // Escapes the text for a DataView LIKE: brackets, * and % become literal bracket
                // classes, and quotes are doubled. The temporary "[[ " and " ]]" markers keep the
                // two bracket rewrites from escaping each other; e.g. "a[b]" becomes "a[[]b[]]".
                content =content.Replace("[", "[[ ").Replace("]", " ]]").Replace("*", "[*]").Replace("%", "[%]").Replace("[[ ", "[[]").Replace(" ]]", "[]]").Replace("'", "''");
                Cursor.Current = Cursors.WaitCursor;
                DataView dataView = new DataView(_SaledDataTable);
                string filter = "";
                // Substring match against ten text columns; an empty content matches every row
                // whose columns are non-null.
                filter = filter + "  (GoodsID like '%" + content
                             + "%'  or GoodsName like '%" + content
                             + "%'  or Color like '%" + content
                             + "%'  or BatchNo like '%" + content
                             + "%'  or Specifications like '%" + content
                             + "%'  or Brand like '%" + content
                             + "%'  or Category like '%" + content
                             + "%'  or Barcode like '%" + content
                             + "%'  or PinYin like '%" + content
                             + "%'  or Remark like '%" + content
                             + "%' ) ";

                // When unchecked, 'Goods' rows need a positive returnable quantity; rows with any
                // other AttributeCodes are always kept.
                if (!this.chkShowNoQty.Checked)
                    filter += " and (AttributeCodes <>'Goods' or (AttributeCodes ='Goods' and Qty_DO_DR>0) )";
                dataView.RowFilter = filter;
                this.gvDetail.GridControl.DataSource = dataView;
                // Refocuses the row whose BatchNo equals oldEditValue, if it is still in the
                // filtered view.
                int num = gvDetail.LocateByValue(0, this.colD_BatchNo, oldEditValue);
                if (num >= 0) gvDetail.FocusedRowHandle = num;
                // OK is disabled when the filter leaves no rows.
                this.btnOk.Enabled = dataView.Count > 0;
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            // The event arguments are treated as mouse arguments; only a double-click that lands
            // on a data row triggers OK.
            info = this.gvDetail.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).Location);
            if (info.InRow)
            {
                if (this.gvDetail.RowCount > 0) this.btnOk.PerformClick();
            }
        }

       

        private void txtKey_EditValueChanged(object sender, EventArgs e)
        {
            this.DoQuery(this.txtKey.Text);
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Up/Down in the search box move the grid's focused row instead, and Handled keeps the
            // caret in place.
            if (e.KeyCode == Keys.Down)
            {
                this.gvDetail.FocusedRowHandle = this.gvDetail.FocusedRowHandle + 1;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.gvDetail.FocusedRowHandle = this.gvDetail.FocusedRowHandle - 1;
                e.Handled = true;
            }
        }

        private void gvSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Letters (key values 65–90) and digits (48–57) are appended in lower case, and numpad
            // digits are mapped to digits. Each append changes txtKey and so re-runs DoQuery
            // through EditValueChanged.
            if (e.KeyValue >= 65 && e.KeyValue <= 90 || (e.KeyValue >= 48 && e.KeyValue <= 57))
                this.txtKey.Text = txtKey.Text + ((char)e.KeyValue).ToString().ToLower();

            else if (e.KeyCode == Keys.NumPad0)
                this.txtKey.Text = txtKey.Text + "0";

            else if (e.KeyCode == Keys.NumPad1)
                this.txtKey.Text = txtKey.Text + "1";

            else if (e.KeyCode == Keys.NumPad2)
                this.txtKey.Text = txtKey.Text + "2";

            else if (e.KeyCode == Keys.NumPad3)
                this.txtKey.Text = txtKey.Text + "3";

            else if (e.KeyCode == Keys.NumPad4)
                this.txtKey.Text = txtKey.Text + "4";

            else if (e.KeyCode == Keys.NumPad5)
                this.txtKey.Text = txtKey.Text + "5";

            else if (e.KeyCode == Keys.NumPad6)
                this.txtKey.Text = txtKey.Text + "6";

            else if (e.KeyCode == Keys.NumPad7)
                this.txtKey.Text = txtKey.Text + "7";

            else if (e.KeyCode == Keys.NumPad8)
                this.txtKey.Text = txtKey.Text + "8";

            else if (e.KeyCode == Keys.NumPad9)
                this.txtKey.Text = txtKey.Text + "9";
            this.txtKey.Focus();
            // Puts the caret at the end so further keys append rather than replace.
            this.txtKey.Select(this.txtKey.Text.Length, 0);
            // Up/Down stay unhandled so the grid still navigates; every other key is swallowed by
            // the grid.
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up)
                e.Handled = true;
        }

        private void frmSearchSaled_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        /// <summary>
        /// Registers the grid for column customization, applies the shared layout, then repeats the
        /// oldEditValue focus.
        /// </summary>
        protected void InitializeForm()
        {
            frmGridCustomize.RegisterGrid(this.gvDetail);
            DevStyle.SetGridControlLayout(gcDetail, false);
            int num = gvDetail.LocateByValue(0, this.colD_BatchNo, oldEditValue);
            if (num >= 0) gvDetail.FocusedRowHandle = num;
        }

        private void chkShowNoQty_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters with the current search text and returns focus to the search box.
            this.DoQuery(this.txtKey.Text);
            this.txtKey.Focus();
        }

        private void gvDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only cells of a StockQty column are relabelled: Cost and Service rows get fixed
            // labels. Other rows get labels for the count flag (IsPdFlag "Y") and/or a zero
            // quantity. A nonzero quantity without the flag keeps its normal text.
            if (e.Column.FieldName == "StockQty")
            {
                decimal stockQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["StockQty"]));
                string isPdFlag = ConvertEx.ToString(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["IsPdFlag"]));
                string attributeCodes = ConvertEx.ToString(gvDetail.GetRowCellValue(e.RowHandle, gvDetail.Columns["AttributeCodes"]));
                string displayText = "";
                if (attributeCodes == "Cost")
                    displayText = "费用项目";
                else if (attributeCodes == "Service")
                    displayText = "维修项目";
                else
                {
                    if (isPdFlag == "Y" && stockQty == 0)
                        displayText = "(有盘点,无可退数)";
                    else if (isPdFlag == "Y" && stockQty != 0)
                        displayText = "(有盘点)" + stockQty.ToString();
                    else if (isPdFlag != "Y" && stockQty == 0)
                        displayText = "(无可退数)";
                }
                // Replaced text is drawn grey to set it apart from plain numbers.
                if (!string.IsNullOrEmpty(displayText))
                {
                    e.DisplayText = displayText;
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }
    }
}
