// Inventory tests: the inventory screens opened from frmInventoryMain's menu items the way MdiTools opens
// them (behind the licence gate), driven through their own code as a user drives them.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using InventoryModule;
using Library;
using Models;
using Xunit;
using static TestEnv;

public class InventoryTests
{
    /// <summary>
    /// The module menu is built once and shared by every test through Open; it is static so it
    /// survives the per-test instance xUnit creates.
    /// </summary>
    private static ToolStrip _Menu;

    public InventoryTests()
    {
        TestEnv.Login();
        // Every message box in these tests is answered Yes.
        TestEnv.MessageBoxAnswer = DialogResult.Yes;
    }

    #region helpers
    /// <summary>
    /// Opens a screen the way its menu item does, passing the named item to MdiTools.OpenChildForm
    /// with no parent; the cast throws if the item opens another form type.
    /// </summary>
    private static T Open<T>(string menuItem) where T : Form
    {
        if (_Menu == null) _Menu = new frmInventoryMain().GetModuleMenu();
        return (T)MdiTools.OpenChildForm(null, typeof(T), MenuItem(_Menu.Items, menuItem), null);
    }



    private static string NewWarehouse()
    {
        bllWarehouse bll = new bllWarehouse();
        bll.GetSummaryData(true);
        bll.CreateDataBinder(null);
        // The UniqueId result is both the warehouse key and the suffix of its name.
        string id = TestEnv.UniqueId("W");
        bll.DataBinder.Rows[0][tb_Warehouse.WarehouseID] = id;
        bll.DataBinder.Rows[0][tb_Warehouse.WarehouseName] = "仓库" + id;
        Assert.True(bll.Update(UpdateType.Add, false).Success);
        // The cache is reset after each new warehouse or goods, before any screen that lists them
        // is opened.
        DataDictCache.Cache = null;
        return id;
    }

    /// <summary>A new goods with stock bought into the warehouse (approved EI).</summary>
    private static string NewGoods(decimal stock, string warehouse)
    {
        string goods = FrameworkMasterDataTests.AddGoods();
        // An incoming (EI) document is saved and approved, and approval is what puts the quantity
        // into tb_Stock; only the quantity is set, and the header is left as NewBusiness created
        // it.
        bllBusiness bll = new bllBusiness("frmBusinessEI", 1);
        bll.GetBusinessByKey("-", true);
        bll.NewBusiness();
        // Rows.Add with no values appends an empty row and returns it, so the row is filled in
        // place.
        DataRow line = bll.BusinessTables[tb_BusinessDetail.__TableName].Rows.Add();
        line[tb_BusinessDetail.GoodsID] = goods;
        line[tb_BusinessDetail.BatchNo] = "";
        line[tb_BusinessDetail.WarehouseID] = warehouse;
        line[tb_BusinessDetail.Qty] = stock;
        SaveResult saved = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false);
        // The header row that gets approved is the stored one, reloaded by the saved key.
        Assert.True(bll.ApprovalBusiness(bll.GetBusinessByKey(saved.KeyValue, true).Tables[0].Rows[0]).Success);
        DataDictCache.Cache = null;
        return goods;
    }

    private static decimal Stock(string goods, string warehouse)
    {
        return ConvertEx.ToDecimal(new bllBusiness("", 0).QueryBySql("select sum(Qty) from tb_Stock where GoodsID='" + goods + "' and WarehouseID='" + warehouse + "'").Rows[0][0]);
    }

    /// <summary>The document shown on the form (its number in the given editor), as stored.</summary>
    private static DataRow Saved(Form form, string orderEditor = "labOrderID")
    {
        // The order number is read from the control's Text: labOrderID on the transfer screen,
        // while the other screens pass txtDONO or txtOrderID.
        return new bllBusiness("", 0).GetBusinessByKey(Find<Control>(form, orderEditor).Text, false).Tables[tb_Business.__TableName].Rows[0];
    }

    /// <summary>A transfer of 3 x g1 + 4 x g2 from w1 to w2 entered, saved and approved on the transfer screen.</summary>
    private static frmBusinessAO Transfer(string w1, string w2, string g1, string g2)
    {
        frmBusinessAO form = Open<frmBusinessAO>("menuItemAdjust");
        form.DoAdd(null);
        // The destination warehouse goes in the header editor, and the source warehouse on each
        // line.
        Find<LookUpEdit>(form, "txtWarehouse_").EditValue = w2;
        Type(form, "gcDetail", 0, "GoodsID", g1);
        Type(form, "gcDetail", 0, "WarehouseID", w1);
        Type(form, "gcDetail", 0, "Qty", 3m);
        Type(form, "gcDetail", 1, "GoodsID", g2);
        Type(form, "gcDetail", 1, "WarehouseID", w1);
        Type(form, "gcDetail", 1, "Qty", 4m);
        // No separate approval step follows: the test below expects AppFlag Y right after this
        // save.
        form.DoSave(null);
        return form;
    }

    /// <summary>Lets the form paint; a form still painting after 10 s is closed, so the test fails instead of hanging.</summary>
    private static void Paint(Form form)
    {
        // The timer is a WinForms timer, so it can only tick inside the DoEvents pump; if it does,
        // the form is closed and the IsDisposed check fails. Disposing the timer at the end of the
        // using block stops it from closing the form later.
        using (System.Windows.Forms.Timer deadline = new System.Windows.Forms.Timer { Interval = 10000, Enabled = true })
        {
            deadline.Tick += delegate { form.Close(); };
            Application.DoEvents();
        }
        Assert.False(form.IsDisposed);
    }

    private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
    {
        // Lists every nested control depth-first, each parent before its own children.
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }


    private static DataTable Shown(Form form)
    {
        // The query screens are expected to bind a DataTable to gcSummary; the cast throws
        // otherwise.
        return (DataTable)Find<GridControl>(form, "gcSummary").DataSource;
    }
    #endregion

    [Fact]
    public void DocumentMenusAskForTheKeyAndOpenNothing()
    {
        // A fresh menu whose items are clicked directly, not opened through Open.
        ToolStrip menu = new frmInventoryMain().GetModuleMenu();
        // Messages is cleared first, so the count below comes only from these three clicks.
        Messages.Clear();
        foreach (string item in new[] { "menuItemAdjust", "menuItemAdjustIn", "menuItemAssemble" })
            MenuItem(menu.Items, item).PerformClick();
        // Each click must show the 请插入加密锁 (insert the key) message once, and none of the three
        // document screens may be left open.
        Assert.Equal(3, Messages.Count(m => m.Contains("请插入加密锁")));
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmBusinessAO || f is frmBusinessAI || f is frmBusinessAS);
    }

    [Fact]
    public void TransferOfTwoLinesIsApprovedAndSignedFor()
    {
        // Two new warehouses, and each goods starts with 10 units in w1.
        string w1 = NewWarehouse(), w2 = NewWarehouse(), g1 = NewGoods(10m, w1), g2 = NewGoods(10m, w1);
        frmBusinessAO form = Transfer(w1, w2, g1, g2);
        try
        {
            DataRow order = Saved(form);
            Assert.StartsWith("AO", order[tb_Business.OrderID].ToString());
            Assert.Equal("Y", order[tb_Business.AppFlag]);
            // Transferring 3 x g1 and 4 x g2 leaves g1 at 10 - 3 = 7 in w1 and 3 in w2, and g2 at
            // 10 - 4 = 6 in w1 and 4 in w2.
            Assert.Equal(new[] { 7m, 3m, 6m, 4m }, new[] { Stock(g1, w1), Stock(g1, w2), Stock(g2, w1), Stock(g2, w2) });

            // DoFinish sets FinishFlag to Y on the stored document.
            form.DoFinish(null);
            Assert.Equal("Y", Saved(form)[tb_Business.FinishFlag]);

            string printed = "";
            // The handler joins the texts of every preview page with | and closes the preview;
            // DoPreview is what opens it.
            WhenShown<FastReport.PreviewForm>(p => { printed = string.Join("|", p.Pages.SelectMany(pg => pg.Texts).Select(t => t.Text)); p.Close(); },
                () => form.DoPreview(null));
            // The printout names the destination warehouse after 调入仓库: (transfer-in warehouse).
            Assert.Contains("调入仓库:" + w2, printed);
            Assert.Contains(g2, printed);
        }
        finally { form.Close(); }
    }

    /// <summary>
    /// The transfer-in screen cannot start a document (no add button, read-only lines and warehouses, hidden link):
    /// the receipt of an approved transfer is stored through the business layer, then edited and approved on the screen.
    /// </summary>
    [Fact]
    public void TransferInIsEditedAndApprovedWithoutPostingTheTransferAgain()
    {
        string w1 = NewWarehouse(), w2 = NewWarehouse(), g1 = NewGoods(10m, w1), g2 = NewGoods(10m, w1);
        frmBusinessAO transfer = Transfer(w1, w2, g1, g2);
        string transferID = Saved(transfer)[tb_Business.OrderID].ToString();
        transfer.Close();
        // The receipt header links to the transfer through ConnectedID, with the source warehouse
        // in TraderID and the destination in WarehouseID.
        bllBusiness bll = new bllBusiness("frmBusinessAI", 0);
        // The transfer is loaded into its own DataSet before bll is reset with "-", and its lines
        // are copied from that DataSet below.
        DataSet receipt = bll.GetBusinessByKey(transferID, false);
        bll.GetBusinessByKey("-", true);
        bll.NewBusiness();
        bll.DataBindRow[tb_Business.ConnectedID] = transferID;
        bll.DataBindRow[tb_Business.TraderID] = w1;
        bll.DataBindRow[tb_Business.WarehouseID] = w2;
        bll.DataBindRow[tb_Business.PersonID] = "admin";
        foreach (DataRow line in receipt.Tables[tb_BusinessDetail.__TableName].Rows)
        {
            DataRow copy = bll.BusinessTables[tb_BusinessDetail.__TableName].Rows.Add();
            // Only queue, goods, batch and quantity are copied; the lines' warehouse fields are
            // not set.
            foreach (string field in new[] { tb_BusinessDetail.Queue, tb_BusinessDetail.GoodsID, tb_BusinessDetail.BatchNo, tb_BusinessDetail.Qty })
                copy[field] = line[field];
        }
        // The receipt is stored without approval; approval comes from the save on the screen.
        string receiptID = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false).KeyValue;

        frmBusinessAI form = Open<frmBusinessAI>("menuItemAdjustIn");
        try
        {
            Find<ComboBoxEdit>(form, "txt_DocNo").Text = receiptID;
            // The query loads the stored receipt, so DoEdit works on that record.
            Find<SimpleButton>(form, "btnQuery").PerformClick();
            form.DoEdit(null);
            // Picking the linked transfer again replaces the stored lines, also in the database.
            WhenShown<frmSelectBusinessDetail>(d => Find<SimpleButton>(d, "btnOk").PerformClick(),
                () => typeof(frmBusinessAI).GetMethod("txtConnectedID_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { Find<ButtonEdit>(form, "txtConnectedID"), null }));
            Find<MemoEdit>(form, "txtRemark").EditValue = "收货";
            form.DoSave(null);
            DataTable lines = new bllBusiness("frmBusinessAI", 0).GetBusinessByKey(receiptID, false).Tables[tb_BusinessDetail.__TableName];
            // The quantities are sorted, so the check does not depend on the order of the stored
            // lines: 3 and 4.
            Assert.Equal(new[] { 3m, 4m }, lines.Rows.Cast<DataRow>().Select(r => ConvertEx.ToDecimal(r[tb_BusinessDetail.Qty])).OrderBy(q => q));
            DataRow order = Saved(form, "txtDONO");
            Assert.Equal(new object[] { receiptID, transferID, "收货", "Y" }, new[] { order[tb_Business.OrderID], order[tb_Business.ConnectedID], order[tb_Business.Remark], order[tb_Business.AppFlag] });
            // The header quantity is 3 + 4 = 7.
            Assert.Equal(7m, ConvertEx.ToDecimal(order[tb_Business.Qty]));
            // g1 in w2 is still the 3 the transfer posted, so approving the receipt did not add it
            // a second time.
            Assert.Equal(3m, Stock(g1, w2));
        }
        finally { form.Close(); }
    }

    [Fact]
    public void AssemblyTakesThePartsOutAndPutsTheProductIn()
    {
        // The part starts with 5 units in w1; the product has no stock yet.
        string w1 = NewWarehouse(), part = NewGoods(5m, w1), product = FrameworkMasterDataTests.AddGoods();
        DataDictCache.Cache = null;
        // Each round assembles one product from 2 parts: round 1 leaves 3 parts and 1 product,
        // round 2 leaves 1 part and 2 products; the screen is reopened each time.
        for (int i = 1; i <= 2; i++)
        {
            frmBusinessAS form = Open<frmBusinessAS>("menuItemAssemble");
            try
            {
                // The form is painted before DoAdd, so the test fails after 10 s if it never
                // finishes.
                Paint(form);
                form.DoAdd(null);
                Find<GridLookUpEdit>(form, "txtWarehouse").EditValue = w1;
                Type(form, "gcDetail", 0, "GoodsID", part);
                Type(form, "gcDetail", 0, "Qty", 2m);
                // No quantity is typed for the product, yet its stock is expected to rise by
                // exactly 1 in each round.
                Type(form, "gcDetailService", 0, "GoodsID", product);
                form.DoSave(null);
                DataRow order = Saved(form, "txtOrderID");
                Assert.StartsWith("AS", order[tb_Business.OrderID].ToString());
                Assert.Equal("Y", order[tb_Business.AppFlag]);
                Assert.Equal(5m - 2 * i, Stock(part, w1));
                Assert.Equal(i, Stock(product, w1));
            }
            finally { form.Close(); }
        }
    }

    [Fact]
    public void StockReportAndMovementReportShowTheTransfer()
    {
        // The seeded warehouses W01 and W02 are used because the report rows below are matched by
        // their names, 默认仓库 and 第二仓库.
        string w1 = "W01", w2 = "W02", g1 = NewGoods(10m, w1), g2 = NewGoods(10m, w1);
        Transfer(w1, w2, g1, g2).Close();

        frmQueryStock stock = Open<frmQueryStock>("menuQueryStocks");
        try
        {
            // Only the second-level nodes of the first TreeView in the popup are visited; the
            // checked ones are the goods number, warehouse name and stock quantity columns.
            foreach (TreeNode node in Descendants(Find<PopupContainerEdit>(stock, "popupContainerEdit1").Properties.PopupControl).OfType<TreeView>().First().Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                node.Checked = new[] { "商品编号", "仓库名称", "库存数" }.Contains(node.Text);
            Find<ComboBoxEdit>(stock, "txt_Key").Text = g1;
            Find<SimpleButton>(stock, "btnQuery").PerformClick();
            DataTable rows = Shown(stock);
            Assert.Equal(7m, ConvertEx.ToDecimal(rows.Select("[仓库名称]='默认仓库'")[0]["库存数"]));
            Assert.Equal(3m, ConvertEx.ToDecimal(rows.Select("[仓库名称]='第二仓库'")[0]["库存数"]));
        }
        finally { stock.Close(); }

        frmQueryBusinessDetailDO moves = Open<frmQueryBusinessDetailDO>("menuQueryBusinessDetail");
        try
        {
            Find<ComboBoxEdit>(moves, "txt_Key").Text = g1;
            Find<SimpleButton>(moves, "btnQuery").PerformClick();
            DataRow from = Shown(moves).Select("WarehouseID='" + w1 + "'")[0], to = Shown(moves).Select("WarehouseID='" + w2 + "'")[0];
            // In w1 the movement report shows 10 in (EI), -3 transferred out (AO) and 7 on hand;
            // in w2 it shows 3 transferred in (AI) and 3 on hand.
            Assert.Equal(new[] { 10m, -3m, 7m }, new[] { from["BusinessEI"], from["BusinessAO"], from["Qty"] }.Select(ConvertEx.ToDecimal));
            Assert.Equal(new[] { 3m, 3m }, new[] { to["BusinessAI"], to["Qty"] }.Select(ConvertEx.ToDecimal));
        }
        finally { moves.Close(); }
    }
}
