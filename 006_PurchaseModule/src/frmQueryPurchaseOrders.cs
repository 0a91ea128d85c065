/*
 * Builds and runs a configurable purchase-order report. On load, InitializeForm creates the
 * business object and summary view, binds the search panel and the creator and supplier lookups,
 * and fills the field picker with output columns plus a fixed FROM clause, then runs one search.
 * DoSearchSummary requires at least one chosen field. It turns keyword, supplier, creator and date
 * range into an " and ..." condition fragment, has the picker wrap it into full SQL, and runs that
 * through bllBusiness. It then rebuilds the grid from the result and saves the grid layout.
 * Picking fields updates the popup editor's text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Library;
using Business;


using GridLookUpEdit_MultiAutoSearch;
using Common;
namespace PurchaseModule
{
    public partial class frmQueryPurchaseOrders : Library.frmBaseQueryForm
    {
        public frmQueryPurchaseOrders()
        {
            InitializeComponent();
        }

        private void frmQueryDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Result of the most recent query, reassigned by every DoSearchSummary call that gets past
        /// the field check.
        /// </summary>
        private DataTable tempTable;
        /// <summary>
        /// 主要完成表单的初始化工作，包括列名列宽、控件的绑定数据等等
        /// </summary>
        protected override void InitializeForm()
        {     
            // _BLL and _SummaryView are assigned before base.InitializeForm runs, so both are
            // already set while it executes.
            _BLL = new bllBusiness(this.Name, 0);
            //添加统计视图
            _SummaryView = new DevGridView(gvSummary);

            base.InitializeForm();

            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_Key, txt_Supplier, null, txt_CreatedBy, gcFindGroup);
            DataBinder.BindingLookupEditDataSource(txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataView _TraderTable = new DataView(DataDictCache.Cache.Trader);
            // A substring LIKE keeps any trader whose TraderType contains SPL, so a value such as
            // 'CUS,SPL' also passes the filter.
            _TraderTable.RowFilter = "  TraderType like '%SPL%' ";
            DataBinder.BindingLookupEditDataSource(txt_Supplier, _TraderTable, "TraderName", "TraderID");
            

            #region 输出列绑定INIT
            // Rows form a two-level tree. Group rows use "100", "200" or "300" as ID with ParentID
            // "0". Field rows use an SQL expression as ID and their group's ID as ParentID, carry
            // their caption in Department, and start with Check = 0.
            ucSelectFields1.FDataSet = new DataSet();
            DataTable _ReportFieldTableSource = new DataTable();
            ucSelectFields1.FDataSet.Tables.Add(_ReportFieldTableSource);
            _ReportFieldTableSource.Columns.Add(new DataColumn("ID", typeof(string)));
            _ReportFieldTableSource.Columns.Add(new DataColumn("ParentID", typeof(string)));
            _ReportFieldTableSource.Columns.Add(new DataColumn("ImageIndex", typeof(string)));
            _ReportFieldTableSource.Columns.Add(new DataColumn("Department", typeof(string)));
            _ReportFieldTableSource.Columns.Add(new DataColumn("Check", typeof(int)));

            _ReportFieldTableSource.Rows.Add(new object[] { "100", "0", "分组+排序", "常用字段", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.OrderID", "100", "分组+排序", "业务单号", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.TraderID", "100", "分组+排序", "供应商名称", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Warehouse.WarehouseName", "100", "分组+排序", "仓库", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.HappenDay", "100", "分组+排序", "订货日期", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "datepart(year,tb_Business.HappenDay)", "100", "图像编号", "订货年份", 0 });     
            _ReportFieldTableSource.Rows.Add(new object[] { "datepart(month,tb_Business.HappenDay)", "100", "图像编号", "订货月份", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.Operator", "100", "图像编号", "采购员", 0 }); 
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.CreatedBy", "100", "图像编号", "制单人", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Business.AppUser", "100", "图像编号", "审核人", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_BusinessDetail.GoodsID", "100", "分组+排序", "商品编号", 0 });     
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.GoodsName", "100", "分组+排序", "商品名称", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Specifications", "100", "分组+排序", "规格", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_BusinessDetail.BatchNo", "100", "分组+排序", "色号", 0 });
            // This row's ParentID is "200", so it is listed under the 商品资料 group, not 常用字段.
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Unit", "200", "分组+排序", "单位", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.TagPrice", "100", "分组+排序", "预设零售价", 0 });
            // Yields 1 when TagPrice is null or not positive; otherwise Price/TagPrice rounded to
            // two decimals. For example, Price 80 and TagPrice 100 give 0.80.
            _ReportFieldTableSource.Rows.Add(new object[] { "(case when TagPrice is null or tb_Goods.TagPrice<=0  then 1 else cast(round(tb_BusinessDetail.Price/tb_Goods.TagPrice,2) as decimal(18, 2)) end) ", "100", "分组+排序", "折扣", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_BusinessDetail.Price", "100", "分组+排序", "订货单价", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail._Qty)", "100", "分组+排序", "订货数", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail._Amount)", "100", "分组+排序", "订货金额", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail.Qty_)", "100", "分组+排序", "实收数", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail.Amount_)", "100", "分组+排序", "实收金额", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail.Qty)", "100", "分组+排序", "差异数", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail.Amount)", "100", "分组+排序", "差异金额", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "(tb_BusinessDetail.Remark)", "100", "分组+排序", "明细备注", 0 }); 
         

            _ReportFieldTableSource.Rows.Add(new object[] { "200", "0", "分组+排序", "商品资料", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Brand", "200", "分组+排序", "品牌", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Series", "200", "分组+排序", "风格", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Color", "200", "分组+排序", "颜色", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.MadeIn", "200", "分组+排序", "产地", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.ParticularYear", "200", "分组+排序", "年份", 0 });  
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Goods.Category", "200", "分组+排序", "商品类别", 0 });


            _ReportFieldTableSource.Rows.Add(new object[] { "300", "0", "分组+排序", "来往单位资料", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.Tel", "300", "分组+排序", "来往单位电话", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.Fax", "300", "分组+排序", "来往单位传真", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.[Address]", "300", "分组+排序", "来往单位地址", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.QQ", "300", "分组+排序", "来往单位QQ", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.Email", "300", "分组+排序", "来往单位邮箱", 0 });
            _ReportFieldTableSource.Rows.Add(new object[] { "tb_Trader.City", "300", "分组+排序", "来往单位城市", 0 });

            // The column captions saved from the grid's last layout are passed to InitData
            // together with the FROM clause. The FROM clause inner-joins detail lines to their
            // order header and left-joins warehouse, trader and goods, so a detail line still
            // appears when those lookups have no match.
            string columnsCaption = new GridConfig(this.gvSummary).ReadGridColumnsName();
            ucSelectFields1.InitData(columnsCaption,
                "  FROM tb_BusinessDetail INNER JOIN "
                 + " tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID LEFT OUTER JOIN "
                 + " tb_Warehouse ON tb_BusinessDetail.WarehouseID = tb_Warehouse.WarehouseID LEFT OUTER JOIN "
                 + " tb_Trader ON  tb_Business.TraderID = tb_Trader.TraderID LEFT OUTER JOIN "
                 + " tb_Goods ON tb_BusinessDetail.GoodsID = tb_Goods.GoodsID ");
            #endregion
            // Runs once on load; it shows the field-selection warning if the picker reports no
            // fields yet.
            DoSearchSummary();

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
          
        }

        protected override bool DoSearchSummary()
        {
            // An empty caption and the picker's placeholder text both mean no output field is
            // chosen. In that case the query is not built, and the popup opens so the user can
            // choose.
            if (ucSelectFields1.GetFieldsCaption() == "" || ucSelectFields1.GetFieldsCaption() == "[请下拉选择输出字段...]")
            {
                XtraMessageBox.Show("请下拉选择输出字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupContainerEdit1.ShowPopup();
                return false;
            }


            #region 查询语句

            StringBuilder cmdText = new StringBuilder();
            // Limits rows to orders whose OrderID starts with PO. Every condition begins with "
            // and ", so the fragments can simply be concatenated.
            cmdText.Append(" and tb_Business.OrderID like 'PO%' ");

            if (this.txt_Key.Text.ToString().Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the quoted '%...%' literal;
                // O'Neil becomes O''Neil.
                string keyText = this.txt_Key.Text.Replace("'", "''");
                cmdText.Append(" and (tb_BusinessDetail.OrderID like '%" + keyText + "%' "
                    + " or tb_BusinessDetail.GoodsID like '%" + keyText + "%' "
                    + " or tb_Goods.GoodsName like '%" + keyText + "%' "
                    + " or tb_Goods.Color like '%" + keyText + "%' "
                    + " or tb_Goods.Specifications like '%" + keyText + "%' "
                    + " or tb_BusinessDetail.BatchNo like '%" + keyText + "%' "
                    + " or tb_Goods.Brand like '%" + keyText + "%') ");
            }
            // ConvertEx.ToString turns an empty or cleared lookup into an empty string, and then
            // no supplier condition is added.
            if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_Supplier.EditValue))) 
                cmdText.Append(" and tb_Business.TraderID = '" + txt_Supplier.EditValue.ToString().Replace("'", "''") + "' ");
            if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_CreatedBy.EditValue)))
                cmdText.Append(" and tb_Business.CreatedBy = '" + txt_CreatedBy.EditValue.ToString().Replace("'", "''") + "' ");
            // Both sides are compared as yyyymmdd strings, so time of day is ignored and the bound
            // is inclusive. An empty DateEdit reports DateTime.MinValue, so that bound is skipped.
            if (this.txt_DocDateFrom.DateTime > DateTime.MinValue) cmdText.Append(" and Convert(varchar,tb_Business.HappenDay,112) >='" + ConvertEx.ToCharYYYYMMDD(txt_DocDateFrom.DateTime) + "'");
            if (this.txt_DocDateTo.DateTime > DateTime.MinValue) cmdText.Append(" and Convert(varchar,tb_Business.HappenDay,112) <='" + ConvertEx.ToCharYYYYMMDD(txt_DocDateTo.DateTime) + "'");

            // GetSql combines the selected field expressions, the stored FROM clause and this
            // condition fragment into the statement that is executed.
            tempTable = ((bllBusiness)_BLL).QueryBySql(ucSelectFields1.GetSql(cmdText.ToString()));
            #endregion

            // Columns are recreated from the result on every query, because the chosen output
            // fields can change between searches.
            DevStyle.CreateColumnsByDataTable(gvSummary, tempTable, this.Name);

            if (tempTable.Rows.Count >= 0)
            {
                DoBindingSummaryGrid(tempTable);
            }
            this.gvSummary.BestFitColumns();
            // Deleting and then writing the config stores the current, best-fitted layout. The
            // next InitializeForm reads those column names back.
            new GridConfig(gvSummary).DeleteGridConfig();
            new GridConfig(gvSummary).WriteGridConfig();
            // The keyword joins the drop-down history only when it is non-empty, not already
            // listed, and the query returned rows.
            if (!this.txt_Key.Properties.Items.Contains(this.txt_Key.Text.Trim())
                && this.txt_Key.Text.Trim() != ""
                && tempTable.Rows.Count > 0) this.txt_Key.Properties.Items.Add(this.txt_Key.Text.Trim());

            // Reports success only when the query produced at least one row.
            return (tempTable != null) && (tempTable.Rows.Count > 0);
        }
     
        private void ucSelectFields1_OnSelectedFieldsChangedEvent(string FieldsCaption)
        {
            // Keeps the popup editor's text equal to the picker's caption, which is the same
            // caption DoSearchSummary checks before querying.
            this.popupContainerEdit1.Text = FieldsCaption;
        }

       


    }

}
