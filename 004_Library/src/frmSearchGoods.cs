/*
 * Lets the user pick a goods row, listed once per stock batch and warehouse, with a price chosen
 * by trader type. Execute turns a keyword that names a product attribute into a filter, then
 * builds the list with LoadGoods. If the keyword matches exactly one row by goods ID or barcode,
 * the callback fires at once without showing the form. Otherwise DoQuery refilters the grid as the
 * key text changes. OK either closes with the focused row or, in continuous mode, calls back with
 * true and keeps the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Models;

namespace Library
{
    /// <summary>
    /// 选择商品（及库存）：按关键字模糊查询，价格按往来单位类型取；关键字精确匹配唯一一行时不显示窗体直接回调。
    /// 连续选择时每选一行回调一次(IsLocateOrAskLocate=true)，否则关闭后回调选中的行（取消时为null）。
    /// “新增商品”打开新增商品窗体。
    /// </summary>
    public class frmSearchGoods : frmBaseDialog
    {
        private TextEdit txtKey;
        private CheckEdit chkIsContinuation;
        private SimpleButton btnAddGoods;
        private GridView gvGoods;
        /// <summary>
        /// Working table: the goods schema plus the stock and price columns, holding one row per
        /// goods and stock location; LoadGoods rebuilds it.
        /// </summary>
        private DataTable _Goods;
        private DataRow _ReturnRow;
        private SearchGoodsCallBack _CallBack;
        private string _FormName;
        /// <summary>
        /// Empty means no attribute filter.
        /// </summary>
        private string _Attribute = "";
        private string _TraderID;
        private string _TraderType;

        private frmSearchGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// keyString为关键字（为商品属性名如“服务项目”时只列该类商品），oldEditValue为要定位的商品编号。
        /// </summary>
        public static void Execute(string keyString, string oldEditValue, int IsAddStock, DateTime happenDay, string traderID, string traderType,
            DataTable alreadySelected, SearchGoodsCallBack callBack, string formName, bool flag)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                frmSearchGoods form = new frmSearchGoods();
                form._CallBack = callBack;
                form._FormName = formName;
                form._TraderID = traderID;
                form._TraderType = ConvertEx.ToString(traderType);
                // A keyword equal to an attribute name becomes a category filter and is cleared,
                // so neither the exact-match shortcut nor the text filter uses it.
                DataRow[] attribute = DataDictCache.Cache.ProductAttributes.Select("AttributeName='" + ConvertEx.ToString(keyString).Replace("'", "''") + "'");
                if (attribute.Length > 0)
                {
                    form._Attribute = ConvertEx.ToString(attribute[0]["AttributeCode"]);
                    keyString = "";
                }
                // Must run after _TraderType, _TraderID and _Attribute are set, because the prices
                // and the row filter depend on them.
                form.LoadGoods();
                if (!string.IsNullOrEmpty(keyString))
                {
                    string key = keyString.Replace("'", "''");
                    DataRow[] rows = form._Goods.Select("GoodsID='" + key + "' or Barcode='" + key + "'");
                    // Two or more matches, such as one goods item stocked in two warehouses, fall
                    // through to the dialog.
                    if (rows.Length == 1)
                    {
                        form.Dispose();
                        // The second argument is true only for picks made in continuous mode.
                        if (callBack != null) callBack(rows[0], false);
                        return;
                    }
                }
                form.txtKey.EditValue = keyString ?? "";
                form.DoQuery();
                // The search starts at row 0, so a goods ID with several stock rows focuses the
                // first of them; an ID not in the view leaves the focus unchanged.
                int handle = form.gvGoods.LocateByValue(0, form.gvGoods.Columns["GoodsID"], oldEditValue);
                if (handle >= 0) form.gvGoods.FocusedRowHandle = handle;
                Cursor.Current = Cursors.Default;
                form.ShowDialog();
                // The checkbox state at close decides this: in continuous mode each pick was
                // already delivered, otherwise the selected row, or null after Close, is sent.
                if (!form.chkIsContinuation.Checked && callBack != null) callBack(form._ReturnRow, false);
                form.Dispose();
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            Panel top = new Panel { Dock = DockStyle.Top, Height = 32 };
            this.txtKey = new TextEdit { Location = new System.Drawing.Point(80, 5), Width = 200, Name = "txtKey" };
            this.txtKey.EditValueChanged += delegate { DoQuery(); };
            this.txtKey.KeyDown += OnKeyKeyDown;
            this.chkIsContinuation = new CheckEdit { Location = new System.Drawing.Point(300, 6), Width = 100, Name = "chkIsContinuation" };
            this.chkIsContinuation.Properties.Caption = "连续选择";
            top.Controls.AddRange(new Control[] { new Label { Text = "查询内容：", Location = new System.Drawing.Point(6, 8), AutoSize = true }, txtKey, chkIsContinuation });
            Panel grid = new Panel { Dock = DockStyle.Fill };
            this.gvGoods = DialogGrid.Create(grid, "Goods", "GoodsID|商品编号|100", "GoodsName|商品名称|160", "Specifications|规格|80",
                "Color|颜色|60", "BatchNo|色号|70", "WarehouseName|仓库|90", "StockQty|库存|60", "Unit|单位|50", "Price|价格|70",
                "TagPrice|零售价|70", "Brand|品牌|70", "Barcode|条码|100");
            this.gvGoods.DoubleClick += delegate { if (gvGoods.FocusedRowHandle >= 0) btnOk.PerformClick(); };
            this.panelControl1.Controls.Add(grid);
            this.panelControl1.Controls.Add(top);
            this.panelControl1.Size = new System.Drawing.Size(776, 420);
            this.btnAddGoods = new SimpleButton { Location = new System.Drawing.Point(8, 436), Width = 100, Text = "新增商品(&N)", Name = "btnAddGoods" };
            this.btnAddGoods.Click += delegate { frmAddNewGoods.Execute(GoodsAddNewCallBack, _FormName); };
            this.btnOk.Location = new System.Drawing.Point(628, 436);
            this.btnOk.Text = "选择(&O)";
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(709, 436);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnAddGoods);
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 470);
            this.Text = "选择商品";
            this.Name = "frmSearchGoods";
        }

        /// <summary>
        /// 在用的商品，有库存的按色号、仓库各一行，没有库存的一行（仓库为ALLStock）；数量1，价格按往来单位类型。
        /// </summary>
        private void LoadGoods()
        {
            DataTable goods = DataDictCache.Cache.Goods;
            // Clone copies only the schema, so earlier rows are dropped on each rebuild.
            _Goods = goods.Clone();
            foreach (string column in new string[] { "Qty", "Price", "Discount", "StockQty" })
                if (!_Goods.Columns.Contains(column)) _Goods.Columns.Add(column, typeof(decimal));
            foreach (string column in new string[] { "WarehouseID", "WarehouseName" })
                if (!_Goods.Columns.Contains(column)) _Goods.Columns.Add(column, typeof(string));
            DataTable adjustPrice = null, latelyPrice = null;
            // Trader-specific price tables are loaded only for types starting with CUS that have a
            // trader ID; the latest-price table loads only when that option is on.
            if (_TraderType.StartsWith("CUS") && !string.IsNullOrEmpty(_TraderID))
            {
                adjustPrice = bllCommonService.GetTraderAdjustPriceBy(_TraderID);
                if (SystemOptions.CurrentOptions.IsRemberLatelySalePrice) latelyPrice = bllCommonService.GetTraderLatelyGoodsPriceBy(_TraderID);
            }
            decimal traderDiscount = 0;
            // An unknown trader leaves the discount at 0, which turns off the VIP discount
            // fallback in GetPrice.
            DataRow[] trader = DataDictCache.Cache.Trader.Select("TraderID='" + ConvertEx.ToString(_TraderID).Replace("'", "''") + "'");
            if (trader.Length > 0) traderDiscount = ConvertEx.ToDecimal(trader[0][tb_Trader.Discount]);

            // Goods whose InUse is null or anything other than 'N' are listed.
            string filter = "InUse is null or InUse<>'N'";
            if (_Attribute != "") filter = "(" + filter + ") and AttributeCodes='" + _Attribute.Replace("'", "''") + "'";
            foreach (DataRow row in goods.Select(filter))
            {
                string goodsID = ConvertEx.ToString(row[tb_Goods.GoodsID]);
                decimal price = GetPrice(row, goodsID, traderDiscount, adjustPrice, latelyPrice);
                DataRow[] stocks = DataDictCache.Cache.Stock.Select("GoodsID='" + goodsID.Replace("'", "''") + "'");
                // Goods with no stock records get a single ALLStock row showing the total stock;
                // otherwise there is one row per stock record, each with the same price.
                if (stocks.Length == 0)
                    AddGoodsRow(row, price, ConvertEx.ToString(row[tb_Goods.BatchNo]), "ALLStock", ConvertEx.ToDecimal(row[tb_Goods.StockQtyALL]));
                foreach (DataRow stock in stocks)
                    AddGoodsRow(row, price, ConvertEx.ToString(stock["BatchNo"]), ConvertEx.ToString(stock["WarehouseID"]), ConvertEx.ToDecimal(stock["StockQty"]));
            }
        }

        private void AddGoodsRow(DataRow goods, decimal price, string batchNo, string warehouseID, decimal stockQty)
        {
            DataRow row = _Goods.NewRow();
            DataConverter.ReplaceDataRowChanges(goods, row);
            decimal tagPrice = ConvertEx.ToDecimal(goods[tb_Goods.TagPrice]);
            row["BatchNo"] = batchNo;
            row["WarehouseID"] = warehouseID;
            DataRow[] warehouse = DataDictCache.Cache.Warehouse.Select("WarehouseID='" + warehouseID.Replace("'", "''") + "'");
            // No warehouse match, as with ALLStock, shows the all-stock caption.
            row["WarehouseName"] = warehouse.Length > 0 ? ConvertEx.ToString(warehouse[0]["WarehouseName"]) : "全部库存";
            row["StockQty"] = stockQty;
            row["Qty"] = 1;
            row["Price"] = price;
            // The discount is price divided by tag price, rounded to 2 places, e.g. 80 / 100 gives
            // 0.80; when either value is zero or negative, it is 1.
            row["Discount"] = price * tagPrice > 0 ? ConvertEx.ToDecimalRound(price / tagPrice, 2) : 1;
            _Goods.Rows.Add(row);
        }

        /// <summary>会员：会员价（或零售价×会员折扣）；客户：批发价（调价、最近售价优先）；供应商与库存单据：进货价；都没有时取零售价。</summary>
        private decimal GetPrice(DataRow goods, string goodsID, decimal traderDiscount, DataTable adjustPrice, DataTable latelyPrice)
        {
            decimal tagPrice = ConvertEx.ToDecimal(goods[tb_Goods.TagPrice]);
            decimal price = 0;
            if (_TraderType == "VIP")
            {
                price = ConvertEx.ToDecimal(goods[tb_Goods.MemberPrice]);
                // Without a member price, the tag price times the trader's discount is used, e.g.
                // 100 × 0.9 gives 90.00.
                if (price <= 0 && traderDiscount > 0) price = ConvertEx.ToDecimalRound(tagPrice * traderDiscount, 2);
            }
            else if (_TraderType.StartsWith("CUS"))
            {
                // CUS_RTL starts from the tag price, and other CUS types start from the wholesale
                // price.
                price = _TraderType == "CUS_RTL" ? tagPrice : ConvertEx.ToDecimal(goods[tb_Goods.WholeSalePrice]);
                // The latest price is checked before the adjusted price, so when both exist the
                // adjusted price wins.
                foreach (DataTable prices in new DataTable[] { latelyPrice, adjustPrice })
                {
                    if (prices == null) continue;
                    DataRow[] rows = prices.Select("GoodsID='" + goodsID.Replace("'", "''") + "'");
                    if (rows.Length > 0) price = ConvertEx.ToDecimal(rows[0]["Price"]);
                }
            }
            else
                price = ConvertEx.ToDecimal(goods[tb_Goods.PurchasePrice]);
            // Any result of zero or less falls back to the tag price, e.g. a supplier goods item
            // with no purchase price.
            return price > 0 ? price : tagPrice;
        }

        private void DoQuery()
        {
            if (_Goods == null) return;
            // Brackets, asterisks and percent signs are wrapped in brackets so LIKE treats them
            // literally, e.g. 50% becomes 50[%]; quotes are doubled.
            string key = ConvertEx.ToString(txtKey.EditValue).Trim().Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''");
            DataView view = new DataView(_Goods);
            // The key may match anywhere in any of these columns, including PinYin.
            if (key != "")
                view.RowFilter = "GoodsID like '%" + key + "%' or GoodsName like '%" + key + "%' or Barcode like '%" + key + "%' or BatchNo like '%" + key
                    + "%' or Specifications like '%" + key + "%' or Brand like '%" + key + "%' or Color like '%" + key + "%' or PinYin like '%" + key + "%'";
            // A new view is bound each time, and OK is disabled when nothing matches.
            gvGoods.GridControl.DataSource = view;
            btnOk.Enabled = view.Count > 0;
        }

        private void OnKeyKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down in the key box move the grid focus while the caret stays in the box.
            if (e.KeyCode == Keys.Down) { gvGoods.FocusedRowHandle = gvGoods.FocusedRowHandle + 1; e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { gvGoods.FocusedRowHandle = gvGoods.FocusedRowHandle - 1; e.Handled = true; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gvGoods.FocusedRowHandle < 0) return;
            _ReturnRow = gvGoods.GetDataRow(gvGoods.FocusedRowHandle);
            if (!chkIsContinuation.Checked)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // In continuous mode the row is sent at once, then cleared, and the key text is
            // selected for the next search.
            if (_CallBack != null) _CallBack(_ReturnRow, true);
            _ReturnRow = null;
            txtKey.Focus();
            txtKey.SelectAll();
        }

        /// <summary>新增的商品加入列表并选中。</summary>
        private void GoodsAddNewCallBack(DataRow resultRow)
        {
            if (resultRow == null) return;
            // The list is rebuilt from the cache, and setting the key to the new goods ID narrows
            // the grid to that item.
            LoadGoods();
            txtKey.EditValue = ConvertEx.ToString(resultRow[tb_Goods.GoodsID]);
            DoQuery();
        }
    }
}
