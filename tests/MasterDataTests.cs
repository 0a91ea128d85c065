// Part 003 (master data) through its screens' own code: customers, suppliers, goods, cash accounts.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Business;
using Common;
using Library;
using DataDictionary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

public class MasterDataTests
{
    public MasterDataTests()
    {
        // With a WinForms synchronization context on the test thread, a BackgroundWorker started
        // there raises its completion events back on this thread, and WaitFor pumps those events
        // with DoEvents.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
    }

    [Fact]
    public void CustomerIsAddedFoundEditedAndDeletedAndDuplicatesAreRefused()
    {
        TestEnv.Login();
        string id = TestEnv.UniqueId("C"), mobile = TestEnv.UniqueId("M");
        bllTrader bll = new bllTrader(TraderType.Customer);
        using (frmCustomer f = new frmCustomer())
        {
            f.Show();
            f.DoAdd(null);
            // Edit sets the screen's private editor fields directly, by field name.
            Edit(f, "txtTraderID", id); Edit(f, "txtTraderName", "客户" + id); Edit(f, "txtMobile", mobile);
            f.DoSave(null);
            Assert.Equal("CUS", bll.GetDataByKey(id).Rows[0]["TraderType"]);

            Field<ComboBoxEdit>(f, "txt_keyString").Text = id;
            f.ShowSummary();
            // Searching by the new key must list exactly one row.
            Assert.Equal(1, Field<GridView>(f, "gvSummary").RowCount);

            f.DoEdit(null);
            Edit(f, "txtTraderName", "改" + id);
            f.DoSave(null);
            Assert.Equal("改" + id, bll.GetDataByKey(id).Rows[0]["TraderName"]);

            // The second add reuses the key: the save must be refused, the form must stay in add
            // or edit mode, and the message 编号已存在 (number already exists) must appear.
            f.DoAdd(null);
            Edit(f, "txtTraderID", id); Edit(f, "txtTraderName", "重复"); Edit(f, "txtMobile", TestEnv.UniqueId("M"));
            f.DoSave(null);
            Assert.True(f.IsAddOrEditMode);
            Assert.Contains(TestEnv.Messages, m => m.Contains("编号已存在"));
            string other = TestEnv.UniqueId("C");
            // A new key with the first customer's mobile is refused with the 手机号码[…]已存在 message
            // (mobile number already exists), and nothing is stored under that key.
            Edit(f, "txtTraderID", other); Edit(f, "txtMobile", mobile);
            f.DoSave(null);
            Assert.True(f.IsAddOrEditMode);
            Assert.Contains(TestEnv.Messages, m => m.Contains("手机号码[" + mobile + "]已存在"));
            Assert.Equal(0, bll.GetDataByKey(other).Rows.Count);
            f.DoCancel(null);

            // After the cancel, DoDelete removes the first customer, which the final assertion
            // checks.
            f.DoDelete(null);
            Assert.Equal(0, bll.GetDataByKey(id).Rows.Count);
        }
    }

    [Fact]
    public void SupplierIsPaidThroughThePaymentDialog()
    {
        TestEnv.Login();
        string id = TestEnv.UniqueId("S");
        using (frmSupplier f = new frmSupplier())
        {
            f.Show();
            f.DoAdd(null);
            Edit(f, "txtTraderID", id); Edit(f, "txtTraderName", "供应商" + id);
            f.DoSave(null);

            // The handler is registered before DoPayment, so it is already polling when the
            // payment dialog appears.
            OnDialog("frmPayment", d => { Field<TextEdit>(d, "txtAmount").EditValue = 50m; Field<SimpleButton>(d, "btnOk").PerformClick(); return true; });
            f.DoPayment(null);
        }
        DataRow supplier = new bllTrader(TraderType.SPL).GetDataByKey(id).Rows[0];
        // A payment of 50 leaves the supplier's balance at -50.
        Assert.Equal(-50m, ConvertEx.ToDecimal(supplier["Balance"]));
    }

    [Fact]
    public void GoodsAreImportedFromAnXlsFile()
    {
        TestEnv.Login();
        string id = TestEnv.UniqueId("G"), file = Path.Combine(Path.GetTempPath(), id + ".xls");
        NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
        NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Goods");
        // A header row of column names, then one data row, three cells each.
        string[][] cells = { new[] { "GoodsID", "GoodsName", "Unit" }, new[] { id, "商品" + id, "个" } };
        for (int r = 0; r < cells.Length; r++)
        {
            NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
            for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
        }
        using (FileStream stream = File.Create(file)) book.Write(stream);

        using (frmGoods f = new frmGoods())
        {
            f.Show();
            OnDialog("DialogForm", d =>
            {
                // The file dialog's inputs are reached through the object in its private owner
                // field.
                object dialog = d.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
            bool started = false;
            OnDialog("frmImportGoodsFromFile", d =>
            {
                SimpleButton run = Field<SimpleButton>(d, "bnAsync");
                bool done = run.Text == "已完成" && !Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name.Contains("MessageBox"));
                // The first poll clicks bnAsync to start the import; after that it is clicked
                // again only once its text reads 已完成 (done) and no message box is open, and
                // returning true then ends the polling.
                if (done || !started) run.PerformClick();
                started = true;
                return done;
            });
            f.DoImport(null);
            Focus(f, "GoodsID", id);
        }
        DataTable goods = new bllGoods("Goods").GetDataByKey(id);
        Assert.Equal("商品" + id, goods.Rows[0]["GoodsName"]);
        // Imported goods are stored with the attribute code Goods.
        Assert.Equal("Goods", goods.Rows[0]["AttributeCodes"]);
    }

    [Fact]
    public void CashAccountLedgerShowsAReceiptAndSystemAccountIsNotDeleted()
    {
        string customer, receipt = CustomerWithReceipt(out customer);
        using (frmMyAccount f = new frmMyAccount())
        {
            f.Show();
            // A01 is the seeded cash account that CustomerWithReceipt paid into.
            Focus(f, "AccountID", "A01");
            ViewWithHistory(f);
            GridView history = Field<GridView>(f, "gvHistory");
            // LocateByValue returns a row handle of 0 or more when the receipt number is in the
            // OrderID column.
            Assert.True(history.LocateByValue(0, history.Columns.ColumnByFieldName("OrderID"), receipt) >= 0);

            // Deleting A01 must leave it in place.
            f.DoDelete(null);
            Assert.Equal(1, new bllMyAccount().GetDataByKey("A01").Rows.Count);
        }
    }

    [Fact]
    public void CustomerStatementIsPrintedToPreview()
    {
        string customer, receipt = CustomerWithReceipt(out customer);
        List<FastReport.PreparedText> texts = new List<FastReport.PreparedText>();
        using (frmCustomer f = new frmCustomer())
        {
            f.Show();
            Focus(f, "TraderID", customer);
            ViewWithHistory(f);
            OnDialog("PreviewForm", d => { texts.AddRange(((FastReport.PreviewForm)d).Pages.SelectMany(p => p.Texts)); d.Close(); return true; });
            // The private print-link handler is invoked by reflection with a null sender and null
            // event arguments.
            f.GetType().GetMethod("linkLabelPrintHistory_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
        }
        // Single requires the receipt number to appear exactly once; its Y position identifies its
        // printed line.
        float y = texts.Single(t => t.Text == receipt).Bounds.Y;
        // The first six texts on that line, read left to right, must all be non-empty.
        Assert.DoesNotContain("", texts.Where(t => t.Bounds.Y == y).OrderBy(t => t.Bounds.X).Select(t => t.Text).Take(6));
        // A text containing both the customer key and [交易明细] (transaction details) must appear.
        Assert.Contains(texts, t => t.Text.Contains(customer) && t.Text.Contains("[交易明细]"));
    }

    /// <summary>A new customer and a receipt of 30 into the seeded cash account A01; returns the receipt's number.</summary>
    internal static string CustomerWithReceipt(out string id)
    {
        TestEnv.Login();
        bllTrader bll = new bllTrader(TraderType.Customer);
        id = TestEnv.UniqueId("C");
        bll.GetSummaryData(true);
        bll.CreateDataBinder(null);
        bll.DataBinder.Rows[0]["TraderID"] = id;
        bll.DataBinder.Rows[0]["TraderName"] = "客户" + id;
        Assert.True(bll.Update(UpdateType.Add, false).Success);
        DataTable payment = new DataTable();
        payment.Columns.Add("AccountID"); payment.Columns.Add("Amount", typeof(decimal)); payment.Columns.Add("IsAddMoney", typeof(int));
        // MemberRecharge with IsAddMoney 1 records 30 into A01 for the new customer; the returned
        // text must contain 成功 (success).
        string result = bll.MemberRecharge(bll.GetDataByKey(id).Rows[0], payment.Rows.Add("A01", 30m, 1), "frmCustomer");
        Assert.Contains("成功", result);
        // The receipt number is taken as the first 10 characters of the returned message.
        return result.Substring(0, 10);
    }

    internal static T Field<T>(object owner, string name)
    {
        // The search walks from the runtime type up through its base types, using DeclaredOnly at
        // each level so private fields declared in base classes are found too.
        for (Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (field != null) return (T)field.GetValue(owner);
        }
        // Thrown only when no type in the chain declares the field; a field of the wrong type
        // fails in the cast instead.
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    private static void Edit(Form f, string editor, object value)
    {
        Field<BaseEdit>(f, editor).EditValue = value;
    }

    private static void Focus(Form f, string field, string key)
    {
        GridView view = Field<GridView>(f, "gvSummary");
        // Focuses the summary row whose field equals the key, searching from row 0; a handle below
        // 0 means not found, and the assertion then fails.
        view.FocusedRowHandle = view.LocateByValue(0, view.Columns.ColumnByFieldName(field), key);
        Assert.True(view.FocusedRowHandle >= 0);
    }

    /// <summary>Views the focused record and waits until its history has been loaded in the background.</summary>
    private static void ViewWithHistory(frmBaseDataDictionary f)
    {
        System.ComponentModel.BackgroundWorker loader = Field<System.ComponentModel.BackgroundWorker>(f, "bgWorkerLoadHistory");
        // The first wait lets any load already running finish; the second waits for the load the
        // view starts.
        WaitFor(() => !loader.IsBusy);
        f.DoViewContent(null);
        WaitFor(() => !loader.IsBusy);
    }

    private static void WaitFor(Func<bool> done)
    {
        // Up to 300 polls, 50 ms apart (about 15 s), pumping messages between them; the final
        // assertion fails if the condition still does not hold.
        for (int i = 0; i < 300 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        Assert.True(done());
    }

    /// <summary>Runs step on the UI thread against the first shown form of that type name until it returns true.</summary>
    internal static void OnDialog(string typeName, Func<Form, bool> step)
    {
        // The background thread polls every 100 ms, up to 600 times (about 60 s), and does not
        // keep the process alive; if no matching form appears, it ends silently.
        new Thread(() =>
        {
            for (int i = 0; i < 600; i++)
            {
                Thread.Sleep(100);
                Form dialog = null;
                // Enumerating OpenForms while forms open or close on the UI thread can throw
                // InvalidOperationException; that poll is skipped and tried again.
                try { dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == typeName && o.Visible && o.IsHandleCreated); }
                catch (InvalidOperationException) { }
                // Invoke runs step on the thread that owns the dialog and waits for its result;
                // polling continues while step returns false.
                if (dialog != null && (bool)dialog.Invoke(step, dialog)) return;
            }
        }) { IsBackground = true }.Start();
    }
}
