/*
 * Queries stock movement per item over a date range, keyword and chosen warehouses, and binds the
 * resulting table to the summary grid. On load, InitializeForm hands the search controls to the
 * base query form, fills the warehouse picker and the grid's warehouse lookup from the cached
 * dictionary, then runs one search straight away.
 */
using System;
using System.Data;
using Business;
using Library;

namespace InventoryModule
{
    public partial class frmQueryBusinessDetailDO : frmBaseQueryForm
    {
        public frmQueryBusinessDetailDO()
        {
            InitializeComponent();
        }

        private void frmQueryDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            _SummaryView = new DevGridView(gvSummary);
            base.InitializeForm();
            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_Key, (DevExpress.XtraEditors.GridLookUpEdit)null, (DevExpress.XtraEditors.GridLookUpEdit)null, (DevExpress.XtraEditors.LookUpEdit)null, gcFindGroup);
            ucSelectWarehouses1.InitData(DataDictCache.Cache.Warehouse);
            DataBinder.BindingLookupEditDataSource(ColWarehouse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DoSearchSummary();
        }

        protected override bool DoSearchSummary()
        {
            // An empty date editor fails the MinValue test, so the range falls back to these wide
            // bounds and stays open on that side.
            DateTime dateFrom = Convert.ToDateTime("1900-1-1");
            if (txt_DocDateFrom.DateTime > DateTime.MinValue)
            {
                dateFrom = txt_DocDateFrom.DateTime;
            }
            DateTime dateTo = Convert.ToDateTime("2999-12-25");
            if (txt_DocDateTo.DateTime > DateTime.MinValue)
            {
                dateTo = txt_DocDateTo.DateTime;
            }
            DataTable dt = bllCommonService.GetBalalceByDays(dateFrom, dateTo, txt_Key.Text.Trim(), ucSelectWarehouses1.GetSelectedWarehouses(true));
            base.DoBindingSummaryGrid(dt);
            // Reports success only when the service returned a table with rows; null or empty
            // yields false.
            return dt != null && dt.Rows.Count > 0;
        }

        private void ucSelectWarehouses1_OnSelectedWarehousesChangedEvent(string SelectedWarehousesName)
        {
            // Shows the picker's chosen warehouse names as the popup editor's text.
            popupContainerEdit2.Text = SelectedWarehousesName;
        }
    }
}
