/*
 * Sales summary query form. On load it fills the customer, warehouse and creator lookups, builds a
 * tree of selectable output fields whose IDs are SQL expressions, and runs a first search.
 * DoSearchSummary builds a WHERE fragment from the filter controls and passes it to
 * ucSelectFields1.GetSql. The generated SQL runs through _BLL, the grid columns are rebuilt from
 * the result, and the layout is saved. The grid reads result columns by the captions given here,
 * and gvSummary_CustomDrawCell uses them to show the auxiliary quantity as combined unit text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Library;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace SalesModule
{
    public partial class frmQuerySales : Library.frmBaseQueryForm
    {
        #region 窗体变量 和 初始化
        public frmQuerySales()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load handler; all lookup binding, field setup and the first query happen in
        /// InitializeForm.
        /// </summary>
        private void frmQueryDO_Load(object sender, System.EventArgs e)
        {
            InitializeForm();
        }
        protected override void InitializeForm()
        {
            // _BLL and _SummaryView are assigned before base.InitializeForm runs. DoSearchSummary
            // later casts _BLL to bllBusiness, so it must keep that type.
            _BLL = new Business.bllBusiness(this.Name, 0);
            _SummaryView = new DevGridView(gvSummary);
            base.InitializeForm();
            base.BindingSummarySearchPanel(
                btnQuery,
                btnEmpty,
                txt_DocDateFrom,
                txt_DocDateTo,
                txt_Key,
                txt_Customer,
                txt_Warehouse,
                txt_CreatedBy,
                gcFindGroup
                );

            Library.DataBinder.BindingLookupEditDataSource(txt_CreatedBy, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            System.Data.DataView dv;
            //=====绑定客户信息
            dv = new DataView(Business.DataDictCache.Cache.Trader);
            // Matches by substring, so a TraderType such as "CUS,SPL" also qualifies.
            dv.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
            Library.DataBinder.BindingLookupEditDataSource(txt_Customer, dv, "TraderName", "TraderID");
            //=====绑定仓库
            dv = new DataView(Business.DataDictCache.Cache.Warehouse);
            // Non-admins see only their own warehouses: a list "A,B" becomes WarehouseID in
            // ('A','B').
            if (!Common.Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = " WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
            Library.DataBinder.BindingLookupEditDataSource(txt_Warehouse, dv, "WarehouseName", "WarehouseID");
            Library.DataBinder.BindingLookupEditDataSource(txt_CreatedBy, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");

            #region 可输出列
            // Each row is one selector node: ID holds a group key or the SQL expression to output,
            // ParentID links it to its group ("0" for top level), Department is the caption shown,
            // and Check starts at 0.
            ucSelectFields1.FDataSet = new DataSet();
            System.Data.DataTable dtLitmit = new System.Data.DataTable();
            ucSelectFields1.FDataSet.Tables.Add(dtLitmit);
            dtLitmit.Columns.Add("ID", typeof(string));
            dtLitmit.Columns.Add("ParentID", typeof(string));
            dtLitmit.Columns.Add("ImageIndex", typeof(string));
            dtLitmit.Columns.Add("Department", typeof(string));
            dtLitmit.Columns.Add("Check", typeof(int));

            //=== 常用字段
            dtLitmit.Rows.Add(new object[] { "100", "0", "分组+排序", "常用字段", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.OrderID", "100", "分组+排序", "业务单号", 0 });
            // Business type is the first two characters of OrderID plus those of ConnectedID;
            // isnull turns a missing ConnectedID into empty text, so an order with none yields
            // just its two-character prefix.
            dtLitmit.Rows.Add(new object[] { "SUBSTRING(tb_Business.OrderID, 1, 2)+isnull(SUBSTRING(tb_Business.ConnectedID, 1, 2),'')", "100", "分组+排序", "业务类型", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.TraderID", "100", "分组+排序", "客户名称", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.TraderType", "100", "图像编号", "客户等级", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.TraderCategory", "100", "图像编号", "客户类别", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Warehouse.WarehouseName", "100", "分组+排序", "仓库", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.HappenDay", "100", "分组+排序", "销售日期", 0 });
            dtLitmit.Rows.Add(new object[] { "datepart(year,tb_Business.HappenDay)", "100", "图像编号", "销售年份", 0 });
            dtLitmit.Rows.Add(new object[] { "datepart(month,tb_Business.HappenDay)", "100", "图像编号", "销售月份", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.Operator", "100", "图像编号", "销售员", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.CreatedBy", "100", "图像编号", "制单人", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.AppUser", "100", "图像编号", "审核人", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Business.Remark", "100", "图像编号", "单据备注", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_BusinessDetail.GoodsID", "100", "分组+排序", "商品编号", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.GoodsName", "100", "分组+排序", "商品名称", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Specifications", "100", "分组+排序", "规格", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_BusinessDetail.BatchNo", "100", "分组+排序", "色号", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Unit", "100", "分组+排序", "单位", 0 });
            // The sign follows -IsAddStock: with Qty 5, IsAddStock -1 gives 5 and IsAddStock 1
            // gives -5. Amount and the cost rows use the same factor.
            dtLitmit.Rows.Add(new object[] { "(tb_BusinessDetail.Qty * -1 * IsAddStock)", "100", "分组+排序", "数量", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.TagPrice", "100", "分组+排序", "预设零售价", 0 });
            // Discount is Price/TagPrice rounded to two places, e.g. 80/100 gives 0.80. It falls
            // back to 1 when the tag price is null or not above zero, so there is no division by
            // zero.
            dtLitmit.Rows.Add(new object[] { "(case when TagPrice is null or tb_Goods.TagPrice<=0  then 1 else cast(round(tb_BusinessDetail.Price/tb_Goods.TagPrice,2) as decimal(18, 2)) end) ", "100", "分组+排序", "折扣", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_BusinessDetail.Price", "100", "分组+排序", "折后单价", 0 });
            dtLitmit.Rows.Add(new object[] { "(tb_BusinessDetail.Amount * -1 * IsAddStock)", "100", "分组+排序", "销售金额", 0 });


            // Cost, gross profit and commission fields are offered only to admins or users with
            // cost-price authority.
            if (Loginer.CurrentUser.IsAdmin() || Loginer.CurrentUser.HasCostPriceAuthority > 0)
            {
                //成本价
                string sCost = " (CASE WHEN isnull(tb_Stock.AvgInPrice,0)>0 THEN isnull(tb_Stock.AvgInPrice,0) ELSE (CASE WHEN isnull(tb_Goods.AvgInPrice,0)>0 THEN isnull(tb_Goods.AvgInPrice,0) ELSE isnull(tb_Goods.PurchasePrice,0)  END)  END)  ";

                // Cost price prefers the stock row's average in-price, then the goods' average
                // in-price, each only when above 0, else the purchase price (0 if null). Stock 0
                // and goods 12.5 gives 12.5.
                dtLitmit.Rows.Add(new object[] { sCost, "100", "分组+排序", "成本价", 0 });
                dtLitmit.Rows.Add(new object[] { "( tb_BusinessDetail.Qty   *                          " + sCost + " * -1 * IsAddStock  ) ", "100", "分组+排序", "成本金额", 0 });
                // Gross profit is signed sales amount minus Qty times cost with the same sign
                // factor.
                dtLitmit.Rows.Add(new object[] { "( (tb_BusinessDetail.Amount * -1 * IsAddStock) - tb_BusinessDetail.Qty * " + sCost + " * -1 * IsAddStock  ) ", "100", "图像编号", "毛利金额", 0 });
                // Commission is gross profit times the operator's Commission percent, e.g. profit
                // 200 at 5 gives 10. tb_Operator comes from the join at 705.
                dtLitmit.Rows.Add(new object[] { "( (tb_BusinessDetail.Amount * -1 * IsAddStock) - tb_BusinessDetail.Qty * " + sCost + " * -1 * IsAddStock  )    *   tb_Operator.Commission/100", "100", "图像编号", "员工提成金额", 0 });


            }

            // Unit rate, auxiliary unit and auxiliary quantity must all be selected for
            // gvSummary_CustomDrawCell to reformat the auxiliary quantity cell.
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Unit_Rate", "100", "分组+排序", "单位比率", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Unit_Extend", "100", "分组+排序", "辅助单位", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_BusinessDetail.Qty_Extend", "100", "分组+排序", "辅助数量", 0 });

            dtLitmit.Rows.Add(new object[] { "(tb_BusinessDetail.Remark)", "100", "分组+排序", "明细备注", 0 });
            //=== 商品资料字段
            dtLitmit.Rows.Add(new object[] { "200", "0", "分组+排序", "商品资料", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Brand", "200", "分组+排序", "品牌", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Series", "200", "分组+排序", "风格", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Color", "200", "分组+排序", "颜色", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.MadeIn", "200", "分组+排序", "产地", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.ParticularYear", "200", "分组+排序", "年份", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Goods.Category", "200", "分组+排序", "商品类别", 0 });


            //=== 客户资料字段
            dtLitmit.Rows.Add(new object[] { "300", "0", "分组+排序", "客户资料", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.Tel", "300", "分组+排序", "客户电话", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.[Address]", "300", "分组+排序", "客户地址", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.Email", "300", "分组+排序", "客户邮箱", 0 });
            dtLitmit.Rows.Add(new object[] { "tb_Trader.[Region]", "300", "分组+排序", "省份地区", 0 });


            // Column names saved from the previous query decide which fields start checked.
            string sHasCheckedFields = new Library.GridConfig(gvSummary).ReadGridColumnsName();
            // The detail-to-header inner join keeps only lines with a header. The other joins are
            // outer, so a missing warehouse, stock, trader, goods or operator yields nulls. Stock
            // matches on warehouse, goods and batch, and users are read from the database named by
            // SysDBName.
            ucSelectFields1.InitData(sHasCheckedFields, "  FROM tb_BusinessDetail INNER JOIN tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID LEFT OUTER JOIN tb_Warehouse ON tb_BusinessDetail.WarehouseID = tb_Warehouse.WarehouseID LEFT OUTER JOIN tb_Stock ON tb_BusinessDetail.WarehouseID = tb_Stock.WarehouseID and tb_BusinessDetail.GoodsID=tb_Stock.GoodsID and tb_BusinessDetail.BatchNo=tb_Stock.BatchNo LEFT OUTER JOIN tb_Trader ON  tb_Business.TraderID = tb_Trader.TraderID LEFT OUTER JOIN tb_Goods ON tb_BusinessDetail.GoodsID = tb_Goods.GoodsID  LEFT OUTER JOIN " + Loginer.CurrentUser.SysDBName + "..tb_MyUser tb_Operator ON  tb_Business.Operator = tb_Operator.UserID ");
            #endregion

            // The first search runs at load; with no fields selected it warns and opens the field
            // popup instead.
            DoSearchSummary();

        }

        #endregion


        #region 窗体事件&委托事件

        private void btnQuery_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when a query ran and returned rows; false on no field selection or an
        /// empty result.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            // Both an empty caption and the placeholder text count as no selection.
            if (ucSelectFields1.GetFieldsCaption() == "" || ucSelectFields1.GetFieldsCaption() == "[请下拉选择输出字段...]")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请下拉选择输出字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupContainerEdit1.ShowPopup();
                return false;
            }

            System.Text.StringBuilder sbFilterWhere = new System.Text.StringBuilder();

            // Only orders whose OrderID starts with DO or DR are included.
            sbFilterWhere.Append(" and (tb_Business.OrderID like 'DO%' or tb_Business.OrderID like 'DR%')");

            if (txt_Key.Text.ToString().Trim() != "")
            {
                // Doubling single quotes keeps the keyword inside the SQL literal: O'Neil becomes
                // O''Neil.
                string sKey = txt_Key.Text.Replace("'", "''");
                // The keyword is a substring match against seven columns, joined by or.
                sbFilterWhere.Append(" and (tb_BusinessDetail.OrderID like '%" + sKey + "%' or tb_BusinessDetail.GoodsID like '%" + sKey + "%' or tb_Goods.GoodsName like '%" + sKey + "%' or tb_Goods.Color like '%" + sKey + "%' or tb_Goods.Specifications like '%" + sKey + "%' or tb_BusinessDetail.BatchNo like '%" + sKey + "%' or tb_Goods.Brand like '%" + sKey + "%') ");
            }

            // Each lookup filter is added only when its EditValue converts to a non-empty string.
            if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_Customer.EditValue))) sbFilterWhere.Append(" and tb_Business.TraderID = '" + txt_Customer.EditValue.ToString().Replace("'", "''") + "' ");
            if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_Warehouse.EditValue))) sbFilterWhere.Append(" and tb_BusinessDetail.WarehouseID = '" + txt_Warehouse.EditValue.ToString().Replace("'", "''") + "' ");
            if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_CreatedBy.EditValue))) sbFilterWhere.Append(" and tb_Business.CreatedBy = '" + txt_CreatedBy.EditValue.ToString().Replace("'", "''") + "' ");

            // Dates compare as yyyymmdd text via style 112, so time of day is ignored and both
            // bounds are inclusive. An empty DateEdit reports DateTime.MinValue and adds no bound.
            if (this.txt_DocDateFrom.DateTime > DateTime.MinValue) sbFilterWhere.Append(" and Convert(varchar,tb_Business.HappenDay,112) >='" + Common.ConvertEx.ToCharYYYYMMDD(this.txt_DocDateFrom.DateTime) + "'");
            if (this.txt_DocDateTo.DateTime > DateTime.MinValue) sbFilterWhere.Append(" and Convert(varchar,tb_Business.HappenDay,112) <='" + Common.ConvertEx.ToCharYYYYMMDD(this.txt_DocDateTo.DateTime) + "'");
            // Only Checked is read; the check box's string values play no part in the filter.
            if (this.txtIsFilterUnApp.Checked) sbFilterWhere.Append(" and tb_Business.AppFlag= 'Y'");


            // GetSql combines the selected field expressions, the FROM clause from InitData and
            // this filter fragment.
            DataTable dt = ((Business.bllBusiness)_BLL).QueryBySql(ucSelectFields1.GetSql(sbFilterWhere.ToString()));

            // Columns are rebuilt on every query because the selected fields can change between
            // runs.
            Library.DevStyle.CreateColumnsByDataTable(gvSummary, dt, this.Name);


            // The grid is bound for every returned table, empty ones included.
            if (dt.Rows.Count >= 0) base.DoBindingSummaryGrid(dt);



            // The saved layout is replaced with the current columns, which the next load reads at
            // 704 to pre-check fields.
            gvSummary.BestFitColumns();
            (new GridConfig(gvSummary)).DeleteGridConfig();
            (new GridConfig(gvSummary)).WriteGridConfig();

            // The keyword joins the dropdown history only if it is non-empty, new and the query
            // returned rows.
            if (!txt_Key.Properties.Items.Contains(txt_Key.Text.Trim()) && txt_Key.Text.Trim() != "" && dt.Rows.Count > 0)
                txt_Key.Properties.Items.Add(txt_Key.Text.Trim());

            return dt != null && dt.Rows.Count > 0;
        }

        private void ucSelectFields1_OnSelectedFieldsChangedEvent(string FieldsCaption)
        {
            // DoSearchSummary checks this text to decide whether any field is selected.
            popupContainerEdit1.Text = FieldsCaption;
        }
        #endregion

        #region 窗体函数
        private void gvSummary_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the auxiliary quantity cell is redrawn, and only when the goods ID, quantity,
            // unit rate, unit and auxiliary unit columns all exist.
            if (e.Column.FieldName == "辅助数量")
            {
                DataTable dtData = (DataTable)(gcSummary.DataSource);
                if (dtData.Columns.Contains("商品编号") && dtData.Columns.Contains("数量") && dtData.Columns.Contains("单位比率") && dtData.Columns.Contains("单位") && dtData.Columns.Contains("辅助单位"))
                {
                    string sGoodsID = Convert.ToString(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["商品编号"]));
                    decimal dQty = Math.Abs(ConvertEx.ToDecimal(gvSummary.GetRowCellValue(e.RowHandle, "数量")));
                    decimal dQty_Extend = Math.Abs(ConvertEx.ToDecimalRound(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["辅助数量"]), 2));
                    string sUnit = ConvertEx.ToString(gvSummary.GetRowCellValue(e.RowHandle, "单位"));
                    string sUnit_Extend = ConvertEx.ToString(gvSummary.GetRowCellValue(e.RowHandle, "辅助单位"));
                    decimal dUnitRate = ConvertEx.ToDecimal(gvSummary.GetRowCellValue(e.RowHandle, "单位比率"));
                    // Splits magnitudes into whole auxiliary units and a base-unit remainder. Qty
                    // 25, auxiliary 2.5, rate 10 gives 2 whole and 25 - 20 = 5 left over, shown as
                    // "2" + auxiliary unit + "5" + unit.
                    decimal isingleQty = dQty - (Math.Floor(dQty_Extend) * dUnitRate);
                    dQty_Extend = Math.Floor(dQty_Extend);

                    if (!string.IsNullOrEmpty(sUnit_Extend) && !string.IsNullOrEmpty(sGoodsID))
                    {
                        string sUnitQty1 = (Math.Floor(dQty_Extend) > 0 ? Math.Floor(dQty_Extend).ToString() + sUnit_Extend : "");
                        // Replace strips a ".0000" suffix, so 5.0000 prints as 5.
                        string sUnitQty2 = (isingleQty > 0 ? isingleQty.ToString().Replace(".0000", "") + sUnit.ToString() : "");
                        // When both the whole auxiliary count and the quantity are zero, only the
                        // auxiliary unit is shown, in parentheses.
                        e.DisplayText = ((Math.Floor(dQty_Extend) == 0 && dQty == 0) ? "(" + sUnit_Extend + ")" : sUnitQty1 + sUnitQty2);
                        // Magnitudes were used above, so a negative stored auxiliary quantity gets
                        // its sign back as a "-" prefix.
                        if (ConvertEx.ToDecimalRound(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["辅助数量"]), 2) < 0) e.DisplayText = "-" + e.DisplayText;
                        e.Appearance.ForeColor = Color.Gray;
                    }
                }

            }

        }

        #endregion


    }
}
