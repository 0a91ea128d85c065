/*
 * Start-up half of the sales delivery form: on load, InitializeForm creates the business layer
 * from the form's Name and the virtual IsAddStock, wires grids, lookups and detail-cell events,
 * then loads and searches. DoBindingSummaryEditor binds the header editors to the current table,
 * and ButtonStateChanged sets what is editable in each state. Purchase subclasses override
 * IsAddStock and InitializeForm, so their values reach bllBusiness through this code.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Common;
using Library;
using Models;
using Business;

namespace SalesModule
{
    /// <summary>
    /// 销售出库: constructor, start-up and header binding
    /// </summary>
    public partial class frmBusinessDO
    {
        public frmBusinessDO()
        {
            InitializeComponent();
        }

        private void frmBusinessDO_Load(object sender, EventArgs e)
        {
            // Runs at load, after every constructor, so this.Name and IsAddStock already reflect
            // the concrete subclass, e.g. "frmBusinessEI" and 1.
            InitializeForm();
        }

        /// <summary>Stock direction of the documents: out for a delivery.</summary>
        protected virtual int IsAddStock { get { return (int)SyncStockStatus.DownStock; } }

        protected override void InitializeForm()
        {
            _BLL = new bllBusiness(this.Name, IsAddStock);
            _SummaryView = new DevGridView(gvSummary, gvDetail);
            _ActiveEditor = txtCustomer;
            _DetailGroupControl = panelControl1;
            // The four fields above are assigned before base.InitializeForm, so they are already
            // set while it runs.
            base.InitializeForm();

            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_Key, txt_CustomerID, txt_Warehouse, txt_CreatedBy, gcFindGroup);
            DataBinder.BindingLookupEditDataSource(colCustomerName.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(colFlagApp.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            DataBinder.BindingLookupEditDataSource(colAppUser.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(colD_WarehouseID.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(colD_AttributeCodes.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.ProductAttributes, "AttributeText", "AttributeCode");
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtOperator, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataView dv = new DataView(DataDictCache.Cache.Trader);
            // Default customer filter keeps CUS or VIP traders; the purchase subclasses rebind
            // txt_CustomerID to SPL traders after this returns.
            dv.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, dv, "TraderName", "TraderID");
            dv = new DataView(DataDictCache.Cache.Warehouse);
            // Example: Warehouses "W01,W02" becomes WarehouseID in ('W01','W02'); admins get the
            // unfiltered list.
            if (!Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = " WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, dv, "WarehouseName", "WarehouseID");

            (colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnGoodsID_ButtonClick);
            // Handlers go on the column's repository items, so every cell in that column shares
            // them.
            colD_GoodsID.ColumnEdit.Validating += new CancelEventHandler(OnGoodsID_Validating);
            colD_Price.ColumnEdit.Validating += new CancelEventHandler(OnPrice_Validating);
            colD_Discount.ColumnEdit.Validating += new CancelEventHandler(OnDiscount_Validating);
            (colD_Qty.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(OnQty_ButtonClick);
            colD_Qty.ColumnEdit.Validating += new CancelEventHandler(OnQty_Validating);
            colD_Amount.ColumnEdit.Validating += new CancelEventHandler(OnAmount_Validating);

            // Header totals reuse the summary grid format, where "{0:#0.##;-#0.##;''}" shows 3.456
            // as 3.46 and zero as blank.
            txtQty.Properties.DisplayFormat.FormatString = colQty.DisplayFormat.FormatString;
            txtAmount.Properties.DisplayFormat.FormatString = colAmount.DisplayFormat.FormatString;

            _BLL.GetBusinessByKey("-", true);
            DoSearchSummary();
        }

        private void OnGoodsID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Searches goods by the text currently in the cell.
            SearchGoods((sender as DevExpress.XtraEditors.ButtonEdit).Text, 0);
        }

        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // A null source returns and leaves the existing bindings as they were.
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(txtCreatedDate, dataSource, tb_Business.CreationDate);
            DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(txtOperator, dataSource, tb_Business.Operator);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            // Bound to tb_Trader.TraderName, so the box shows the trader's name rather than its
            // ID.
            DataBinder.BindingTextEdit(txtCustomer, dataSource, tb_Trader.TraderName);
            DataBinder.BindingTextEdit(txtCustomerAddress, dataSource, tb_Business.TraderAddress);
            DataBinder.BindingTextEdit(txtCustomerTel, dataSource, tb_Business.TraderTel);
            DataBinder.BindingTextEdit(txtConnectedID, dataSource, tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(labOrderID, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // Detail editors, grid buttons and cell editing all follow DataChanged together.
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);
            gvDetail.OptionsBehavior.Editable = DataChanged;
            // These four are disabled in every state.
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            // Creator, creation date and business date are editable only for admins.
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            txtHappenDay.Enabled = Loginer.CurrentUser.IsAdmin();
            txtCreatedDate.Enabled = Loginer.CurrentUser.IsAdmin();
            // The 抹零 link shows only in add or edit mode.
            linkLabel1.Visible = IsAddOrEditMode;
            lbStateName.Text = UpdateTypeName;
        }
    }
}
