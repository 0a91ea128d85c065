/*
 * Drives a point-of-sale sales document form: it binds header editors and split detail grids,
 * validates and searches documents, and reprices detail lines. Goods and service lines live in one
 * detail table but appear in two grids, filtered on AttributeCodes. Scanned or order-linked lines
 * enter through BarcodeScanCallBack, which calls GetGvDetailFocusedRowHandleSP to merge each line
 * into a grid row. Choosing a customer stores its type and discount on the bound row so
 * UpdateDiscount can reprice goods lines. Rounding the total in MoLingCallBack spreads the new
 * amount across goods rows, and IsCheckOrStock checks outgoing quantities against cached stock
 * before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Interfaces;
using Core.DataAccess;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Processor;
using DevExpress.XtraGrid.Views.Card;
using Business;
using System.Web;
using Library;
using Common;
using Models;
using Business.Printing;
using Core.UI;

namespace SalesModule
{
    public partial class frmBusinessPOS : Library.frmBaseBusinessForm
    {
        #region implemented abstract members of frmBaseForm

        /// <summary>
        /// Binds each header editor to one column of the summary table, so edits write straight
        /// back to that row; the customer box reads the trader name column, so the table must carry
        /// it.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            if (dataSource == null)
            {
                return;
            }

            DataBinder.BindingTextEdit(this.txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(this.txtCreatedDate, dataSource, tb_Business.CreationDate);
            DataBinder.BindingTextEdit(this.txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(this.txtQty_Extend, dataSource, tb_Business.Qty_Extend);
            DataBinder.BindingTextEdit(this.txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(this.txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(this.txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(this.txtOperator, dataSource, tb_Business.Operator);
            DataBinder.BindingTextEdit(this.txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(this.txtCustomer, dataSource, tb_Trader.TraderName);
            DataBinder.BindingTextEdit(this.txtCustomerAddress, dataSource, tb_Business.TraderAddress);
            DataBinder.BindingTextEdit(this.txtCustomerTel, dataSource, tb_Business.TraderTel);
            DataBinder.BindingTextEdit(this.txtConnectedID, dataSource, tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(this.labOrderID, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(this.txtRemark, dataSource, tb_Business.Remark);
            DataBinder.BindingTextEdit(this.txtAmount_Payment, dataSource, tb_Business.Amount_Payment);
            DataBinder.BindingTextEdit(this.txtAmount_Balance, dataSource, tb_Business.Amount_Balance);
        }

        /// <summary>
        /// Returns false and focuses the offending editor on the first failed rule, so the caller
        /// can stop saving.
        /// </summary>
        protected override bool ValidatingSummaryData(DataTable summary)
        {
            Assertion.AssertEditorEmpty(this.txtCustomer, "客户不能为空!", true);
            if (string.IsNullOrEmpty(ConvertEx.ToString(this.txtOperator.Text)))
            {
                MessageBox.Show("[销售员]不能为空!");
                txtOperator.Focus();
                return false;
            }

            // Dates come from the bound row rather than the editors, so the check sees the values
            // already written back by binding.
            DateTime happenday = Convert.ToDateTime(Convert.ToDateTime(_BLL.DataBindRow[tb_Business.HappenDay]));
            // Compares whole days either way: a business date 35 days before or after the creation
            // date fails, while 30 days passes.
            if (Math.Abs(Convert.ToDateTime(Convert.ToDateTime(_BLL.DataBindRow[tb_Business.CreationDate])).Subtract(happenday).Days) > 30)
            {
                Msg.ShowInformation("[业务日期]是不能与[制单日期]差超过30天!");
                txtHappenDay.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Searches with the filter editors, shows the summary page, and returns true only when
        /// rows came back.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            DataTable table = (_BLL as Business.bllBusiness).GetSummaryByParam(txt_DocNo.Text, ConvertEx.ToString(txt_CustomerID.EditValue), ConvertEx.ToString(txt_Warehouse.EditValue), ConvertEx.ToString(txt_CreatedBy.EditValue), this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime, this.chkIsBalanceDue.Checked, null, null);
            base.DoBindingSummaryGrid(table);
            base.ShowSummaryPage(true);
            // Adds the typed document number to the number box's drop-down history only when it is
            // not blank, not already listed, and the search found rows.
            if (!txt_DocNo.Properties.Items.Contains(this.txt_DocNo.Text.Trim()) && this.txt_DocNo.Text.Trim() != "" && table.Rows.Count > 0)
                txt_DocNo.Properties.Items.Add(this.txt_DocNo.Text.Trim());            
            return (table != null && table.Rows.Count > 0);
        }

        /// <summary>
        /// Shows the same detail table in two grids through separate views, so an edit in either
        /// grid changes the shared table.
        /// </summary>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            DataView dataView1 = new DataView(dataSource.Tables[tb_BusinessDetail.__TableName]);
            dataView1.RowFilter = "  GoodsID <> '' ";

            dataView1.Sort = " AttributeCodes,Queue ASC";
            dataView1 = new DataView(dataSource.Tables[tb_BusinessDetail.__TableName]);
            // The goods grid gets every line whose AttributeCodes is not 'Service', including the
            // blank placeholder lines added by CreateOneDetailSP.
            dataView1.RowFilter = "   AttributeCodes <> 'Service'  ";
            gcDetail.DataSource = null;
            gcDetail.DataSource = dataView1;

            dataView1 = new DataView(dataSource.Tables[tb_BusinessDetail.__TableName]);
            dataView1.RowFilter = "  AttributeCodes = 'Service' ";
            gcDetailServices.DataSource = null;
            gcDetailServices.DataSource = dataView1;
        }

        /// <summary>
        /// Merges each incoming line into the goods or service grid, counts lines it placed and
        /// lines it rejected as already present, and reports both counts.
        /// </summary>
        public override void BarcodeScanCallBack(DataTable resultDataTable)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = xtraTabControl2.SelectedTabPage == TabPageServices ? gvDetailServices : gvDetail;
            if (resultDataTable == null || !(resultDataTable.Rows.Count > 0))
            {
                return;
            }

            int intSucceedCount = 0, intFalseCount = 0;
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow resultRow = resultDataTable.Rows[i];
                // Deleted result rows and rows with zero quantity are skipped and counted in
                // neither total.
                if (resultRow.RowState == DataRowState.Deleted || ConvertEx.ToDecimal(resultRow["Qty"]) == 0)
                    continue;

                // A handle of -1 means the goods and batch are already in the goods grid, so the
                // line is counted as a repeat and left alone.
                int FocusedRowHandle = GetGvDetailFocusedRowHandleSP(resultRow);
                if (FocusedRowHandle == -1)
                {
                    intFalseCount = intFalseCount + 1;
                    continue;
                }

                intSucceedCount = intSucceedCount + 1;
                // The target grid is chosen again for each row from its AttributeCodes, so one
                // result table can fill both grids.
                gridView = resultRow[tb_Goods.AttributeCodes].ToString() == "Service" ? gvDetailServices : gvDetail;
                if (gridView.Name == gvDetailServices.Name)
                {
                    gridView.SetRowCellValue(FocusedRowHandle, tb_BusinessDetail.Amount, ConvertEx.ToString(resultRow[tb_BusinessDetail.Amount]));
                    gridView.SetRowCellValue(FocusedRowHandle, tb_BusinessDetail.Price, ConvertEx.ToString(resultRow[tb_BusinessDetail.Price]));
                    // Service lines always get quantity 1 and keep the amount and price from the
                    // result row.
                    gridView.SetRowCellValue(FocusedRowHandle, tb_BusinessDetail.Qty, 1);
                }
                else if (gridView.Name == gvDetail.Name)
                {
                    decimal dePrice = ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]); // 吊牌价
                    decimal deSalePrice = ConvertEx.ToDecimal(resultRow[tb_BusinessDetail.Price]); // 扫描价
                    decimal deDiscount = ConvertEx.ToDecimal(resultRow["Discount"]);
                    // With a tag price of 200 and a scanned price of 150, the discount becomes
                    // 0.75, rounded to two places away from zero. If either price is zero, the
                    // discount falls back to 1 and the tag price is used as the sale price.
                    if (deSalePrice * dePrice > 0)
                    {
                        gridView.SetRowCellValue(FocusedRowHandle, "Discount", ConvertEx.ToString(resultRow["Discount"]));
                        deDiscount = Math.Round(deSalePrice / dePrice, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        deDiscount = 1;
                        deSalePrice = ConvertEx.ToDecimalRound(dePrice * deDiscount);
                    }
                    gridView.SetRowCellValue(FocusedRowHandle, "Discount", deDiscount);
                    gridView.SetRowCellValue(FocusedRowHandle, tb_BusinessDetail.Price, deSalePrice);
                    gridView.SetRowCellValue(FocusedRowHandle, tb_BusinessDetail.Qty, ConvertEx.ToDecimal(resultRow[tb_BusinessDetail.Qty]));
                }
                // Goods ID, name and tag price are written for both kinds of line.
                gridView.SetRowCellValue(FocusedRowHandle, tb_Goods.GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
                gridView.SetRowCellValue(FocusedRowHandle, tb_Goods.GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
                gridView.SetRowCellValue(FocusedRowHandle, tb_Goods.TagPrice, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            }
            // Commits the pending cell edits in both grids so the rows in the bound table hold the
            // new values before the message appears.
            gvDetail.UpdateCurrentRow();
            gvDetailServices.UpdateCurrentRow();
            if (intFalseCount == 0)
            {
                if (intSucceedCount > 0)
                    Msg.ShowInformation("成功导入" + intSucceedCount.ToString() + "个货号！");
            }
            else
            {
                if (intSucceedCount > 0)
                    Msg.ShowInformation("成功导入" + intSucceedCount.ToString() + "个货号！" + ",另外重复" + intFalseCount + "个货号！");
                else
                    Msg.ShowInformation("重复" + intFalseCount + "个货号，未导入货号！");
            }
        }

        /// <summary>
        /// Finds or creates the grid row for an incoming line and focuses it. It returns that row
        /// handle, or -1 when the line is already in the goods grid.
        /// </summary>
        public int GetGvDetailFocusedRowHandleSP(DataRow resultRow)
        {
            int FocusedRowHandle = -1;

            //已有明细数据；合并数据
            DevExpress.XtraGrid.Views.Grid.GridView gridView = resultRow[tb_Goods.AttributeCodes].ToString() == "Service" ? gvDetailServices : gvDetail;

            // Checks the goods grid for every kind of line. Goods ID and batch are compared
            // ignoring case and trimming the grid side, and an incoming line with an empty goods
            // ID never matches here.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if ((gvDetail.GetRowCellValue(i, tb_BusinessDetail.GoodsID).ToString().ToUpper().Trim() == ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]).ToUpper()) &&
                    (gvDetail.GetRowCellValue(i, tb_BusinessDetail.BatchNo).ToString().ToUpper().Trim() == ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]).ToUpper()) && !string.IsNullOrEmpty(ConvertEx.ToString(resultRow[tb_Goods.GoodsID]))) 
                {
                    //这里占时用的是货号所以还要判断批号("颜色/尺码")
                    return FocusedRowHandle;//已经扫描
                }
            }

            // In the target grid, takes the first row whose goods ID is blank, or whose goods ID
            // and batch equal the incoming ones case-sensitively. A blank placeholder row is
            // reused this way before any new row is created.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (gridView.GetRowCellValue(i, tb_Goods.GoodsID).ToString().Trim() == ""
                    || (gridView.GetRowCellValue(i, tb_Goods.GoodsID).ToString().Trim() == resultRow[tb_Goods.GoodsID].ToString()
                       && gridView.GetRowCellValue(i, tb_BusinessDetail.BatchNo).ToString().Trim() == resultRow[tb_Goods.BatchNo].ToString()))
                {
                    gridView.FocusedRowHandle = i;
                    FocusedRowHandle = i;

                    break;
                }
            }

            // With no usable row, a new detail row is created, and the handle returned is whatever
            // row the grid has focused after that call.
            if (FocusedRowHandle == -1)
            {
                //表中没有当前商品，则自动添加
               CreateOneDetailSP(gridView,0);
               return gridView.FocusedRowHandle;
            }
            return FocusedRowHandle;
        }

        #endregion

        /// <summary>
        /// Print, preview and design all open the same report for the current document key and
        /// differ only in the menu index passed.
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            // The key comes from the summary row through the business layer's key field name.
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(keyFieldValue, "rptBusinessDO.frx", (int)PrintMenuIndex.PrintDirect, PrintReportType.DirectPrint, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(keyFieldValue, "rptBusinessDO.frx", (int)PrintMenuIndex.PrintPriview, PrintReportType.DirectPrint, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(keyFieldValue, "rptBusinessDO.frx", (int)PrintMenuIndex.PrintDesign, PrintReportType.DirectPrint, this);
        }

        /// <summary>
        /// Adds the payment toolbar button only for administrators or for users whose authority
        /// value for menuGetMoney has bit 1 set: 3 &amp; 1 is 1 and allows it, 2 &amp; 1 is 0 and
        /// does not.
        /// </summary>
        public override void GetPaymentButton()
        {
            int myRoleAuthorities = 0;
            DataRow[] currentRow = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", "menuGetMoney"));
            // With no matching authority row, the value stays 0, so only administrators get the
            // button.
            if (currentRow != null && currentRow.Length > 0)
                myRoleAuthorities = ConvertEx.ToInt(currentRow[0][tb_MyUserRole.Authorities]);
            bool canpayment = (Loginer.CurrentUser.IsAdmin() || (myRoleAuthorities & 1) == 1);
            if (!canpayment) return;
            ArrayList buttonInfoList = new ArrayList();

            buttonInfoList.Add(ToolbarRegister.CreateButton("btnPayment", "收款", Properties.Resources._24_Payment, new Size(57, 28), true, new OnButtonClick(this.DoPayment)));
            IButtonInfo[] buttons = (IButtonInfo[])buttonInfoList.ToArray(typeof(IButtonInfo));
            Buttons.AddRange(buttons);
        }

        /// <summary>
        /// Supplies the confirmation question shown before the document is approved.
        /// </summary>
        public override string AppAskStr()
        {
            return "确定要已修好并审核单据吗？";
        }

        #region 条码处理
        /// <summary>
        /// Runs the same barcode action as the toolbar button named btnBarcode.
        /// </summary>
        private void btnDoBarcode_Click(object sender, EventArgs e)
        {
           DoBarcode(_buttons.GetButtonByName("btnBarcode"));
        }
        #endregion

        /// <summary>
        /// Opens the trader search for customers with the current TraderID and passes the result to
        /// SearchTraderCallBack.
        /// </summary>
        private void txtCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Library.frmSearchTrader.Execute("", ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), "CUS", this.SearchTraderCallBack);
        }



        /// <summary>
        /// A null result means the search was cancelled, so the editor text goes back to the bound
        /// trader name and any typed text is dropped.
        /// </summary>
        public void SearchTraderCallBack(DataRow resultRow)
        {
            if (resultRow == null)
            {
                txtCustomer.Text = _BLL.DataBindRow[tb_Trader.TraderName].ToString();

                return;
            }

            // TraderDiscount and TraderType are kept on the bound row only so UpdateDiscount can
            // read them right after.
            _BLL.DataBindRow[tb_Business.TraderID] = resultRow[tb_Business.TraderID];
            _BLL.DataBindRow["TraderDiscount"] = resultRow[tb_Trader.Discount];
            _BLL.DataBindRow["TraderType"] = resultRow[tb_Trader.TraderType];
            this.SetEditorBindingValue(this.txtCustomer, resultRow[tb_Trader.TraderName].ToString());
            this.SetEditorBindingValue(this.txtCustomerAddress, resultRow[tb_Trader.Address].ToString());
            this.SetEditorBindingValue(this.txtCustomerTel, resultRow[tb_Trader.Tel].ToString());
            UpdateDiscount();
        }


        /// <summary>
        /// 根据客户类型、客户折扣率调整价格(调用该方法调前需判断客户是否存在修改)
        /// </summary>
        private void UpdateDiscount()
        {
            // Reprices every goods row in the goods grid from the customer's type and discount.
            // Service rows are not touched, and rows with a blank goods ID are skipped.
            string TraderID = ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]);
            string TraderType = ConvertEx.ToString(_BLL.DataBindRow["TraderType"]);
            // An empty type counts as "CUS". Any other type must have at least three characters,
            // because the prefix is taken with Substring(0, 3).
            if (TraderType == "") TraderType = "CUS";
            decimal TraderDiscount = ConvertEx.ToDecimal(_BLL.DataBindRow["TraderDiscount"]);
            // A zero or negative discount counts as 1, so VIP prices fall back to the full tag
            // price.
            if (TraderDiscount <= 0) TraderDiscount = 1;
            DataTable dtCustomerPrice = null;
            // Latest sale prices are fetched only when the option to remember them is on and the
            // trader is a CUS type with an ID.
            if (SystemOptions.CurrentOptions.IsRemberLatelySalePrice)
            {
                if (TraderType.Substring(0, 3) == "CUS" && !string.IsNullOrEmpty(TraderID))
                    dtCustomerPrice = bllCommonService.GetTraderLatelyGoodsPriceBy(TraderID);
            }
            DataTable dtTraderAdjustPrice = null;
            if (TraderType.Substring(0, 3) == "CUS" && !string.IsNullOrEmpty(TraderID))
                dtTraderAdjustPrice = bllCommonService.GetTraderAdjustPriceBy(TraderID);

            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                DataRow dataRow = gvDetail.GetDataRow(i);

                if (dataRow[tb_Goods.GoodsID].ToString() != "")
                {
                    decimal dePrice = ConvertEx.ToDecimal(dataRow[tb_Goods.TagPrice]); // 吊牌价
                    decimal deSalePrice = ConvertEx.ToDecimal(dataRow[tb_BusinessDetail.Price]); //已经销售价格
                    // For CUS types the price is taken in this order, each step overriding the one
                    // before: the wholesale price (or the tag price for CUS_RTL), then the latest
                    // sale price, then the trader's adjusted price. A result of zero or less falls
                    // back to the tag price.
                    if (TraderType.Substring(0, 3) == "CUS") // 消费者(普通客户、批发客户)
                    {
                        decimal deCustAdjPrice = ConvertEx.ToDecimal(dataRow[tb_Goods.WholeSalePrice]); //消费者调整价
                        if (TraderType == "CUS_RTL") deCustAdjPrice = ConvertEx.ToDecimal(dataRow[tb_Goods.TagPrice]);
                        if (dtCustomerPrice != null)
                        {
                            DataRow[] CustomerPriceRows = dtCustomerPrice.Select(" GoodsID='" + dataRow[tb_Goods.GoodsID].ToString() + "'");
                            if (CustomerPriceRows.Length > 0) deCustAdjPrice = ConvertEx.ToDecimal(CustomerPriceRows[0]["Price"]);
                        }
                        if (dtTraderAdjustPrice != null)
                        {
                            DataRow[] TraderAdjustPriceRows = dtTraderAdjustPrice.Select(" GoodsID='" + dataRow[tb_Goods.GoodsID].ToString() + "'");
                            if (TraderAdjustPriceRows.Length > 0) deCustAdjPrice = ConvertEx.ToDecimal(TraderAdjustPriceRows[0]["Price"]);
                        }
                        deSalePrice = deCustAdjPrice > 0 ? deCustAdjPrice : dePrice;
                    }
                    else if (TraderType == "VIP")  // VIP 客户
                    {
                        decimal deMemberPrice = ConvertEx.ToDecimal(dataRow[tb_Goods.MemberPrice]);
                        if (deMemberPrice <= 0)
                        {
                            if (dePrice > 0) deMemberPrice = ConvertEx.ToDecimalRound(TraderDiscount * dePrice);
                        }
                        deSalePrice = deMemberPrice > 0 ? deMemberPrice : dePrice;
                    }
                    // Only a positive price is written back. The discount becomes price / tag
                    // price, or 1 when there is no tag price, and the amount is recomputed as
                    // quantity times price.
                    if (deSalePrice > 0)
                    {
                        gvDetail.SetRowCellValue(i, colD_Discount, dePrice > 0 ? ConvertEx.ToDecimalRound(deSalePrice / dePrice, 2) : (decimal)1.00);
                        gvDetail.SetRowCellValue(i, colD_Price, deSalePrice);
                        decimal dQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));
                        gvDetail.SetRowCellValue(i, colD_Amount, dQty * deSalePrice);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selection of sales order lines for the connected ID box and hands the chosen
        /// lines to BusinessDetailCallBack.
        /// </summary>
        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmSelectBusinessDetail.Execute(sender as DevExpress.XtraEditors.ButtonEdit,
                          new BusinessDetailCallBack(BusinessDetailCallBack),"frmBusinessSO");
        }


        /// <summary>
        /// Copies customer, address, phone, remark, order ID and TraderID from the first selected
        /// row, then rebuilds the detail lines from the selection.
        /// </summary>
        public virtual void BusinessDetailCallBack(DataTable resultDataTable)
        {
            if (resultDataTable == null || resultDataTable.Rows.Count == 0)
                return;

            this.SetEditorBindingValue(this.txtConnectedID, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.OrderID]), true);
            this.SetEditorBindingValue(this.txtCustomer, ConvertEx.ToString(resultDataTable.Rows[0]["TraderName"]), true);
            this.SetEditorBindingValue(this.txtCustomerAddress, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderAddress]), true);
            this.SetEditorBindingValue(this.txtCustomerTel, ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderTel]), true);
            this.SetEditorBindingValue(this.txtRemark, ConvertEx.ToString(resultDataTable.Rows[0]["BusinessRemark"]), true);
            _BLL.DataBindRow[tb_Business.TraderID] = ConvertEx.ToString(resultDataTable.Rows[0][tb_Business.TraderID]);
            // The current detail lines are deleted, so the linked order's lines replace them and
            // stored lines are deleted on save. The index steps back after each new line goes.
            if (resultDataTable.Rows.Count > 0)
            {
                for (int i = 0; i < _BLL.BusinessTables[tb_BusinessDetail.__TableName].Rows.Count; i++)
                {
                    DataRow currentRow = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Rows[i];
                    if (currentRow.RowState == DataRowState.Deleted) continue;
                    currentRow.Delete();
                    if (currentRow.RowState == DataRowState.Detached) i--;
                }
                // The selected lines go through the same merge as scanned lines, so goods already
                // present count as repeats and zero-quantity lines are skipped.
                this.BarcodeScanCallBack(resultDataTable);
            }
        }

        /// <summary>
        /// Opens the rounding dialog with the current total; a zero total is ignored, which also
        /// keeps the later division by the old total away from zero.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ConvertEx.ToDecimal(this.txtAmount.EditValue) ==0)
                return;
            frmMoLing.Execute(new MoLingCallBack(MoLingCallBack), ConvertEx.ToDecimal(this.txtAmount.EditValue));
        }

        /// <summary>
        /// Ignores a new total that is zero or less or equal to the current one.
        /// </summary>
        public void MoLingCallBack(decimal NewMoney)
        {
            if (NewMoney <= 0 || NewMoney == ConvertEx.ToDecimal(this.txtAmount.EditValue) )
                return;

            // Blank placeholder rows are removed first so that the last goods row is a real line
            // that can absorb the remainder.
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow currentRow = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (currentRow.RowState == DataRowState.Deleted)
                    continue;
                if (ConvertEx.ToString(currentRow[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    // Rows.Remove takes the row out of the collection, so the index steps back to
                    // stay on the next row.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(currentRow);
                    i--;
                }
            }

            //计算差值
            decimal processedMoney = NewMoney;
            // Each goods row except the last gets its share of the new total in proportion to its
            // old amount. With rows of 100 and 200 and a total cut from 300 to 270, the first row
            // becomes 90 and the remainder of 180 is left for the last row.
            for (int i = 0; i < gvDetail.RowCount - 1; i++)
            {
                decimal deAmount = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Amount));
                // The old total is read again on each pass; it stays unchanged until the loop ends
                // because txtAmount is set only after it.
                decimal deOldMoney =ConvertEx.ToDecimal( this.txtAmount.EditValue);
                decimal rate = deAmount / deOldMoney;

                decimal deQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));

                // A row with zero quantity keeps its price and still gets its proportional amount.
                decimal dealSalePrice = deQty == 0 ? ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Price)) : ConvertEx.ToDecimal(rate * NewMoney / deQty);
                processedMoney -= ConvertEx.ToDecimalAmount(rate * NewMoney);

                gvDetail.SetRowCellValue(i, colD_Price, ConvertEx.ToDecimal(dealSalePrice));
                gvDetail.SetRowCellValue(i, colD_Amount, ConvertEx.ToDecimalAmount(rate * NewMoney));
                decimal dePrice = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_TagPrice));
                // The discount becomes the new price divided by the tag price, or 1 when there is
                // no tag price.
                if (dePrice <= 0)
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, 1);
                }
                else
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, ConvertEx.ToDecimalRound(dealSalePrice / dePrice, 2));
                }
            }

            // The remainder goes into the last row's amount, and into its price as remainder / Qty.
            decimal lastQty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(gvDetail.RowCount - 1, colD_Qty));
            // A last row with zero quantity gets only the amount, which avoids dividing by zero.
            if (lastQty != 0) gvDetail.SetRowCellValue(gvDetail.RowCount - 1, colD_Price, processedMoney / lastQty);
            gvDetail.SetRowCellValue(gvDetail.RowCount - 1, colD_Amount, processedMoney);
            this.SetEditorBindingValue(this.txtAmount, NewMoney);
        }


        /// <summary>
        /// Returns false after warning on the first stock shortage; in every other case, including
        /// an empty detail view, it returns true.
        /// </summary>
        public override bool IsCheckOrStock(DateTime happenday, string WarehouseID_Adjust)
        {
            GridView view = this._SummaryView.DetailView as GridView;
            if (view == null || view.RowCount == 0) return true;
            int IsAddStock = ConvertEx.ToInt(this._BLL.DataBindRow[tb_Business.IsAddStock]);
            string AppFlag = ConvertEx.ToString(this._BLL.DataBindRow[tb_Business.AppFlag]);
            if (IsAddStock != 0)
            {
                // Builds one row per distinct goods, batch and warehouse from the detail table's
                // default view. Each row holds the summed quantity, and the unit, attribute code
                // and name are taken per goods ID through max().
                DataTable dtGoodsStock = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Clone();
                DataTable dt = _BLL.BusinessTables[tb_BusinessDetail.__TableName].DefaultView.ToTable(true, new string[] { tb_BusinessDetail.GoodsID, tb_BusinessDetail.BatchNo, tb_BusinessDetail.WarehouseID });
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGoodsStock.NewRow();
                    dr[tb_BusinessDetail.GoodsID] = dt.Rows[i][tb_BusinessDetail.GoodsID].ToString();
                    dr[tb_BusinessDetail.BatchNo] = dt.Rows[i][tb_BusinessDetail.BatchNo].ToString();
                    dr[tb_BusinessDetail.WarehouseID] = dt.Rows[i][tb_BusinessDetail.WarehouseID].ToString();
                    dr[tb_BusinessDetail.Qty] = this._BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("sum(Qty)", "GoodsID='" + dt.Rows[i][tb_BusinessDetail.GoodsID] + "' and BatchNo='" + dt.Rows[i][tb_BusinessDetail.BatchNo] + "' and WarehouseID='" + dt.Rows[i][tb_BusinessDetail.WarehouseID] + "'");
                    dr[tb_Goods.Unit] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.Unit + ")", "GoodsID='" + dt.Rows[i][tb_BusinessDetail.GoodsID] + "'");
                    dr[tb_Goods.AttributeCodes] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.AttributeCodes + ")", "GoodsID='" + dt.Rows[i][tb_BusinessDetail.GoodsID] + "'");
                    dr[tb_Goods.GoodsName] = _BLL.BusinessTables[tb_BusinessDetail.__TableName].Compute("max(" + tb_Goods.GoodsName + ")", "GoodsID='" + dt.Rows[i][tb_BusinessDetail.GoodsID] + "'");
                    dtGoodsStock.Rows.Add(dr);
                }
                // Stock is checked only for outgoing documents (IsAddStock of -1) that are not yet
                // approved (AppFlag "N").
                if (IsAddStock == -1 && AppFlag == "N") //业务是出库的单据 需要验证可用库存
                {
                    for (int i = 0; i < dtGoodsStock.Rows.Count; i++)
                    {
                        string GoodsID = dtGoodsStock.Rows[i][tb_BusinessDetail.GoodsID].ToString();
                        string BatchNo = dtGoodsStock.Rows[i][tb_BusinessDetail.BatchNo].ToString();
                        string WarehouseID = dtGoodsStock.Rows[i][tb_BusinessDetail.WarehouseID].ToString();
                        string GoodsName = dtGoodsStock.Rows[i]["GoodsName"].ToString();
                        string Unit = dtGoodsStock.Rows[i]["Unit"].ToString();
                        // A warehouse that is not found in the cache counts as allowing negative
                        // stock, so its lines are not checked.
                        bool isAllowNegativeStock = true;
                        DataRow[] ware = DataDictCache.Cache.Warehouse.Select(" WarehouseID='" + WarehouseID + "'");
                        if (ware.Length > 0)
                            isAllowNegativeStock = ConvertEx.ToString(ware[0]["IsAllowNegative"]) == "Y";
                        if (isAllowNegativeStock) continue;//是否允许负库存
                        // Only lines whose attribute code is "Goods" are checked against stock.
                        if (ConvertEx.ToString(dtGoodsStock.Rows[i]["AttributeCodes"].ToString()) != "Goods")
                            continue;

                        // With no cached stock row, the stock counts as 0, so any positive
                        // quantity fails.
                        decimal StockQty = 0.0M;
                        DataRow[] row = DataDictCache.Cache.Stock.Select("GoodsID='" + GoodsID + "' and BatchNo='" + BatchNo + "' and WarehouseID='" + WarehouseID + "'");
                        if (row.Length > 0)
                            StockQty = Common.ConvertEx.ToDecimal(row[0]["StockQty"]);
                        if (Common.ConvertEx.ToDecimal(dtGoodsStock.Rows[i][tb_BusinessDetail.Qty]) > StockQty)
                        {
                            Msg.Warning("商品【" + GoodsName + "/" + GoodsID + "/" + BatchNo + "】库存" + Convert.ToString(Convert.ToDouble(StockQty)) + Unit + "，无法满足" + ConvertEx.ToDecimal(dtGoodsStock.Rows[i][tb_BusinessDetail.Qty].ToString()) + Unit + "，敬请核实！");
                            return false;
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Creates a new document and binds its header and both grids in edit mode. Each grid then
        /// gets a blank first line, which GetGvDetailFocusedRowHandleSP reuses for the first
        /// scanned line.
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            Cursor.Current = Cursors.WaitCursor;
            // GetBusinessByKey is called with the key "-" before NewBusiness, and binding reads
            // _BLL.DataBinder and CurrentBusiness only after both calls.
            _BLL.GetBusinessByKey("-", true);
            _BLL.NewBusiness();

            this.DoBindingSummaryEditor(_BLL.DataBinder);
            this.DoBindingDetailGrid(_BLL.CurrentBusiness);
            _UpdateType = UpdateType.Add;
            this.SetEditMode();
            ButtonStateChanged(_UpdateType);
            ShowDetailPage(true);
            CreateOneDetailSP(gvDetailServices,0);
            CreateOneDetailSP(gvDetail,0);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Loads the focused document and refuses editing once it is approved. Otherwise it
        /// switches to modify mode and adds a blank line to each grid, as DoAdd does.
        /// </summary>
        public override void DoEdit(IButtonInfo sender)
        {
            base.AssertFocusedRow();
            this.DoViewContent(sender);
            DataRow currentRow = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            if (this._BLL.IsApproved(currentRow))
            {
                MessageBox.Show("单据已经审核，不能修改!", "警告", MessageBoxButtons.OK,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            _UpdateType = UpdateType.Modify;
            this.SetEditMode();
            ButtonStateChanged(_UpdateType);

            ShowDetailPage(true);
            CreateOneDetailSP(gvDetailServices,0);
            CreateOneDetailSP(gvDetail,0);

        }

    }
}
