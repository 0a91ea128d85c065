/*
 * Builds the purchase statistics report: InitializeForm sets up the business object and grid
 * wrapper, hands the search controls to the base form, fills the lookup lists, defines the
 * selectable output fields for ucSelectFields1 and then runs a first search. DoSearchSummary turns
 * the search inputs into a WHERE fragment, lets ucSelectFields1 wrap it into full SQL, runs it,
 * rebuilds the grid columns from the result and keeps that result in tempTable.
 * gvSummary_CustomDrawCell reads tempTable to decide whether it can render the auxiliary quantity
 * as whole extended units plus a remainder in base units.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Business;
using Library;
using Common;

namespace PurchaseModule
{
	public partial class frmQueryPurchase : frmBaseQueryForm
    {
        /// <summary>
        /// Result of the latest search; the cell draw handler checks its column names, so it
        /// reflects whichever output fields were chosen last.
        /// </summary>
        private DataTable tempTable;

        public frmQueryPurchase()
        {
            InitializeComponent();
        }

        private void frmQueryDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // _BLL and _SummaryView are assigned before base.InitializeForm runs.
            _BLL = new Business.bllBusiness(this.Name, 0);
            _SummaryView = new Library.DevGridView(gvSummary);

            base.InitializeForm();
           
            //绑定界面输入组件
            this.BindingSummarySearchPanel(btnQuery, btnEmpty,
                txt_DocDateFrom, 
                txt_DocDateTo,
                txt_Key, 
                txt_Supplier, 
                txt_Warehouse,
                txt_CreatedBy, 
                gcFindGroup);

            //绑定列表
            DataBinder.BindingLookupEditDataSource(txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // Suppliers are traders whose TraderType contains SPL anywhere, so a trader typed
            // "CUS,SPL" is listed as well.
            DataView MyDataView = new DataView(DataDictCache.Cache.Trader);  
            MyDataView.RowFilter = "  TraderType like '%SPL%' "; 
            DataBinder.BindingLookupEditDataSource(txt_Supplier, MyDataView, "TraderName", "TraderID");
             
           
            MyDataView = new DataView(DataDictCache.Cache.Warehouse);
            // Non-admin users only see their own warehouses: a Warehouses value of "W01,W02"
            // becomes WarehouseID in ('W01','W02').
            if (!Loginer.CurrentUser.IsAdmin())
                MyDataView.RowFilter = " WarehouseID in  ('"+Loginer.CurrentUser.Warehouses.Replace(",","','")+"') ";
                  
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, MyDataView, "WarehouseName", "WarehouseID");

            //可选字段
            ucSelectFields1.FDataSet = new DataSet();
            // Each row is one pickable field: ID is the SQL expression (or a group id), ParentID
            // links it to group 100, 200 or 300 (groups use "0"), Department is the caption and
            // Check starts at 0. The draw handler looks up result columns by these captions, e.g.
            // 辅助数量 and 单位比率, so renaming one here breaks that lookup.
            DataTable MyTable = new DataTable();
            ucSelectFields1.FDataSet.Tables.Add(MyTable);

            MyTable.Columns.Add("ID", typeof(string));
            MyTable.Columns.Add("ParentID", typeof(string));
            MyTable.Columns.Add("ImageIndex", typeof(string));
            MyTable.Columns.Add("Department", typeof(string));
            MyTable.Columns.Add("Check", typeof(int));
            MyTable.Rows.Add(new object[] { "100", "0", "分组+排序", "常用字段", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.OrderID", "100", "分组+排序", "业务单号", 0 });
            MyTable.Rows.Add(new object[] { "SUBSTRING(tb_Business.OrderID, 1, 2)+isnull(SUBSTRING(tb_Business.ConnectedID, 1, 2),'')", "100", "分组+排序", "业务类型", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.TraderID", "100", "分组+排序", "供应商名称", 0 });
            MyTable.Rows.Add(new object[] { "tb_Warehouse.WarehouseName", "100", "分组+排序", "仓库", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.HappenDay", "100", "分组+排序", "进货日期", 0 });
            MyTable.Rows.Add(new object[] { "datepart(year,tb_Business.HappenDay)", "100", "图像编号", "进货年份", 0 });
            MyTable.Rows.Add(new object[] { "datepart(month,tb_Business.HappenDay)", "100", "图像编号", "进货月份", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.Operator", "100", "图像编号", "采购员", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.CreatedBy", "100", "图像编号", "制单人", 0 });
            MyTable.Rows.Add(new object[] { "tb_Business.AppUser", "100", "图像编号", "审核人", 0 });
            MyTable.Rows.Add(new object[] { "tb_BusinessDetail.GoodsID", "100", "分组+排序", "商品编号", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.GoodsName", "100", "分组+排序", "商品名称", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Specifications", "100", "分组+排序", "规格", 0 });
            MyTable.Rows.Add(new object[] { "tb_BusinessDetail.BatchNo", "100", "分组+排序", "色号", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Unit", "100", "分组+排序", "单位", 0 });
            // Quantity is multiplied by IsAddStock, so it can be negative; the draw handler works
            // on absolute values and restores the sign afterwards.
            MyTable.Rows.Add(new object[] { "(tb_BusinessDetail.Qty  * IsAddStock)", "100", "分组+排序", "数量", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.TagPrice", "100", "分组+排序", "预设零售价", 0 });
            // Cost price and purchase amount are offered only to admins or users with
            // HasCostPriceAuthority above zero.
            if (Loginer.CurrentUser.IsAdmin() || Loginer.CurrentUser.HasCostPriceAuthority>0) 
            {
                MyTable.Rows.Add(new object[] { "tb_BusinessDetail.Price", "100", "分组+排序", "进货价", 0 });
                MyTable.Rows.Add(new object[] { "(tb_BusinessDetail.Amount  * IsAddStock)", "100", "分组+排序", "进货金额", 0 });
            }
            MyTable.Rows.Add(new object[] { "tb_Goods.Unit_Rate", "100", "分组+排序", "单位比率", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Unit_Extend", "100", "分组+排序", "辅助单位", 0 });
            MyTable.Rows.Add(new object[] { "tb_BusinessDetail.Qty_Extend", "100", "分组+排序", "辅助数量", 0 });
            MyTable.Rows.Add(new object[] { "(tb_BusinessDetail.Remark)", "100", "分组+排序", "明细备注", 0 });
            
            MyTable.Rows.Add(new object[] { "200", "0", "分组+排序", "商品资料", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Brand", "200", "分组+排序", "品牌", 0 });
           MyTable.Rows.Add(new object[] { "tb_Goods.Series", "200", "分组+排序", "风格", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Color", "200", "分组+排序", "颜色", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.MadeIn", "200", "分组+排序", "产地", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.ParticularYear", "200", "分组+排序", "年份", 0 });
            MyTable.Rows.Add(new object[] { "tb_Goods.Category", "200", "分组+排序", "商品类别", 0 });

            MyTable.Rows.Add(new object[] { "300", "0", "分组+排序", "供应商资料", 0 });
            MyTable.Rows.Add(new object[] { "tb_Trader.Tel", "300", "分组+排序", "供应商电话", 0 });
            MyTable.Rows.Add(new object[] { "tb_Trader.Fax", "300", "分组+排序", "供应商传真", 0 });
            MyTable.Rows.Add(new object[] { "tb_Trader.[Address]", "300", "分组+排序", "供应商地址", 0 });
            MyTable.Rows.Add(new object[] { "tb_Trader.Email", "300", "分组+排序", "供应商邮箱", 0 });
            MyTable.Rows.Add(new object[] { "tb_Trader.[Region]", "300", "分组+排序", "省份地区", 0 });

            // Column names saved by the previous search are passed in along with the FROM clause,
            // which joins each detail row to its header, warehouse, supplier and goods.
            string OutSelectFields = new GridConfig(gvSummary).ReadGridColumnsName();  
            ucSelectFields1.InitData(OutSelectFields, @"  FROM tb_BusinessDetail INNER JOIN tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID" +
                                                               " LEFT OUTER JOIN tb_Warehouse ON tb_BusinessDetail.WarehouseID = tb_Warehouse.WarehouseID" +
                                                               " LEFT OUTER JOIN tb_Trader ON "+
                                                               " tb_Business.TraderID = tb_Trader.TraderID"+
                                                               " LEFT OUTER JOIN tb_Goods ON tb_BusinessDetail.GoodsID = tb_Goods.GoodsID ");
             
            // Runs a search as soon as the form loads.
            DoSearchSummary();
           
          
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
          
        }

        protected  override bool DoSearchSummary()
        {
            // With no output field chosen there is no SELECT list, so the user is warned, the
            // field picker is opened and the search reports failure.
            if (ucSelectFields1.GetFieldsCaption() == "" || ucSelectFields1.GetFieldsCaption() == "[请下拉选择输出字段...]") 
            {
                XtraMessageBox.Show("请下拉选择输出字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupContainerEdit1.ShowPopup();
                return false;
            }

            StringBuilder MyWhere = new StringBuilder();
            // Restricts rows to orders whose ID starts with EI or ER.
            MyWhere.Append(" and (tb_Business.OrderID like 'EI%' or tb_Business.OrderID like 'ER%')"); 
              if (txt_Key.Text.ToString().Trim() != "")
                {
                    // Quotes are doubled before the text is embedded in SQL, e.g. O'Neil becomes
                    // O''Neil; the keyword then matches if it appears in any of seven order or
                    // goods columns.
                    string Key = txt_Key.Text.Replace("'", "''");
                    MyWhere.Append(" and (tb_BusinessDetail.OrderID like '%" + Key + "%'" +
                                         " or tb_BusinessDetail.GoodsID like '%" + Key + "%'" +
                                          " or tb_Goods.GoodsName like '%" + Key + "%'" +
                                          " or tb_Goods.Color like '%" + Key + "%'" +
                                          " or tb_Goods.Specifications like '%" + Key + "%'" +
                                          " or tb_BusinessDetail.BatchNo like '%" + Key + "%'" +
                                          " or tb_Goods.Brand like '%" + Key + "%') ");
                }
                // Each lookup filter is added only when its editor holds a non-empty value, so a
                // cleared editor means no restriction.
                if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_Supplier.EditValue)))
                    MyWhere.Append(" and tb_Business.TraderID = '" + ConvertEx.ToString(txt_Supplier.EditValue).Replace("'", "''") + "' ");

                if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_Warehouse.EditValue)))
                    MyWhere.Append(" and tb_Business.WarehouseID = '" + ConvertEx.ToString(txt_Warehouse.EditValue).Replace("'", "''") + "' ");

                if (!string.IsNullOrEmpty(ConvertEx.ToString(txt_CreatedBy.EditValue)))
                    MyWhere.Append(" and tb_Business.CreatedBy = '" + ConvertEx.ToString(txt_CreatedBy.EditValue).Replace("'", "''") + "' ");


                // A DateTime above MinValue means a date is entered. Style 112 gives yyyyMMdd
                // strings, which compare in date order and ignore the time part, so both ends are
                // inclusive whole days.
                if (txt_DocDateFrom.DateTime > DateTime.MinValue)
                    MyWhere.Append(" and Convert(varchar,tb_Business.HappenDay,112) >='" +
                                    ConvertEx.ToCharYYYYMMDD(txt_DocDateFrom.DateTime) + "'");

                if (txt_DocDateTo.DateTime > DateTime.MinValue)
                    MyWhere.Append(" and Convert(varchar,tb_Business.HappenDay,112) <='" +
                                 ConvertEx.ToCharYYYYMMDD(txt_DocDateTo.DateTime) + "'");

                // When checked, only rows with AppFlag 'Y' are kept.
                if (txtIsFilterUnApp.Checked) 
                    MyWhere.Append(" and tb_Business.AppFlag= 'Y'");
                
                tempTable = ((bllBusiness)_BLL).QueryBySql(ucSelectFields1.GetSql(MyWhere.ToString()));

                // Grid columns are recreated from the result table on every search because the
                // chosen fields can change between searches.
                DevStyle.CreateColumnsByDataTable(gvSummary, tempTable, this.Name);
              
                if (!(tempTable.Rows.Count < 0))
                { 
                    base.DoBindingSummaryGrid(tempTable);
                }
                gvSummary.BestFitColumns();
                new GridConfig(gvSummary).DeleteGridConfig();// 刷新时需清除Grid配置，避免因可选字段变化而导至列不匹配。
                // Saving the fresh layout is what ReadGridColumnsName picks up in InitializeForm
                // the next time the form opens.
                new GridConfig(gvSummary).WriteGridConfig();  

                // A keyword joins the dropdown history only if it is non-empty, not already listed
                // and returned at least one row.
                if (txt_Key.Properties.Items.Contains(txt_Key.Text.Trim())==false && txt_Key.Text.Trim() != "" && tempTable.Rows.Count > 0)
                    txt_Key.Properties.Items.Add(txt_Key.Text.Trim());


                // True only when the query returned rows.
                return (tempTable != null && tempTable.Rows.Count > 0);
        } 
        private void ucSelectFields1_OnSelectedFieldsChangedEvent(string FieldsCaption)
        {
            // Shows the chosen captions in the popup editor's text.
            popupContainerEdit1.Text = FieldsCaption;
        }

        private void gvSummary_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        { 
              
            
            // Only the auxiliary quantity cell is redrawn. Example: Qty 25, Unit_Rate 12,
            // auxiliary quantity 2.08 gives floor 2 and remainder 25 - 2*12 = 1, displayed as "2"
            // + extended unit + "1" + base unit.
            if (e.Column.FieldName == "辅助数量") 
            {  
              // All five columns must be in the current output fields; otherwise the cell keeps
              // its normal text.
              if (tempTable.Columns.Contains("商品编号") &&
                    tempTable.Columns.Contains("数量") &&
                    tempTable.Columns.Contains("单位比率") &&
                    tempTable.Columns.Contains("单位") &&
                    tempTable.Columns.Contains("辅助单位")) 
                {
                    string GoodsID = Convert.ToString(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["商品编号"]));
                    decimal Qty = Math.Abs(ConvertEx.ToDecimal(gvSummary.GetRowCellValue(e.RowHandle, "数量")));
                    decimal Qty_Extend = Math.Abs(ConvertEx.ToDecimalRound(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["辅助数量"]),2));
                    string UnitName = ConvertEx.ToString(gvSummary.GetRowCellValue(e.RowHandle, "单位"));
                    string ExtendUnitName = ConvertEx.ToString(gvSummary.GetRowCellValue(e.RowHandle, "辅助单位"));
                    decimal Unit_Rate = ConvertEx.ToDecimal(gvSummary.GetRowCellValue(e.RowHandle, "单位比率"));
                  
                    // The remainder uses the floored auxiliary quantity, so it is the part of Qty
                    // that does not fill a whole extended unit.
                    decimal remainder=Qty-Math.Floor(Qty_Extend) * Unit_Rate;  
                    Qty_Extend = Math.Floor(Qty_Extend);//取整 
                    if (!string.IsNullOrEmpty(ExtendUnitName) && !string.IsNullOrEmpty(GoodsID))
                    { 
                        string s1 = (Math.Floor(Qty_Extend) > 0 ? Math.Floor(Qty_Extend) + ExtendUnitName : "");
                        // Trailing ".0000" is removed so a remainder stored with four decimals
                        // such as 1.0000 shows as 1.
                        string s2 = (remainder > 0 ? remainder.ToString().Replace(".0000", "")  + UnitName.ToString() : "");
                         // When both quantities are zero only the extended unit name appears in
                         // parentheses.
                         e.DisplayText = (Qty_Extend == 0 && Qty == 0) ? "(" + ExtendUnitName + ")" : s1 + s2  ;
                        // The sign comes from the raw cell value because Qty and Qty_Extend were
                        // made absolute above.
                        if (ConvertEx.ToDecimalRound(gvSummary.GetRowCellValue(e.RowHandle, gvSummary.Columns["辅助数量"]), 2) < 0)
                            e.DisplayText = "-" + e.DisplayText;
                        // Converted quantities are drawn in gray.
                        e.Appearance.ForeColor = Color.Gray;
                    }

                }
            }
        }
	}
}
