// Library tests: the base forms, helpers and dialogs that every screen stands on, used as the screens use them.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Library.UserControls;
using Models;
using Xunit;

/// <summary>A customer screen built like frmCustomer on the data-dictionary base.</summary>
public class LibraryCustomerForm : frmBaseDataDictionary
{
    /// <summary>
    /// Public so the tests can read the summary grid's row count and focused row after a save.
    /// </summary>
    public readonly GridView gvSummary = new GridView();
    public readonly TextEdit txtTraderName = new TextEdit();
    private readonly PanelControl groupBaseInfo = new PanelControl();

    public LibraryCustomerForm()
    {
        // The grid is built in code: the view is both the main view and registered in the view
        // collection, then the grid fills the base form's summary tab page.
        GridControl gcSummary = new GridControl { Dock = DockStyle.Fill, MainView = gvSummary };
        gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSummary });
        gvSummary.GridControl = gcSummary;
        tpSummary.Controls.Add(gcSummary);
        groupBaseInfo.Dock = DockStyle.Fill;
        groupBaseInfo.Controls.Add(txtTraderName);
        tpDetail.Controls.Add(groupBaseInfo);
        // InitializeForm runs on Load, so the summary view, editor, detail panel and business
        // object are set only once the form is shown; a test must call Show before DoAdd or
        // DoSave.
        Load += delegate { InitializeForm(); };
    }

    protected override void InitializeForm()
    {
        _SummaryView = new DevGridView(gvSummary);
        _ActiveEditor = txtTraderName;
        _DetailGroupControl = groupBaseInfo;
        // Customer is the same instance as TraderType.CUS, so this business object works on
        // customer rows.
        _BLL = new bllTrader(TraderType.Customer);
        base.InitializeForm();
    }

    protected override void DoBindingSummaryEditor(DataTable summary)
    {
        // Binds the name editor to the summary row; the first test relies on this to carry the
        // typed name into the row before saving.
        DataBinder.BindingTextEdit(txtTraderName, summary, tb_Trader.TraderName);
    }

    protected override bool ValidatingData()
    {
        // With an empty name the assertion stops the save: the first test finds the form still in
        // Add mode and the message recorded. Only a filled name reaches the return of true.
        Assertion.AssertEditorEmpty(txtTraderName, "客户名称不能为空!", true);
        return true;
    }
}

/// <summary>An MDI main window with one menu item, as the host gives MdiTools.</summary>
public class LibraryHost : Form, IMdiForm
{
    private readonly MenuStrip _Menu = new MenuStrip();

    public LibraryHost()
    {
        IsMdiContainer = true;
        // The 260 in this tag is what the second test expects as FormAuthorities of the child
        // opened through this menu item's name.
        ToolStripMenuItem item = new ToolStripMenuItem("修改记录") { Name = "menuLibraryLog", Tag = new MenuItemTag(MenuType.Item, 10, 260) };
        _Menu.Items.Add(item);
        Controls.Add(_Menu);
        MainMenuStrip = _Menu;
    }

    public MenuStrip MainMenu { get { return _Menu; } }
    /// <summary>
    /// Does nothing here; the tests need only the menu.
    /// </summary>
    public void Regedit(bool isCheck) { }
}

public class LibraryTests
{
    /// <summary>
    /// Runs a failed save and then a good one on the same new record, checking the mode, message,
    /// row count and focused row.
    /// </summary>
    [Fact]
    public void DictionarySaveKeepsEditModeWhenAssertionFailsThenSaves()
    {
        TestEnv.Login();
        using (LibraryCustomerForm form = new LibraryCustomerForm())
        {
            form.Show();
            // Counted after Show, when Load has run InitializeForm, so the later row count can be
            // compared as rows + 1.
            int rows = form.gvSummary.RowCount;
            form.DoAdd(null);
            form.DoSave(null);
            Assert.Equal(UpdateType.Add, form.UpdateType);
            Assert.Contains(TestEnv.Messages, m => m.Contains("客户名称不能为空!"));

            // A unique name keeps this row apart from rows left by earlier runs.
            string name = TestEnv.UniqueId("库客户");
            form.txtTraderName.EditValue = name;
            form.DoSave(null);
            Assert.Equal(UpdateType.None, form.UpdateType);
            Assert.Equal(rows + 1, form.gvSummary.RowCount);
            Assert.Equal(name, form.gvSummary.GetDataRow(form.gvSummary.FocusedRowHandle)[tb_Trader.TraderName]);
        }
    }

    /// <summary>
    /// Opens the same child twice, first by type name and menu name, then by host and type; the
    /// second call must return the first instance, leaving one MDI child.
    /// </summary>
    [Fact]
    public void OpenChildFormShowsTheOpenFormAgain()
    {
        TestEnv.Login();
        using (LibraryHost host = new LibraryHost())
        {
            host.Show();
            Form first = MdiTools.OpenChildForm("Library.frmModifyLog", "menuLibraryLog", null);
            Form second = MdiTools.OpenChildForm(host, typeof(frmModifyLog));
            Assert.IsType<frmModifyLog>(first);
            Assert.Same(first, second);
            Assert.Single(host.MdiChildren);
            Assert.Equal(260, ((frmBaseChild)first).FormAuthorities);
        }
    }

    /// <summary>
    /// Saves a goods row with tag price 20 and wholesale price 15, then searches by its key: a
    /// single match calls back at once without leaving the dialog open. For this customer-side
    /// delivery search the price is the wholesale 15, and Discount is 15 / 20 = 0.75.
    /// </summary>
    [Fact]
    public void SearchGoodsCallsBackAtOnceOnUniqueMatch()
    {
        TestEnv.Login();
        DataTable cache = DataDictCache.Cache.Goods;
        bllGoods bll = new bllGoods("Goods");
        // Creating the binder with null gives a new row at Rows[0], filled below before Update
        // adds it.
        bll.CreateDataBinder(null);
        bll.DataBinder.Rows[0][tb_Goods.GoodsName] = "库测试" + TestEnv.UniqueId("G");
        bll.DataBinder.Rows[0][tb_Goods.TagPrice] = 20m;
        bll.DataBinder.Rows[0][tb_Goods.WholeSalePrice] = 15m;
        SaveResult saved = bll.Update(UpdateType.Add, false);
        Assert.True(saved.Success, saved.Description);
        // Puts the saved row into the cached goods table as an added row, keyed by the goods
        // table's key column, so it is there for the search.
        DataDictCache.Cache.UpdateCacheRow(bll.DataBinder.Rows[0], UpdateType.Add, tb_Goods.__TableName, tb_Goods.__KeyName);

        DataRow picked = null;
        bool? locate = null;
        // isLocate is expected false for this match; the null parameter, the "" arguments and -1
        // are passed as they stand.
        frmSearchGoods.Execute(saved.KeyValue, "", -1, DateTime.Today, "", "CUS", null, (row, isLocate) => { picked = row; locate = isLocate; }, "frmBusinessDO", false);

        Assert.NotNull(picked);
        Assert.Equal(saved.KeyValue, picked[tb_Goods.GoodsID]);
        Assert.Equal(15m, picked["Price"]);
        Assert.Equal(0.75m, picked["Discount"]);
        Assert.False(locate);
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmSearchGoods);
    }

    /// <summary>
    /// A customer's ID given to a supplier ("SPL") search must not count as a match, so the dialog
    /// opens; the test cancels it and the callback never fires.
    /// </summary>
    [Fact]
    public void SupplierSearchOpensTheDialogForACustomerId()
    {
        TestEnv.Login();
        string customer = FrameworkMasterDataTests.AddCustomer();
        // Drops the cached dictionaries, so the customer just added is not looked up in an older
        // copy.
        DataDictCache.Cache = null;
        bool shown = false;
        DataRow picked = null;
        TestEnv.WhenShown<frmSearchTrader>(d => { shown = true; TestEnv.Find<SimpleButton>(d, "btnCancel").PerformClick(); },
            () => frmSearchTrader.Execute(customer, "", "SPL", row => picked = row));
        Assert.True(shown);
        Assert.Null(picked);
    }

    /// <summary>
    /// In the customer search the add-member button opens the add dialog; a first save with an
    /// over-long ID must fail and keep it open, a second with ID = name succeeds, and OK on the
    /// search returns that row.
    /// </summary>
    [Fact]
    public void MemberAddedFromTheCustomerSearchIsAVipAfterAFailedSaveKeptTheDialogOpen()
    {
        TestEnv.Login();
        string name = TestEnv.UniqueId("会员");
        bool keptOpen = false;
        DataRow picked = null;
        TestEnv.WhenShown<frmSearchTrader>(search =>
        {
            TestEnv.WhenShown<frmAddNewCustomer>(d =>
            {
                TestEnv.Find<TextEdit>(d, "txtTraderName").EditValue = name;
                TestEnv.Find<TextEdit>(d, "txtMobile").EditValue = name;
                // "M" plus the name plus ten digits makes the ID eleven characters longer than the
                // name, and the save is expected to reject it.
                TestEnv.Find<TextEdit>(d, "txtTraderID").EditValue = "M" + name + "0123456789";
                TestEnv.Find<SimpleButton>(d, "btnOk").PerformClick();
                keptOpen = d.Visible;
                TestEnv.Find<TextEdit>(d, "txtTraderID").EditValue = name;
                TestEnv.Find<SimpleButton>(d, "btnOk").PerformClick();
            }, () => TestEnv.Find<SimpleButton>(search, "btnAddMember").PerformClick());
            TestEnv.ClickOk(search);
        }, () => frmSearchTrader.Execute("", "", "CUS", row => picked = row));
        Assert.True(keptOpen);
        Assert.Equal(name, picked[tb_Trader.TraderID]);
        // The stored type is "VIP", the code of TraderType.VIP, even though the dialog was opened
        // from a "CUS" search.
        Assert.Equal("VIP", new bllBusiness("", 0).QueryBySql("select TraderType from tb_Trader where TraderID='" + name + "'").Rows[0][0]);
    }

    /// <summary>
    /// Adds one supplier and one customer with categories built from their type codes, then checks
    /// the supplier dialog lists only the supplier one and stays open when a save fails.
    /// </summary>
    [Fact]
    public void SupplierDialogOffersSupplierCategoriesAndKeepsAFailedSaveOpen()
    {
        TestEnv.Login();
        foreach (TraderType type in new[] { TraderType.Supplier, TraderType.Customer })
        {
            bllTrader bll = new bllTrader(type);
            bll.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
            bll.CreateDataBinder(null);
            bll.DataBinder.Rows[0][tb_Trader.TraderName] = TestEnv.UniqueId("类别");
            // type + "类别" uses ToString, giving "SPL类别" for the supplier and "CUS类别" for the
            // customer.
            bll.DataBinder.Rows[0][tb_Trader.TraderCategory] = type + "类别";
            Assert.True(bll.Update(UpdateType.Add, false).Success);
        }
        DataDictCache.Cache = null;
        object[] categories = null;
        bool keptOpen = false;
        TestEnv.WhenShown<frmAddNewSupplier>(d =>
        {
            categories = TestEnv.Find<ComboBoxEdit>(d, "cmbTraderCategory").Properties.Items.Cast<object>().ToArray();
            TestEnv.Find<TextEdit>(d, "txtTraderName").EditValue = "供应商";
            TestEnv.Find<TextEdit>(d, "txtTraderID").EditValue = TestEnv.UniqueId("S") + "0123456789";
            TestEnv.Find<SimpleButton>(d, "btnOk").PerformClick();
            keptOpen = d.Visible;
            d.Close();
        }, () => frmAddNewSupplier.Execute(null, ""));
        Assert.Contains("SPL类别", categories);
        Assert.DoesNotContain("CUS类别", categories);
        Assert.True(keptOpen);
    }

    /// <summary>
    /// A new goods added from the search dialog, after one rejected over-long ID, must be stored
    /// with AttributeCodes "Goods".
    /// </summary>
    [Fact]
    public void GoodsAddedFromTheSearchKeepTheGoodsAttribute()
    {
        TestEnv.Login();
        string name = "库新增" + TestEnv.UniqueId("G");
        bool keptOpen = false;
        TestEnv.WhenShown<frmSearchGoods>(search =>
        {
            TestEnv.WhenShown<frmAddNewGoods>(d =>
            {
                TestEnv.Find<TextEdit>(d, "txtGoodsName").EditValue = name;
                TestEnv.Find<TextEdit>(d, "txtGoodsID").EditValue = name + "0123456789012345";
                TestEnv.Find<SimpleButton>(d, "btnOk").PerformClick();
                keptOpen = d.Visible;
                TestEnv.Find<TextEdit>(d, "txtGoodsID").EditValue = TestEnv.UniqueId("G");
                TestEnv.Find<SimpleButton>(d, "btnOk").PerformClick();
            }, () => TestEnv.Find<SimpleButton>(search, "btnAddGoods").PerformClick());
            search.Close();
        }, () => frmSearchGoods.Execute(name, "", -1, DateTime.Today, "", "CUS", null, null, "frmBusinessDO", false));
        Assert.True(keptOpen);
        Assert.Equal("Goods", new bllBusiness("", 0).QueryBySql("select AttributeCodes from tb_Goods where GoodsName='" + name + "'").Rows[0][0]);
    }

    /// <summary>
    /// The next sort ID is the highest Queue plus one, not the row count plus one: an empty table
    /// gives "1", and queues 1, 5, 3 give 5 + 1 = "6", where the count would give 4.
    /// </summary>
    [Fact]
    public void GenerateSortIDNumbersAfterTheHighestQueue()
    {
        DataTable detail = new DataTable();
        detail.Columns.Add(tb_BusinessDetail.Queue, typeof(int));
        GridView view = new GridView();
        GridControl grid = new GridControl { MainView = view };
        view.GridControl = grid;
        grid.DataSource = detail;
        Assert.Equal("1", new GenerateSortID().Generate(view, view.Columns[tb_BusinessDetail.Queue]));

        foreach (int queue in new int[] { 1, 5, 3 }) detail.Rows.Add(queue);
        // Rows added after binding reach the view only after this refresh.
        grid.RefreshDataSource();
        Assert.Equal("6", new GenerateSortID().Generate(view, view.Columns[tb_BusinessDetail.Queue]));
    }

    /// <summary>
    /// Binding is two-way: the editor shows the row's old remark, and setting EditValue writes
    /// straight into the row, the string "12.5" arriving as decimal 12.5 in the Amount column.
    /// </summary>
    [Fact]
    public void DataBinderPutsAnEditIntoTheBoundRow()
    {
        DataTable summary = new DataTable();
        summary.Columns.Add(tb_Business.Remark, typeof(string));
        summary.Columns.Add(tb_Business.Amount, typeof(decimal));
        summary.Rows.Add("旧备注", 1m);
        using (Form form = new Form())
        {
            TextEdit txtRemark = new TextEdit();
            TextEdit txtAmount = new TextEdit();
            form.Controls.AddRange(new Control[] { txtRemark, txtAmount });
            // Shown before binding, so the editors get their binding context from a live form.
            form.Show();
            DataBinder.BindingTextEdit(txtRemark, summary, tb_Business.Remark);
            DataBinder.BindingTextEdit(txtAmount, summary, tb_Business.Amount);
            Assert.Equal("旧备注", txtRemark.EditValue);

            txtRemark.EditValue = "新备注";
            txtAmount.EditValue = "12.5";
            Assert.Equal("新备注", summary.Rows[0][tb_Business.Remark]);
            Assert.Equal(12.5m, summary.Rows[0][tb_Business.Amount]);
        }
    }

    /// <summary>
    /// Builds a field tree by hand: ID holds an SQL column or expression, Department its caption,
    /// and ParentID "100" hangs the three fields under group row "100". Picking two captions must
    /// give a query whose result columns are those captions.
    /// </summary>
    [Fact]
    public void SelectFieldsSqlRunsOnTheServer()
    {
        TestEnv.Login();
        ucSelectFields fields = new ucSelectFields();
        fields.FDataSet = new DataSet();
        DataTable table = fields.FDataSet.Tables.Add();
        table.Columns.Add("ID", typeof(string));
        table.Columns.Add("ParentID", typeof(string));
        table.Columns.Add("ImageIndex", typeof(string));
        table.Columns.Add("Department", typeof(string));
        table.Columns.Add("Check", typeof(int));
        table.Rows.Add("100", "0", "分组+排序", "常用字段", 0);
        table.Rows.Add("tb_Business.OrderID", "100", "分组+排序", "业务单号", 0);
        table.Rows.Add("tb_BusinessDetail.GoodsID", "100", "分组+排序", "商品编号", 0);
        // An ID may be an expression rather than a column; it comes back under its caption "数量".
        table.Rows.Add("(tb_BusinessDetail.Qty * -1 * IsAddStock)", "100", "分组+排序", "数量", 0);
        // The first argument picks fields by caption; the second is the FROM clause the generated
        // SQL uses.
        fields.InitData("业务单号,数量", " FROM tb_BusinessDetail INNER JOIN tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID ");
        Assert.Equal("业务单号,数量", fields.GetFieldsCaption());

        DataTable result = new bllBusiness("frmQuerySales", 0).QueryBySql(fields.GetSql(" and tb_Business.OrderID like 'DO%'"));

        Assert.Equal(new[] { "业务单号", "数量" }, result.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
        // Every row belongs to an order whose number starts with "DO", as the added filter
        // requires.
        Assert.All(result.Rows.Cast<DataRow>(), r => Assert.StartsWith("DO", (string)r["业务单号"]));
    }
}
