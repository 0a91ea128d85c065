/*
 * Runs a configurable stock query and shows the result in a summary grid. InitializeForm builds
 * the table of selectable output fields, some of which appear only for admins or users with
 * cost-price authority. It also fills the warehouse picker, limited to the user's own warehouses
 * for non-admins, and then runs one search. DoSearchSummary turns the keyword, no-sale days and
 * warehouse choice into a where clause, has ucSelectFields1 wrap it into SQL, runs it through the
 * business layer, rebuilds the grid columns from the result and saves the layout. The last result
 * is kept in tempTable, which the cell-draw handler reads to show the auxiliary quantity as whole
 * packs plus loose units.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Library;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Common;
using Library.UserControls;

namespace InventoryModule
{
    public partial class frmQueryStock : Library.frmBaseQueryForm
    {
        /// <summary>
        /// Last query result; stays null until DoSearchSummary runs a query, and
        /// gvSummary_CustomDrawCell checks its columns before reformatting cells.
        /// </summary>
        System.Data.DataTable tempTable;

        public frmQueryStock()
        {
            InitializeComponent();
        }

        private void frmQueryDO_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }
        #region 自定义函数

        /// <summary>
        /// The business object and grid wrapper are created before the base call, and the search at
        /// the end relies on the field table and warehouse list built in between.
        /// </summary>
        protected override void InitializeForm()
        {

            //初始化 业务逻辑层
            _BLL = new Business.bllBusiness(this.Name, 0);

            //初始化弹出明细表对象
            this._SummaryView = new DevGridView(gvSummary);

            //调用基类
            base.InitializeForm();

            this.gvSummary.RowStyle += new RowStyleEventHandler(gvSummary_RowStyle);

            base.BindingSummarySearchPanel(this.btnQuery, this.btnEmpty, null, null, this.txt_Key, null, null, null, this.gcFindGroup);

            #region 初始化输出项目

            // Each row's ID is an SQL expression, or a group key ("100", "200") whose ParentID is
            // "0". Department holds the caption, and every row starts unchecked with Check 0.
            // Captions such as "库存数" and "单位比率" are the column names the grid handlers look up.
            ucSelectFields1.FDataSet = new DataSet();

            DataTable tempDT = new DataTable();
            this.ucSelectFields1.FDataSet.Tables.Add(tempDT);

            tempDT.Columns.Add("ID", typeof(string));
            tempDT.Columns.Add("ParentID", typeof(string));
            tempDT.Columns.Add("ImageIndex", typeof(string));
            tempDT.Columns.Add("Department", typeof(string));
            tempDT.Columns.Add("Check", typeof(int));

            tempDT.Rows.Add("100", "0", "分组+排序", "常用字段", 0);
            tempDT.Rows.Add(@"tb_Stock.GoodsID", "100", "分组+排序", "商品编号", 0);
            tempDT.Rows.Add(@"tb_Goods.GoodsName", "100", "分组+排序", "商品名称", 0);
            tempDT.Rows.Add(@"tb_Goods.Specifications", "100", "分组+排序", "规格", 0);
            tempDT.Rows.Add(@"tb_Goods.Brand", "100", "分组+排序", "品牌", 0);
            tempDT.Rows.Add(@"tb_Goods.Category", "100", "分组+排序", "类别", 0);
            tempDT.Rows.Add(@"tb_Goods.Color", "100", "图像编号", "颜色", 0);
            tempDT.Rows.Add(@"tb_Stock.BatchNo", "100", "分组+排序", "色号", 0);
            tempDT.Rows.Add(@"tb_Goods.MadeIn", "100", "分组+排序", "产地", 0);
            tempDT.Rows.Add(@"tb_Warehouse.WarehouseName", "100", "分组+排序", "仓库名称", 0);
            tempDT.Rows.Add(@"tb_Goods.Unit", "100", "分组+排序", "单位", 0);
            tempDT.Rows.Add(@"tb_Stock.Qty", "100", "分组+排序", "库存数", 0);


            // Cost price falls back from the stock-level average price to the goods average price,
            // then to the purchase price; the amount column multiplies that price by Qty.
            if (Loginer.CurrentUser.IsAdmin() || Loginer.CurrentUser.HasCostPriceAuthority > 0)
            {
                tempDT.Rows.Add(@"isnull(tb_Stock.AvgInPrice,isnull(tb_Goods.AvgInPrice,tb_Goods.PurchasePrice))", "100", "分组+排序", "成本价", 0);
                tempDT.Rows.Add(@"(tb_Stock.Qty * isnull(tb_Stock.AvgInPrice,isnull(tb_Goods.AvgInPrice,tb_Goods.PurchasePrice)) )", "100", "分组+排序", "库存金额", 0);
            }

            tempDT.Rows.Add(@"tb_Goods.TagPrice", "100", "分组+排序", "预设零售价", 0);
            

            tempDT.Rows.Add(@"tb_Stock.LastPurchaseDate", "100", "分组+排序", "最新进货日期", 0);
            tempDT.Rows.Add(@"tb_Stock.LastSaleDate", "100", "分组+排序", "最新销售日期", 0);
            // Days since last purchase. The next row counts days since last sale, falling back to
            // last purchase when no sale date exists, so a never-sold item bought 10 days ago
            // shows 10.
            tempDT.Rows.Add(@"datediff(day,tb_Stock.LastPurchaseDate,getdate())", "100", "分组+排序", "库存天数", 0);
            tempDT.Rows.Add(@"datediff(day,isnull(tb_Stock.LastSaleDate,tb_Stock.LastPurchaseDate),getdate())", "100", "分组+排序", "滞销天数", 0);

            tempDT.Rows.Add(@"tb_Goods.Unit_Rate", "100", "分组+排序", "单位比率", 0);
            tempDT.Rows.Add(@"tb_Goods.Unit_Extend", "100", "分组+排序", "计件单位", 0);
            // Qty divided by Unit_Rate, rounded to 2 places, with 0 when the rate is null or 0 to
            // avoid dividing by zero; Qty 25 with rate 12 gives 2.08.
            tempDT.Rows.Add(@"(case when isNull(tb_Goods.Unit_Rate,0) <>0 then round(tb_Stock.Qty/tb_Goods.Unit_Rate,2) else 0 end )", "100", "分组+排序", "辅助库存数", 0);


            tempDT.Rows.Add(@"200", "0", "分组+排序", "仓库信息", 0);
            tempDT.Rows.Add(@"tb_Warehouse.[Address]", "200", "分组+排序", "仓库地址", 0);
            tempDT.Rows.Add(@"tb_Warehouse.Phone", "200", "分组+排序", "仓库电话", 0);
            tempDT.Rows.Add(@"tb_Warehouse.Remark", "200", "分组+排序", "仓库备注", 0);

            // Previously saved column names preselect fields; the FROM clause joins each stock row
            // to its warehouse and goods records.
            string tempGridConfig = new Library.GridConfig(this.gvSummary).ReadGridColumnsName();
            ucSelectFields1.InitData(tempGridConfig, "  FROM tb_Stock LEFT OUTER JOIN tb_Warehouse ON  tb_Stock.WarehouseID = tb_Warehouse.WarehouseID LEFT OUTER JOIN tb_Goods ON tb_Stock.GoodsID = tb_Goods.GoodsID   ");
            #endregion

            #region 初始化仓库选择
            // For non-admins the user's comma list becomes an IN list, so "W01,W03" gives
            // ('W01','W03'), with single quotes doubled.
            DataView tempWarehouseDV = new DataView(Business.DataDictCache.Cache.Warehouse);
            if (!Loginer.CurrentUser.IsAdmin())
                tempWarehouseDV.RowFilter = @" WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace("'", "''").Replace(",", "','") + @"') ";
            ucSelectWarehouses1.InitData(tempWarehouseDV);
            #endregion

            DoSearchSummary();
        }

        /// <summary>
        /// Colours each data row by its displayed "库存数" value: positive uses the check colour, zero
        /// the uncheck colour, negative red. Without that column every row gets the uncheck colour.
        /// Negative row handles, which are not data rows, are left alone.
        /// </summary>
        public void gvSummary_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridColumn col = gvSummary.Columns.ColumnByFieldName("库存数");

            if (col == null)
            {
                e.Appearance.ForeColor = Globals.Def_Color_UnCheck;
            }
            else
            {
                GridView View = sender as GridView;
                if (e.RowHandle >= 0)
                {
                    decimal Amount = ConvertEx.ToDecimal(View.GetRowCellDisplayText(e.RowHandle, View.Columns["库存数"]));

                    if (Amount> 0)
                        e.Appearance.ForeColor = Globals.Def_Color_Check;
                    else if (Amount == 0)
                        e.Appearance.ForeColor = Globals.Def_Color_UnCheck;
                    else
                        e.Appearance.ForeColor = Color.Red;
                }
            }

        }


        private void btnQuery_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs at least one output field; with an empty or placeholder caption it warns, opens
        /// the field picker and returns false without querying.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            if (this.ucSelectFields1.GetFieldsCaption() == "" || this.ucSelectFields1.GetFieldsCaption() == "[请下拉选择输出字段...]")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请下拉选择输出字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupContainerEdit1.ShowPopup();
                return false;
            }
            
            else
            {
                System.Text.StringBuilder tempWhere = new System.Text.StringBuilder();
                // Restricts results to items whose AttributeCodes is 'Goods'.
                tempWhere.Append(" and tb_Goods.AttributeCodes ='Goods' ");//只统计商品的库存
                if (this.txt_Key.Text.ToString().Trim() != "")
                {
                    // Quotes are doubled so the keyword stays inside the LIKE literals, which
                    // match it anywhere in goods ID, name, batch, specifications, barcode or
                    // brand.
                    string tempKey = this.txt_Key.Text.Replace("'", "''");
                    tempWhere.Append(" and (tb_Stock.GoodsID like '%" + tempKey + "%' or tb_Goods.GoodsName like '%" + tempKey + "%' or tb_Stock.BatchNo like '%" + tempKey + "%' or tb_Goods.Specifications like '%" + tempKey + "%' or tb_Goods.Barcode like '%" + tempKey + "%' or tb_Goods.Brand like '%" + tempKey + "%') ");
                }

                // With a positive N, this drops goods that appear in any business order dated
                // within the last N days. With N=30, anything with an order in the past 30 days is
                // excluded. Blank or non-positive input adds nothing.
                if (this.txtNoSaleDay.Text.ToString().Trim() != "" && Common.ConvertEx.ToInt(this.txtNoSaleDay.Text) > 0)
                {
                    tempWhere.Append(" and  tb_Stock.GoodsID not in " + @" ( SELECT  tb_BusinessDetail.GoodsID FROM tb_BusinessDetail INNER JOIN  tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID Where  Happenday between dateadd(dd,-" + Common.ConvertEx.ToInt(this.txtNoSaleDay.Text).ToString() + @",getdate()) and getdate() ) ");
                }

                tempWhere.Append(GetSelectedWarehousesSql(ucSelectWarehouses1.GetSelectedWarehouses(true)));
                
                //零库存不显示
                tempWhere.Append(" and tb_Stock.Qty <> 0 ");


                // The grid columns are rebuilt from whatever columns the chosen fields produced.
                tempTable = ((Business.bllBusiness)_BLL).QueryBySql(ucSelectFields1.GetSql(tempWhere.ToString()));

                Library.DevStyle.CreateColumnsByDataTable(gvSummary, tempTable, this.Name);

                if (tempTable.Rows.Count >= 0)
                    DoBindingSummaryGrid(tempTable);

                // The saved config is deleted and rewritten so that the next InitializeForm reads
                // back the columns of this query.
                this.gvSummary.BestFitColumns();
                new Library.GridConfig(this.gvSummary).DeleteGridConfig();
                new Library.GridConfig(this.gvSummary).WriteGridConfig();

                return tempTable.Rows.Count >= 0;
            }

        }

        /// <summary>
        /// Splits the comma list, skips blank entries and quotes each id. For example, "W01,,W03"
        /// yields " and tb_Stock.WarehouseID in ('W01','W03')". With nothing selected, admins get
        /// an empty string, meaning no restriction, while other users are limited to their own
        /// warehouses.
        /// </summary>
        public string GetSelectedWarehousesSql(string tempWarehouses)
        {
            string tempWarehouse = "";

            string[] tempWarehouseArr = tempWarehouses.Split(',');
            for (int i = 0; i < tempWarehouseArr.Length; i++)
            {
                if (tempWarehouseArr[i].ToString().Trim() != "")
                {
                    if (tempWarehouse != "")
                        tempWarehouse += ",";
                    tempWarehouse = tempWarehouse + "'" + tempWarehouseArr[i].ToString().Replace("'", "''") + "'";
                }
            }
            if (tempWarehouse != "")
            {
                tempWarehouse = " and tb_Stock.WarehouseID in (" + tempWarehouse + ")";
            }
            else if (!Loginer.CurrentUser.IsAdmin())
                tempWarehouse = " and tb_Stock.WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace("'", "''").Replace(",", "','") + @"') ";

            return tempWarehouse;

        }

        /// <summary>
        /// Keeps the popup editor text matching the chosen field captions.
        /// </summary>
        private void ucSelectFields1_OnSelectedFieldsChangedEvent(string FieldsCaption)
        {
            this.popupContainerEdit1.Text = FieldsCaption;
        }

        /// <summary>
        /// Clears only the warehouse selection; keyword and no-sale days stay as entered.
        /// </summary>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            ucSelectWarehouses1.ClearSelectedAll();
        }

        private void ucSelectWarehouses1_OnSelectedWarehousesChangedEvent(string SelectedWarehousesName)
        {
            this.popupContainerEdit2.Text = SelectedWarehousesName;
        }

        /// <summary>
        /// Redraws "辅助库存数" as packs plus leftover units when the result holds all five needed
        /// columns. For example, Qty 25 with rate 12 gives 2 packs and remainder 25 - 24 = 1, shown
        /// as "2box1pc". Absolute values are used and the minus sign is restored from the stored
        /// value.
        /// </summary>
        private void gvSummary_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "辅助库存数")
            {
                if (this.tempTable.Columns.Contains("商品编号") && this.tempTable.Columns.Contains("库存数") &&
                        this.tempTable.Columns.Contains("单位比率") && this.tempTable.Columns.Contains("单位") &&
                        this.tempTable.Columns.Contains("计件单位"))
                {
                    string tempGoodsID = Convert.ToString(this.gvSummary.GetRowCellValue(e.RowHandle, this.gvSummary.Columns["商品编号"]));
                    decimal tempQty = Math.Abs(ConvertEx.ToDecimal(this.gvSummary.GetRowCellValue(e.RowHandle, "库存数")));
                    decimal tempUnit_Qty_s = Math.Abs(ConvertEx.ToDecimalRound(this.gvSummary.GetRowCellValue(e.RowHandle, this.gvSummary.Columns["辅助库存数"]), 2));
                    string tempUnit = ConvertEx.ToString(this.gvSummary.GetRowCellValue(e.RowHandle, "单位"));
                    string tempUnit_Extend = ConvertEx.ToString(this.gvSummary.GetRowCellValue(e.RowHandle, "计件单位"));
                    decimal tempUnit_Rate = ConvertEx.ToDecimal(this.gvSummary.GetRowCellValue(e.RowHandle, "单位比率"));

                    // With rate 0 the pack count stays the rounded stored value (0 from the SQL),
                    // so the remainder equals the whole quantity.
                    if (tempUnit_Rate != 0)
                        tempUnit_Qty_s = Math.Floor(tempQty / tempUnit_Rate);
                    decimal tempUnit_Qty = tempQty - Math.Floor(tempUnit_Qty_s) * tempUnit_Rate;
                    tempUnit_Qty_s = Math.Floor(tempUnit_Qty_s);
                  
                    if (!string.IsNullOrEmpty(tempUnit_Extend) && !string.IsNullOrEmpty(tempGoodsID))
                    {
                        string tempStr1 = (Math.Floor(tempUnit_Qty_s) > 0) ? (Math.Floor(tempUnit_Qty_s).ToString() + tempUnit_Extend) : "";
                        // Removing ".0000" shows 1.0000 as "1".
                        string tempStr2 = (tempUnit_Qty > 0) ? tempUnit_Qty.ToString().Replace(".0000", "") + tempUnit : "";

                        // When both the quantity and the pack count are zero, only the pack unit
                        // is shown, in parentheses.
                        e.DisplayText = (tempUnit_Qty_s == 0 && tempQty == 0) ? "(" + tempUnit_Extend + ")" : tempStr1 + tempStr2;

                        if (ConvertEx.ToDecimalRound(this.gvSummary.GetRowCellValue(e.RowHandle, this.gvSummary.Columns["辅助库存数"]), 2) < 0)
                            e.DisplayText = "-" + e.DisplayText;

                        e.Appearance.ForeColor = Color.Gray;
                    }

                }
            }

        }

        /// <summary>
        /// Shows the current EditValue of the hidden checked combo.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Common.Msg.ShowInformation(this.checkedComboBoxEditSample.EditValue.ToString());
        }

        /// <summary>
        /// Sets the hidden checked combo's checked items from a comma-separated string.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.checkedComboBoxEditSample.EditValue="W01,W03";

        }

        #endregion
    }
}
