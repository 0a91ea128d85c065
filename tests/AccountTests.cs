// Account tests: receivables and payables listed by frmPaymentMulite, opened from frmAccountMain's menu items,
// over documents made and approved through the business layer the document screens use.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountModule;
using Business;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Library;
using Models;
using Xunit;

public class AccountTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the login runs before every test.
    /// </summary>
    public AccountTests() { TestEnv.Login(); }

    /// <summary>An approved document of one line (amount 50) for trader; paid = amount paid on it.</summary>
    private static string Approved(string formName, int isAddStock, string trader, decimal paid)
    {
        bllBusiness bll = new bllBusiness(formName, isAddStock);
        bll.GetBusinessByKey("-", true);
        bll.NewBusiness();
        bll.DataBindRow[tb_Business.TraderID] = trader;
        DataRow line = bll.BusinessTables[tb_BusinessDetail.__TableName].Rows.Add();
        line[tb_BusinessDetail.Queue] = 1;
        // Each line gets a newly added goods item.
        line[tb_BusinessDetail.GoodsID] = FrameworkMasterDataTests.AddGoods();
        line[tb_BusinessDetail.BatchNo] = "";
        line[tb_BusinessDetail.WarehouseID] = "W01";
        line[tb_BusinessDetail.Qty] = 5m;
        line[tb_BusinessDetail.Price] = 10m;
        // The amount is the quantity times the price (5 × 10 = 50), and the header totals below
        // repeat this single line.
        line[tb_BusinessDetail.Amount] = 50m;
        bll.DataBindRow[tb_Business.Qty] = 5m;
        bll.DataBindRow[tb_Business.Amount] = 50m;
        SaveResult saved = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false);
        Assert.True(saved.Success, saved.Description);
        // The document is reloaded by its new key, so approval and payment act on the stored row.
        DataRow order = bll.GetBusinessByKey(saved.KeyValue, true).Tables[0].Rows[0];
        Assert.True(bll.ApprovalBusiness(order).Success);
        // With nothing paid, the whole 50 stays outstanding.
        if (paid > 0)
        {
            DataTable pay = new DataTable();
            pay.Columns.Add(tb_Account.AccountID);
            pay.Columns.Add(tb_Account.Amount, typeof(decimal));
            pay.Columns.Add(tb_Account.IsAddMoney, typeof(int));
            string account = new bllMyAccount().GetSummaryData(false).Rows[0][tb_MyAccount.__KeyName].ToString();
            // IsAddMoney is the negated stock sign: a sale (-1) gives 1 and a purchase (1) gives
            // -1. The payment draws on the first account in the summary.
            Assert.Contains("成功", bll.PaymentBusiness(order, pay.Rows.Add(account, paid, -isAddStock)));
        }
        return saved.KeyValue;
    }

    /// <summary>Clicks the module's menu item and queries the dialog it opens for trader, today; returns the order numbers listed.</summary>
    private static string[] Outstanding(string menuItem, string trader)
    {
        DataDictCache.Cache = null;
        string[] listed = null;
        using (frmAccountMain main = new frmAccountMain())
        {
            ToolStripItem item = ((ToolStripMenuItem)main.GetModuleMenu().Items[0]).DropDownItems[menuItem];
            // The handler is registered before the menu click that opens the dialog. It fills the
            // trader and today's dates, runs the query, copies the order numbers out through the
            // captured variable and closes the dialog.
            TestEnv.WhenShown<frmPaymentMulite>(dialog =>
            {
                TestEnv.Find<GridLookUpEdit>(dialog, "txtTrader").EditValue = trader;
                TestEnv.Find<DateEdit>(dialog, "txt_DateFrom").EditValue = DateTime.Today;
                TestEnv.Find<DateEdit>(dialog, "txt_DateTo").EditValue = DateTime.Today;
                TestEnv.Find<SimpleButton>(dialog, "btnQuery").PerformClick();
                DataTable rows = (DataTable)TestEnv.Find<GridControl>(dialog, "gcOutstand").DataSource;
                listed = rows.Select().Select(r => r[tb_Business.OrderID].ToString()).ToArray();
                dialog.Close();
            }, item.PerformClick);
        }
        return listed;
    }

    [Fact]
    public void ReceivablesListTheSaleWithABalanceNotThePaidOne()
    {
        string customer = FrameworkMasterDataTests.AddCustomer();
        string owing = Approved("frmBusinessDO", -1, customer, 20m);
        string paidOff = Approved("frmBusinessDO", -1, customer, 50m);
        // Both sales are 50 to the same customer. Paying 20 leaves 30 owing, while paying 50
        // leaves nothing, so only the first sale is listed.
        Assert.Equal(new[] { owing }, Outstanding("menuGetMoney", customer));
        // The balances are 50 - 20 = 30 and 50 - 50 = 0, and the customer's balance shows the 30
        // still owed as -30.
        Assert.Equal(-30m, ConvertEx.ToDecimal(new bllTrader(TraderType.Customer).GetDataByKey(customer).Rows[0][tb_Trader.Balance]));
    }

    [Fact]
    public void PayablesListThePurchaseNotTheSale()
    {
        string trader = FrameworkMasterDataTests.AddCustomer();
        string purchase = Approved("frmBusinessEI", 1, trader, 0m);
        Approved("frmBusinessDO", -1, trader, 0m);
        // Neither document is paid, so both keep their full 50, yet payables list only the
        // purchase.
        Assert.Equal(new[] { purchase }, Outstanding("menuPayMoney", trader));
    }
}
