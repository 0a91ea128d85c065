/*
 * Backs the detail side of a point-of-sale document form: saving the header with its detail rows,
 * adding, inserting and deleting detail rows from a grid's embedded navigator, filling a row from
 * a stock-lookup result, and recomputing totals. Two grids take rows from one detail table:
 * gvDetail for rows whose AttributeCodes is "Goods" and gvDetailServices for rows whose
 * AttributeCodes is "Service". Cell edits and deletions lead into UpdateDetailAmount or
 * UpdateDetailServicesAmount, which read both grids' column summaries and write the combined
 * amount, quantity and balance into the bound header row _BLL.DataBindRow. DoSave validates the
 * data, saves through _BLL and, on success, returns the form to view mode before starting payment.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Core.Interfaces;
using Core.UserLog;
using Library;
using Common;

using Models;
using Business;

namespace SalesModule
{
    public partial class frmBusinessPOS : Library.frmBaseBusinessForm
    {
        /// <summary>
        /// Pending grid edits are pushed into the model before validation so the validators see the
        /// values the user just typed. When the document is new, the key returned by the save is
        /// stored in the bound row before its add log entry is written.
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        { 
            //1.更新Model中的待更新项,从Grid上的编辑值到Model上
            base.UpdateLastControl();
            //2.Model中属性内容验证
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;
            // When either validation fails the method returns with no message here and leaves
            // _UpdateType unchanged, so the form stays in edit mode.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;

            // A Modify log entry is written before Update runs, so it is recorded even when the
            // save then fails.
            if (_UpdateType == Common.UpdateType.Modify) _BLL.WriteLog(_UpdateType); 
            
            //3.生成要保存的资料集
            DataSet SaveData = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType); 
            //4.调用BLL保存方法保存,返回SaveResult
            SaveResult rtn = _BLL.Update(SaveData, true);
            //5.保存成功后的处理                
            if (rtn.Success)
            {
                // Only a new document takes rtn.KeyValue as its key; a modified document keeps the
                // key it already has.
                if (_UpdateType == Common.UpdateType.AddNew)
                    _BLL.DataBindRow[tb_Business.__KeyName] = rtn.KeyValue;
                if (_UpdateType == Common.UpdateType.AddNew)
                    _BLL.WriteLog(_UpdateType); 

                // The summary row is refreshed and the editors rebound before _UpdateType is
                // cleared to None. SetViewMode and ButtonStateChanged then see the None state.
                this.UpdateSummaryRow(_BLL.DataBindRow);
                DoBindingSummaryEditor(_BLL.DataBinder);
                _UpdateType = Common.UpdateType.None;
                SetViewMode();

                //显示汇总表信息
                ShowDetailPage(false);
                ButtonStateChanged(_UpdateType);

                // Payment starts only after a successful save, once the form is already in view
                // mode.
                DoPayment(sender); 
            }
            else
                MessageBox.Show("保存失败!");
        }


        #region 明细资料事件
        // Repair
        protected void OnCellValueChanged_Repair(object sender, CellValueChangedEventArgs e)
        {
            // A change to price or quantity recomputes the row Amount and then the totals (true).
            // Editing Amount directly only re-totals (false), so the typed amount is kept.
            if (e.Column == colD_ServicePrice || e.Column == colD_ServiceQty)
                UpdateDetailServicesAmount(true);
            else if (e.Column == colD_ServiceAmount)
                UpdateDetailServicesAmount(false);
        }
        #endregion


        #region 明细资料按钮
        /// <summary>
        /// The navigator's parent is cast to a GridControl, and that grid's first view is taken as
        /// the detail view. Image index 0 appends a row, 1 inserts one, and custom button 2 deletes
        /// after confirmation. Any exception is shown through Msg.ShowException and does not
        /// propagate.
        /// </summary>
        protected override void OnEmbeddedNavigatorButtonClick(Object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                var grid = (DevExpress.XtraGrid.GridControl)((DevExpress.XtraGrid.GridControlNavigator)sender).Parent;
                var detailView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.Views[0];
           
                //如果按的是新增按钮
                if (e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                    CreateOneDetailSP(detailView, e.Button.ImageIndex);
                else if (e.Button == grid.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    if (Msg.AskQuestion("真的要删除这条记录?"))
                    {
                        detailView.DeleteRow(detailView.FocusedRowHandle);
                        // The totals routine is picked by comparing the view name with the summary
                        // view's detail view. Any other grid goes to the services totals. Both
                        // calls pass false because the remaining rows' amounts are unchanged and
                        // only the summaries need recomputing.
                        if (detailView.Name == (_SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView).Name)
                            UpdateDetailAmount(false);
                        else
                            UpdateDetailServicesAmount(false);
                    }
                }
                // Handled is set even when no branch matched, so the navigator's own default
                // action never runs for any button.
                e.Handled = true;
            }
            catch (Exception ep)
            {
                Msg.ShowException(ep);
            }
        }
        /// <summary>
        /// Builds one new row in the detail table shared by both grids. Index 0 appends and 1
        /// inserts at the focused position. Queue gets a sort value generated from the view's Queue
        /// column, and AttributeCodes is set from which grid the view is. A view that is neither
        /// grid leaves AttributeCodes at its default.
        /// </summary>
        protected virtual void CreateOneDetailSP(DevExpress.XtraGrid.Views.Grid.GridView detailView, int buttonIndex)
        {
            if (detailView == null) return;

            //"新增"
            if (buttonIndex == 0)
                detailView.MoveLast();

            // An empty grid has no focused row to insert before, so a requested insert becomes an
            // append.
            if (detailView.RowCount == 0)
                buttonIndex = 0;//在空表的情况下将插入变成新增，毕竟从视觉上看起来是差不多的

            // The row takes the detail table's schema but is not attached until Rows.Add or
            // Rows.InsertAt runs below.
            DataRow drNew = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
            String SortID = new Library.GenerateSortID().Generate(detailView, detailView.Columns["Queue"]);

            drNew[tb_BusinessDetail.Queue] = SortID;
            if (detailView.Name == gvDetailServices.Name) drNew[tb_Goods.AttributeCodes] = "Service";
            else if (detailView.Name == gvDetail.Name) drNew[tb_Goods.AttributeCodes] = "Goods";
         
            if (buttonIndex == 0)
            {
                // The grid is refreshed after the add so that the new row exists before focus
                // moves to its last handle.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(drNew);
                detailView.GridControl.RefreshDataSource();
                detailView.FocusedRowHandle = detailView.RowCount - 1;//定位在最新笔记录
            }
            else if (buttonIndex == 1)
            {
                // The focused row handle is used directly as the DataTable position. With focus on
                // handle 3, the row is inserted at table position 3 and focus is then set to
                // handle 2.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(drNew, detailView.FocusedRowHandle);
                detailView.FocusedRowHandle = detailView.FocusedRowHandle - 1;//定位在原记录的新上一笔
            }
            // Focus moves to the first visible column so entry starts at the left of the new row.
            detailView.FocusedColumn = detailView.VisibleColumns[0];
        }
        #endregion


        // 回车查询库存
        public override void SearchStockCallBack(DataRow resultRow, bool IsLocateOrAskLocate)
        {
            // A null result is ignored. The target grid follows the result's AttributeCodes:
            // "Service" selects the services grid and any other value selects the goods grid.
            if (resultRow == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView detailView = resultRow[tb_Goods.AttributeCodes].ToString() == "Service" ? gvDetailServices : gvDetail;
            // This is the row the result is written into. The duplicate loop may redirect it to
            // the matching row, and GetGvDetailFocusedRowHandleSP may redirect it further below.
            int currentFocusedRowHandle = detailView.FocusedRowHandle;

            //判断是否录入重复商品
            for (int i = 0; i < detailView.RowCount; i++)
            {//重复检查：判断GoodsID与BatchNo是否重复
                // A duplicate is a row with the same GoodsID and BatchNo, compared without regard
                // to case, with only the grid side trimmed. The focused row counts only in locate
                // mode, and a result with an empty GoodsID never matches. Only the first match is
                // handled, because each branch ends in break or return.
                if (detailView.GetRowCellValue(i, tb_BusinessDetail.GoodsID).ToString().ToUpper().Trim() == Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]).ToUpper()
                    && detailView.GetRowCellValue(i, tb_BusinessDetail.BatchNo).ToString().ToUpper().Trim() == Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]).ToUpper()
                    && (detailView.FocusedRowHandle != i || IsLocateOrAskLocate) && !string.IsNullOrEmpty(Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID])))
                {
                    // Locate mode asks nothing: it focuses the duplicate row, switches to its tab
                    // and adds the result's quantity to it. It then breaks out of the loop with
                    // that row as the target.
                    if (IsLocateOrAskLocate)
                    {
                        currentFocusedRowHandle = i;
                        detailView.FocusedRowHandle = i;

                        //同时定位到选中行
                        String Goods_GoodsID = detailView.GetRowCellValue(i, "GoodsID").ToString();
                        String Goods_AttributeCodes = detailView.GetRowCellValue(i, "AttributeCodes").ToString();
                        int i2 = 0;
                        // The LocateByValue result only decides whether focus is set. The tab page
                        // is switched from the row's AttributeCodes either way.
                        if (Goods_AttributeCodes == "Service")
                        {
                            i2 = gvDetailServices.LocateByValue(0, colD_GoodsID, Goods_GoodsID);
                            if (i2 >= 0)
                            {
                                gvDetailServices.FocusedRowHandle = i;
                            }
                            xtraTabControl2.SelectedTabPage = TabPageServices;
                        }
                        else if (Goods_AttributeCodes == "Goods")
                        {
                            i2 = gvDetail.LocateByValue(0, colD_GoodsID, Goods_GoodsID);
                            if (i2 >= 0)
                            {
                                gvDetail.FocusedRowHandle = i;
                            }
                            xtraTabControl2.SelectedTabPage = TabPageGoods;
                        }

                        // The derived quantities are written only when their factor is positive,
                        // which avoids dividing by zero. Example: row Qty 2 plus result Qty 1
                        // gives 3. Unit_Rate 12 gives Qty_Extend = round(3/12, 2) = 0.25, and
                        // Unit_Area 0.5 gives Qty_Area 1.5. Qty_Extend_Weight is computed from
                        // Qty_Extend, so it must come after Qty_Extend is written.
                        detailView.SetRowCellValue(i, tb_BusinessDetail.Qty, Common.ConvertEx.ToDecimalQty(detailView.GetRowCellValue(i, "Qty").ToString()) + Common.ConvertEx.ToDecimal(resultRow["Qty"]));
                        if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0)
                            detailView.SetRowCellValue(i, tb_BusinessDetail.Qty_Extend, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimalQty(detailView.GetRowCellValue(i, "Qty").ToString()) / Common.ConvertEx.ToDecimalQty(resultRow[tb_Goods.Unit_Rate]), 2));
                        if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]) > 0)
                            detailView.SetRowCellValue(i, tb_BusinessDetail.Qty_Area, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(i, "Qty").ToString()) * Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]), 2));
                        if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0 && Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]) > 0)
                            detailView.SetRowCellValue(i, tb_BusinessDetail.Qty_Extend_Weight, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(i, "Qty_Extend").ToString()) * Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]), 2));

                        detailView.UpdateCurrentRow();

                    }
                    else if (Common.Msg.AskQuestion("您选择的商品信息[" + Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsName]) + "/" + Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]) + "/" + Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) + "]与第" + (i + 1).ToString() + "行重复，是否定位到该行？"))
                    {
                        detailView.FocusedRowHandle = i;

                        //同时定位到选中行
                        String Goods_GoodsID = detailView.GetRowCellValue(i, "GoodsID").ToString();
                        String Goods_AttributeCodes = detailView.GetRowCellValue(i, "AttributeCodes").ToString();
                        int i2 = 0;
                        if (Goods_AttributeCodes == "Service")
                        {
                            i2 = gvDetailServices.LocateByValue(0, colD_GoodsID, Goods_GoodsID);
                            if (i2 >= 0)
                            {
                                gvDetailServices.FocusedRowHandle = i;
                            }
                            xtraTabControl2.SelectedTabPage = TabPageServices;
                        }
                        else if (Goods_AttributeCodes == "Goods")
                        {
                            i2 = gvDetail.LocateByValue(0, colD_GoodsID, Goods_GoodsID);
                            if (i2 >= 0)
                            {
                                gvDetail.FocusedRowHandle = i;
                            }
                            xtraTabControl2.SelectedTabPage = TabPageGoods;
                        }
                        return;
                    }
                    // Reached after a locate-mode update or when the user declines. Processing
                    // then continues on the current target row.
                    break;
                }
            }

            //调用库存查询后，要判断当前行的原录入商品ID和返回查询的商品ID是否相同
            //若相同则不进行任何处理；若判断当前行已录入其他商品信息，则调用库存查询确认参数进行处理
            String OldGoodsID = Common.ConvertEx.ToString(detailView.GetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.GoodsID));
            // These values are compared exactly, not ignoring case. After a locate-mode update
            // whose row holds the identical GoodsID and BatchNo, the check below returns, so
            // nothing else is written to that row.
            String OldBatchNo = Common.ConvertEx.ToString(detailView.GetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.BatchNo));
            if (Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID]) == OldGoodsID
                && Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) == OldBatchNo)
                return;
            // In locate mode a differing goods or batch gets its target row from
            // GetGvDetailFocusedRowHandleSP. From the header lookup, that helper is used only when
            // the target grid's tab is not the selected one. Otherwise the focused row of the
            // target grid is overwritten.
            if ((Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID]) != OldGoodsID || Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) != OldBatchNo) && IsLocateOrAskLocate)
            {//通过货号商品查询界面查询时
                currentFocusedRowHandle = GetGvDetailFocusedRowHandleSP(resultRow);
            }
            else if ((Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID]) != OldGoodsID || Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) != OldBatchNo) && !IsLocateOrAskLocate)
            {//通过Header的库存查询界面查询时（可能是录入最后一行，也可能是修改原记录）
                if (detailView.Name == gvDetailServices.Name && !(xtraTabControl2.SelectedTabPage == TabPageServices)
                    || detailView.Name == gvDetail.Name && !(xtraTabControl2.SelectedTabPage == TabPageGoods))
                {
                    currentFocusedRowHandle = GetGvDetailFocusedRowHandleSP(resultRow);
                }
            }

            // The row's current goods and batch are captured before they are overwritten, to
            // decide below whether the quantity accumulates.
            String oldGoodsID = Common.ConvertEx.ToString(detailView.GetRowCellValue(currentFocusedRowHandle, tb_Goods.GoodsID).ToString());
            String oldLotNumber = Common.ConvertEx.ToString(detailView.GetRowCellValue(currentFocusedRowHandle, tb_Goods.BatchNo).ToString());

            //单据明细赋值方法
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.GoodsID, Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.GoodsName, Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Color, Common.ConvertEx.ToString(resultRow[tb_Goods.Color]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.BatchNo, Common.ConvertEx.ToString(resultRow[tb_Goods.BatchNo]));
            //货位分库存查询单据选择范围使用ALLStock的情况下，由resultRow取得的仓库是具体仓库ID。ALLStock则是商品SKU库存区
            if (GetWarehouseID(Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID])) != "" && Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID]) != "ALLStock")
                detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.WarehouseID, GetWarehouseID(Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID])));
            else if (Common.ConvertEx.ToString(resultRow["LastWarehouseID"]) != "" && detailView.GetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.WarehouseID).ToString() == "")
            {
                // Commas are wrapped around both sides so only whole entries match. For example,
                // Warehouses "W1,W12" does not accept "W2". With "W1,W2" and LastWarehouseID "W3",
                // the else branch picks "W1".
                if (("," + Loginer.CurrentUser.Warehouses + ",").IndexOf("," + Common.ConvertEx.ToString(resultRow["LastWarehouseID"]) + ",") > -1 || Loginer.CurrentUser.IsAdmin())
                    detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.WarehouseID, Common.ConvertEx.ToString(resultRow["LastWarehouseID"]));
                else
                {
                    String[] LoginerWarehouses = Loginer.CurrentUser.Warehouses.Split(',');
                    if (LoginerWarehouses[0].ToString() != "")
                        detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.WarehouseID, LoginerWarehouses[0].ToString());
                }

            }
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Specifications, Common.ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Unit, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit]));

            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Unit_Area, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit_Area]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Unit_Extend, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit_Extend]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Unit_Extend_Weight, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Unit_Rate, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Barcode, Common.ConvertEx.ToString(resultRow[tb_Goods.Barcode]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.Brand, Common.ConvertEx.ToString(resultRow[tb_Goods.Brand]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.TagPrice, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            detailView.SetRowCellValue(currentFocusedRowHandle, tb_Goods.AttributeCodes, Common.ConvertEx.ToString(resultRow[tb_Goods.AttributeCodes]));

            // For service rows, _Price is taken from the result's PurchasePrice column.
            if (Common.ConvertEx.ToString(resultRow["AttributeCodes"]) == "Service") detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail._Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.PurchasePrice]));

            // Quantity accumulates only when the row already held the same goods and batch, or
            // held no goods at all. An empty row with Qty 0 and a result Qty 1 becomes 1.
            // Replacing a different product keeps the row's existing Qty.
            if ((oldGoodsID == Common.ConvertEx.ToString(resultRow[tb_Goods.GoodsID])
                && oldLotNumber == Common.ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo])) ||
                    string.IsNullOrEmpty(oldGoodsID))
                detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.Qty,
                        Common.ConvertEx.ToDecimalQty(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(currentFocusedRowHandle, "Qty").ToString()) + Common.ConvertEx.ToDecimal(resultRow["Qty"])));
            // The derived quantities are recomputed from the Qty now in the row, and only when
            // their factors are positive.
            if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0)
                detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.Qty_Extend, Common.ConvertEx.ToDecimalQty(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(currentFocusedRowHandle, "Qty").ToString()) / Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate])));
            if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]) > 0)
                detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.Qty_Area, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(currentFocusedRowHandle, "Qty").ToString()) * Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Area]), 2));
            if (Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Rate]) > 0 && Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]) > 0)
                detailView.SetRowCellValue(currentFocusedRowHandle, tb_BusinessDetail.Qty_Extend_Weight, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(detailView.GetRowCellValue(currentFocusedRowHandle, "Qty_Extend").ToString()) * Common.ConvertEx.ToDecimal(resultRow[tb_Goods.Unit_Extend_Weight]), 2));

            // Price falls back to TagPrice when the result's price is zero or negative.
            decimal Price = Common.ConvertEx.ToDecimal(resultRow["Price"]), TagPrice = Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]);
            if (Price <= 0) Price = Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]);
            detailView.SetRowCellValue(currentFocusedRowHandle, "Price", Price);

            decimal Discount = 1;
            // Discount is the price-to-tag ratio rounded to 2 places, and stays 1 unless the
            // product of both prices is positive. Price 80 with TagPrice 100 gives 0.80. A price
            // that fell back to TagPrice gives 1.
            if (TagPrice * Price > 0) Discount = Common.ConvertEx.ToDecimalRound(Price / TagPrice, 2);
            detailView.SetRowCellValue(currentFocusedRowHandle, "Discount", Discount);

            detailView.UpdateCurrentRow();

            //若手动挡录入新增行数据，则自动增加新行
            if (detailView.FocusedRowHandle == detailView.RowCount - 1)
            {//将光标定位到新添加行
                // When the focused row is the last one, a blank row is appended, which moves focus
                // onto it. Focus then steps back one row to the row just filled.
                CreateOneDetailSP(detailView, 0);
                detailView.FocusedRowHandle = detailView.FocusedRowHandle - 1;
            }
            // The tab shown follows the result's type, matching the grid chosen at the start.
            xtraTabControl2.SelectedTabPage = resultRow[tb_Goods.AttributeCodes].ToString() == "Service" ? TabPageServices : TabPageGoods;
        }



        /// <summary>
        /// Each time the warehouse cell is edited, the shared lookup item is pointed at a new
        /// DataView over the cached warehouse table, so the filter does not change the cache
        /// itself. Non-admin users are limited to their comma-separated Warehouses. For example,
        /// "W1,W2" becomes WarehouseID in ('W1','W2'). Admins see every warehouse.
        /// </summary>
        private void gvDetail_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == tb_BusinessDetail.WarehouseID)
            {
                String GoodsID = gvDetail.GetFocusedRowCellValue("GoodsID").ToString();
                DataView dw = new DataView(DataDictCache.Cache.Warehouse);
                if (!Loginer.CurrentUser.IsAdmin()) dw.RowFilter = @" WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
                LookUpEditWarehouseTemp.DisplayMember = "WarehouseName";
                LookUpEditWarehouseTemp.ValueMember = "WarehouseID";
                LookUpEditWarehouseTemp.DataSource = dw;
                e.RepositoryItem = LookUpEditWarehouseTemp;
            }
        }

        #region 表头及表身资料公用方法
        /// <summary>
        /// Recomputes the services totals and writes them to the header. The writes run with
        /// _UpdateType set to None, and the finally block restores the previous value even if an
        /// exception occurs. With IsEditDetail, the focused row's Amount is set to round(Price ×
        /// Qty) first, for example 12.5 × 3 = 37.5.
        /// </summary>
        protected virtual void UpdateDetailServicesAmount(bool IsEditDetail)
        {
            UpdateType oldUpdateType = _UpdateType;
            _UpdateType = UpdateType.None;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView detailView = gvDetailServices;
                if (IsEditDetail)
                {
                    decimal Price = Common.ConvertEx.ToDecimal(detailView.GetDataRow(detailView.FocusedRowHandle)[tb_BusinessDetail.Price]);
                    decimal rowQty = Common.ConvertEx.ToDecimal(detailView.GetDataRow(detailView.FocusedRowHandle)[tb_BusinessDetail.Qty]);
                    decimal rowAmount = Common.ConvertEx.ToDecimalRound(Price * rowQty);
                    detailView.SetFocusedRowCellValue(detailView.Columns["Amount"], rowAmount);
                    detailView.UpdateCurrentRow();
                    // The total summary is refreshed before SummaryValue is read below; otherwise
                    // the total would not include the row just changed.
                    detailView.UpdateTotalSummary();
                }

                // _Amount stores the services total, and Amount stores services plus goods.
                // Example: services 100 and goods 250 with 300 paid give an Amount of 350 and an
                // Amount_Balance of 50.
                decimal oldAmount_Services = Common.ConvertEx.ToDecimal(detailView.Columns["Amount"].SummaryItem.SummaryValue);
                _BLL.DataBindRow[tb_Business._Amount] = oldAmount_Services;
                decimal Amount_ = Common.ConvertEx.ToDecimal(gvDetail.Columns["Amount"].SummaryItem.SummaryValue);
                decimal Amount = oldAmount_Services + Amount_;
                _BLL.DataBindRow[tb_Business.Amount] = Amount;
                decimal Amount_Payment = Common.ConvertEx.ToDecimal(_BLL.DataBindRow[tb_Business.Amount_Payment]);
                _BLL.DataBindRow[tb_Business.Amount_Balance] = Amount - Amount_Payment;


                decimal Qty_Services = Common.ConvertEx.ToDecimal(detailView.Columns["Qty"].SummaryItem.SummaryValue);
                _BLL.DataBindRow[tb_Business._Qty] = Qty_Services;

                // The tab caption uses "0.#####", which drops trailing zeros, so a quantity of
                // 3.50 shows as "3.5".
                TabPageServices.Text = "服务项目[" + Qty_Services.ToString("0.#####") + "]";
                decimal Qty_ = Common.ConvertEx.ToDecimal(gvDetail.Columns["Qty"].SummaryItem.SummaryValue);
                decimal Qty = Qty_Services + Qty_;
                // txtQty receives the combined quantity of both grids, so it stays the same
                // whichever routine ran last.
                SetEditorBindingValue(txtQty, Qty, true);

            }
            finally
            {
                _UpdateType = oldUpdateType;
            }
        }
        /// <summary>
        /// The goods counterpart of the services routine, with the same _UpdateType handling and
        /// the same row-amount step. Here the combined amount goes through txtAmount, and Amount_
        /// and Qty_ store the goods-only totals.
        /// </summary>
        protected override void UpdateDetailAmount(bool IsEditDetail)
        {
            UpdateType oldUpdateType = _UpdateType;
            _UpdateType = UpdateType.None;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView detailView = gvDetail;
                if (IsEditDetail)
                {
                    decimal Price = Common.ConvertEx.ToDecimal(detailView.GetDataRow(detailView.FocusedRowHandle)[tb_BusinessDetail.Price]);
                    decimal rowQty = Common.ConvertEx.ToDecimal(detailView.GetDataRow(detailView.FocusedRowHandle)[tb_BusinessDetail.Qty]);
                    decimal rowAmount = Common.ConvertEx.ToDecimalRound(Price * rowQty);
                    detailView.SetFocusedRowCellValue(detailView.Columns["Amount"], rowAmount);
                    detailView.UpdateCurrentRow();
                    detailView.UpdateTotalSummary();
                }

                // The services total is read from its grid's existing summary. Only the goods row
                // was recomputed here, so the services summary was not refreshed.
                decimal Amount_Services = Common.ConvertEx.ToDecimal(gvDetailServices.Columns["Amount"].SummaryItem.SummaryValue);
                decimal Amount_ = Common.ConvertEx.ToDecimal(detailView.Columns["Amount"].SummaryItem.SummaryValue);
                _BLL.DataBindRow[tb_Business.Amount_] = Amount_;
                decimal Amount = Amount_Services + Amount_;
                SetEditorBindingValue(txtAmount, Amount, true);

                decimal Amount_Payment = Common.ConvertEx.ToDecimal(_BLL.DataBindRow[tb_Business.Amount_Payment]);
                _BLL.DataBindRow[tb_Business.Amount_Balance] = Amount - Amount_Payment;

                decimal Qty_Services = Common.ConvertEx.ToDecimal(gvDetailServices.Columns["Qty"].SummaryItem.SummaryValue);
                decimal Qty_ = Common.ConvertEx.ToDecimal(detailView.Columns["Qty"].SummaryItem.SummaryValue);
                _BLL.DataBindRow[tb_Business.Qty_] = Qty_;
                TabPageGoods.Text = "商品列表[" + Qty_.ToString("0.#####") + "]";
                decimal Qty = Qty_Services + Qty_;
                SetEditorBindingValue(txtQty, Qty, true);

                // Only the goods grid contributes Qty_Extend, so txtQty_Extend shows the goods
                // total alone.
                decimal Qty_Extend = Common.ConvertEx.ToDecimal(gvDetail.Columns["Qty_Extend"].SummaryItem.SummaryValue);
                SetEditorBindingValue(txtQty_Extend, Qty_Extend, true);
            }
            finally
            {
                _UpdateType = oldUpdateType;
            }
        }
        #endregion
    }
}
