// Purchase tests: the purchase screens opened from frmPurchaseModuleMain's menu items the way MdiTools opens them
// (behind the licence gate), driven through their own code with the sales tests' helpers.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraGrid;
using Library;
using Models;
using PurchaseModule;
using Xunit;

/// <summary>
/// Every test creates its own supplier and goods, so stock and balances can be asserted as exact
/// figures without depending on data left by other tests.
/// </summary>
public class PurchaseTests
{
    /// <summary>
    /// Built on first use from the purchase module's main form and then shared by all tests; it is
    /// static because xUnit constructs a new instance of the class for each test.
    /// </summary>
    private static ToolStrip _Menu;

    /// <summary>
    /// Runs before each test: it logs in and sets every message box answer to Yes, so prompts
    /// raised while saving are accepted and the saved orders come back approved.
    /// </summary>
    public PurchaseTests()
    {
        TestEnv.Login();
        TestEnv.MessageBoxAnswer = DialogResult.Yes;
    }

    #region helpers
    /// <summary>
    /// Resolves the named item in the cached menu and opens T through MdiTools with no parent form;
    /// the cast throws if that item opens a different form type.
    /// </summary>
    private static T Open<T>(string menuItem) where T : Form
    {
        if (_Menu == null) _Menu = new frmPurchaseModuleMain().GetModuleMenu();
        return (T)MdiTools.OpenChildForm(null, typeof(T), TestEnv.MenuItem(_Menu.Items, menuItem), null);
    }

    private static DataRow NewSupplier()
    {
        bllTrader bll = new bllTrader(TraderType.SPL);
        // The result of this query is not read. The call comes before CreateDataBinder, which must
        // leave a row at index 0 for the name set below.
        bll.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
        bll.CreateDataBinder(null);
        bll.DataBinder.Rows[0][tb_Trader.TraderName] = TestEnv.UniqueId("供应商");
        SaveResult saved = bll.Update(UpdateType.Add, false);
        Assert.True(saved.Success, saved.Description);
        // Cleared after the save so that dictionary lookups reload and include the new supplier.
        DataDictCache.Cache = null;
        // Re-read by the saved key so the returned row carries the stored TraderID that
        // SearchTraderCallBack and Balance rely on.
        return bll.GetDataByKey(saved.KeyValue).Rows[0];
    }

    /// <summary>
    /// Reads the balance from the database on each call, because the row from NewSupplier is a
    /// snapshot taken before any order was posted.
    /// </summary>
    private static decimal Balance(DataRow supplier)
    {
        return ConvertEx.ToDecimal(new bllTrader(TraderType.SPL).GetDataByKey(supplier[tb_Trader.TraderID].ToString()).Rows[0][tb_Trader.Balance]);
    }

    /// <summary>Ticks the goods and quantity fields of a statistics screen, searches for the goods and returns its line.</summary>
    private static DataRow QueryLine<T>(string menuItem, string goods, string qtyField) where T : Form
    {
        T form = Open<T>(menuItem);
        try
        {
            // The popup holds the field chooser. Its first child contains a TreeView whose top
            // nodes are groups and whose leaves are fields. Only the goods code and qtyField are
            // left ticked; every other field is unticked.
            Control fields = TestEnv.Find<DevExpress.XtraEditors.PopupContainerEdit>(form, "popupContainerEdit1").Properties.PopupControl;
            foreach (TreeNode group in fields.Controls[0].Controls.OfType<TreeView>().First().Nodes)
                foreach (TreeNode node in group.Nodes)
                    node.Checked = node.Text == "商品编号" || node.Text == qtyField;
            TestEnv.Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "txt_Key").Text = goods;
            TestEnv.Find<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery").PerformClick();
            DataTable found = (DataTable)TestEnv.Find<GridControl>(form, "gcSummary").DataSource;
            // Single throws unless exactly one result row carries the goods code. That holds here
            // because each test queries goods it created itself.
            return found.Rows.Cast<DataRow>().Single(r => r["商品编号"].ToString() == goods);
        }
        finally { form.Close(); }
    }
    #endregion

    /// <summary>
    /// The goods start with no stock, so after approval their stock equals the typed quantities (2
    /// and 3), and the supplier's balance rises by the order amount.
    /// </summary>
    [Fact]
    public void StockInOfTwoLinesIsApprovedIntoStockAndOwedToTheSupplier()
    {
        DataRow supplier = NewSupplier();
        string g1 = SalesTests.NewGoods(0m), g2 = SalesTests.NewGoods(0m);
        frmBusinessEI form = Open<frmBusinessEI>("menuItemStockIn");
        try
        {
            form.DoAdd(null);
            // Hands the supplier row to the form's trader-search callback instead of going through
            // the search dialog.
            form.SearchTraderCallBack(supplier);
            TestEnv.Type(form, "gcDetail", 0, "GoodsID", g1);
            TestEnv.Type(form, "gcDetail", 0, "Qty", 2m);
            TestEnv.Type(form, "gcDetail", 1, "GoodsID", g2);
            TestEnv.Type(form, "gcDetail", 1, "Qty", 3m);
            form.DoSave(null);
            DataRow order = SalesTests.Saved(form);
            Assert.StartsWith("EI", order[tb_Business.OrderID].ToString());
            Assert.Equal("Y", order[tb_Business.AppFlag]);
            Assert.Equal(2m, SalesTests.Stock(g1));
            Assert.Equal(3m, SalesTests.Stock(g2));
            Assert.Equal(ConvertEx.ToDecimal(order[tb_Business.Amount]), Balance(supplier));
            Assert.True(Balance(supplier) > 0);
            Assert.Equal("付款", form.Buttons.GetButtonByName("btnPayment").Caption);
        }
        finally { form.Close(); }
        // Runs after the form is closed: the purchase report must show the 2 units of g1 that were
        // bought.
        Assert.Equal(2m, ConvertEx.ToDecimal(QueryLine<frmQueryPurchase>("menuQueryPurchase", g1, "数量")["数量"]));
    }

    /// <summary>
    /// Goods carry a tag price of 10, so 4 units make 40. Paying that as a deposit moves the
    /// supplier's balance from 0 to -40.
    /// </summary>
    [Fact]
    public void PurchaseOrderIsSavedListedAndItsDepositPaidOut()
    {
        DataRow supplier = NewSupplier();
        string goods = SalesTests.NewGoods(0m);
        frmBusinessPO form = Open<frmBusinessPO>("menuPurchaseOrder");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(supplier);
            TestEnv.Type(form, "gcDetail", 0, "GoodsID", goods);
            TestEnv.Type(form, "gcDetail", 0, "_Qty", 4m);
            form.DoSave(null);
            Assert.StartsWith("PO", SalesTests.Saved(form)[tb_Business.OrderID].ToString());
            Assert.Equal("支付订金", form.Buttons.GetButtonByName("btnPayment").Caption);
            // WhenShown handles the payment dialog that DoPayment opens by pressing its accept
            // button, which takes the amount the dialog proposes.
            TestEnv.WhenShown<frmPayment>(d => ((IButtonControl)d.AcceptButton).PerformClick(), () => form.DoPayment(null));
            Assert.Equal(40m, ConvertEx.ToDecimal(SalesTests.Saved(form)[tb_Business.Amount_Payment]));
            Assert.Equal(-40m, Balance(supplier));
        }
        finally { form.Close(); }
        Assert.Equal(4m, ConvertEx.ToDecimal(QueryLine<frmQueryPurchaseOrders>("menuQueryPurchaseOrders", goods, "订货数")["订货数"]));
    }

    /// <summary>
    /// Both goods start at 10. The first save asks for 11 of g1 and must fail with the shortage
    /// message. After g1 is lowered to 2, the save succeeds and stock drops to 10-2=8 and 10-3=7.
    /// </summary>
    [Fact]
    public void PurchaseReturnOverStockIsRefusedAndOfTwoTypedLinesApprovedOutOfStock()
    {
        DataRow supplier = NewSupplier();
        string g1 = SalesTests.NewGoods(10m), g2 = SalesTests.NewGoods(10m);
        frmBusinessER form = Open<frmBusinessER>("menuItemStockBuyBack");
        try
        {
            form.DoAdd(null);
            form.SearchTraderCallBack(supplier);
            TestEnv.Type(form, "gcDetail", 0, "GoodsID", g1);
            TestEnv.Type(form, "gcDetail", 0, "Qty", 11m);
            TestEnv.Type(form, "gcDetail", 1, "GoodsID", g2);
            TestEnv.Type(form, "gcDetail", 1, "Qty", 3m);
            // Cleared so the assertion below sees only the messages raised by this save.
            TestEnv.Messages.Clear();
            form.DoSave(null);
            Assert.Contains(TestEnv.Messages, m => m.Contains("库存10") && m.Contains("无法满足11"));
            TestEnv.Type(form, "gcDetail", 0, "Qty", 2m);
            form.DoSave(null);
            DataRow order = SalesTests.Saved(form);
            Assert.StartsWith("ER", order[tb_Business.OrderID].ToString());
            Assert.Equal("Y", order[tb_Business.AppFlag]);
            Assert.Equal(8m, SalesTests.Stock(g1));
            Assert.Equal(7m, SalesTests.Stock(g2));
            // A return lowers what is owed, so the balance is the negated order amount and falls
            // below zero.
            Assert.Equal(-ConvertEx.ToDecimal(order[tb_Business.Amount]), Balance(supplier));
            Assert.True(Balance(supplier) < 0);
            Assert.Equal("收款", form.Buttons.GetButtonByName("btnPayment").Caption);
        }
        finally { form.Close(); }
    }
}
