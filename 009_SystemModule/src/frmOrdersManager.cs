/*
 * Lists the current dataset's documents in one grid, filtered by keyword, creator and date range.
 * On load, InitializeForm creates the bllBusiness service and binds the search panel and lookup
 * editors. It then sets the dates to the current month and runs the first search. Each search
 * queries bllBusiness and bllAccount with the same filters and shows the merged rows.
 * Double-clicking a row is handled by GridMovetor.
 */
using System;
using System.Data;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 单据管理：按关键词、制单人、业务日期查询当前账套的各类单据，双击预览单据，打印、导出列表。
    /// </summary>
    public partial class frmOrdersManager : frmBaseQueryForm
    {
        public frmOrdersManager()
        {
            InitializeComponent();
        }

        private void frmOrdersManager_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // DoSearchSummary and the order-type lookup both cast _BLL to bllBusiness, so this
            // must stay a bllBusiness.
            _BLL = new bllBusiness(this.Name, 0);
            _SummaryView = new DevGridView(gvSummary);

            base.InitializeForm();

            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DateFrom, txt_DateTo, txt_Key, null, null, txt_CreatedBy, gcFindGroup);
            DataBinder.BindingLookupEditDataSource(txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditOrderType, ((bllBusiness)_BLL).BusinessNameList, "OrderType", "Header");
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditAppFlag, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            gvSummary.DoubleClick += new EventHandler(GridMovetor.OnGridViewDoubleClick);

            // The dates come from the server clock, not the local one, and the range runs from the
            // 1st of the server's current month through today.
            DateTime today = bllCommonService.GetServerDateTime().Date;
            txt_DateFrom.DateTime = new DateTime(today.Year, today.Month, 1);
            txt_DateTo.DateTime = today;
            DoSearchSummary();
        }

        protected override bool DoSearchSummary()
        {
            DataTable summary = ((bllBusiness)_BLL).GetSummaryByParam(txt_Key.Text.Trim(), "", "", ConvertEx.ToString(txt_CreatedBy.EditValue),
                txt_DateFrom.DateTime, txt_DateTo.DateTime, false, "", "");
            // DataTable.Merge appends the account rows to the business rows and, by default, adds
            // any columns the first table lacks.
            summary.Merge(new bllAccount("", 0).GetSummaryByParam(txt_Key.Text.Trim(), "", "", "", "", ConvertEx.ToString(txt_CreatedBy.EditValue),
                txt_DateFrom.DateTime, txt_DateTo.DateTime));
            DoBindingSummaryGrid(summary);
            return _SummaryView.RowCount > 0;
        }
    }
}
