/*
 * Drives the stock transfer (adjust out) document screen on top of frmBaseBusinessForm.
 * InitializeForm sets up the business layer, grids and lookup sources, wires the detail-grid
 * editor events, then runs a first summary search. Searching fills the summary grid from the
 * filter panel. Editing the detail grid recomputes row amounts, and the footer totals are copied
 * into the header editors. Toolbar buttons set or clear the sign-for flag on approved documents.
 * Users who are neither admin nor hold cost price authority see cost amounts masked and cannot
 * edit cost prices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Core;
using Core.Interfaces;
using Common;
using Models;
using Business;
using Library;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace InventoryModule
{
    public partial class frmBusinessAO : frmBaseBusinessForm 
    {
        #region 构造函数
        public frmBusinessAO()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体接口事件
        /// <summary>
        /// Attached to the form's Load event in the designer, so all setup runs once the controls
        /// exist.
        /// </summary>
        private void frmBusinessDO_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }
        #region 属性设置
        protected override void InitializeForm()
        {
            // These four fields are assigned before base.InitializeForm, so they are already set
            // when the base setup runs.
            _BLL = new bllBusiness(this.Name, OperationFlag.Empty);

            _SummaryView = new DevGridView(gvSummary, gvDetail);
            _ActiveEditor = gcDetail;
            _DetailGroupControl = panelControl1;

            base.InitializeForm();

            // Cost price and cost amount cells are editable only for admins or users whose
            // HasCostPriceAuthority is above zero. txtAmount_CustomDisplayText applies the same
            // rule to the header display.
            colD_Price.OptionsColumn.AllowEdit = Loginer.CurrentUser.IsAdmin() || Loginer.CurrentUser.HasCostPriceAuthority > 0;
            colD_Amount.OptionsColumn.AllowEdit = Loginer.CurrentUser.IsAdmin() || Loginer.CurrentUser.HasCostPriceAuthority > 0;

            // Hands the filter controls to the base form: the query and clear buttons, the date
            // range, the keyword box, the in-warehouse, out-warehouse and creator lookups, and
            // their panel.
            BindingSummarySearchPanel(btnQuery, btnEmpty,
                txt_DocDateFrom, txt_DocDateTo, txt_DocNo,
                txt_WarehouseAI, txt_Warehouse, txt_Salesman,
                gcFindGroup);

            //^_^ 绑定从业务模块修改的数据字典

            DataBinder.BindingLookupEditDataSource(colFlagApp.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // Flag lookups show the state text from the dictionary cache in place of the stored
            // AppFlag or SignForFlag code.
            DataBinder.BindingLookupEditDataSource(colFinishFlag.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.SignFor, "SignForState", "SignForFlag");
            DataBinder.BindingLookupEditDataSource(colWarehouseID_.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(colD_WarehouseIDAO.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");


            // Every user-valued editor, in the header and in the summary grid, shows UserName for
            // a stored UserID from the same cached user table.
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtOperator, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txt_Salesman, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(colAppUser.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(colOperator.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(colCreatedBy.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(colFinishUser.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataBinder.BindingLookupEditDataSource(colD_AttributeCodes.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.ProductAttributes, "AttributeText", "AttributeCode");

            
            // Non-admin users see only their own warehouses in the out-warehouse search filter.
            // Warehouses is a comma list: "W01,W02" becomes the filter WarehouseID in
            // ('W01','W02'). The header and in-warehouse lookups below still use the full cache.
            DataView dvWarehouse = new DataView(DataDictCache.Cache.Warehouse);
            if (!Loginer.CurrentUser.IsAdmin())
                dvWarehouse.RowFilter = " WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, dvWarehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(txtWarehouse_, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");

            DataBinder.BindingLookupEditDataSource(txt_WarehouseAI, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");


            // 主页添加 购物车按钮事件
            (this.colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnGoodsID_ButtonClick);
            // Goods, price, quantity and box-count validation are delegated to the base form's
            // shared handlers.
            this.colD_GoodsID.ColumnEdit.Validating += new CancelEventHandler(base.OnGoodsID_Validating);
            (this.colD_BatchNo.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnBatchNo_ButtonClick);
            this.colD_Price.ColumnEdit.Validating += new CancelEventHandler(base.OnPrice_Validating);
            (this.colD_Qty.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnQty_ButtonClick);

            this.colD_Qty.ColumnEdit.Validating += new CancelEventHandler(base.OnQty_Validating);
            // ButtonEdit_Qty_Extend is reached through its field rather than through its column's
            // ColumnEdit.
            ButtonEdit_Qty_Extend.Validating += new CancelEventHandler(base.OnQty_Extend_Validating);

            // 单据编辑页面各输入框小数位显示控制
            txtQty.Properties.DisplayFormat.FormatString = this.colQty.DisplayFormat.FormatString;
            txtAmount.Properties.DisplayFormat.FormatString = this.colAmount.DisplayFormat.FormatString;


            // Runs before DoSearchSummary with the key "-". The goods search handlers read
            // _BLL.DataBindRow and _BLL.CurrentBusiness.
            _BLL.GetBusinessByKey("-", true);
            DoSearchSummary();

        }
        #endregion

        #endregion

        #region  查询商品对话框
        /// <summary>
        /// Opens the goods search seeded with the cell's current text. It passes the document's
        /// IsAddStock flag, the date parsed from txtHappenDay's text and the current detail table,
        /// and SearchStockCallBack receives the picks.
        /// </summary>
        private void OnGoodsID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSearchGoods.Execute("", (sender as ButtonEdit).Text, Convert.ToInt16(_BLL.DataBindRow[tb_Business.IsAddStock])
                , Convert.ToDateTime(txtHappenDay.Text), null
                , TraderType.Empty.ToString(), _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName], SearchStockCallBack, this.Name, false);
        } 

        private void OnBatchNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Requires a focused detail row, because ToString is called on its GoodsID value. The
            // search is then seeded with that goods ID instead of the typed text.
            string GoodsID = gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "GoodsID").ToString();
            frmSearchGoods.Execute("", GoodsID, Convert.ToInt16(_BLL.DataBindRow[tb_Business.IsAddStock])
                , Convert.ToDateTime(txtHappenDay.Text), null
                , TraderType.Empty.ToString(), _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName], SearchStockCallBack, this.Name, false);
        }

        #endregion
        #region 自定义方法

        /// <summary>
        /// When IsEditDetail is true, recomputes the focused row's Amount as Price × Qty (price
        /// 2.5, qty 4 gives 10). In either case it copies the Amount, Qty and Qty_Extend footer
        /// sums into the header editors.
        /// </summary>
        protected override void UpdateDetailAmount(bool IsEditDetail)
        {
            if (IsEditDetail)
            {
                var price1 = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
                var qty1 = ConvertEx.ToDecimalQty(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);

                var amount11 = ConvertEx.ToDecimalAmount(price1 * qty1);
                gvDetail.SetFocusedRowCellValue(gvDetail.Columns["Amount"], amount11);

                // The row must be committed and the total summary refreshed before SummaryValue is
                // read below. Otherwise the header would show the previous sum.
                gvDetail.UpdateCurrentRow();
                gvDetail.UpdateTotalSummary();
            }


            var amount111 = ConvertEx.ToDecimal(gvDetail.Columns["Amount"].SummaryItem.SummaryValue);
            SetEditorBindingValue(txtAmount, amount111, true);

            var qty3 = ConvertEx.ToDecimal(gvDetail.Columns["Qty"].SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty, qty3, true);

            var qty_extend = ConvertEx.ToDecimal(gvDetail.Columns["Qty_Extend"].SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty_Extend, qty_extend, true);
        }


        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // Detail editors and grid buttons follow DataChanged first. The lines after this
            // override it for fields that are always read-only or admin-only.
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            txtHappenDay.Enabled = Loginer.CurrentUser.IsAdmin();
            txtFinishDate.Enabled = Loginer.CurrentUser.IsAdmin();
            txtCreatedDate.Enabled = Loginer.CurrentUser.IsAdmin();
            lbStateName.Text = UpdateTypeName;
        }

        /// <summary>
        /// Does nothing when no summary table is given. The incoming warehouse is stored in
        /// TraderID, and its address and phone go in TraderAddress and TraderTel.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(txtFinishDate, dataSource, tb_Business.FinishDate);
            DataBinder.BindingTextEdit(txtCreatedDate, dataSource, tb_Business.CreationDate);

            DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(txtQty_Extend, dataSource, tb_Business.Qty_Extend);

            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);

            DataBinder.BindingTextEdit(txtOperator, dataSource, tb_Business.Operator);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(txtWarehouse_, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(txtCustomerAddress, dataSource, tb_Business.TraderAddress);
            DataBinder.BindingTextEdit(txtCustomerTel, dataSource, tb_Business.TraderTel);

            DataBinder.BindingTextEdit(labOrderID, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
        }

        protected override bool ValidatingSummaryData(DataTable summary)
        {
            // The operator is checked first. A missing incoming warehouse then shows a message,
            // focuses the lookup and rejects the save.
            Library.Assertion.AssertEditorEmpty(txtOperator, "[经办人]不能为空!", true);

            if (string.IsNullOrEmpty(ConvertEx.ToString(txtWarehouse_.EditValue)))
            {
                MessageBox.Show("调入仓库不能为空!"); txtWarehouse_.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region 付款操作
        public override void DoPayment(IButtonInfo sender) {
           
        }
        #endregion
        #region 检索汇总记录
        ///<summary>
        ///检索汇总记录
        ///</summary>
        protected override bool DoSearchSummary() {            
            // Filter order is keyword, incoming warehouse, outgoing warehouse, creator, then the
            // date range. An empty lookup becomes an empty string through ConvertEx.ToString.
            DataTable tbSummary = (_BLL as bllBusiness).GetSummaryByParam(txt_DocNo.Text
                , ConvertEx.ToString(txt_WarehouseAI.EditValue)
                , ConvertEx.ToString(txt_Warehouse.EditValue)
                , ConvertEx.ToString(txt_Salesman.EditValue)
                , txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, false, null, null);

            // 绑定Grid
            DoBindingSummaryGrid(tbSummary);
            ShowSummaryPage(true);

            // A non-empty keyword that returned rows and is not yet listed is added to the keyword
            // drop-down for reuse.
            if (!txt_DocNo.Properties.Items.Contains((txt_DocNo.Text).Trim()) && txt_DocNo.Text.Trim() != "" && tbSummary.Rows.Count > 0)
                txt_DocNo.Properties.Items.Add((txt_DocNo.Text).Trim());
            // True only when the search returned at least one row.
            return tbSummary != null && tbSummary.Rows.Count > 0;

        }
        #endregion
        #region 绑定Grid
        ///<summary>
        ///绑定Grid
        ///</summary>

        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // Clears the binding first, so the grid drops its previous source before taking the
            // detail table of the new data set.
            this.gcDetail.DataSource = null;
            this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
        }

        #endregion
        #region 打印操作
        ///<summary>
        ///打印操作
        ///</summary>
        public override void DoPrint(IButtonInfo button)
        {

            // Print, preview and design all open rptBusinessAO.frx for the focused document's key.
            // They differ only in the mode argument: 0, 1 and 2.
            string KeyValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(KeyValue, "rptBusinessAO.frx", 0, PrintReportType.BusinessOrder, this);
        }

        #endregion
        #region 预览操作
        ///<summary>
        ///预览操作
        ///</summary>
        public override void DoPreview(IButtonInfo button)
        {
            string KeyValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(KeyValue, "rptBusinessAO.frx", 1, PrintReportType.BusinessOrder, this);
        }
        #endregion
        #region 设计操作
        ///<summary>
        ///设计操作
        ///</summary>
        public override void DoPrintDesign(IButtonInfo button)
        {
            string KeyValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreview.Execute(KeyValue, "rptBusinessAO.frx", 2, PrintReportType.BusinessOrder, this);
        }
        #endregion


        /// <summary>
        /// When a warehouse cell enters editing, the display editor is swapped for
        /// LookUpEditWarehouseTemp. Its list uses the same per-user filter as the search panel.
        /// Display still uses LookUpEditWarehouseIDAO over all warehouses, so rows holding another
        /// warehouse keep their name.
        /// </summary>
        private void gvDetail_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == tb_BusinessDetail.WarehouseID)
            {
                string goodsId = gvDetail.GetFocusedRowCellValue("GoodsID").ToString();
                DataView dvWarehouse = new DataView(DataDictCache.Cache.Warehouse);
                if (!Loginer.CurrentUser.IsAdmin())
                    dvWarehouse.RowFilter = " WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";

                LookUpEditWarehouseTemp.DisplayMember = "WarehouseName";
                LookUpEditWarehouseTemp.ValueMember = "WarehouseID";
                LookUpEditWarehouseTemp.DataSource = dvWarehouse;
                e.RepositoryItem = LookUpEditWarehouseTemp;
            }
        }

        private void txtQty_EditValueChanged(object sender, EventArgs e)
        {

        }



        private void gvSummary_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!Loginer.CurrentUser.IsAdmin()
                && !(Loginer.CurrentUser.HasCostPriceAuthority > 0)
                )
            {
                if (e.Column.FieldName == "Amount")
                {
                    e.DisplayText = "(无权限)";
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        /// <summary>
        /// Adds two toolbar buttons that call DoFinish and DoUnFinished.
        /// </summary>
        public override void GetFinishButton()
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(ToolbarRegister.CreateButton("btnFinish", "已签收", Properties.Resources._24_FinishFlag, new System.Drawing.Size(57, 28), true, DoFinish));
            ar.Add(ToolbarRegister.CreateButton("btnUnFinished", "未签收", Properties.Resources._24_UnFinishedFlag, new System.Drawing.Size(57, 28), true, DoUnFinished));

            IButtonInfo[] buttons = ar.ToArray(typeof(IButtonInfo)) as IButtonInfo[];
            base.Buttons.AddRange(buttons);
        }
        /// <summary>
        /// Marks the focused document as signed ("Y"), but only after approval and a confirmation
        /// prompt. On success it refreshes the summary row and reloads the document.
        /// </summary>
        public virtual void DoFinish(IButtonInfo button)
        {
            base.AssertFocusedRow();

            // Loads the focused document first, so _BLL.DataBindRow, which supplies OrderID below,
            // belongs to the selected summary row.
            this.DoViewContent(null);
            DataRow summaryRow = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            if (!_BLL.IsApproved(summaryRow))
            {
                MessageBox.Show("该单据未审核!", "警告",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning,
                                     MessageBoxDefaultButton.Button1);
                return;
            }

            if (Common.Msg.AskQuestion("是否设置为已签收？签收后调拨单不再做任何修改！"))
            {

                bool IsOk = (_BLL as bllBusiness).FinishFlag(_BLL.DataBindRow[tb_Business.OrderID].ToString(), "Y");

                if (IsOk)
                {
                    _SummaryView.RefreshRow(_SummaryView.FocusedRowHandle);
                    this.DoViewContent(null);
                }
                else
                {
                    MessageBox.Show("库存调拨设置[已签收]操作失败", "警告",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Warning,
                                          MessageBoxDefaultButton.Button1);
                }
            }



        }

        /// <summary>
        /// Sets the sign-for flag back to "N" without asking. It takes OrderID from the summary row
        /// and applies the same approval check and refresh as DoFinish.
        /// </summary>
        public virtual void DoUnFinished(IButtonInfo button)
        {
            base.AssertFocusedRow();

            this.DoViewContent(null);
            DataRow summaryRow = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            if (!_BLL.IsApproved(summaryRow))
            {
                MessageBox.Show("该单据未审核!", "警告",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning,
                                     MessageBoxDefaultButton.Button1);
                return;
            }

            bool IsOk = (_BLL as bllBusiness).FinishFlag(summaryRow["OrderID"].ToString(), "N");

            if (IsOk)
            {
                _SummaryView.RefreshRow(_SummaryView.FocusedRowHandle);
                this.DoViewContent(null);
            }
            else
            {
                MessageBox.Show("库存调拨设置[未签收]操作失败", "警告",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
        }

        private void pcEdit_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the header cost amount text with "(无权限)" for users without admin or cost price
        /// authority. The bound value itself is unchanged.
        /// </summary>
        private void txtAmount_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!Loginer.CurrentUser.IsAdmin()
                && !(Loginer.CurrentUser.HasCostPriceAuthority > 0)
                )
            {
                e.DisplayText = "(无权限)";
            }
        }

        /// <summary>
        /// Outside add or edit mode, value changes come from binding and are ignored.
        /// </summary>
        private void txtWarehouse__EditValueChanged(object sender, EventArgs e)
        {
            if (!IsAddOrEditMode) return;

            // Looks up the chosen warehouse's data row and copies its ID, Address and Phone into
            // the header. If no row matches, for example after clearing, all three are set to
            // empty strings.
            object row = txtWarehouse_.Properties.GetDataSourceRowByKeyValue(txtWarehouse_.EditValue);
            string warehouseID = "";
            string addr = "";
            string phone = "";
            if (row is System.Data.DataRowView)
            {
                System.Data.DataRowView drv = row as System.Data.DataRowView;
                warehouseID = drv.Row["WarehouseID"].ToString();
                addr = drv.Row["Address"].ToString();
                phone = drv.Row["Phone"].ToString();
            }

            SetEditorBindingValue(txtWarehouse_, warehouseID, false);
            SetEditorBindingValue(txtCustomerAddress, addr, true);
            SetEditorBindingValue(txtCustomerTel, phone, true);
            
        }

       


	}
}
