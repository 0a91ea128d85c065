/*
 * Sales-out document form on the base business form. It checks the header before saving, searches
 * and binds the summary and detail grids, and sends print, preview and print design to one report
 * with a mode number. Detail prices are recalculated from the trader type, remembered sale prices
 * and customer price adjustments. Picking a sales order replaces the detail rows, a rounding
 * dialog spreads a new total across the rows, and IsCheckOrStock compares summed outgoing
 * quantities against cached stock. Header values live in _BLL.DataBindRow and detail rows in the
 * detail table that gvDetail displays.
 */
using System;
using Common;
using System.Data;
using System.Drawing;
using Core;
using Library;
using Core.Interfaces;
using System.Windows.Forms;
using System.Collections;
using Models;
using Business;

namespace SalesModule
{
    /// <summary>
    /// 销售出库
    /// </summary>
    public partial class frmBusinessDO : Library.frmBaseBusinessForm
    {
        /// <summary>
        /// The checks run in order. After the customer check, the first failure that is found here
        /// focuses its editor and returns false.
        /// </summary>
        protected override bool ValidatingSummaryData(DataTable summary)
        {
            Assertion.AssertEditorEmpty(txtCustomer, "客户不能为空!", true);

            if (ConvertEx.ToString(txtOperator.Text) == "")
            {
                MessageBox.Show("[销售员]不能为空!");
                txtOperator.Focus();
                return false;
            }

            //验证销售日期不能与制单日期相差30天以上
            DateTime HappenDay = Convert.ToDateTime(Convert.ToDateTime(_BLL.DataBindRow[tb_Business.HappenDay]));
            // The difference is taken as an absolute number of whole days, so either date can be
            // the later one. TimeSpan.Days truncates, so a gap of 30 days and 23 hours still
            // passes, while a gap of 31 days is rejected.
            if (Math.Abs(Convert.ToDateTime(Convert.ToDateTime(_BLL.DataBindRow[tb_Business.CreationDate])).Subtract(HappenDay).Days) > 30)
            {
                Msg.ShowInformation("[业务日期]是不能与[制单日期]差超过30天!");
                txtHappenDay.Focus();
                return false;
            }
            return true;
        }
        protected override bool DoSearchSummary()
        {
            // Filters come from the search panel: keyword, customer, warehouse, creator, document
            // date range and the balance-due flag. The last two parameters are passed as null.
            DataTable dt = (_BLL as bllBusiness).GetSummaryByParam(txt_Key.Text, ConvertEx.ToString(txt_CustomerID.EditValue),
                ConvertEx.ToString(txt_Warehouse.EditValue), ConvertEx.ToString(txt_CreatedBy.EditValue),
                txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, chkIsBalanceDue.Checked, null, null);
            DoBindingSummaryGrid(dt);
            ShowSummaryPage(true);

            //保存关键字
            if (!txt_Key.Properties.Items.Contains(txt_Key.Text.Trim()) && txt_Key.Text.Trim() != "" && dt.Rows.Count > 0)
                txt_Key.Properties.Items.Add(txt_Key.Text.Trim());
            return dt != null && dt.Rows.Count > 0;
        }
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // Clearing the source first makes the grid drop its current binding before the detail
            // table is attached again, even when it is the same table instance.
            this.gcDetail.DataSource = null;
            this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="button"></param>
        public override void DoPrint(IButtonInfo button)
        {
            string ID = this.GetSummaryFieldValue(_BLL.KeyFieldName);
            // Print, preview and design share the report file and the document key. Only the mode
            // argument differs: 0 here, 1 for preview and 2 for design.
            frmPreview.Execute(ID, "rptBusinessDO.frx", 0, PrintReportType.ThisBusiness, this);
        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="button"></param>
        public override void DoPreview(IButtonInfo button)
        {
            string ID = this.GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(ID, "rptBusinessDO.frx", 1, PrintReportType.ThisBusiness, this);
        }
        /// <summary>
        /// 打印设计
        /// </summary>
        /// <param name="button"></param>
        public override void DoPrintDesign(IButtonInfo button)
        {
            string ID = this.GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(ID, "rptBusinessDO.frx", 2, PrintReportType.ThisBusiness, this);
        }
        /// <summary>
        /// 获取款操作按钮
        /// </summary>
        public override void GetPaymentButton()
        {
            int selfAuthorities = 0;
            // Reads the user's authority entry for the payment menu. Authorities is treated as a
            // bit mask, and only bit 1 is tested.
            DataRow[] rows = SystemAuthentication.UserAuthorities.Select(String.Format("AuthorityID='{0}' ", "menuGetMoney"));
            if (rows != null && rows.Length > 0)
                selfAuthorities = ConvertEx.ToInt(rows[0][tb_MyUserRole.Authorities]);
            // Admins always get the button. Otherwise, for example, Authorities 5 (binary 101)
            // grants it and 4 (binary 100) does not.
            bool hasAuthority = Loginer.CurrentUser.IsAdmin() || ((1 & selfAuthorities) == 1);
            if (!hasAuthority)
                return;

            ArrayList buttons = new ArrayList();
            // The created button runs DoPayment when clicked and is appended to the form's toolbar
            // buttons.
            buttons.Add(ToolbarRegister.CreateButton("btnPayment", "收款", Properties.Resources._24_Payment, new Size(57, 28), true, this.DoPayment));
            IButtonInfo[] btns = (buttons.ToArray(typeof(IButtonInfo)) as IButtonInfo[]);
            this.Buttons.AddRange(btns);
        }
        private void txtQty_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 按往来单位类型重算明细单价、折扣与金额
        /// </summary>
        private void UpdateDiscount()
        {
            // An empty trader type is treated as a customer ("CUS"). A missing or non-positive
            // trader discount becomes 1, meaning no reduction.
            string traderID = ConvertEx.ToString(_BLL.DataBindRow["TraderID"]);
            string traderType = ConvertEx.ToString(_BLL.DataBindRow["TraderType"]);
            if (traderType == "")
                traderType = "CUS";
            decimal traderDiscount = ConvertEx.ToDecimal(_BLL.DataBindRow["TraderDiscount"]);
            if (traderDiscount <= 0)
                traderDiscount = 1;

            //客户最近销售价
            DataTable latelyPrices = null;
            // Remembered last sale prices are loaded only when the system option is on and the
            // trader is a customer with an ID.
            if (SystemOptions.CurrentOptions.IsRemberLatelySalePrice)
            {
                if (traderType.Substring(0, 3) == "CUS" && !string.IsNullOrEmpty(traderID))
                    latelyPrices = bllCommonService.GetTraderLatelyGoodsPriceBy(traderID);
            }
            //客户调价
            DataTable adjustPrices = null;
            // Customer price adjustments are loaded for any customer with an ID. They are applied
            // after the remembered prices, so an adjustment wins.
            if (traderType.Substring(0, 3) == "CUS" && !string.IsNullOrEmpty(traderID))
                adjustPrices = bllCommonService.GetTraderAdjustPriceBy(traderID);

            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                DataRow row = gvDetail.GetDataRow(i);
                if (row[tb_Goods.GoodsID].ToString() == "")
                    continue;
                decimal tagPrice = ConvertEx.ToDecimal(row[tb_Goods.TagPrice]);
                decimal price = ConvertEx.ToDecimal(row[tb_BusinessDetail.Price]);
                // Customer precedence is wholesale price (tag price for CUS_RTL), then last sale
                // price, then adjusted price. For example, wholesale 80, last sale 75 and adjusted
                // 70 give a price of 70.
                if (traderType.Substring(0, 3) == "CUS")
                {
                    decimal customerPrice = ConvertEx.ToDecimal(row[tb_Goods.WholeSalePrice]);
                    if (traderType == "CUS_RTL")
                        customerPrice = ConvertEx.ToDecimal(row[tb_Goods.TagPrice]);
                    if (latelyPrices != null)
                    {
                        DataRow[] found = latelyPrices.Select(" GoodsID='" + row[tb_Goods.GoodsID].ToString() + "'");
                        if (found.Length > 0)
                            customerPrice = ConvertEx.ToDecimal(found[0]["Price"]);
                    }
                    if (adjustPrices != null)
                    {
                        DataRow[] found = adjustPrices.Select(" GoodsID='" + row[tb_Goods.GoodsID].ToString() + "'");
                        if (found.Length > 0)
                            customerPrice = ConvertEx.ToDecimal(found[0]["Price"]);
                    }
                    // If every customer source yields zero or less, the tag price is used.
                    price = customerPrice > 0 ? customerPrice : tagPrice;
                }
                else if (traderType == "VIP")
                {
                    // VIP rows use the member price. If there is none, the price is the trader
                    // discount times the tag price, e.g. 0.9 × 100 = 90.
                    decimal memberPrice = ConvertEx.ToDecimal(row[tb_Goods.MemberPrice]);
                    if (memberPrice <= 0 && tagPrice > 0)
                        memberPrice = ConvertEx.ToDecimalRound(traderDiscount * tagPrice);
                    price = memberPrice > 0 ? memberPrice : tagPrice;
                }
                // Rows whose resulting price is zero are left unchanged. For other trader types
                // the row's existing price is kept, but discount and amount are still rewritten.
                if (price > 0)
                {
                    // Discount is price over tag price, rounded to 2 places, e.g. 70 / 100 = 0.70;
                    // it is 1 when there is no tag price. Amount is quantity × price, e.g. 3 × 70
                    // = 210.
                    gvDetail.SetRowCellValue(i, colD_Discount, tagPrice > 0 ? ConvertEx.ToDecimalRound(price / tagPrice, 2) : 1m);
                    gvDetail.SetRowCellValue(i, colD_Price, price);
                    decimal qty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));
                    gvDetail.SetRowCellValue(i, colD_Amount, qty * price);
                }
            }
        }

        /// <summary>
        /// 选择销售订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the detail picker limited to sales-order documents. The chosen rows return
            // through BusinessDetailCallBack.
            frmSelectBusinessDetail.Execute(sender as DevExpress.XtraEditors.ButtonEdit, new BusinessDetailCallBack(BusinessDetailCallBack), "frmBusinessSO");
        }
        /// <summary>
        /// 订单选择返回函数
        /// </summary>
        /// <param name="resultDataTable"></param>
        public virtual void BusinessDetailCallBack(DataTable resultDataTable)
        {
            // Header fields are copied from the first selected row only.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;
            SetEditorBindingValue(txtConnectedID, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.OrderID]), true);
            SetEditorBindingValue(txtCustomer, ConvertEx.ToString(resultDataTable.Rows[0]["TraderName"]), true);
            SetEditorBindingValue(txtCustomerAddress, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderAddress]), true);
            SetEditorBindingValue(txtCustomerTel, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderTel]), true);
            SetEditorBindingValue(txtRemark, ConvertEx.ToString(resultDataTable.Rows[0]["BusinessRemark"]), true);
            // TraderID has no editor here, so it is written straight into the bound header row.
            _BLL.DataBindRow[tb_Business.TraderID] = ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderID]);
            //明细清空
            for (int i = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Rows.Count - 1; i >= 0; i--)
            {
                DataRow loopDataRow = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Rows[i];
                loopDataRow.Delete();
            }
            // The selected order rows are then added as details through the same path that barcode
            // scans use.
            BarcodeScanCallBack(resultDataTable);
        }
        #region 算尾差功能相关
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A zero total is never passed on, because the rounding callback divides by the
            // current total.
            if (ConvertEx.ToDecimal(txtAmount.EditValue) == 0)
                return;
            frmMoLing.Execute(new MoLingCallBack(MoLingCallBack), ConvertEx.ToDecimal(txtAmount.EditValue));

        }
        public void MoLingCallBack(decimal NewMoney)
        {
            // A non-positive or unchanged total is ignored.
            if (NewMoney <= 0 || NewMoney == ConvertEx.ToDecimal(txtAmount.EditValue)) return;

            //删除没有商品的行
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow item = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (item.RowState == DataRowState.Deleted) continue;
                if (ConvertEx.ToString(item[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(item);
                    i--;
                }
            }


            decimal SumMoney = NewMoney;
            // Every row except the last gets its share of the old total multiplied by the new
            // total. SumMoney tracks what is left for the last row. Example: old total 300, new
            // total 290, rows 100 and 200: row 0 share is 1/3, about 96.67 after ToDecimalAmount,
            // leaving 193.33 for the last row.
            for (int i = 0; i < gvDetail.RowCount - 1; i++)
            {
                decimal iAmount = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Amount));
                decimal oldSumMoney = ConvertEx.ToDecimal(txtAmount.EditValue);
                decimal oldDiscount = iAmount / oldSumMoney;
                decimal iQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));
                // Price is recalculated as the new amount over quantity. A zero-quantity row keeps
                // its price to avoid dividing by zero.
                decimal iPrice = iQty == 0 ? ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Price)) : ConvertEx.ToDecimal(oldDiscount * NewMoney / iQty);
                SumMoney -= ConvertEx.ToDecimalAmount(oldDiscount * NewMoney);
                gvDetail.SetRowCellValue(i, colD_Price, ConvertEx.ToDecimal(iPrice));
                gvDetail.SetRowCellValue(i, colD_Amount, ConvertEx.ToDecimalAmount(oldDiscount * NewMoney));

                decimal TagPrice = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_TagPrice));
                //如果定价为零，折扣为1
                if (TagPrice <= 0)
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, 1);
                }
                else
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, ConvertEx.ToDecimalRound(iPrice / TagPrice, 2));
                }
            }
            //最后一行处理
            decimal lastQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(gvDetail.RowCount - 1, colD_Qty));
            if (lastQty != 0) gvDetail.SetRowCellValue(gvDetail.RowCount - 1, colD_Price, SumMoney / lastQty);
            gvDetail.SetRowCellValue(gvDetail.RowCount - 1, colD_Amount, SumMoney);

            // The header total is updated last.
            SetEditorBindingValue(txtAmount, NewMoney);
        }
        #endregion

        /// <summary>
        /// Returns true, meaning no objection, when there are no detail rows to check.
        /// </summary>
        public override bool IsCheckOrStock(DateTime happenday, string WarehouseID_Adjust)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = _SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (gridView == null || gridView.RowCount == 0)
                return true;
            // Stock is checked only when the document's IsAddStock status is non-zero. The check
            // below is further limited to DownStock documents with AppFlag "N".
            int stockStatus = ConvertEx.ToInt(_BLL.DataBindRow[tb_Business.IsAddStock]);
            string appFlag = ConvertEx.ToString(_BLL.DataBindRow[tb_Business.AppFlag]);//红蓝单判断
            if (stockStatus != 0)
            {
                // Clone copies only the detail schema, giving an empty table for the aggregated
                // rows.
                DataTable goodsAndBatchNo = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Clone();
                // Builds the distinct goods, batch and warehouse combinations from the detail
                // view.
                DataTable dtgbn = _BLL.BusinessTables[tb_BusinessDetail.__TableName].DefaultView
                    .ToTable(true, new string[] { tb_BusinessDetail.GoodsID,
                tb_BusinessDetail.BatchNo, tb_BusinessDetail.WarehouseID });

                for (int i = 0; i < dtgbn.Rows.Count; i++)
                {
                    DataRow newrow = goodsAndBatchNo.NewRow();
                    newrow[tb_BusinessDetail.GoodsID] = dtgbn.Rows[i][tb_BusinessDetail.GoodsID].ToString();
                    newrow[tb_BusinessDetail.BatchNo] = dtgbn.Rows[i][tb_BusinessDetail.BatchNo].ToString();
                    newrow[tb_BusinessDetail.WarehouseID] = dtgbn.Rows[i][tb_BusinessDetail.WarehouseID].ToString();
                    // Quantities are summed per combination. For example, two lines of 3 and 4 for
                    // the same goods, batch and warehouse become one row needing 7.
                    newrow[tb_BusinessDetail.Qty] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("sum(" + tb_BusinessDetail.Qty + ")", "GoodsID='" + dtgbn.Rows[i][tb_BusinessDetail.GoodsID]
                           + "' and " + tb_BusinessDetail.BatchNo + "='" + dtgbn.Rows[i][tb_BusinessDetail.BatchNo] + "'" + " and " + tb_BusinessDetail.WarehouseID + "='" + dtgbn.Rows[i][tb_BusinessDetail.WarehouseID] + "'");
                    // Unit, attribute codes and name are taken as the maximum over all rows with
                    // the same goods, whatever the batch or warehouse.
                    newrow[tb_Goods.Unit] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.Unit + ")", "GoodsID='" + dtgbn.Rows[i][tb_BusinessDetail.GoodsID] + "'");
                    newrow[tb_Goods.AttributeCodes] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.AttributeCodes + ")", "GoodsID='" + dtgbn.Rows[i][tb_BusinessDetail.GoodsID] + "'");
                    newrow[tb_Goods.GoodsName] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.GoodsName + ")", "GoodsID='" + dtgbn.Rows[i][tb_BusinessDetail.GoodsID] + "'");

                    goodsAndBatchNo.Rows.Add(newrow);
                }
                if (stockStatus == (int)SyncStockStatus.DownStock
                    && appFlag == "N")
                {
                    for (int i = 0; i < goodsAndBatchNo.Rows.Count; i++)
                    {
                        string goods = goodsAndBatchNo.Rows[i][tb_BusinessDetail.GoodsID].ToString();
                        string batchNo = goodsAndBatchNo.Rows[i][tb_BusinessDetail.BatchNo].ToString();
                        string warehouse = goodsAndBatchNo.Rows[i][tb_BusinessDetail.WarehouseID].ToString();
                        string GoodsName = goodsAndBatchNo.Rows[i]["GoodsName"].ToString();
                        string Unit = goodsAndBatchNo.Rows[i]["Unit"].ToString();
                        //允许负库存的仓库不检查现存量
                        bool IsAllowNegative = true;
                        DataRow[] findrow = DataDictCache.Cache.Warehouse.Select(" WarehouseID='" + warehouse + "'");
                        if (findrow.Length > 0)
                            IsAllowNegative = ConvertEx.ToString(findrow[0]["IsAllowNegative"]) == "Y"; //此处注意字符区分大小写 大写Y
                        if (IsAllowNegative == true)
                            continue;

                        // Only rows whose attribute code is exactly "Goods" are compared against
                        // stock.
                        if (ConvertEx.ToString(goodsAndBatchNo.Rows[i][tb_Goods.AttributeCodes].ToString()) != "Goods")
                            continue;
                        decimal stockQty = 0;
                        // A combination with no cached stock row counts as zero stock.
                        DataRow[] find = DataDictCache.Cache.Stock.Select("GoodsID='" + goods + "' and BatchNo='" + batchNo + "' and WarehouseID='" + warehouse + "'");
                        if (find.Length > 0)
                            stockQty = ConvertEx.ToDecimal(find[0]["StockQty"]);

                        // The first combination whose needed quantity exceeds stock shows a
                        // warning and fails the check. For example, needing 7 with 5 in stock
                        // returns false.
                        if (ConvertEx.ToDecimal(goodsAndBatchNo.Rows[i][tb_BusinessDetail.Qty]) > stockQty)
                        {

                            Msg.Warning("商品【" + GoodsName + "/" + goods + "/" + batchNo + "】库存" + Convert.ToString(Convert.ToDouble(stockQty)) + Unit + "，无法满足" + ConvertEx.ToDecimal(goodsAndBatchNo.Rows[i][tb_BusinessDetail.Qty].ToString()) + Unit + "，敬请核实！");
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
