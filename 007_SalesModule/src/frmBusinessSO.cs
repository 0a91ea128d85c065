/*
 * Runs a customer pre-order form on top of frmBaseBusinessForm. It has a summary page with search
 * filters and an order grid, and a detail page with header editors and a grid of goods lines.
 * InitializeForm wires the lookups and the grid editor events, then runs the first search. Line
 * edits flow through OnCellValueChanged into UpdateDetailAmount, which recomputes the row and
 * pushes the footer sums back into the header through _BLL.DataBindRow. Goods picked or scanned
 * arrive in BarcodeScanCallBack and are priced by the trader's type, and a trader chosen in
 * SearchTraderCallBack reprices every line through UpdateDiscount. The deposit button is added
 * only for authorised users and is enabled only for approved, unpaid, unfinished orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Core.Interfaces;
using Library;
using Common;
using Business;
using Models;

namespace SalesModule
{
    public partial class frmBusinessSO : Library.frmBaseBusinessForm
    {
        public frmBusinessSO()
        {
            InitializeComponent();
        }
        private void frmSO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }
        /// <summary>
        /// Sets up the business object, the summary/detail grid pair, the first editor and the
        /// header panel. It then lets the base class initialise, binds every lookup to the cached
        /// dictionaries, attaches the detail cell editors' handlers and loads the first summary
        /// list.
        /// </summary>
        protected override void InitializeForm()
        {
            _BLL = new bllBusiness(this.Name, 0);
            // DevGridView pairs the order grid with the line grid; UpdateDetailAmount and
            // ValidatingDetailData reach the line grid through its DetailView.
            _SummaryView = new DevGridView(gvSummary, gvDetail); ;
            _ActiveEditor = txtCustomer;
            _DetailGroupControl = panelControl1;
            base.InitializeForm();
            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_DocNo, txt_CustomerID, txt_Warehouse, txt_CreatedBy, gcFindGroup);
            // The warehouse column uses the full warehouse cache for display; while a cell is
            // being edited, gvDetail_CustomRowCellEditForEditing swaps in a filtered list.
            DataBinder.BindingLookupEditDataSource(this.colD_WarehouseID.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(this.colFlagApp.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            DataBinder.BindingLookupEditDataSource(this.colCustomerName.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(this.colFinishUser.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(this.colCreatedBy.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(this.colFinishFlag.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.FinishFlag, "FlagState", "FinishFlag");
            DataBinder.BindingLookupEditDataSource (this.colD_AttributeCodes.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.ProductAttributes, "AttributeText", "AttributeCode");
            DataView dv_Trader = new DataView(DataDictCache.Cache.Trader);
            // LIKE with wildcards keeps any trader type that contains CUS or VIP, so a type such
            // as CUS_RTL also appears in the customer filter.
            dv_Trader.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, dv_Trader, "TraderName", "TraderID");

            DataView dv = new DataView(DataDictCache.Cache.Warehouse);
            // For non-admin users the comma list of allowed warehouses becomes an IN list, e.g.
            // "W1,W2" gives WarehouseID in ('W1','W2'). Admins see every warehouse.
            if ( !Common.Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = " WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, dv, "WarehouseName", "WarehouseID");
           
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataBinder.BindingLookupEditDataSource(txtOperator, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            (this.colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnGoodsID_ButtonClick);
            (this.colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(base.OnGoodsID_Validating);

            (this.colD_BatchNo.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnBatchNo_ButtonClick);

            (this.colD_Price.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnPrice_ButtonClick);
            (this.colD_Price.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(base.OnPrice_Validating);

            (this.colD_Discount.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnPrice_ButtonClick);
            (this.colD_Discount.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(OnDiscount_Validating);

            (this.colD__Qty.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(base.OnQty_ButtonClick);
            (this.colD__Qty.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(base.OnQty_Validating);
            // The six header total editors reuse the grid's format "#0.##;-#0.##;''", so 3.50
            // shows as 3.5, -2 as -2 and zero as an empty box.
            txt_Qty.Properties.DisplayFormat.FormatString = this.colQty.DisplayFormat.FormatString;
            txt_Amount.Properties.DisplayFormat.FormatString = this.colAmount.DisplayFormat.FormatString;
            txtQty_.Properties.DisplayFormat.FormatString = this.colQty.DisplayFormat.FormatString;
            txtAmount_.Properties.DisplayFormat.FormatString = this.colAmount.DisplayFormat.FormatString;
            txtQty.Properties.DisplayFormat.FormatString = this.colQty.DisplayFormat.FormatString;
            txtAmount.Properties.DisplayFormat.FormatString = this.colAmount.DisplayFormat.FormatString;
            // Calls the business layer with the key "-" before the first summary search is shown.
            _BLL.GetBusinessByKey("-", true);
            this.DoSearchSummary();
        }
        /// <summary>
        /// Opens the goods search, seeded with whatever the user has already typed in the goods
        /// cell.
        /// </summary>
        private void OnGoodsID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            base.SearchGoods((sender as DevExpress.XtraEditors.ButtonEdit).Text, 0);
        }
        /// <summary>
        /// Opens the goods search for the focused line's goods. It passes the order's IsAddStock
        /// flag, the order date, the trader id and type, and the current detail table, and returns
        /// through SearchStockCallBack.
        /// </summary>
        private void OnBatchNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string goods_id = gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, Models.tb_BusinessDetail.GoodsID).ToString();
            // The order date is parsed back from txtHappenDay's displayed text, not from its
            // EditValue.
            frmSearchGoods.Execute("", goods_id, Convert.ToInt16(_BLL.DataBindRow[Models.tb_Business.IsAddStock]),
                                Convert.ToDateTime(txtHappenDay.Text), Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]), Common.ConvertEx.ToString(_BLL.DataBindRow["TraderType"]),
                                _BLL.CurrentBusiness.Tables[Models.tb_BusinessDetail.__TableName], new SearchGoodsCallBack(SearchStockCallBack), this.Name, false);
        }
        /// <summary>
        /// Shared by the price and discount columns: both buttons open the same history-price
        /// search for the focused line's goods.
        /// </summary>
        private void OnPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string goods_id = gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, Models.tb_BusinessDetail.GoodsID).ToString();
            // Without a goods id there is no price history to look up, so the user is told to pick
            // goods first.
            if (string.IsNullOrEmpty(goods_id))
            {
                Common.Msg.ShowInformation("请先选择商品档案才能选择历史价格");
            }
            else
                frmSearchPrice.Execute(null, goods_id, SearchHistoryPriceCallBack);
        }
        /// <summary>
        /// Routes cell changes by column. Price, ordered quantity and shipped quantity change the
        /// row's own amounts, so the row is recomputed. A change to the difference amount only
        /// needs the header totals refreshed.
        /// </summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Values written in code through SetRowCellValue or SetFocusedRowCellValue also raise
            // this event. The Amount written inside UpdateDetailAmount therefore comes back here
            // with false and refreshes the totals again.
            if (e.Column == colD_Price || e.Column == colD__Qty || e.Column == colD_Qty_)
            {
                UpdateDetailAmount(true);
            }
            else if (e.Column == colD_Amount)
                UpdateDetailAmount(false);
        }
        /// <summary>
        /// Applies each result row from a goods search or scan to a detail line. It copies the
        /// goods fields, picks a warehouse and a price, derives a discount and adds the scanned
        /// quantity.
        /// </summary>
        public override void BarcodeScanCallBack(DataTable resultDataTable)
        {
            if ((resultDataTable != null) && (resultDataTable.Rows.Count > 0))
            {
                for (int i = 0; i < resultDataTable.Rows.Count; i++)
                {
                    DataRow buy_row = resultDataTable.Rows[i];
                    // Deleted rows are skipped because their current values cannot be read.
                    if (buy_row.RowState == DataRowState.Deleted) continue;
                    // The base class decides which detail line receives this result row.
                    int row_focus = base.GetGvDetailFocusedRowHandle(buy_row);
                    gvDetail.SetRowCellValue(row_focus, colD_GoodsID, buy_row["GoodsID"]);
                    gvDetail.SetRowCellValue(row_focus, colD_GoodsName, buy_row["GoodsName"]);
                    gvDetail.SetRowCellValue(row_focus, colD_BatchNo, buy_row["BatchNo"]);
                    // An explicit warehouse from the result wins unless it resolves to empty or is
                    // the ALLStock marker. Otherwise the goods' last warehouse is used, but only
                    // to fill a line that has no warehouse yet.
                    if (base.GetWarehouseID(ConvertEx.ToString(buy_row[tb_BusinessDetail.WarehouseID])) != "" && ConvertEx.ToString(buy_row[tb_BusinessDetail.WarehouseID]) != "ALLStock")
                        gvDetail.SetRowCellValue(row_focus, tb_BusinessDetail.WarehouseID, base.GetWarehouseID(ConvertEx.ToString(buy_row[tb_BusinessDetail.WarehouseID])));
                    else if (ConvertEx.ToString(buy_row["LastWarehouseID"]) != "" && gvDetail.GetRowCellValue(row_focus, tb_BusinessDetail.WarehouseID).ToString() == "")
                        gvDetail.SetRowCellValue(row_focus, tb_BusinessDetail.WarehouseID, ConvertEx.ToString(buy_row["LastWarehouseID"]));
                    gvDetail.SetRowCellValue(row_focus, colD_Specifications, buy_row["Specifications"]);
                    gvDetail.SetRowCellValue(row_focus, colD_Brand, buy_row["Brand"]);
                    gvDetail.SetRowCellValue(row_focus, colD_Unit, buy_row["Unit"]);
                    gvDetail.SetRowCellValue(row_focus, colD_Color, buy_row["Color"]);
                    gvDetail.SetRowCellValue(row_focus, colD_TagPrice, buy_row["TagPrice"]);
                    gvDetail.SetRowCellValue(row_focus, colD_AttributeCodes, buy_row["AttributeCodes"]);
                    // A price already on the line (above zero) is kept; otherwise the result row's
                    // price is taken.
                    decimal precice = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(row_focus, Models.tb_BusinessDetail.Price)) > 0 ? ConvertEx.ToDecimal(gvDetail.GetRowCellValue(row_focus, Models.tb_BusinessDetail.Price)) : ConvertEx.ToDecimal(buy_row[tb_BusinessDetail.Price]);
                    decimal tagPrice = ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]);
                    decimal Discount = 1;
                    // The discount is the price-to-tag ratio rounded to 2 places, e.g. price 85
                    // and tag 100 give 0.85. If either value is zero the discount stays 1.
                    if (precice * tagPrice > 0)
                        Discount = Math.Round(precice / tagPrice,2,MidpointRounding.AwayFromZero);
                    // With no usable price yet, the price comes from the order's trader. VIP uses
                    // the member price, or else the trader discount times the tag price, or else
                    // the tag price. CUS uses the wholesale price, or else the tag price. SPL uses
                    // the purchase price, or else the tag price. The types are compared exactly,
                    // so any other value leaves the price unchanged.
                    if (precice <= 0)
                    {
                        string cusid = ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]);
                        DataRow[] dr = DataDictCache.Cache.Trader.Select(" TraderID='" + cusid + "'");
                        if (dr.Length > 0)
                        {
                            if (ConvertEx.ToString(dr[0][Models.tb_Trader.TraderType]) == "VIP")
                            {
                                if (ConvertEx.ToDecimal(buy_row[tb_Goods.MemberPrice]) > 0)
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.MemberPrice]);
                                else if (ConvertEx.ToDecimal(dr[0]["Discount"]) > 0)
                                {
                                    Discount = ConvertEx.ToDecimal(dr[0]["Discount"]);
                                    // Example: tag 100 and trader discount 0.85 with no member
                                    // price give a price of 85.00.
                                    precice = Math.Round(tagPrice * Discount,2,MidpointRounding.AwayFromZero);
                                }
                                else
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]);
                            }
                            else if (ConvertEx.ToString(dr[0][Models.tb_Trader.TraderType]) == "CUS")
                            {
                                if (ConvertEx.ToDecimal(buy_row[tb_Goods.WholeSalePrice]) > 0)
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.WholeSalePrice]);
                                else
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]);
                            }
                            else if (ConvertEx.ToString(dr[0][Models.tb_Trader.TraderType]) == "SPL")
                            {
                                if (ConvertEx.ToDecimal(buy_row[tb_Goods.PurchasePrice]) > 0)
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.PurchasePrice]);
                                else
                                    precice = ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]);
                            }
                            // The discount is recomputed from the chosen price, e.g. wholesale 60
                            // on tag 100 gives 0.6.
                            if (tagPrice > 0)
                                Discount = Math.Round(precice / tagPrice,2,MidpointRounding.AwayFromZero);
                            else
                                Discount = 1;
                        }
                        else
                        {
                            // The trader is not in the cache, so the tag price is used when it is
                            // positive.
                            if (ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]) > 0)
                                precice = ConvertEx.ToDecimal(buy_row[tb_Goods.TagPrice]);
                            if (tagPrice > 0)
                                Discount = Math.Round(precice / tagPrice, 2, MidpointRounding.AwayFromZero);
                            else
                                Discount = 1;
                        }
                    }
                    // Writing the price raises OnCellValueChanged, which recomputes the line's
                    // amounts.
                    gvDetail.SetRowCellValue(row_focus, tb_BusinessDetail.Price, precice);
                    gvDetail.SetRowCellValue(row_focus, tb_BusinessDetail.Discount, Discount);
                    // The scanned quantity is added to what the line already holds, so a second
                    // scan of 1 onto a line with 2 leaves 3.
                    gvDetail.SetRowCellValue(row_focus, colD__Qty, ConvertEx.ToDecimal(buy_row["_Qty"].ToString()) + ConvertEx.ToDecimal(gvDetail.GetRowCellValue(row_focus, "_Qty").ToString()));
                    gvDetail.UpdateCurrentRow();
                }
            }
        }
        /// <summary>
        /// Recomputes the focused line when IsEditDetail is true, then always copies the footer
        /// sums into the header. Example: price 12.5, ordered 4 and shipped 1 give ordered amount
        /// 50, shipped amount 12.5, difference quantity 3 and difference amount 37.5.
        /// </summary>
        protected override void UpdateDetailAmount(bool IsEditDetail)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dv = _SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (IsEditDetail)
            {
                decimal precice = ConvertEx.ToDecimal(dv.GetDataRow(dv.FocusedRowHandle)[tb_BusinessDetail.Price]);
                decimal _Qty = ConvertEx.ToDecimalQty(dv.GetDataRow(dv.FocusedRowHandle)[tb_BusinessDetail._Qty]);
                decimal _Amount = ConvertEx.ToDecimalAmount(precice * _Qty);
                decimal True_Qty = ConvertEx.ToDecimalQty(dv.GetDataRow(dv.FocusedRowHandle)[tb_BusinessDetail.Qty_]);
                decimal True_Amount = ConvertEx.ToDecimalAmount(precice * True_Qty);
                // Difference values are ordered minus shipped, so an over-shipped line goes
                // negative.
                decimal Qty = _Qty - True_Qty;
                decimal Amount = _Amount - True_Amount;
                dv.SetFocusedRowCellValue(dv.Columns["Qty"], Qty);
                dv.SetFocusedRowCellValue(dv.Columns["Amount"], Amount);
                dv.SetFocusedRowCellValue(dv.Columns["_Amount"], _Amount);
                // The row is committed and the footer summaries are refreshed before the header
                // reads them; otherwise the header would show the sums from before this edit.
                dv.UpdateCurrentRow();
                dv.UpdateTotalSummary();
            }

            decimal TotalAmount = ConvertEx.ToDecimalAmount(dv.Columns["_Amount"].SummaryItem.SummaryValue);
            decimal TrueAmount = ConvertEx.ToDecimalAmount(dv.Columns["Amount_"].SummaryItem.SummaryValue);
            decimal Amount_ = ConvertEx.ToDecimalAmount(dv.Columns["Amount"].SummaryItem.SummaryValue);

            // Amount totals are written straight into the bound header row. Quantity totals go
            // through the header editors' binding below.
            _BLL.DataBindRow[Models.tb_Business._Amount] = TotalAmount;
            _BLL.DataBindRow[tb_Business.Amount_] = TrueAmount;
            _BLL.DataBindRow[tb_Business.Amount] = Amount_;
            decimal Qty_ = ConvertEx.ToDecimalQty(dv.Columns["_Qty"].SummaryItem.SummaryValue);
            decimal TrueQty_ = ConvertEx.ToDecimalQty(dv.Columns["Qty_"].SummaryItem.SummaryValue);
            decimal QtyDiff = ConvertEx.ToDecimalQty(dv.Columns["Qty"].SummaryItem.SummaryValue);
            base.SetEditorBindingValue(txt_Qty, Qty_, true);
            base.SetEditorBindingValue(txtQty_, TrueQty_, true);
            base.SetEditorBindingValue(txtQty, QtyDiff, true);
        }
        /// <summary>
        /// Handles the line grid's custom navigator buttons. Buttons with image index 0 or 1 create
        /// a line, passing that index on. The third custom button deletes the focused line after
        /// confirmation.
        /// </summary>
        protected override void OnEmbeddedNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                {
                    CreateOneDetail(e.Button.ImageIndex);
                }
                else if (e.Button == gcDetail.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    if (Common.Msg.AskQuestion("真的要删除这条记录?"))
                    {
                        // After the delete, all six header totals are re-read from the footer sums
                        // and written into the bound row, this time including the quantities.
                        gvDetail.DeleteRow(gvDetail.FocusedRowHandle);
                        decimal TotalAmount = Common.ConvertEx.ToDecimal(gvDetail.Columns["_Amount"].SummaryItem.SummaryValue);
                        decimal TrueAmount = Common.ConvertEx.ToDecimal(gvDetail.Columns["Amount_"].SummaryItem.SummaryValue);
                        decimal Amount = Common.ConvertEx.ToDecimal(gvDetail.Columns["Amount"].SummaryItem.SummaryValue);
                        _BLL.DataBindRow[Models.tb_Business._Amount] = TotalAmount;
                        _BLL.DataBindRow[Models.tb_Business.Amount_] = TrueAmount;
                        _BLL.DataBindRow[Models.tb_Business.Amount] = Amount;

                        decimal Qty_ = Common.ConvertEx.ToDecimal(gvDetail.Columns["_Qty"].SummaryItem.SummaryValue);
                        decimal TrueQty_ = Common.ConvertEx.ToDecimal(gvDetail.Columns["Qty_"].SummaryItem.SummaryValue);
                        decimal Qty_Paly = Common.ConvertEx.ToDecimal(gvDetail.Columns["Qty"].SummaryItem.SummaryValue);
                        _BLL.DataBindRow[Models.tb_Business._Qty] = Qty_;
                        _BLL.DataBindRow[Models.tb_Business.Qty_] = TrueQty_;
                        _BLL.DataBindRow[Models.tb_Business.Qty] = Qty_Paly;
                    }
                }
                // Handled is set for every button, matched or not, so the grid's own navigator
                // action never runs.
                e.Handled = true;
            }
            catch (Exception ex) { Common.Msg.ShowException(ex); }
        }
        /// <summary>
        /// Checked before saving. It first strips lines with no goods id from the detail table. It
        /// then walks the grid and stops at the first line lacking goods or a quantity, focusing
        /// the offending cell.
        /// </summary>
        protected override bool ValidatingDetailData(DataTable detail)
        {
            int i = 0;
            for (i = 0; i < detail.Rows.Count; i++)
            {
                System.Data.DataRow row = detail.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // Rows.Remove takes the row out of the table entirely instead of marking it
                // deleted, and i-- makes the loop revisit the index the next row slid into.
                if (Common.ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                { detail.Rows.Remove(row); i--; }
            }
            DevExpress.XtraGrid.Views.Grid.GridView dv = _SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView;
            for (i = 0; i < dv.RowCount; i++)
            {
                if (Common.ConvertEx.ToString(dv.GetRowCellDisplayText(i, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    dv.Focus();
                    dv.FocusedRowHandle = i;
                    dv.FocusedColumn = dv.Columns.ColumnByFieldName(tb_BusinessDetail.GoodsID);
                    MessageBox.Show("商品编号不能为空!");
                    return false;
                }
                else if (Common.ConvertEx.ToDecimal(dv.GetRowCellDisplayText(i, tb_BusinessDetail.Qty)) == 0 && Common.ConvertEx.ToDecimal(dv.GetRowCellDisplayText(i, tb_BusinessDetail._Qty)) == 0)
                {
                    dv.Focus();
                    dv.FocusedRowHandle = i;
                    dv.FocusedColumn = dv.Columns.ColumnByFieldName(tb_BusinessDetail.Qty);
                    MessageBox.Show("订货数量不能为空!");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sets which editors are usable for the current edit state. The whole detail page and the
        /// grid's buttons follow DataChanged. The settings after that override it for single
        /// editors.
        /// </summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.SetDetailEditorsAccessable(this.panelDetailPage, base.DataChanged);
            base.SetGridCustomButtonAccessable(gcDetail, base.DataChanged);
            gvDetail.OptionsBehavior.Editable = base.DataChanged;
            // Approval fields and the six totals are always read-only, because they are either
            // computed from the lines or set by approval.
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txt_Amount.Enabled = false;
            txt_Qty.Enabled = false;
            txtAmount_.Enabled = false;
            txtQty_.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            // Creator, order date and creation date can be changed only by an admin. This holds
            // whatever the DataChanged state is, because these lines run after the panel-wide
            // setting.
            txtCreatedBy.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            txtHappenDay.Enabled = Common.Loginer.CurrentUser.IsAdmin(); ;
            txtCreatedDate.Enabled = Common.Loginer.CurrentUser.IsAdmin(); ;
            this.lbStateName.Text = base.UpdateTypeName;
        }
        /// <summary>
        /// Binds the header editors to the summary table's columns. Nothing is bound when the table
        /// is null.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, Models.tb_Business.HappenDay);
            DataBinder.BindingTextEdit(txt_Qty, dataSource, Models.tb_Business._Qty);
            DataBinder.BindingTextEdit(txt_Amount, dataSource, Models.tb_Business._Amount);
            DataBinder.BindingTextEdit(txtQty_, dataSource, Models.tb_Business.Qty_);
            DataBinder.BindingTextEdit(txtAmount_, dataSource, Models.tb_Business.Amount_);
            DataBinder.BindingTextEdit(txtQty, dataSource, Models.tb_Business.Qty);
            DataBinder.BindingTextEdit(txtAmount, dataSource, Models.tb_Business.Amount);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, Models.tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, Models.tb_Business.AppUser);
            DataBinder.BindingTextEdit(txtOperator, dataSource, Models.tb_Business.Operator);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, Models.tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(txtCreatedDate, dataSource, Models.tb_Business.CreationDate);
            // The customer box shows the trader name column, not the trader id. The id is carried
            // separately in _BLL.DataBindRow.
            DataBinder.BindingTextEdit(txtCustomer, dataSource, Models.tb_Trader.TraderName);
            DataBinder.BindingTextEdit(txtCustomerAddress, dataSource, Models.tb_Business.TraderAddress);
            DataBinder.BindingTextEdit(txtCustomerTel, dataSource, Models.tb_Business.TraderTel);
            DataBinder.BindingTextEdit(txtConnectedID, dataSource, Models.tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(labOrderID, dataSource, Models.tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, Models.tb_Business.Remark);
        }
        /// <summary>
        /// Requires a customer, a creator and an operator. The method itself returns true
        /// unconditionally, so any rejection must come from the Assertion calls.
        /// </summary>
        protected override bool ValidatingSummaryData(DataTable summary)
        {
            Assertion.AssertEditorEmpty(txtCustomer, "客户不能为空!", true);
            Assertion.AssertEditorEmpty(txtCreatedBy, "制单人不能为空!", true);
            Assertion.AssertEditorEmpty(txtOperator, "[业务员]不能为空!", true);
            return true;
        }
        #region 其他自定义函数
        /// <summary>
        /// Queries orders by keyword, customer, warehouse, creator and date range, and shows the
        /// result on the summary page. It returns true only when rows came back.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            DataTable dataSource = (_BLL as bllBusiness).GetSummaryByParam(txt_DocNo.Text, Common.ConvertEx.ToString(txt_CustomerID.EditValue), Common.ConvertEx.ToString( txt_Warehouse.EditValue), Common.ConvertEx.ToString(txt_CreatedBy.EditValue), txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, false, null, null);
            base.DoBindingSummaryGrid(dataSource);
            base.ShowSummaryPage(true);
            // A keyword that found orders is added once to the keyword box's drop-down for reuse.
            // Blank or repeated keywords are not added.
            if (!txt_DocNo.Properties.Items.Contains(txt_DocNo.Text.Trim()) && txt_DocNo.Text.Trim() != "" && dataSource.Rows.Count > 0)
                txt_DocNo.Properties.Items.Add(txt_DocNo.Text.Trim());
            return dataSource != null && dataSource.Rows.Count > 0;
        }
        /// <summary>
        /// Clearing DataSource first makes the grid rebind even when the new table is the same
        /// object as before.
        /// </summary>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            gcDetail.DataSource = null;
            gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
        }
        #endregion
        #region 打印
        /// <summary>
        /// Prints the focused order with the rptBusinessSO report. The three print methods differ
        /// only in the mode passed: 0 print, 1 preview, 2 design.
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            string keyValue = base.GetSummaryFieldValue(Models.tb_Business.__KeyName);
            frmPreview.Execute(keyValue, "rptBusinessSO.frx", 0,PrintReportType.Business, this);
        }
        public override void DoPreview(IButtonInfo button)
        {
            string keyValue = base.GetSummaryFieldValue(Models.tb_Business.__KeyName);
            frmPreview.Execute(keyValue, "rptBusinessSO.frx", 1, PrintReportType.Business, this);
        }
        public override void DoPrintDesign(IButtonInfo button)
        {
            string keyValue = base.GetSummaryFieldValue(Models.tb_Business.__KeyName);
            frmPreview.Execute(keyValue, "rptBusinessSO.frx", 2, PrintReportType.Business, this);
        }
        #endregion
        /// <summary>
        /// While a warehouse cell is edited, it swaps in a lookup limited to the user's warehouses
        /// (all of them for admins). Display still uses the full list, so lines holding other
        /// warehouses keep showing their names.
        /// </summary>
        private void gvDetail_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == Models.tb_BusinessDetail.WarehouseID)
            {
                string goods_id = gvDetail.GetFocusedRowCellValue("GoodsID").ToString();
                DataView dv = new DataView (DataDictCache.Cache.Warehouse);
                if (!Common.Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = " WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
                LookUpEditWarehouseTemp.DisplayMember = "WarehouseName";
                LookUpEditWarehouseTemp.ValueMember = "WarehouseID";
                LookUpEditWarehouseTemp.DataSource = dv;   
               
                e.RepositoryItem = LookUpEditWarehouseTemp;
            }
        }
        #region 获取货款
        /// <summary>
        /// Adds the deposit toolbar button only for admins or users whose menuGetMoney authority
        /// has bit 1 set. For example, Authorities 5 grants it (5 &amp; 1 = 1) and 4 does not.
        /// </summary>
        public override void GetPaymentButton()
        {
            int prins = 0;
            DataRow[] drr = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", new object[]{"menuGetMoney"}));
            if (drr != null && drr.Length > 0)
                prins = Common.ConvertEx.ToInt(drr[0][tb_MyUserRole.Authorities]);
            bool HaveAuthority = Common.Loginer.CurrentUser.IsAdmin() || (prins & 1) == 1;
            if (!HaveAuthority) return;
            System.Collections.ArrayList fileMenus = new System.Collections.ArrayList();
            // The new button calls DoPayment; SetViewMode later enables or disables it by name.
            fileMenus.Add(base.ToolbarRegister.CreateButton("btnPayment", "收入订金", Properties.Resources._24_Payment, new System.Drawing.Size(57, 28), true, new OnButtonClick(DoPayment)));
            IButtonInfo[] tsbs = (IButtonInfo[])fileMenus.ToArray(typeof(IButtonInfo));
            Buttons.AddRange(tsbs);
        }
        /// <summary>
        /// After the base view-mode setup, it enables the deposit button only when all of these
        /// hold for the focused order: it is approved (AppFlag Y with an approver), data operations
        /// are allowed, no payment amount is recorded, and it is not finished (FinishFlag Y with a
        /// finisher).
        /// </summary>
        protected override void SetViewMode()
        {
            base.SetViewMode();
            DataRow dr = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            bool pay = false;
            bool isFinished = false;
            decimal remittanceAmount = 0;
            bool haveRow = _SummaryView != null && _SummaryView.RowCount > 0;
            if (haveRow)
            {
                pay = ConvertEx.ToString(dr[Models.tb_Business.AppFlag]).ToUpper() == "Y" && ConvertEx.ToString(dr[Models.tb_Business.AppUser]).ToUpper() != "";
                isFinished = ConvertEx.ToString(dr[Models.tb_Business.FinishFlag]).ToUpper() == "Y" && ConvertEx.ToString(dr[Models.tb_Business.FinishUser]).ToUpper() != "";
                remittanceAmount = ConvertEx.ToDecimal(dr["Amount_Payment"]);
            }
            _buttons.GetButtonByName("btnPayment").Enable = haveRow & pay&& _AllowDataOperate && remittanceAmount == 0 && !isFinished;
        }
        /// <summary>
        /// Opens the payment form for the focused order when its difference amount (ordered minus
        /// shipped) is positive and no payment is recorded yet. The order id is passed as the
        /// contract number, together with the trader id.
        /// </summary>
        public override void DoPayment(IButtonInfo sender)
        {
            base.AssertFocusedRow();
            DataRow dr = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            decimal amount = ConvertEx.ToDecimal(dr["Amount"]);
            string ContractNo = ConvertEx.ToString(dr[Models.tb_Business.OrderID]);
            decimal remittanceAmount = ConvertEx.ToDecimal(dr["Amount_Payment"]);
            if (amount > 0 && remittanceAmount == 0)
            {
                frmPayment.Execute(new PaymentCallBack(PaymentCallBack), this.Name, this.Text, 1, amount, ContractNo, ConvertEx.ToString(dr[Models.tb_Business.TraderID]));
            }
        }
        #endregion
        #region 自定义事件

        /// <summary>
        /// Refreshes the customer button's caption, tag and tooltip and the address and phone from
        /// the trader cache. Empty or unknown customers fall back to type CUS, discount tag 1 and
        /// cleared contact fields. In add or edit mode the lines are repriced afterwards.
        /// </summary>
        private void txtSupplier_EditValueChanged(object sender, EventArgs e)
        {
            if (txtCustomer.EditValue == null || string.IsNullOrEmpty(txtCustomer.EditValue.ToString()))
            {
                txtCustomer.Properties.Buttons[1].Caption = "";
                txtCustomer.Properties.Buttons[1].ToolTip = "";
                txtCustomer.Properties.Buttons[1].Tag = 1;
                txtCustomer.Tag = "CUS";
                base.SetEditorBindingValue(txtCustomerAddress, null);
                base.SetEditorBindingValue(txtCustomerTel, null);
            }
            else
            {
                base.SetEditorBindingValue(txtCustomer, txtCustomer.EditValue.ToString());
                // The editor's value is used as the TraderID key in the cache lookup.
                DataRow[] dr = DataDictCache.Cache.Trader.Select(" TraderID='" + txtCustomer.EditValue.ToString() + "' ");
                if (dr.Length > 0)
                {
                    // The caption shows the contact person followed by the discount, the button's
                    // Tag holds the discount as a number, and the editor's Tag holds the trader
                    // type.
                    txtCustomer.Properties.Buttons[1].Caption = dr[0]["ContactPerson"].ToString() + dr[0]["Discount"].ToString();
                    txtCustomer.Properties.Buttons[1].Tag = ConvertEx.ToDecimal(dr[0]["Discount"]);
                    txtCustomer.Properties.Buttons[1].ToolTip = dr[0]["Tel"].ToString();
                    txtCustomer.Tag = dr[0]["TraderType"].ToString();
                    base.SetEditorBindingValue(txtCustomerAddress, dr[0]["Address"].ToString());
                    base.SetEditorBindingValue(txtCustomerTel, dr[0]["Tel"].ToString());
                }
                else
                {
                    txtCustomer.Properties.Buttons[1].Caption = "";
                    txtCustomer.Properties.Buttons[1].ToolTip = "";
                    txtCustomer.Properties.Buttons[1].Tag = 1;
                    txtCustomer.Tag = "CUS";
                    base.SetEditorBindingValue(txtCustomerAddress, null);
                    base.SetEditorBindingValue(txtCustomerTel, null);
                }
                if(base.IsAddOrEditMode)
                    UpdateDiscount();
            }
        }
        /// <summary>
        /// Reprices every line that has goods, using the trader stored in _BLL.DataBindRow.
        /// CUS-prefixed types take the adjusted price, or else the latest sale price, or else the
        /// wholesale price (tag price for CUS_RTL), or else the tag price. VIP takes the member
        /// price, or else discount times tag. Other types keep the line's price.
        /// </summary>
        private void UpdateDiscount()
        {
            string traderId = ConvertEx.ToString(_BLL.DataBindRow["TraderID"]);
            string traderType = ConvertEx.ToString(_BLL.DataBindRow["TraderType"]);
            // A missing trader type defaults to CUS and a nonpositive discount defaults to 1, so a
            // VIP with no discount prices at the full tag price.
            if (traderType == "") traderType = "CUS";
            decimal discount = ConvertEx.ToDecimal(_BLL.DataBindRow["TraderDiscount"]);
            if (discount <= 0) discount = 1;
            DataTable LatelyGoodsPrice = null;
            // Latest sale prices are fetched only when the system option to remember them is on,
            // and only for a CUS-type trader with an id.
            if (Common.SystemOptions.CurrentOptions.IsRemberLatelySalePrice)
            {
                if (traderType.Substring(0 ,3) == "CUS" && !String.IsNullOrEmpty(traderId))
                    LatelyGoodsPrice = Business.bllCommonService.GetTraderLatelyGoodsPriceBy(traderId);
            }
            DataTable AdjustPrice = null;
            if (traderType.Substring(0 ,3) == "CUS" && !String.IsNullOrEmpty(traderId))
                AdjustPrice = Business.bllCommonService.GetTraderAdjustPriceBy(traderId);
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                DataRow row = gvDetail.GetDataRow(i);
                if (row[Models.tb_Goods.GoodsID].ToString() != "")
                {
                    decimal tagprice = ConvertEx.ToDecimal(row[Models.tb_Goods.TagPrice]);
                    decimal Price = ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Price]);
                    if (traderType.Substring(0 ,3) == "CUS")
                    {
                        decimal cusprice = ConvertEx.ToDecimal(row[Models.tb_Goods.WholeSalePrice]);
                        if (traderType == "CUS_RTL") cusprice = ConvertEx.ToDecimal(row[Models.tb_Goods.TagPrice]);
                        if (LatelyGoodsPrice != null)
                        {
                            DataRow[] LatelyGoodsPriceResultRows = LatelyGoodsPrice.Select(" GoodsID='" + row[Models.tb_Goods.GoodsID].ToString() + "'");
                            if (LatelyGoodsPriceResultRows.Length >0)  
                                cusprice = ConvertEx.ToDecimal (LatelyGoodsPriceResultRows[0]["Price"]);
                        }                        
                        // The adjusted price is checked after the latest price, so when a goods id
                        // appears in both, the adjusted price wins.
                        if (AdjustPrice != null)
                        {
                            DataRow[] AdjustPriceResultRows = AdjustPrice.Select(" GoodsID='" + row[Models.tb_Goods.GoodsID].ToString() + "'");
                            if (AdjustPriceResultRows.Length >0 ) 
                                cusprice = ConvertEx.ToDecimal (AdjustPriceResultRows[0]["Price"]);
                        }   
                        Price = cusprice > 0 ? cusprice : tagprice;
                    }
                    else if (traderType == "VIP")
                    {
                        decimal memberPrice = ConvertEx.ToDecimal(row[Models.tb_Goods.MemberPrice]);
                        if (memberPrice <= 0)
                        {
                            // Example: no member price, tag 200 and discount 0.9 give a member
                            // price of 180, which then shows a discount of 0.9 on the line.
                            if (tagprice > 0)
                                memberPrice = ConvertEx.ToDecimalRound(discount * tagprice);
                        }
                        Price = memberPrice > 0 ? memberPrice : tagprice;
                    }
                    // Lines whose new price is not positive are left untouched.
                    if (Price > 0)
                    {
                        gvDetail.SetRowCellValue(i,colD_Discount,tagprice > 0 ? ConvertEx.ToDecimalRound(Price / tagprice, 2) : 1);
                        gvDetail.SetRowCellValue(i,colD_Price, Price);
                        decimal _Qty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i,colD_Qty));
                        // Writes difference quantity × price into the difference amount column,
                        // which makes OnCellValueChanged refresh the header totals. The price
                        // written just before also triggers the focused-row recompute there.
                        gvDetail.SetRowCellValue(i,colD_Amount, _Qty * Price);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the trader search restricted to CUS, seeded with the order's current trader id.
        /// </summary>
        protected virtual void txtCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmSearchTrader.Execute("", ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), "CUS", SearchTraderCallBack);
        }
        /// <summary>
        /// Receives the trader search result. A null result restores the displayed name from the
        /// bound row, undoing anything typed in the box.
        /// </summary>
        public void SearchTraderCallBack(DataRow resultRow)
        {
            if (resultRow == null)
            {
                txtCustomer.Text = _BLL.DataBindRow[tb_Trader.TraderName].ToString();
            }
            else
            {
                // TraderID, TraderDiscount and TraderType must be stored before UpdateDiscount
                // runs, because it reads all three back from DataBindRow to reprice the lines.
                this._BLL.DataBindRow[tb_Business.TraderID] = resultRow[tb_Business.TraderID];
                this._BLL.DataBindRow["TraderDiscount"] = resultRow[tb_Trader.Discount];
                this._BLL.DataBindRow["TraderType"] = resultRow[tb_Trader.TraderType];
                base.SetEditorBindingValue(txtCustomer, resultRow["TraderName"].ToString());
                base.SetEditorBindingValue(txtCustomerAddress, resultRow["Address"].ToString());
                base.SetEditorBindingValue(txtCustomerTel, resultRow["Tel"].ToString());
                UpdateDiscount();
            }
        }
        #endregion
    }
}
