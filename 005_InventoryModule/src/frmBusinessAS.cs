/*
 * Manages assembly and disassembly documents. A summary grid lists documents, filtered by document
 * number, warehouse and a date range. A detail page holds header editors and two item grids,
 * gvDetail for the items before and gvDetailService for the items after. Both grids are bound to
 * tables of _BLL.CurrentBusiness. InitializeForm sets up the BLL, lookups and events, loads the
 * document for key "-" and runs the first search. During editing, a goods code is checked against
 * bllGoods and fills the row, and price or quantity changes recompute the row amount and push the
 * column sums into the header editors. DoSave removes rows that have no goods code, validates,
 * saves through the BLL and posts attachments under the returned document number.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Common;
using Library;
using Models;
using Business;
using Core.Interfaces;

/// <summary>
///功能：组装拆分
/// </summary>
namespace InventoryModule
{
    public partial class frmBusinessAS : Library.frmBaseBusinessForm
    {
        /// <summary>
        /// Only builds the controls. The BLL, data binding and event wiring wait for the Load
        /// event, which InitializeComponent routes to frmSO_Load.
        /// </summary>
        public frmBusinessAS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form loads and hands all setup to InitializeForm.
        /// </summary>
        private void frmSO_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        /// <summary>
        /// Assigns the four protected base fields first, so that base.InitializeForm runs with this
        /// form's BLL, summary view, active detail grid and header panel already in place. It then
        /// adds what the base does not handle: the second item grid, the change and validation
        /// handlers, the search panel and every lookup source.
        /// </summary>
        protected override void InitializeForm()
        {
            _BLL = new bllBusiness(this.Name, -1);
            // _SummaryView wraps the summary grid together with the before-items view. DoEdit
            // reads the focused document row through it.
            _SummaryView = new DevGridView(gvSummary, gvDetail);
            _ActiveEditor = gcDetail;
            _DetailGroupControl = panelControl1;

            base.InitializeForm();

            // The after-items grid is styled here and given its own navigator handler. Its add,
            // insert and delete buttons reach OnEmbeddedNavigatorButtonClick_Package, while
            // gcDetail's buttons go to the OnEmbeddedNavigatorButtonClick override.
            DevStyle.SetGridControlLayout(gcDetailService, true);
            DevStyle.SetDetailGridViewLayout(gvDetailService);
            gcDetailService.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(OnEmbeddedNavigatorButtonClick_Package);
            // Each grid has its own CellValueChanged handler. That handler recomputes the row
            // amount and the header totals, and rejects a goods code already used on another row
            // of the same grid.
            gvDetail.CellValueChanged += new CellValueChangedEventHandler(OnCellValueChanged);
            gvDetailService.CellValueChanged += new CellValueChangedEventHandler(OnCellValueChangedService);
            // Hooks Validating on the goods-code repository editors, so a typed code is looked up
            // as soon as the cell editor tries to lose focus.
            colD_GoodsID.ColumnEdit.Validating += new CancelEventHandler(OnStockCode_Validating);
            colD_GoodsID_.ColumnEdit.Validating += new CancelEventHandler(OnStockCode_Validating_Service);

            // The query and clear buttons, the date range, the document number box and the
            // warehouse filter become the search panel. The two null slots are left unused for
            // this form.
            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_DocNo, txt_Warehouse, null, null, gcFindGroup);
            // Warehouse, person and approval-flag lookups are all fed from DataDictCache. Each
            // call pairs a name field with the matching ID field of the cached table.
            DataBinder.BindingLookupEditDataSource(LookUpEditWarehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(txtWarehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.MyUser, "UserName", "UserID");
            foreach (LookUpEdit edit in new LookUpEdit[] { txtSalesman, txtCreatedBy, txtAppUser })
                DataBinder.BindingLookupEditDataSource(edit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // Both goods-code lookups use GoodsID for both fields, so the cell shows the code
            // itself and not a product name.
            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");
            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditPackage, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");

            // Loads the document for the key "-" before the first search. DoAdd makes the same
            // call right before NewBusiness.
            _BLL.GetBusinessByKey("-", true);
            DoSearchSummary();
        }
        /// <summary>
        /// Handles the navigator of gcDetail. Custom buttons with image index 0 or 1 create a row
        /// in gvDetail: 0 appends and 1 inserts at the focus. The third custom button deletes the
        /// focused row after a confirmation. Any exception is shown to the user and not rethrown.
        /// </summary>
        protected override void OnEmbeddedNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                // The sender is the embedded navigator. Its Parent is the grid control, and
                // Views[0] is the main view the delete works on.
                GridControl gridControl = (GridControl)((GridControlNavigator)sender).Parent;
                GridView gridView = (GridView)gridControl.Views[0];
                if (e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                    CreateOneDetail(gvDetail, e.Button.ImageIndex);
                else if (e.Button == gridControl.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    // Deletes only after the user confirms. Deleting through a DataTable-bound
                    // view marks loaded rows as Deleted, which is why DoSave skips rows in that
                    // state.
                    if (Common.Msg.AskQuestion("真的要删除这条记录?"))
                        gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                // Marks the click handled so that the navigator's built-in button action does not
                // also run.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Common.Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 拆装后，产品服务项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEmbeddedNavigatorButtonClick_Package(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Same routing as the override above, applied to the after-items grid. Image index 0
            // appends a row to gvDetailService, 1 inserts one at the focus, and the third custom
            // button deletes the focused row after confirmation.
            try
            {
                GridControl gridControl = (GridControl)((GridControlNavigator)sender).Parent;
                GridView gridView = (GridView)gridControl.Views[0];
                if (e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                    CreateOneDetail(gvDetailService, e.Button.ImageIndex);
                else if (e.Button == gridControl.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    if (Common.Msg.AskQuestion("真的要删除这条记录?"))
                        gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Common.Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Checks a typed goods code only while a document is being added or edited, and only if
        /// the editor has text. The trimmed EditValue is looked up through a new bllGoods each
        /// time. A hit copies the product's fields into the focused row; a miss cancels validation
        /// and warns.
        /// </summary>
        private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsAddOrEditMode) return;
            if (string.IsNullOrEmpty((sender as ButtonEdit).Text)) return;
            string stockCode = (sender as ButtonEdit).EditValue.ToString().Trim();
            // Queries the goods data by code on every validation, so each confirmed cell edit
            // costs one lookup.
            DataTable stockTable = new Business.bllGoods("Goods").GetDataByKey(stockCode);
            if (stockTable.Rows.Count > 0)
            {
                SearchStockCallBack(stockTable.Rows[0]);
            }
            else
            {
                // Cancelling keeps the cell editor open with the unknown code, so the user cannot
                // leave the cell until the code is fixed or cleared.
                e.Cancel = true;
                Common.Msg.Warning("产品编号不存在！");
            }
        }

        /// <summary>
        /// 拆装后，产品服务项目的校验处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStockCode_Validating_Service(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same lookup as the before-items check. Afterwards it always commits the focused row
            // of gvDetailService, whether or not the code was found.
            if (!IsAddOrEditMode) return;
            if (string.IsNullOrEmpty((sender as ButtonEdit).Text)) return;
            string stockCode = (sender as ButtonEdit).EditValue.ToString().Trim();
            DataTable stockTable = new Business.bllGoods("Goods").GetDataByKey(stockCode);
            if (stockTable.Rows.Count > 0)
            {
                SearchStockCallBackService(stockTable.Rows[0]);
            }
            else
            {
                e.Cancel = true;
                Common.Msg.Warning("产品编号不存在！");
            }
            // Posts the row to the bound table, so the values just written by the callback reach
            // the DataRow.
            gvDetailService.UpdateCurrentRow();
        }

        /// <summary>
        /// Copies the goods record into the focused before-items row, with the purchase price as
        /// the unit price, then sets the quantity to 0 and commits. Each SetRowCellValue raises
        /// CellValueChanged, so the price and quantity writes recompute the amount. For example,
        /// price 12.50 with quantity 0 gives amount 0.00.
        /// </summary>
        private void SearchStockCallBack(DataRow resultRow)
        {
            if (resultRow == null) return;
            int focusedRowHandle = gvDetail.FocusedRowHandle;
            gvDetail.SetRowCellValue(focusedRowHandle, colD_GoodsID, Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            gvDetail.SetRowCellValue(focusedRowHandle, colD_GoodsName, Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(focusedRowHandle, colD_Color, Common.ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(focusedRowHandle, colD_Specifications, Common.ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(focusedRowHandle, colD_Unit, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            gvDetail.SetRowCellValue(focusedRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.PurchasePrice]));

            // The quantity starts at 0, so the user has to type one. ValidatingDetailData rejects
            // any row whose quantity is still 0 at save time.
            decimal qty = 0;
            gvDetail.SetRowCellValue(focusedRowHandle, colD_Qty, qty);
            gvDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// 拆装后，产品服务项目的回调
        /// </summary>
        /// <param name="resultRow"></param>
        private void SearchStockCallBackService(DataRow resultRow)
        {
            // Fills the focused after-items row the same way, but the quantity starts at 1. A
            // freshly picked after-item therefore carries a nonzero amount and passes the quantity
            // check unchanged.
            if (resultRow == null) return;
            int focusedRowHandle = gvDetailService.FocusedRowHandle;
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_GoodsID_, Common.ConvertEx.ToString(resultRow[tb_BusinessDetail_Package.GoodsID]));
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_GoodsName_, Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_Color_, Common.ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_Specifications_, Common.ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_Unit_, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_Price_, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.PurchasePrice]));

            // With a purchase price of 8.5, writing quantity 1 here makes
            // OnCellValueChangedService set the row amount to 8.50 and refresh the hidden
            // after-items totals.
            decimal qty = 1;
            gvDetailService.SetRowCellValue(focusedRowHandle, colD_Qty_, qty);
            gvDetailService.UpdateCurrentRow();
        }

        /// <summary>
        /// Reacts to edits in the before-items grid. A price or quantity change recomputes this
        /// row's amount first, because the header total is read from the Amount footer sum. A
        /// goods-code change then scans for the same code on another row.
        /// </summary>
        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colD_Price || e.Column == colD_Qty)
            {
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }

            if (e.Column == colD_GoodsID || e.Column == colD_Color_)
            {
                // Compares the focused row's GoodsID with every other row whose code is not blank,
                // and stops at the first match. Example: rows 0 and 2 both hold G001 with row 2
                // focused, so the message cites row 1 and row 2's changed cell is cleared.
                // Clearing raises this handler again, but an empty code matches no non-blank row,
                // so it does not loop.
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    if (i != gvDetail.FocusedRowHandle && gvDetail.GetRowCellDisplayText(i, "GoodsID").ToString().Trim() != "" && ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                    {
                        Msg.ShowInformation("当前行的商品["
                            + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"])
                            + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 拆装后，产品服务项目的值改变了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellValueChangedService(object sender, CellValueChangedEventArgs e)
        {
            // Same handling for the after-items grid. Price or quantity changes update the row
            // amount and then the hidden service totals, in that order.
            if (e.Column == colD_Price_ || e.Column == colD_Qty_)
            {
                UpdateDetailAmount_Service();
                UpdateTotalAmountAndQty_Service();
            }

            if (e.Column == colD_GoodsID || e.Column == colD_Color_)
            {
                // Duplicate scan over gvDetailService. Rows with a blank code display are skipped.
                // On the first match it reports the 1-based row number and sets the changed cell
                // to null.
                for (int i = 0; i < gvDetailService.RowCount; i++)
                {
                    if (i != gvDetailService.FocusedRowHandle && gvDetailService.GetRowCellDisplayText(i, "GoodsID").ToString().Trim() != "" && ConvertEx.ToString(gvDetailService.GetDataRow(gvDetailService.FocusedRowHandle)["GoodsID"]) == gvDetailService.GetRowCellValue(i, "GoodsID").ToString().Trim())
                    {
                        Msg.ShowInformation("当前行的商品["
                            + ConvertEx.ToString(gvDetailService.GetDataRow(gvDetailService.FocusedRowHandle)["GoodsID"])
                            + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                        gvDetailService.SetRowCellValue(gvDetailService.FocusedRowHandle, e.Column, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the footer Sum of the Amount and Qty columns into the header editors. Example:
        /// row amounts 10.00 and 5.25 give 15.25 in txtAmount. Because it reads the footer values,
        /// it must run after the row amounts are up to date.
        /// </summary>
        private void UpdateTotalAmountAndQty()
        {
            decimal amount = ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtAmount, amount);

            decimal qty = ConvertEx.ToDecimal(colD_Qty.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty, qty);
        }

        /// <summary>
        /// 拆装后，产品服务项目
        /// </summary>
        private void UpdateTotalAmountAndQty_Service()
        {
            // Writes the after-items footer sums into txtAmount_Service and txtQty_Service. Both
            // editors are hidden on the form.
            decimal amount = ConvertEx.ToDecimal(colD_Amount_.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtAmount_Service, amount);

            decimal qty = ConvertEx.ToDecimal(colD_Qty_.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty_Service, qty);
        }

        /// <summary>
        /// Computes price × quantity for the focused row from its bound DataRow and rounds to 2
        /// places, with midpoint values rounded away from zero. Example: 3 × 1.335 = 4.005 becomes
        /// 4.01, where banker's rounding would give 4.00.
        /// </summary>
        private void UpdateDetailAmount()
        {
            decimal price = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            decimal qty = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            decimal amount = Math.Round(price * qty, 2, MidpointRounding.AwayFromZero);
            gvDetail.SetFocusedRowCellValue(colD_Amount, amount);
            gvDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// Same calculation for the focused after-items row, using the package table's Price and
        /// Qty fields.
        /// </summary>
        private void UpdateDetailAmount_Service()
        {
            decimal price = ConvertEx.ToDecimal(gvDetailService.GetDataRow(gvDetailService.FocusedRowHandle)[tb_BusinessDetail_Package.Price]);
            decimal qty = ConvertEx.ToDecimal(gvDetailService.GetDataRow(gvDetailService.FocusedRowHandle)[tb_BusinessDetail_Package.Qty]);
            decimal amount = Math.Round(price * qty, 2, MidpointRounding.AwayFromZero);
            gvDetailService.SetFocusedRowCellValue(colD_Amount_, amount);
            gvDetailService.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the focused document for editing. It refuses documents the BLL reports as not
        /// editable by the current user, and documents already approved. It then switches to Modify
        /// mode and clicks the first custom navigator button of each item grid, which runs the
        /// navigator handlers above.
        /// </summary>
        public override void DoEdit(IButtonInfo sender)
        {
            base.AssertFocusedRow();
            this.DoViewContent(sender);
            DataRow selectRow = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // The ownership rule lives in the BLL. When it returns false the form only warns and
            // stays in view mode.
            if (!_BLL.IsOwnerChange(selectRow))
            {
                Msg.Warning(string.Format("您不能修改他人创建的单据！\r\n\r\n ***本单据已应用修改策略*** "));
                return;
            }
            if (_BLL.IsApproved(selectRow))
            {
                Msg.Warning("单据已经审核，不能修改！");
                return;
            }
            // Sets the update type before ButtonStateChanged, which enables the header editors and
            // the grids according to the new state.
            _UpdateType = UpdateType.Modify;
            this.SetEditMode();
            this.ButtonStateChanged(_UpdateType);

            DevExpress.XtraEditors.NavigatorButtonBase hh;

            // Clicking the first custom button goes through the same code path as a user click. If
            // that button has image index 0, a blank row is appended to each grid ready for input.
            hh = gvDetail.GridControl.EmbeddedNavigator.Buttons.CustomButtons[0];
            gvDetail.GridControl.EmbeddedNavigator.Buttons.DoClick(hh);
            hh = gvDetailService.GridControl.EmbeddedNavigator.Buttons.CustomButtons[0];
            gvDetailService.GridControl.EmbeddedNavigator.Buttons.DoClick(hh);
        }

        /// <summary>
        /// Save order: refresh the header totals from the grids, check the header, drop blank item
        /// rows, validate both grids, log the change when modifying, then build and submit the save
        /// data. On success it posts attachments and refreshes the summary row and editors;
        /// otherwise it shows a warning.
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            // The totals are refreshed before validation and saving, so the header Qty and Amount
            // match the item rows at the moment of saving.
            UpdateLastControl();
            UpdateTotalAmountAndQty();
            UpdateTotalAmountAndQty_Service();

            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;

            #region 明细表商品处理
            //清除包含空行数据再保存
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                // Rows in the Deleted state are skipped because reading their fields throws in
                // ADO.NET. Rows with an empty goods code are removed, and i-- makes sure the row
                // that slides into slot i is examined too. Example: [A, '', '', B] removes index 1
                // twice, then reaches B.
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                if (Common.ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    i--;
                }
            }
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Rows.Count; i++)
            {
                // Same blank-row removal for the after-items table.
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                if (Common.ConvertEx.ToString(row[tb_BusinessDetail_Package.GoodsID]) == string.Empty)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Rows.Remove(row);
                    i--;
                }
            }
            #endregion

            // Runs after the blank rows are gone, so these checks see only rows the user filled.
            // Each stops at the first bad row and focuses it.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;
            if (!ValidatingDetailData_Service(_BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName])) return;
            // The modification log is written only for edits, before the save data is built.
            if (_UpdateType == UpdateType.Modify) _BLL.WriteLog(_UpdateType);
            // CreateSaveData prepares the DataSet for the current update type. Update returns a
            // SaveResult whose DocNo is the document key used below.
            DataSet data = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
            SaveResult result = _BLL.Update(data);
            if (result.Success)
            {
                // Attachments are posted only after a successful save, because a new document gets
                // its number from the result. For an add, that number is also written into the
                // bound row's key field.
                PostAttachFiles(ucAttachment1.StorateStrategy.AttachmentStorage, result.DocNo);
                if (_UpdateType == UpdateType.Add)
                    _BLL.DataBindRow[tb_Business.__KeyName] = result.DocNo;
                if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();
                // Pushes the saved header into the summary grid row and rebinds the editors before
                // the base completes the save.
                this.UpdateSummaryRow(_BLL.DataBindRow);
                this.DoBindingSummaryEditor(_BLL.DataBinder);
                base.SaveCompleted(sender);
            }
            else
                Common.Msg.Warning("保存失败!");
        }

        /// <summary>
        /// Merges scanned rows into the before-items grid. Each scanned row lands on a blank row or
        /// on a row with the same goods and warehouse, or else on a new row. Price uses the scanned
        /// Price when it is positive and the purchase price otherwise. The scanned quantity is
        /// added to the row's existing quantity: existing 2 plus scanned 3 gives 5.
        /// </summary>
        public override void BarcodeScanCallBack(DataTable resultDataTable)
        {
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow row = resultDataTable.Rows[i];
                // Deleted rows in the scan result are skipped so their fields are never read.
                if (row.RowState == DataRowState.Deleted) continue;
                int rowHandle = GetGvDetailFocusedRowHandle(row);
                gvDetail.SetRowCellValue(rowHandle, colD_GoodsID, row["GoodsID"]);
                gvDetail.SetRowCellValue(rowHandle, colD_GoodsName, row["GoodsName"]);
                gvDetail.SetRowCellValue(rowHandle, colD_Specifications, row["Specifications"]);
                gvDetail.SetRowCellValue(rowHandle, colD_Unit, row["Unit"]);
                gvDetail.SetRowCellValue(rowHandle, colD_Color, row["Color"]);
                if (Common.ConvertEx.ToDecimal(row["Price"].ToString()) > 0)
                {
                    gvDetail.SetRowCellValue(rowHandle, colD_Price, Common.ConvertEx.ToDecimal(row["Price"]));
                }
                else
                {
                    gvDetail.SetRowCellValue(rowHandle, colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.PurchasePrice]));
                }
                gvDetail.SetRowCellValue(rowHandle, colD_Qty, Common.ConvertEx.ToInt(row["Qty"].ToString()) + Common.ConvertEx.ToInt(gvDetail.GetRowCellValue(rowHandle, "Qty").ToString()));
                gvDetail.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Returns the handle of the first row that has a blank goods code or matches both the
        /// goods and the warehouse of the scanned row, and focuses it. Row order decides, so an
        /// earlier blank row wins over a later matching one. If nothing qualifies, a row is
        /// appended and its focused handle is returned.
        /// </summary>
        private int GetGvDetailFocusedRowHandle(DataRow row)
        {
            int currentRow = -1;
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (
                    (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == "")
                    ||
                    (
                    (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == row["GoodsID"].ToString())
                    && (gvDetail.GetRowCellValue(i, "WarehouseID").ToString().Trim() == row["WarehouseID"].ToString())
                    )
                    )
                {
                    gvDetail.FocusedRowHandle = i;
                    currentRow = i;
                    break;
                }
            }
            if (currentRow == -1)
            {
                CreateOneDetail(gvDetail, 0);
                return gvDetail.FocusedRowHandle;
            }
            return currentRow;
        }

        /// <summary>
        /// Undo behaves exactly as in the base form.
        /// </summary>
        public override void DoUNDO(IButtonInfo sender)
        {
            base.DoUNDO(sender);
        }

        /// <summary>
        /// Opens the modification log as an MDI child and shows the entries recorded under this
        /// form's name.
        /// </summary>
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            base.AssertFocusedRow();
            Form modifyLogForm = MdiTools.OpenChildForm(this.MdiParent as Core.Interfaces.IMdiForm, typeof(Library.frmModifyLog));
            (modifyLogForm as Library.frmModifyLog).ShowModifyLog(this.Name);
        }

        /// <summary>
        /// Editors and grid buttons follow DataChanged. The order number, approval user, approval
        /// date, amount and quantity stay locked in every state. Only an admin can change the
        /// creator and the creation date. The state label and the attachment buttons follow the
        /// update type.
        /// </summary>
        protected override void ButtonStateChanged(Common.UpdateType currentState)
        {
            this.SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);
            SetGridCustomButtonAccessable(gcDetailService, DataChanged);
            gvDetail.OptionsBehavior.Editable = DataChanged;
            gvDetailService.OptionsBehavior.Editable = DataChanged;
            txtOrderID.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;

            txtAmount.Enabled = false;
            txtQty.Enabled = false;

            txtCreatedBy.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            txtCreationDate.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            this.lbStateName.Text = this.UpdateTypeName;
            this.ucAttachment1.DoSetButtonState(this._UpdateType);
        }

        /// <summary>
        /// Extends the base toggle so that the custom navigator buttons of both item grids are
        /// enabled or disabled together with the header editors.
        /// </summary>
        protected override void SetDetailEditorsAccessable(Control panel, bool value)
        {
            base.SetDetailEditorsAccessable(panel, value);
            SetGridCustomButtonAccessable(gcDetail, value);
            SetGridCustomButtonAccessable(gcDetailService, value);
        }

        /// <summary>
        /// Binds each header editor to its column of the document table. A null source leaves the
        /// current bindings unchanged.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            if (dataSource == null) return;
            Library.DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay);
            Library.DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            Library.DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            Library.DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            Library.DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);
            Library.DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            Library.DataBinder.BindingTextEdit(txtCreationDate, dataSource, tb_Business.CreationDate);
            Library.DataBinder.BindingTextEdit(txtOrderID, dataSource, tb_Business.OrderID);
            Library.DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
            Library.DataBinder.BindingTextEdit(txtSalesman, dataSource, tb_Business.PersonID);
            Library.DataBinder.BindingTextEdit(txtWarehouse, dataSource, tb_Business.WarehouseID);
        }

        /// <summary>
        /// Starts a new document: reset the BLL data, create a new business record, bind the header
        /// and both grids, switch to Add mode and show the detail page. Each grid then gets one
        /// blank row, so entry can begin at once.
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            Cursor.Current = Cursors.WaitCursor;
            _BLL.GetBusinessByKey("-", true);
            _BLL.NewBusiness();
            this.DoBindingSummaryEditor(_BLL.DataBinder);
            this.DoBindingDetailGrid(_BLL.CurrentBusiness);
            _UpdateType = UpdateType.Add;
            this.SetEditMode();
            this.ButtonStateChanged(_UpdateType);
            base.ShowDetailPage(true);

            // One blank row per grid, added after the binding, so that it goes into the freshly
            // bound tables.
            CreateOneDetail(gvDetail, 0);

            CreateOneDetail(gvDetailService, 0);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds a row with a generated Queue value to the table behind the given grid. buttonIndex
        /// 0 appends at the end and focuses the last row; 1 inserts at the focused position. An
        /// empty grid always appends, since there is nothing to insert before. Focus then moves to
        /// the first visible column, which is the goods code because the Queue column is hidden.
        /// </summary>
        protected void CreateOneDetail(GridView gridView, int buttonIndex)
        {
            if (buttonIndex == 0) gridView.MoveLast();
            if (gridView.RowCount == 0) buttonIndex = 0;

            if (gridView == gvDetail)
            {
                DataRow rowDetail = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
                // GenerateSortID derives the next Queue value from the rows already in the view
                // and the Queue column.
                string serial = new GenerateSortID().Generate(gvDetail, colD_Queue);
                rowDetail[tb_BusinessDetail.Queue] = serial;

                if (buttonIndex == 0)
                {
                    // Example of an append: with 3 rows, the new row becomes handle 3 after the
                    // refresh, and focus goes there.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(rowDetail);
                    gcDetail.RefreshDataSource();
                    gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
                }
                if (buttonIndex == 1)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(rowDetail, gvDetail.FocusedRowHandle);
                    gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
                }
                gvDetail.FocusedColumn = gvDetail.VisibleColumns[0];
            }
            if (gridView == gvDetailService)
            {
                DataRow rowDetail = _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].NewRow();
                string serial = new GenerateSortID().Generate(gvDetailService, colD_Queue1);
                rowDetail[tb_BusinessDetail_Package.Queue] = serial;

                if (buttonIndex == 0)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Rows.Add(rowDetail);
                    gcDetailService.RefreshDataSource();
                    gvDetailService.FocusedRowHandle = gvDetailService.RowCount - 1;
                }
                if (buttonIndex == 1)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Rows.InsertAt(rowDetail, gvDetailService.FocusedRowHandle);
                    gvDetailService.FocusedRowHandle = gvDetailService.FocusedRowHandle - 1;
                }
                gvDetailService.FocusedColumn = gvDetailService.VisibleColumns[0];
            }
        }

        /// <summary>
        /// Checks only the warehouse editor on the header. If it is empty, the user is warned, the
        /// editor is focused and false is returned.
        /// </summary>
        private bool ValidatingSummaryData(DataTable summary)
        {
            if (string.IsNullOrEmpty(ConvertEx.ToString(txtWarehouse.EditValue)))
            {
                Common.Msg.Warning("仓库不能为空!");
                txtWarehouse.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the visible rows and stops at the first row whose goods code shows as empty or
        /// whose displayed quantity converts to 0. It focuses the offending cell and warns. Blank
        /// rows were already removed by DoSave, so this mainly catches zero quantities.
        /// </summary>
        private bool ValidatingDetailData(DataTable detail)
        {
            int rowIndex = 0;
            for (rowIndex = 0; rowIndex < gvDetail.RowCount; rowIndex++)
            {
                if (ConvertEx.ToString(gvDetail.GetRowCellDisplayText(rowIndex, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = rowIndex;
                    gvDetail.FocusedColumn = colD_GoodsID;
                    Common.Msg.Warning("货号不能为空!");
                    return false;
                }

                if (ConvertEx.ToDecimal(gvDetail.GetRowCellDisplayText(rowIndex, tb_BusinessDetail.Qty)) == 0)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = rowIndex;
                    gvDetail.FocusedColumn = colD_Qty;
                    Common.Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Queries the summary with the document number text, the warehouse filter value and the
        /// date range. The other parameters are passed as null or false. It binds the result, shows
        /// the summary page and reports whether any row came back.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            DataTable summaryTable = (_BLL as bllBusiness).GetSummaryByParam
                (
                this.txt_DocNo.Text,
                Common.ConvertEx.ToString(this.txt_Warehouse.EditValue),
                null,
                null,
                txt_DocDateFrom.DateTime,
                txt_DocDateTo.DateTime, false, null, null
                );
            base.DoBindingSummaryGrid(summaryTable);
            base.ShowSummaryPage(true);
            return summaryTable != null && summaryTable.Rows.Count > 0;
        }

        /// <summary>
        /// Clearing each DataSource before assigning it makes the grid bind afresh to the
        /// document's item tables. The attachment table is handed to the attachment control, which
        /// then rebinds.
        /// </summary>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            this.gcDetail.DataSource = null;
            this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
            DataTable attachTable = dataSource.Tables[tb_AttachFile.__TableName];
            this.ucAttachment1.StorateStrategy.AttachmentStorage = attachTable;
            this.ucAttachment1.DoBindDataSource();

            this.gcDetailService.DataSource = null;
            this.gcDetailService.DataSource = dataSource.Tables[tb_BusinessDetail_Package.__TableName];
        }

        /// <summary>
        /// 拆装后，产品服务项目
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        private bool ValidatingDetailData_Service(DataTable detail)
        {
            int rowIndex = 0;
            for (rowIndex = 0; rowIndex < gvDetailService.RowCount; rowIndex++)
            {
                if (ConvertEx.ToString(gvDetailService.GetRowCellDisplayText(rowIndex, tb_BusinessDetail_Package.GoodsID)) == string.Empty)
                {
                    gcDetailService.Focus();
                    gvDetailService.FocusedRowHandle = rowIndex;
                    gvDetailService.FocusedColumn = colD_GoodsID;
                    Common.Msg.Warning("服务项目不能为空!");
                    return false;
                }

                if (ConvertEx.ToInt(gvDetailService.GetRowCellDisplayText(rowIndex, tb_BusinessDetail_Package.Qty)) == 0)
                {
                    gcDetailService.Focus();
                    gvDetailService.FocusedRowHandle = rowIndex;
                    gvDetailService.FocusedColumn = colD_Qty;
                    Common.Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Print, preview and print design each open the same report for the focused document. They
        /// pass 0, 1 and 2 respectively as the mode.
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            string docno = GetSummaryFieldValue(tb_Business.__KeyName);
            Library.frmPreviewBusiness.Execute(docno, "rptBusinessAS.frx", 0, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            string docno = GetSummaryFieldValue(tb_Business.__KeyName);
            Library.frmPreviewBusiness.Execute(docno, "rptBusinessAS.frx", 1, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            string docno = GetSummaryFieldValue(tb_Business.__KeyName);
            Library.frmPreviewBusiness.Execute(docno, "rptBusinessAS.frx", 2, this);
        }

        /// <summary>
        /// Exports the summary grid to Excel under the form's title and passes the result to
        /// OpenSelect.
        /// </summary>
        public override void DoExport(IButtonInfo button)
        {
            this.OpenSelect(Library.ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }

        /// <summary>
        /// Posts attachment changes right away for saved documents only. In Add mode there is no
        /// document number yet, so DoSave posts the files after the first save.
        /// </summary>
        private void ucAttachment1_OnPostAttachmentData(object data)
        {
            AssertFocusedRow();
            if (_UpdateType == UpdateType.Add) return;//按照规定，添加状态不处理
            string docNo = GetSummaryFieldValue(tb_Business.__KeyName);
            PostAttachFiles(data as DataTable, docNo);
        }

        /// <summary>
        /// An empty document number means nothing is posted. Newly added file rows are stamped with
        /// the document number and saved. AcceptChanges then clears their Added state, so later
        /// calls do not send them again.
        /// </summary>
        private void PostAttachFiles(DataTable files, string docNo)
        {
            if (docNo == string.Empty) return;
            foreach (DataRow row in files.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    row[tb_AttachFile.DocID] = docNo;
            }
            _BLL.SaveAttachedFile(files);
            files.AcceptChanges();
        }

        private void gcSummary_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the text red in summary rows whose approval column displays "未审核". The lookup
        /// turns AppFlag into that display text. Negative handles, such as group rows, are skipped.
        /// </summary>
        private void gvSummary_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string category = view.GetRowCellDisplayText(e.RowHandle, view.Columns["AppFlag"]);
                if (category == "未审核")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// When a row fails validation, asks whether to discard the change. Yes drops the edit; No
        /// keeps the row focused for correction. Rows with negative handles are dropped without
        /// asking.
        /// </summary>
        private void gvDetail_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            string message = "要放弃对此项所做的更改吗？";
            string caption = "数据检查报告";
            if (e.RowHandle >= 0)
            {
                if (MessageBox.Show(e.ErrorText + " " + message, caption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
                else
                {
                    e.ExceptionMode = ExceptionMode.NoAction;
                }
            }
            else
                e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Marks a row invalid when its goods code is empty. The message becomes the ErrorText that
        /// the invalid-row handler shows.
        /// </summary>
        private void gvDetail_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow row = (e.Row as System.Data.DataRowView).Row;
            if (String.IsNullOrEmpty(row[tb_BusinessDetail.GoodsID].ToString()))
            {
                e.ErrorText = "产品编号不能为空！";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Writes 1-based row numbers into the summary indicator and widens it as the numbers grow.
        /// Handle 99 shows "100" at width 30, handle 100 at 35, 1000 at 40 and 10000 at 50.
        /// </summary>
        private void gvSummary_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            //自动调整序号宽度
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    if (e.RowHandle < 100) gvSummary.IndicatorWidth = 30;
                    if (e.RowHandle >= 100) gvSummary.IndicatorWidth = 35;
                    if (e.RowHandle >= 1000) gvSummary.IndicatorWidth = 40;
                    if (e.RowHandle >= 10000) gvSummary.IndicatorWidth = 50;
                }
            }

        }

        /// <summary>
        /// Writes 1-based numbers into the indicator of the view that raises the event. It sets
        /// gvSummary's indicator width to 30 below handle 100 and to 35 from there on.
        /// </summary>
        private void gvDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            //自动调整序号宽度
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    if (e.RowHandle < 100) gvSummary.IndicatorWidth = 30;
                    if (e.RowHandle >= 100) gvSummary.IndicatorWidth = 35;
                }
            }

        }

        #region IUserControl 成员
        /// <summary>
        /// Replaces captions with text for the current language, looked up by control name. Some
        /// keys are prefixed with the form name. The warehouse search label reuses labWarehouse's
        /// key, so both labels show the same text. Column captions of both grids are set through
        /// SetLanToGrid.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();
            this.btnQuery.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.btnQuery.Name);
            this.btnEmpty.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.btnEmpty.Name);

            this.lab_ASNO.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.lab_ASNO.Name);
            this.lab_DocDateFrom.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.lab_DocDateFrom.Name);
            this.lab_DocDateTo.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.lab_DocDateTo.Name);

            this.colASNO.SummaryItem.DisplayFormat = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            this.lblPrompt.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.Name + "." + this.lblPrompt.Name);
            this.labWarehouse.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.Name + "." + this.labWarehouse.Name);
            this.lab_Warehouse.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.Name + "." + this.labWarehouse.Name);
            Library.LanguageProvider.SetLanToGrid(gvSummary);
            Library.LanguageProvider.SetLanToGrid(gvDetail);
            Library.LanguageProvider.SetLanToGrid(CustomGridLookUpEditGoodsID.View);

            this.labASNO.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labASNO.Name);
            this.labOperator.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labOperator.Name);
            this.labHappenDay.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.Name + "." + this.labHappenDay.Name);
            this.labRemark.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labRemark.Name);
            this.labCreatedBy.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labCreatedBy.Name);
            this.labCreationDate.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labCreationDate.Name);
            this.labAppUser.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labAppUser.Name);
            this.labAppDate.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labAppDate.Name);
            this.labAmount.Text = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.labAmount.Name);
        }


        /// <summary>
        /// Searches the order-number column from row 0 by displayed text and returns the matching
        /// handle. If no row matches, the grid returns its negative invalid handle.
        /// </summary>
        public override int LocateFocusedRowHandleByDisplay(string docNo)
        {
            int intIndex = gvSummary.LocateByDisplayText(0, colASNO, docNo);
            return intIndex;
        }

        #endregion

        /// <summary>
        /// Document list on the summary page. Its focused row is the document that edit, print and
        /// the attachment post act on.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.TextEdit txtOrderID;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit txtCreationDate;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colASNO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesman;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Library.UserControls.ucAttachment ucAttachment1;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Hidden quantity editor. It is bound to the header Qty field and filled with the
        /// before-items footer sum, so the total travels with the document without being shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Hidden editors that receive the after-items totals. DoBindingSummaryEditor binds neither
        /// of them to a field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount_Service;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtQty_Service;
        private System.Windows.Forms.Label labWarehouse;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtWarehouse;
        private System.Windows.Forms.Label labOperator;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        /// <summary>
        /// Before-items grid, bound to the tb_BusinessDetail table of the current document.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridControl gcDetail;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditGoodsID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditGoodsID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditColor;

        /// <summary>
        /// Warehouse filter of the search panel. Its EditValue is passed to GetSummaryByParam, and
        /// its label shares its caption key with the header warehouse label.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        private System.Windows.Forms.Label lab_Warehouse;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_ASNO;
        private System.Windows.Forms.Label labASNO;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labCreationDate;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labAppDate;
        private System.Windows.Forms.Label labAmount;
        /// <summary>
        /// Document number filter. Its text, not its value, is sent to the summary query.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        /// <summary>
        /// After-items grid, bound to the tb_BusinessDetail_Package table. It has its own
        /// navigator, validation and total handlers.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridControl gcDetailService;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView gvDetailService;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID_;
        private GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditPackage;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark_;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    }
}
