// Sales tests: the sales screens opened from frmSalesMain's menu items the way MdiTools opens them
// (behind the licence gate), driven through their own code as a user drives them.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Models;
using SalesModule;
using Xunit;
using static TestEnv;

/// <summary>
/// Tests drive the forms' public Do… methods and the callbacks their dialogs would call. Reads go
/// back to the database through the business classes, so each assertion checks stored data rather
/// than what a form shows.
/// </summary>
public class SalesTests
{
    /// <summary>
    /// Built once from the sales module's main form and shared by all tests; it is static because
    /// xUnit creates a new class instance per test.
    /// </summary>
    private static ToolStrip _Menu;

    /// <summary>
    /// Runs before each test. Setting the answer to Yes means save-time prompts are accepted, and
    /// the tests expect the saved deliveries, returns and POS sales to come back approved.
    /// </summary>
    public SalesTests()
    {
        TestEnv.Login();
        TestEnv.MessageBoxAnswer = DialogResult.Yes;
    }

    #region helpers
    /// <summary>
    /// Same lookup as the purchase tests, using the statically imported MenuItem helper; the cast
    /// throws if the item opens another form type.
    /// </summary>
    private static T Open<T>(string menuItem) where T : Form
    {
        if (_Menu == null) _Menu = new frmSalesMain().GetModuleMenu();
        return (T)MdiTools.OpenChildForm(null, typeof(T), MenuItem(_Menu.Items, menuItem), null);
    }






    /// <summary>
    /// Returns the value that Trader later looks up as a TraderID and that the import test matches
    /// against tb_Business.TraderID.
    /// </summary>
    private static string NewCustomer()
    {
        return FrameworkMasterDataTests.AddCustomer();
    }

    /// <summary>A new goods (tag price 10), optionally with stock in the seeded warehouse W01.</summary>
    internal static string NewGoods(decimal stock)
    {
        // Goods are created through the shared master-data helper; the delivery total test relies
        // on their tag price of 10 when it expects 2×10 + 3×10 = 50.
        string goods = FrameworkMasterDataTests.AddGoods();
        // With zero or negative stock no stock-in is posted, so the goods exist with nothing in
        // any warehouse.
        if (stock > 0)
        {
            // Stock is posted through the stock-in business object directly, with no form.
            // GetBusinessByKey("-") loads the document structure and NewBusiness starts a blank
            // document, before one detail line is added.
            bllBusiness bll = new bllBusiness("frmBusinessEI", 1);
            bll.GetBusinessByKey("-", true);
            bll.NewBusiness();
            DataRow line = bll.BusinessTables[tb_BusinessDetail.__TableName].Rows.Add();
            line[tb_BusinessDetail.Queue] = 1;
            line[tb_BusinessDetail.GoodsID] = goods;
            // The line has an empty batch number and uses the seeded warehouse W01 that the import
            // sheet also names.
            line[tb_BusinessDetail.BatchNo] = "";
            line[tb_BusinessDetail.WarehouseID] = "W01";
            line[tb_BusinessDetail.Qty] = stock;
            SaveResult saved = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false);
            // The saved stock-in is re-read by its key and approved. Later tests expect, for
            // example, 8 left after selling 2 of 10, so the approved quantity is what Stock
            // counts.
            Assert.True(bll.ApprovalBusiness(bll.GetBusinessByKey(saved.KeyValue, true).Tables[0].Rows[0]).Success);
        }
        // Cleared in both branches so the goods lookups on the screens find the new goods.
        DataDictCache.Cache = null;
        return goods;
    }

    /// <summary>
    /// Produces the customer row in the shape that SearchTraderCallBack receives.
    /// </summary>
    private static DataRow Trader(string traderID)
    {
        return new bllTrader(TraderType.Customer).GetDataByKey(traderID).Rows[0];
    }

    internal static decimal Stock(string goods)
    {
        // Sums Qty over every tb_Stock row of the goods, so stock split across warehouses or
        // batches is totalled.
        return ConvertEx.ToDecimal(new bllBusiness("frmQueryStock", 0).QueryBySql("select sum(Qty) from tb_Stock where GoodsID='" + goods + "'").Rows[0][0]);
    }

    internal static DataRow Saved(Form form)
    {
        // Takes the order number shown in labOrderID and re-reads the header from the database, so
        // assertions see stored values such as AppFlag rather than the form's copy.
        return new bllBusiness("", 0).GetBusinessByKey(Find<Label>(form, "labOrderID").Text, false).Tables[tb_Business.__TableName].Rows[0];
    }

    /// <summary>A delivery of 2 x g1 + 3 x g2 entered on the stock-out screen and saved (approval answered as TestEnv answers).</summary>
    private static frmBusinessDO Deliver(string customer, string g1, string g2)
    {
        frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
        form.DoAdd(null);
        form.SearchTraderCallBack(Trader(customer));
        Type(form, "gcDetail", 0, "GoodsID", g1);
        Type(form, "gcDetail", 0, "Qty", 2m);
        Type(form, "gcDetail", 1, "GoodsID", g2);
        Type(form, "gcDetail", 1, "Qty", 3m);
        // The form is returned still open, and every caller closes it, either directly or in a
        // finally block.
        form.DoSave(null);
        return form;
    }
    #endregion

    /// <summary>
    /// Both goods start at 10 and the delivery takes 2 and 3, leaving 8 and 7 once it is approved.
    /// </summary>
    [Fact]
    public void DeliveryOfTwoLinesIsSavedApprovedAndPrinted()
    {
        string g1 = NewGoods(10m), g2 = NewGoods(10m);
        frmBusinessDO form = Deliver(NewCustomer(), g1, g2);
        try
        {
            DataRow order = Saved(form);
            Assert.StartsWith("DO", order[tb_Business.OrderID].ToString());
            Assert.Equal("Y", order[tb_Business.AppFlag]);
            Assert.Equal(8m, Stock(g1));
            Assert.Equal(7m, Stock(g2));

            string printed = "";
            // The preview that DoPreview opens is read page by page, its texts are joined with
            // "|", and it is closed from inside the handler so that DoPreview can return.
            WhenShown<FastReport.PreviewForm>(p => { printed = string.Join("|", p.Pages.SelectMany(pg => pg.Texts).Select(t => t.Text)); p.Close(); },
                () => form.DoPreview(null));
            Assert.Contains(order[tb_Business.OrderID].ToString(), printed);
            Assert.Contains(g1, printed);
            Assert.Contains(g2, printed);
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// At a price of 10 the three lines come to 2×10 + 0×10 + 3×10 = 50. MoLingCallBack(45) must
    /// spread the new total so that the line amounts, including the zero-quantity line, sum to 45,
    /// and the header total must match.
    /// </summary>
    [Fact]
    public void DeliveryTotalSpreadMakesTheLineAmountsAddUpToTheNewTotal()
    {
        frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(Trader(NewCustomer()));
            Type(form, "gcDetail", 0, "GoodsID", NewGoods(0m));
            Type(form, "gcDetail", 0, "Qty", 2m);
            Type(form, "gcDetail", 1, "GoodsID", NewGoods(0m));
            Type(form, "gcDetail", 1, "Qty", 0m);
            Type(form, "gcDetail", 2, "GoodsID", NewGoods(0m));
            Type(form, "gcDetail", 2, "Qty", 3m);
            Assert.Equal(50m, ConvertEx.ToDecimal(Find<DevExpress.XtraEditors.TextEdit>(form, "txtAmount").EditValue));
            form.MoLingCallBack(45m);
            GridView detail = (GridView)Find<GridControl>(form, "gcDetail").MainView;
            Assert.Equal(45m, Enumerable.Range(0, detail.RowCount).Sum(i => ConvertEx.ToDecimal(detail.GetRowCellValue(i, "Amount"))));
            Assert.Equal(45m, ConvertEx.ToDecimal(Find<DevExpress.XtraEditors.TextEdit>(form, "txtAmount").EditValue));
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// Deliver leaves an approved order on the form, so DoEdit must refuse with a message and the
    /// form must stay out of add/edit mode.
    /// </summary>
    [Fact]
    public void ApprovedDeliveryRefusesEdits()
    {
        frmBusinessDO form = Deliver(NewCustomer(), NewGoods(5m), NewGoods(5m));
        try
        {
            TestEnv.Messages.Clear();
            form.DoEdit(null);
            Assert.Contains(TestEnv.Messages, m => m.Contains("单据已经审核，不能修改"));
            Assert.False(form.IsAddOrEditMode);
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// One unit is in stock and two are asked for. IsCheckOrStock must return false and raise the
    /// shortage message.
    /// </summary>
    [Fact]
    public void StockCheckRefusesAnOverSaleFromAWarehouseWithoutNegativeStock()
    {
        string goods = NewGoods(1m);
        frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(Trader(NewCustomer()));
            Type(form, "gcDetail", 0, "GoodsID", goods);
            Type(form, "gcDetail", 0, "Qty", 2m);
            TestEnv.Messages.Clear();
            Assert.False(form.IsCheckOrStock(DateTime.Today, ""));
            Assert.Contains(TestEnv.Messages, m => m.Contains("无法满足"));
        }
        finally
        {
            // Restores the shared answer to Yes before closing, so the close and the following
            // tests run with the answer the constructor set.
            TestEnv.MessageBoxAnswer = DialogResult.Yes;
            form.Close();
        }
    }

    /// <summary>
    /// The delivery sells 2 of g1 and 3 of g2 from 10 each, leaving 8 and 7. No quantity is typed
    /// on the return, yet the assertions expect one unit back per line: 8→9 and 7→8.
    /// </summary>
    [Fact]
    public void ReturnOfASoldLineIsSavedAndApprovedBackIntoStock()
    {
        string customer = NewCustomer(), g1 = NewGoods(10m), g2 = NewGoods(10m);
        Deliver(customer, g1, g2).Close();
        frmBusinessDR form = Open<frmBusinessDR>("menuItemStockSaleBack");
        try
        {
            form.DoAdd(null);
            // The customer is set through the lookup editor's value rather than
            // SearchTraderCallBack.
            Find<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtCustomer").EditValue = customer;
            Type(form, "gcDetail", 0, "GoodsID", g1);
            GridView detail = (GridView)Find<GridControl>(form, "gcDetail").MainView;
            // Focuses the GoodsID cell of row 1 and opens its editor, so that PressEditorButton
            // has an active editor whose button opens the sold-goods search.
            detail.FocusedRowHandle = 1;
            detail.FocusedColumn = detail.Columns["GoodsID"];
            detail.ShowEditor();
            TestEnv.Messages.Clear();
            WhenShown<frmSearchSaled>(d =>
            {
                GridView sold = (GridView)Find<GridControl>(d, "gcDetail").MainView;
                // First throws if g2 is missing from the customer's sold lines, which would mean
                // the earlier delivery was not recorded.
                sold.FocusedRowHandle = Enumerable.Range(0, sold.RowCount).First(i => sold.GetRowCellValue(i, "GoodsID").ToString() == g2);
                Find<DevExpress.XtraEditors.SimpleButton>(d, "btnOk").PerformClick();
            }, () => PressEditorButton(detail.ActiveEditor));
            // Commits the value chosen in the dialog to the row before saving.
            detail.CloseEditor();
            form.DoSave(null);
            DataRow order = Saved(form);
            Assert.StartsWith("DR", order[tb_Business.OrderID].ToString());
            Assert.Equal("Y", order[tb_Business.AppFlag]);
            Assert.Equal(9m, Stock(g1));
            Assert.Equal(8m, Stock(g2));
            Assert.DoesNotContain(TestEnv.Messages, m => m.Contains("没有出货记录"));
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// Four units at the tag price of 10 give an order amount of 40. Confirming the payment dialog
    /// must record the same 40 as paid.
    /// </summary>
    [Fact]
    public void SalesOrderWithDepositRecordsThePayment()
    {
        frmBusinessSO form = Open<frmBusinessSO>("menuSalesOrder");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(Trader(NewCustomer()));
            Type(form, "gcDetail", 0, "GoodsID", NewGoods(0m));
            Type(form, "gcDetail", 0, "_Qty", 4m);
            form.DoSave(null);
            Assert.Equal(40m, ConvertEx.ToDecimal(Saved(form)[tb_Business._Amount]));
            WhenShown<frmPayment>(ClickOk, () => form.DoPayment(null));
            Assert.Equal(40m, ConvertEx.ToDecimal(Saved(form)[tb_Business.Amount_Payment]));
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// The two sheet rows name the goods differently: c1's row uses the goods code g1 and c2's row
    /// uses g2's name. Each must end up on its own customer's order, resolved to the goods ID.
    /// </summary>
    [Fact]
    public void ImportedSheetGivesEachCustomersOrderOnlyItsOwnLines()
    {
        string c1 = NewCustomer(), c2 = NewCustomer(), g1 = NewGoods(0m), g2 = NewGoods(0m);
        string g2Name = new bllGoods("Goods").GetDataByKey(g2).Rows[0][tb_Goods.GoodsName].ToString();
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), UniqueId("SO") + ".xls");
        NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
        NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("SO");
        string day = DateTime.Today.ToString("yyyy-MM-dd");
        string[][] cells = { new[] { "订货日期", "客户名称", "仓库仓位", "商品编号", "订货单价", "订货数量" },
            new[] { day, c1, "W01", g1, "10", "2" }, new[] { day, c2, "W01", g2Name, "10", "3" } };
        for (int r = 0; r < cells.Length; r++)
        {
            NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
            for (int c = 0; c < cells[r].Length; c++)
                if (r > 0 && c >= 4) row.CreateCell(c).SetCellValue(double.Parse(cells[r][c])); else row.CreateCell(c).SetCellValue(cells[r][c]);
        }
        using (System.IO.FileStream stream = System.IO.File.Create(file)) book.Write(stream);

        frmBusinessSO form = Open<frmBusinessSO>("menuSalesOrder");
        try
        {
            // Registers a handler for the file dialog that the import opens. It reaches the
            // wrapped dialog through its non-public owner field, types the sheet's path into the
            // file name box and clicks open.
            MasterDataTests.OnDialog("DialogForm", d =>
            {
                object dialog = d.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                MasterDataTests.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                MasterDataTests.Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
            bool started = false;
            // Presses bnAsync on its first call to start the import, and again once the button
            // reads 已完成 and no message box is open; it returns that finished state.
            MasterDataTests.OnDialog("frmImportOrdersFromExcel", d =>
            {
                DevExpress.XtraEditors.SimpleButton run = MasterDataTests.Field<DevExpress.XtraEditors.SimpleButton>(d, "bnAsync");
                bool done = run.Text == "已完成" && !Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name.Contains("MessageBox"));
                if (done || !started) run.PerformClick();
                started = true;
                return done;
            });
            form.DoMultiImport(null);
        }
        finally { form.Close(); }

        bllBusiness bll = new bllBusiness("frmBusinessSO", 0);
        // Each customer must have exactly one order with a single line whose goods and quantity
        // match their sheet row. The order amount is quantity × 10: 2 → 20 and 3 → 30.
        foreach (var expected in new[] { Tuple.Create(c1, g1, 2m), Tuple.Create(c2, g2, 3m) })
        {
            DataTable orders = bll.QueryBySql("select OrderID from tb_Business where TraderID='" + expected.Item1 + "'");
            Assert.Equal(1, orders.Rows.Count);
            DataSet saved = bll.GetBusinessByKey(orders.Rows[0][0].ToString(), false);
            DataRow line = Assert.Single(saved.Tables[tb_BusinessDetail.__TableName].Rows.Cast<DataRow>());
            Assert.Equal(expected.Item2, line[tb_BusinessDetail.GoodsID].ToString());
            Assert.Equal(expected.Item3, ConvertEx.ToDecimal(line[tb_BusinessDetail._Qty]));
            Assert.Equal(expected.Item3 * 10m, ConvertEx.ToDecimal(saved.Tables[tb_Business.__TableName].Rows[0][tb_Business._Amount]));
        }
    }

    /// <summary>
    /// The sales order asks for 6 of goods stocked at 10. The linked delivery must store the
    /// order's number in ConnectedID and, once approved, leave 10-6=4.
    /// </summary>
    [Fact]
    public void DeliveryTakesTheLinesOfAnApprovedSalesOrder()
    {
        string customer = NewCustomer(), goods = NewGoods(10m);
        frmBusinessSO order = Open<frmBusinessSO>("menuSalesOrder");
        order.DoAdd(null);
        order.SearchTraderCallBack(Trader(customer));
        Type(order, "gcDetail", 0, "GoodsID", goods);
        Type(order, "gcDetail", 0, "_Qty", 6m);
        order.DoSave(null);
        string orderID = Saved(order)[tb_Business.OrderID].ToString();
        // The order form is closed before the delivery screen is opened.
        order.Close();
        frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
        try
        {
            form.DoAdd(null);
            string trader = "";
            DevExpress.XtraEditors.ButtonEdit link = Find<DevExpress.XtraEditors.ButtonEdit>(form, "txtConnectedID");
            // Picks the saved order in the selection dialog by OrderID and records the trader name
            // shown for it, so the test can check that the order belongs to this customer.
            WhenShown<frmSelectBusinessDetail>(d =>
            {
                GridView orders = (GridView)Find<GridControl>(d, "gcSummary").MainView;
                orders.FocusedRowHandle = Enumerable.Range(0, orders.RowCount).First(i => orders.GetRowCellValue(i, "OrderID").ToString() == orderID);
                trader = orders.GetFocusedRowCellValue("TraderName").ToString();
                Find<DevExpress.XtraEditors.SimpleButton>(d, "btnOk").PerformClick();
            }, () => PressEditorButton(link));
            Assert.Equal(Trader(customer)[tb_Trader.TraderName].ToString(), trader);
            form.DoSave(null);
            Assert.Equal(orderID, Saved(form)[tb_Business.ConnectedID].ToString());
            Assert.Equal(4m, Stock(goods));
        }
        finally { form.Close(); }
    }

    [Fact]
    public void QuotationIsSavedUnderItsOwnNumber()
    {
        frmBusinessQO form = Open<frmBusinessQO>("menuQuotation");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(Trader(NewCustomer()));
            Type(form, "gcDetail", 0, "GoodsID", NewGoods(0m));
            Type(form, "gcDetail", 0, "_Qty", 2m);
            form.DoSave(null);
            Assert.StartsWith("QO", Saved(form)[tb_Business.OrderID].ToString());
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// Three units at 10 make 30. The rounding dialog, reached by raising the link label's
    /// protected OnLinkClicked through reflection, sets the new total to 25. Saving then opens the
    /// payment dialog, and both the stored amount and the amount paid must be 25.
    /// </summary>
    [Fact]
    public void PosSaleWithRoundingIsSavedAtTheRoundedTotalAndPaid()
    {
        string goods = NewGoods(10m);
        frmBusinessPOS form = Open<frmBusinessPOS>("menuItemStockOut");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(Trader(NewCustomer()));
            Type(form, "gcDetail", 0, "GoodsID", goods);
            Type(form, "gcDetail", 0, "Qty", 3m);
            LinkLabel link = Find<LinkLabel>(form, "linkLabel1");
            WhenShown<frmMoLing>(d => { Find<DevExpress.XtraEditors.TextEdit>(d, "txtNewMoney").EditValue = 25m; ClickOk(d); },
                () => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
            WhenShown<frmPayment>(ClickOk, () => form.DoSave(null));
            DataRow order = Saved(form);
            Assert.StartsWith("PS", order[tb_Business.OrderID].ToString());
            Assert.Equal(25m, ConvertEx.ToDecimal(order[tb_Business.Amount]));
            Assert.Equal(25m, ConvertEx.ToDecimal(order[tb_Business.Amount_Payment]));

            string printed = "";
            WhenShown<FastReport.PreviewForm>(p => { printed = string.Join("|", p.Pages.SelectMany(pg => pg.Texts).Select(t => t.Text)); p.Close(); },
                () => ((ButtonInfo)form.Buttons.GetButtonByName("btnPrintVoucher")).ToolItem.PerformClick());
            Assert.Contains(order[tb_Business.OrderID].ToString(), printed);
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// The sales order has one line of 3 units. Linking it from the POS screen must fill exactly
    /// one detail row with that quantity.
    /// </summary>
    [Fact]
    public void PosSaleTakesTheQuantitiesOfTheLinkedSalesOrder()
    {
        frmBusinessSO order = Open<frmBusinessSO>("menuSalesOrder");
        order.DoAdd(null);
        order.SearchTraderCallBack(Trader(NewCustomer()));
        Type(order, "gcDetail", 0, "GoodsID", NewGoods(10m));
        Type(order, "gcDetail", 0, "_Qty", 3m);
        order.DoSave(null);
        string orderID = Saved(order)[tb_Business.OrderID].ToString();
        order.Close();
        frmBusinessPOS form = Open<frmBusinessPOS>("menuItemStockOut");
        try
        {
            form.DoAdd(null);
            // The TabPageServices page is selected before the link editor's button is pressed.
            Find<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl2").SelectedTabPage = Find<DevExpress.XtraTab.XtraTabPage>(form, "TabPageServices");
            WhenShown<frmSelectBusinessDetail>(d =>
            {
                GridView orders = (GridView)Find<GridControl>(d, "gcSummary").MainView;
                orders.FocusedRowHandle = Enumerable.Range(0, orders.RowCount).First(i => orders.GetRowCellValue(i, "OrderID").ToString() == orderID);
                Find<DevExpress.XtraEditors.SimpleButton>(d, "btnOk").PerformClick();
            }, () => PressEditorButton(Find<DevExpress.XtraEditors.ButtonEdit>(form, "txtConnectedID")));
            GridView detail = (GridView)Find<GridControl>(form, "gcDetail").MainView;
            Assert.Equal(1, detail.RowCount);
            Assert.Equal(3m, ConvertEx.ToDecimal(detail.GetRowCellValue(0, "Qty")));
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// One goods is both delivered (2 units) and ordered by another customer (6 units). The sales
    /// report must show 2 under 数量 and the orders report 6 under 订货数; both reports are opened from
    /// the same menu item.
    /// </summary>
    [Fact]
    public void SalesAndOrdersReportsListTheSavedLines()
    {
        string goods = NewGoods(10m);
        Deliver(NewCustomer(), goods, NewGoods(10m)).Close();
        frmBusinessSO order = Open<frmBusinessSO>("menuSalesOrder");
        order.DoAdd(null);
        order.SearchTraderCallBack(Trader(NewCustomer()));
        Type(order, "gcDetail", 0, "GoodsID", goods);
        Type(order, "gcDetail", 0, "_Qty", 6m);
        order.DoSave(null);
        order.Close();

        Assert.Equal(2m, ConvertEx.ToDecimal(QueryLine<frmQuerySales>("menuQuerySales", goods)["数量"]));
        Assert.Equal(6m, ConvertEx.ToDecimal(QueryLine<frmQueryOrders>("menuQuerySales", goods)["订货数"]));
    }

    /// <summary>Ticks the goods and quantity fields of a statistics screen and searches for the goods.</summary>
    private static DataRow QueryLine<T>(string menuItem, string goods) where T : Form
    {
        T form = Open<T>(menuItem);
        try
        {
            // The field chooser is found by name anywhere inside the popup. Ticking the goods code
            // and both quantity fields lets one helper serve both reports; a report with no node
            // of a given text simply gets nothing ticked for it.
            Control fields = Find<DevExpress.XtraEditors.PopupContainerEdit>(form, "popupContainerEdit1").Properties.PopupControl;
            foreach (TreeNode group in fields.Controls.Find("ucSelectFields1", true)[0].Controls.OfType<TreeView>().First().Nodes)
                foreach (TreeNode node in group.Nodes)
                    node.Checked = node.Text == "商品编号" || node.Text == "数量" || node.Text == "订货数";
            Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "txt_Key").Text = goods;
            Find<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery").PerformClick();
            DataTable found = (DataTable)Find<GridControl>(form, "gcSummary").DataSource;
            // Single throws unless exactly one result row carries the goods code, which the test's
            // freshly created goods ensure.
            return found.Rows.Cast<DataRow>().Single(r => r["商品编号"].ToString() == goods);
        }
        finally { form.Close(); }
    }
}
