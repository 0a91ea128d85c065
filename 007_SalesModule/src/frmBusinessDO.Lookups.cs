/*
 * Fills and edits the detail lines and customer of a sales delivery document. SearchStockCallBack
 * writes a chosen stock record into the detail grid. It either merges it into a matching line or
 * fills the focused or located row, and it derives extended, area and weight quantities from the
 * goods' unit factors. The customer editor's button and validation both go through
 * frmSearchTrader, whose callback stores the trader on _BLL.DataBindRow before UpdateDiscount
 * runs. The export button reloads every order listed in the summary table and sends the headers
 * and lines to Excel. The warehouse cell editor limits choices to the current user's warehouses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Core.Interfaces;
using Library;
using Common;
using Models;
using Business;

namespace SalesModule
{
    /// <summary>
    /// 猎德配送单
    /// </summary>
    public partial class frmBusinessDO : frmBaseBusinessForm

    {
        /// <summary>
        /// 选择库存条码时回调用用于在列表中添加商品记录和定位记录
        /// </summary>
        /// <param name="resultRow">返回选中的库存记录</param>
        public override void SearchStockCallBack(DataRow resultRow, bool IsLocateOrAskLocate)
        {
            // A null result means nothing was chosen, so the grid is left unchanged.
            if (resultRow == null) return;

            // The detail view comes from _SummaryView.DetailView and hides the designer field of
            // the same name. Fields are written to focusedRowHandle, which starts as the focused
            // row and is moved only by the later branches.
            DevExpress.XtraGrid.Views.Grid.GridView gvDetail = _SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView;
            int focusedRowHandle = gvDetail.FocusedRowHandle;

            #region 查找选中的库存记录是否有重复 如果已存在列表中则询问是否定位

            // A row is a duplicate when GoodsID, BatchNo and WarehouseID all match, ignoring case.
            // Grid values are trimmed but result values are not. The result's GoodsID must be
            // non-empty, and the focused row itself counts only in locate mode.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().ToUpper().Trim() == ConvertEx.ToString(resultRow[tb_Goods.GoodsID]).ToUpper()
                && gvDetail.GetRowCellValue(i, tb_BusinessDetail.BatchNo).ToString().ToUpper().Trim() == ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]).ToUpper()
                && gvDetail.GetRowCellValue(i, tb_BusinessDetail.WarehouseID).ToString().ToUpper().Trim() == ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID]).ToUpper()
                && (gvDetail.FocusedRowHandle != i || IsLocateOrAskLocate)
                    //商品编码不为空才比较 且当做定位时
                && !string.IsNullOrEmpty(ConvertEx.ToString(resultRow[tb_Goods.GoodsID]))
                    )
                {
                    // In locate mode the duplicate row absorbs the new quantity. For example, Qty
                    // 4 plus 6 gives 10, and with Unit_Rate 4, Qty_Extend becomes 2.5. Each
                    // derived quantity is recomputed only when its factor is above zero, which
                    // avoids dividing by zero.
                    if (IsLocateOrAskLocate)
                    {
                        focusedRowHandle = i;
                        gvDetail.FocusedRowHandle = i;
                        gvDetail.SetRowCellValue(i, tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(gvDetail.GetRowCellValue(i, "Qty").ToString())
                            + ConvertEx.ToDecimal(resultRow["Qty"]));
                        if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0)
                            gvDetail.SetRowCellValue(i, tb_BusinessDetail.Qty_Extend, ConvertEx.ToDecimalRound(ConvertEx.ToDecimalQty(gvDetail.GetRowCellValue(i, "Qty").ToString())
                            / ConvertEx.ToDecimalQty(resultRow[tb_Goods.Unit_Rate]), 2));
                        if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]) > 0)
                            gvDetail.SetRowCellValue(i, tb_BusinessDetail.Qty_Area, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, "Qty").ToString())
                                * ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]), 2));
                        if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0 && ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]) > 0)
                            gvDetail.SetRowCellValue(i, tb_BusinessDetail.Qty_Extend_Weight, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, "Qty_Extend").ToString())
                                * ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]), 2));
                        // After the break, focusedRowHandle points at the merged row. When its
                        // goods and batch equal the result exactly, the next check returns before
                        // anything is overwritten.
                        gvDetail.UpdateCurrentRow();
                        //已定位 
                        break;
                    }

                    // Outside locate mode the user is asked. Yes only moves focus to the
                    // duplicate; No leaves the loop and the result is written into the originally
                    // focused row.
                    if (Msg.AskQuestion("您选择的商品信息[" + ConvertEx.ToString(resultRow[tb_Goods.GoodsName])
                        + "/" + ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID])
                        + "/" + ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo])
                        + "]与第" + (i + 1).ToString() + "行重复，是否定位到该行？"))
                    {
                        focusedRowHandle = i;
                        gvDetail.FocusedRowHandle = i;
                        return; 
                    }
                    break;
                }
            }
            #endregion

            #region 判断所选择的记录 是否已经在列表中

            // Goods and batch of the target row are compared exactly. When they already equal the
            // result, there is nothing to write.
            string goodsid = ConvertEx.ToString(gvDetail.GetRowCellValue(focusedRowHandle, tb_BusinessDetail.GoodsID));
            string batchno = ConvertEx.ToString(gvDetail.GetRowCellValue(focusedRowHandle, tb_BusinessDetail.BatchNo));
            if (ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]) == goodsid
                && ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) == batchno)
            {
                return;
            }

            #endregion

            #region 第一行为当前空行

            // The first half of this condition always holds here, because equal values returned
            // above. So only IsLocateOrAskLocate decides whether GetGvDetailFocusedRowHandle picks
            // and focuses a different target row.
            if ((ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]) != goodsid
                || ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) != batchno)
                && IsLocateOrAskLocate)
            {
                focusedRowHandle = GetGvDetailFocusedRowHandle(resultRow);
                gvDetail.FocusedRowHandle = focusedRowHandle;
            }

            #endregion 

            #region 商品

            // Descriptive goods fields are copied as text or decimal. Missing values go through
            // ConvertEx rather than being left as DBNull.
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));

            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.BatchNo, ConvertEx.ToString(resultRow[tb_Goods.BatchNo]));

            // A warehouse that GetWarehouseID maps to a non-empty ID, and that is not "ALLStock",
            // is used directly. Otherwise LastWarehouseID fills the cell, but only when the row
            // has no warehouse yet.
            if (GetWarehouseID(ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID])) != "" && ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID]) != "ALLStock")
                gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.WarehouseID, GetWarehouseID(ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID])));
            else if (ConvertEx.ToString(resultRow["LastWarehouseID"]) != "" && gvDetail.GetRowCellValue(focusedRowHandle, tb_BusinessDetail.WarehouseID).ToString() == "")
                gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.WarehouseID, ConvertEx.ToString(resultRow["LastWarehouseID"]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Unit_Extend, ConvertEx.ToString(resultRow[tb_Goods.Unit_Extend]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Unit_Rate, ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Unit_Extend_Weight, ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]));

            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Barcode, ConvertEx.ToString(resultRow[tb_Goods.Barcode]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.Brand, ConvertEx.ToString(resultRow[tb_Goods.Brand]));
            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.TagPrice, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));

            gvDetail.SetRowCellValue(focusedRowHandle, tb_Goods.AttributeCodes, ConvertEx.ToString(resultRow[tb_Goods.AttributeCodes]));
            #endregion

            #region 数量

            // Unlike the merge branch, Qty is replaced, not added to. The derived quantities
            // follow the same formulas: Qty / Unit_Rate, Qty × Unit_Area and Qty_Extend ×
            // Unit_Extend_Weight, each rounded to 2 places.
            gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(resultRow["Qty"]));
            if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0)
                gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.Qty_Extend, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetRowCellValue(focusedRowHandle, "Qty").ToString())
                    / ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]), 2));
            if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]) > 0)
                gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.Qty_Area, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetRowCellValue(focusedRowHandle, "Qty").ToString())
                                * ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]), 2));
            if (ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0 && ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]) > 0)
                gvDetail.SetRowCellValue(focusedRowHandle, tb_BusinessDetail.Qty_Extend_Weight, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetRowCellValue(focusedRowHandle, "Qty_Extend").ToString())
                                    * ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]), 2));

            #endregion

            #region 其他

            // Price and discount are taken from the stock record as given, with no recalculation
            // here.
            gvDetail.SetRowCellValue(focusedRowHandle, "Price", ConvertEx.ToDecimal(resultRow["Price"]));
            gvDetail.SetRowCellValue(focusedRowHandle, "Discount", ConvertEx.ToDecimal(resultRow["Discount"]));
            #endregion

            // Commits the pending cell edits so the row's values are posted before a new row may
            // be appended.
            gvDetail.UpdateCurrentRow();

            //自动添加下一行
            if (gvDetail.FocusedRowHandle == gvDetail.RowCount - 1)
            {
                // Filling the last row appends a blank one, which keeps an empty entry line
                // available. Focus is then moved one row up from wherever CreateOneDetail left it.
                CreateOneDetail(0);
                gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
            }
        }

        /// <summary>
        /// Replaces the editor of the WarehouseID cell being edited. A DataView over the cached
        /// warehouses is built each time and, for non-admins, filtered to the user's
        /// comma-separated list; for example, "A1,B2" becomes WarehouseID in ('A1','B2'). One
        /// shared repository item is rebound on every call.
        /// </summary>
        private void gvDetail_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == tb_BusinessDetail.WarehouseID)
            {
                string goodsid = gvDetail.GetFocusedRowCellValue("GoodsID").ToString();

                System.Data.DataView dv = new System.Data.DataView(DataDictCache.Cache.Warehouse);
                if (!Loginer.CurrentUser.IsAdmin())
                    dv.RowFilter = " WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";

                LookUpEditWarehouseTemp.DisplayMember = "WarehouseName";
                LookUpEditWarehouseTemp.ValueMember = "WarehouseID";
                LookUpEditWarehouseTemp.DataSource = dv;
                e.RepositoryItem = LookUpEditWarehouseTemp;
            }
        }

        #region try
        /// <summary>
        /// Opens the trader search for customer type "CUS" with an empty key and the currently
        /// bound TraderID. The choice arrives in SearchTraderCallBack.
        /// </summary>
        protected virtual void txtCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Library.frmSearchTrader.Execute("", ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), "CUS", new SearchTraderCallBack(SearchTraderCallBack));
        }

        /// <summary>
        /// 选择业务单位或客户[含内部往来单位] 注册的回调方法
        /// </summary>
        /// <param name="resultRow">返回选择的单位</param>
        public void SearchTraderCallBack(DataRow resultRow)
        {
            // A cancelled search restores the editor text from the bound row's TraderName, undoing
            // any typed text.
            if (resultRow == null)
            {
                txtCustomer.Text = _BLL.DataBindRow[tb_Trader.TraderName].ToString();
                return;
            }

            // The trader ID, discount and type are stored on the bound row before UpdateDiscount
            // runs. Name, address and phone are then pushed through SetEditorBindingValue.
            _BLL.DataBindRow[tb_Business.TraderID] = resultRow[tb_Business.TraderID];

            _BLL.DataBindRow["TraderDiscount"] = resultRow[tb_Trader.Discount];
            _BLL.DataBindRow["TraderType"] = resultRow[tb_Trader.TraderType];

            SetEditorBindingValue(txtCustomer, resultRow["TraderName"].ToString());
            SetEditorBindingValue(this.txtCustomerAddress, resultRow["Address"].ToString());
            SetEditorBindingValue(this.txtCustomerTel, resultRow["Tel"].ToString());

            UpdateDiscount();
        }
        #endregion 

        /// <summary>
        /// Left empty, so multi-import does nothing on this form.
        /// </summary>
        public override void DoMultiImport(IButtonInfo button)
        {
            
        }

        /// <summary>
        /// Clone copies only the schema of the current business DataSet. Each summary row's order
        /// is then loaded with GetBusinessByKey, which makes one call per listed order. Its first
        /// header row and all of its detail rows are imported before NPOIExcelHelper writes the set
        /// using both grid views.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = _BLL.CurrentBusiness.Clone();
                
            string orderID = "";
            DataSet dsDetail =null;

            DataTable dtSummary = SummaryTable;

            for (int i = 0; i < dtSummary.Rows.Count; i++)
            {
                orderID = dtSummary.Rows[i][tb_Business.OrderID].ToString();
                dsDetail = _BLL.GetBusinessByKey(orderID, false);
                ds.Tables[tb_Business.__TableName].ImportRow(dsDetail.Tables[tb_Business.__TableName].Rows[0]);
                foreach(DataRow dr in dsDetail.Tables[tb_BusinessDetail.__TableName].Rows)
                    ds.Tables[tb_BusinessDetail.__TableName].ImportRow(dr);
            }
            NPOIExcelHelper.DataSetToExcel(ds, this.gvSummary, this.gvDetail);
        }

        /// <summary>
        /// Validation acts only in add or edit mode and when the value actually changed.
        /// </summary>
        protected virtual void txtCustomer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsAddOrEditMode) return;

            if ((sender as ButtonEdit).OldEditValue.ToString() == (sender as ButtonEdit).EditValue.ToString()) return;

            // Clearing a previously filled customer passes a new, empty row from the trader cache
            // table to the callback. That overwrites the bound trader fields and displayed details
            // with the row's empty values.
            if (string.IsNullOrEmpty((sender as ButtonEdit).Text))
            {
                if (!string.IsNullOrEmpty((sender as ButtonEdit).OldEditValue.ToString()))
                {
                    DataRow rowTrader = DataDictCache.Cache.Trader.NewRow();
                    SearchTraderCallBack(rowTrader);
                }
                return;
            }

            // Typed text is used both as the search key and as the current value, so the search
            // dialog can resolve a partial name or code.
            string barcode = (sender as ButtonEdit).EditValue.ToString();

            frmSearchTrader.Execute(barcode, barcode, "CUS", new SearchTraderCallBack(SearchTraderCallBack));

        }

        
    }
}
