// Framework tests: login, master data and documents through the business objects, as the screens call them.
using System;
using System.Data;
using Business;
using Business.Security;
using Common;
using Models;
using Xunit;

/// <summary>
/// The login is exercised on the business object itself, with no dialog involved; the dialog's own
/// path is covered in MainTests.
/// </summary>
public class FrameworkLoginTests
{
    [Fact]
    public void AdminLogsInAndWrongPasswordIsRefused()
    {
        // The refused attempt runs on its own bllUserLoginSystemAuth before TestEnv.Login, so
        // every assertion after it reads the state left by the successful login.
        Assert.False(new bllUserLoginSystemAuth().Login(TestEnv.SysDB, "admin", "wrong"));
        TestEnv.Login();
        Assert.Equal("admin", Loginer.CurrentUser.UserID);
        Assert.True(Loginer.CurrentUser.IsAdmin());
        Assert.Equal("ERPData", Loginer.CurrentUser.DataDBName);
        // UserAuthorities is expected to be filled by the successful login; the menu tests in
        // MainTests read and replace this same table.
        Assert.NotNull(Core.SystemAuthentication.UserAuthorities);
    }
}

/// <summary>
/// xUnit builds a new instance for every test, so the constructor logs in before each test in this
/// class.
/// </summary>
public class FrameworkMasterDataTests
{
    public FrameworkMasterDataTests() { TestEnv.Login(); }

    /// <summary>
    /// Creates a customer through bllTrader and returns the key the save assigns;
    /// CustomerAddEditDelete, SaveDelivery and the inventory tests all build on it.
    /// </summary>
    internal static string AddCustomer()
    {
        bllTrader bll = new bllTrader(TraderType.Customer);
        // This summary load comes before CreateDataBinder(null); its returned table is not used
        // here, only its effect on bll.
        bll.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
        bll.CreateDataBinder(null);
        // Only the name is filled and the key is left empty, so result.KeyValue carries the
        // generated key, which CustomerAddEditDelete expects to start with C.
        bll.DataBinder.Rows[0][tb_Trader.TraderName] = TestEnv.UniqueId("客户");
        SaveResult result = bll.Update(UpdateType.Add, false);
        // result.Description is passed as the assertion message, so a refused save reports the
        // reason it gave.
        Assert.True(result.Success, result.Description);
        return result.KeyValue;
    }

    internal static string AddGoods()
    {
        // The goods object is built with the attribute code Goods, which GoodsAddEditDelete later
        // finds stored in AttributeCodes; TagPrice 10 is the value that test changes to 12.5.
        bllGoods bll = new bllGoods("Goods");
        bll.CreateDataBinder(null);
        bll.DataBinder.Rows[0][tb_Goods.GoodsName] = "测试" + TestEnv.UniqueId("G");
        bll.DataBinder.Rows[0][tb_Goods.TagPrice] = 10m;
        SaveResult result = bll.Update(UpdateType.Add, false);
        Assert.True(result.Success, result.Description);
        return result.KeyValue;
    }

    [Fact]
    public void CustomerAddEditDelete()
    {
        bllTrader bll = new bllTrader(TraderType.Customer);
        string id = AddCustomer();
        Assert.StartsWith("C", id);
        DataRow row = bll.GetDataByKey(id).Rows[0];
        // The TraderType.Customer passed to the constructor is stored as the code CUS.
        Assert.Equal("CUS", row[tb_Trader.TraderType]);

        // Binding the stored row, not null, puts the binder on that record, so Update(Modify)
        // writes back to the same key, as the read-back after it checks.
        bll.CreateDataBinder(row);
        bll.DataBinder.Rows[0][tb_Trader.Mobile] = "13900000000";
        Assert.True(bll.Update(UpdateType.Modify, false).Success);
        Assert.Equal("13900000000", bll.GetDataByKey(id).Rows[0][tb_Trader.Mobile]);
        // A lookup by mobile returns the key of the record holding that number, here the customer
        // just edited.
        Assert.Equal(id, bll.CheckOtherFieldsExists("", "13900000000", tb_Trader.Mobile));

        Assert.True(bll.Delete(id));
        // Once the key is deleted, CheckNoExists is expected to return false for it.
        Assert.False(bll.CheckNoExists(id));
    }

    [Fact]
    public void GoodsAddEditDelete()
    {
        bllGoods bll = new bllGoods("Goods");
        string id = AddGoods();
        DataRow row = bll.GetDataByKey(id).Rows[0];
        Assert.StartsWith("CS", id);
        Assert.Equal("Goods", row[tb_Goods.AttributeCodes]);

        bll.CreateDataBinder(row);
        bll.DataBinder.Rows[0][tb_Goods.TagPrice] = 12.5m;
        Assert.True(bll.Update(UpdateType.Modify, false).Success);
        // ConvertEx.ToDecimal turns the stored value into a decimal, so it compares equal to the
        // literal 12.5m.
        Assert.Equal(12.5m, ConvertEx.ToDecimal(bll.GetDataByKey(id).Rows[0][tb_Goods.TagPrice]));

        Assert.True(bll.Delete(id));
        // After Delete, a lookup by the old key returns an empty table rather than throwing.
        Assert.Equal(0, bll.GetDataByKey(id).Rows.Count);
    }

    [Fact]
    public void CashAccountAddEditDelete()
    {
        bllMyAccount bll = new bllMyAccount();
        bll.GetSummaryData(true);
        bll.CreateDataBinder(null);
        bll.DataBinder.Rows[0][tb_MyAccount.AccountName] = TestEnv.UniqueId("现金");
        // The opening balance is written to History_Balance and is expected to come back as
        // Balance, 100 in both.
        bll.DataBinder.Rows[0][tb_MyAccount.History_Balance] = 100m;
        SaveResult result = bll.Update(UpdateType.Add, false);
        Assert.True(result.Success, result.Description);
        string id = result.KeyValue;
        DataRow row = bll.GetDataByKey(id).Rows[0];
        Assert.Equal(100m, ConvertEx.ToDecimal(row[tb_MyAccount.Balance]));

        bll.CreateDataBinder(row);
        bll.DataBinder.Rows[0][tb_MyAccount.Remark] = "edited";
        Assert.True(bll.Update(UpdateType.Modify, false).Success);
        Assert.Equal("edited", bll.GetDataByKey(id).Rows[0][tb_MyAccount.Remark]);

        Assert.True(bll.Delete(id));
        Assert.False(bll.CheckNoExists(id));
    }
}

/// <summary>
/// Document tests: each saves its own delivery through bllBusiness, then checks approval, undo,
/// payment with delete, and the statements.
/// </summary>
public class FrameworkDocumentTests
{
    public FrameworkDocumentTests() { TestEnv.Login(); }

    /// <summary>
    /// Returns the key of the first row, so it needs at least one existing warehouse or cash
    /// account.
    /// </summary>
    private static string FirstKey(DataTable table, string key) { return table.Rows[0][key].ToString(); }

    private static decimal Stock(string goodsID)
    {
        // Summing over every tb_Stock row for the goods covers all warehouses and batches, so the
        // figure does not depend on which warehouse the delivery used.
        return ConvertEx.ToDecimal(new bllBusiness("frmQueryStock", 0).QueryBySql("select sum(Qty) as Qty from tb_Stock where GoodsID='" + goodsID + "'").Rows[0][0]);
    }

    private static decimal Balance(string traderID)
    {
        return ConvertEx.ToDecimal(new bllTrader(TraderType.Customer).GetDataByKey(traderID).Rows[0][tb_Trader.Balance]);
    }

    /// <summary>A sales delivery of 2 x 10 + 3 x 20 = 80, saved the way frmBusinessDO saves it.</summary>
    private static bllBusiness SaveDelivery(out string customer, out string goods)
    {
        // A new customer and new goods for each delivery, so the stock and balance changes the
        // tests measure come only from this document.
        customer = FrameworkMasterDataTests.AddCustomer();
        goods = FrameworkMasterDataTests.AddGoods();
        string warehouse = FirstKey(new bllWarehouse().GetSummaryData(false), tb_Warehouse.__KeyName);

        // The screen name frmBusinessDO selects the delivery type; the generated OrderID is
        // expected to start with DO.
        bllBusiness bll = new bllBusiness("frmBusinessDO", -1);
        // Loading the key "-" comes before NewBusiness; after these two calls, DataBindRow and
        // BusinessTables hold the new document.
        bll.GetBusinessByKey("-", true);
        bll.NewBusiness();
        bll.DataBindRow[tb_Business.TraderID] = customer;
        DataTable lines = bll.BusinessTables[tb_BusinessDetail.__TableName];
        // Each pair is quantity then unit price: 2 x 10 = 20 and 3 x 20 = 60.
        decimal[,] qtyPrice = { { 2m, 10m }, { 3m, 20m } };
        for (int i = 0; i < 2; i++)
        {
            DataRow line = lines.NewRow();
            line[tb_BusinessDetail.Queue] = i + 1;
            line[tb_BusinessDetail.GoodsID] = goods;
            // The batch number is set to an empty string rather than left as DBNull.
            line[tb_BusinessDetail.BatchNo] = "";
            line[tb_BusinessDetail.WarehouseID] = warehouse;
            line[tb_BusinessDetail.Qty] = qtyPrice[i, 0];
            line[tb_BusinessDetail.Price] = qtyPrice[i, 1];
            line[tb_BusinessDetail.Amount] = qtyPrice[i, 0] * qtyPrice[i, 1];
            lines.Rows.Add(line);
        }
        // The header totals are set to match the lines: Qty 2 + 3 = 5, Amount 20 + 60 = 80, with
        // all 80 outstanding because nothing has been paid.
        bll.DataBindRow[tb_Business.Qty] = 5m;
        bll.DataBindRow[tb_Business.Amount] = 80m;
        bll.DataBindRow[tb_Business.Amount_Balance] = 80m;

        // CreateSaveData packages CurrentBusiness for an Add; DetailRows is expected to report the
        // two lines written.
        SaveResult result = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false);
        Assert.True(result.Success, result.Description);
        Assert.Equal(2, result.DetailRows);
        // Reloading by the new key leaves bll bound to the stored document and its generated
        // OrderID, which is what the callers read.
        bll.GetBusinessByKey(result.KeyValue, true);
        return bll;
    }

    [Fact]
    public void DeliverySavedWithTwoLinesGetsAutoNumber()
    {
        string customer, goods;
        bllBusiness bll = SaveDelivery(out customer, out goods);
        string orderID = bll.DataBindRow[tb_Business.OrderID].ToString();
        // The auto number is DO followed by exactly eight digits.
        Assert.Matches("^DO[0-9]{8}$", orderID);
        Assert.Equal(2, bll.BusinessTables[tb_BusinessDetail.__TableName].Rows.Count);
        Assert.Equal(customer, bll.DataBindRow[tb_Business.TraderID]);
    }

    [Fact]
    public void ApproveMovesStockAndBalanceAndUndoMovesThemBack()
    {
        string customer, goods;
        bllBusiness bll = SaveDelivery(out customer, out goods);
        // The baselines are taken after the save and before approval, so the deltas below measure
        // approval and undo only.
        decimal stock = Stock(goods), balance = Balance(customer);

        ApproveResult approved = bll.ApprovalBusiness(bll.DataBindRow);
        Assert.True(approved.Success, approved.Description);
        // Approval removes the 5 delivered units from stock and lowers the customer balance by the
        // document amount of 80.
        Assert.Equal(stock - 5m, Stock(goods));
        Assert.Equal(balance - 80m, Balance(customer));
        // Reloaded so that DataBindRow carries the stored approval flag that IsApproved reads.
        bll.GetBusinessByKey(bll.DataBindRow[tb_Business.OrderID].ToString(), true);
        Assert.True(bll.IsApproved(bll.DataBindRow));

        ApproveResult undone = bll.UNDOBusiness(bll.DataBindRow);
        Assert.True(undone.Success, undone.Description);
        // Undo has to return both figures exactly to the baselines.
        Assert.Equal(stock, Stock(goods));
        Assert.Equal(balance, Balance(customer));
    }

    [Fact]
    public void DeleteDocumentWithLinkedReceipt()
    {
        string customer, goods;
        bllBusiness bll = SaveDelivery(out customer, out goods);
        string orderID = bll.DataBindRow[tb_Business.OrderID].ToString();

        // The payment is a hand-built one-row table with account, amount and IsAddMoney, filled
        // here with 1.
        DataTable pay = new DataTable();
        pay.Columns.Add(tb_Account.AccountID);
        pay.Columns.Add(tb_Account.Amount, typeof(decimal));
        pay.Columns.Add(tb_Account.IsAddMoney, typeof(int));
        // Pays 30 of the 80 into the first cash account.
        DataRow payment = pay.Rows.Add(FirstKey(new bllMyAccount().GetSummaryData(false), tb_MyAccount.__KeyName), 30m, 1);
        string paid = bll.PaymentBusiness(bll.DataBindRow, payment);
        Assert.Contains("成功", paid);
        // The returned message must contain 成功 (success) and begins with the receipt number, taken
        // as its first 10 characters.
        string receipt = paid.Substring(0, 10);
        Assert.Equal(30m, ConvertEx.ToDecimal(bll.GetBusinessByKey(orderID, true).Tables[0].Rows[0][tb_Business.Amount_Payment]));

        // Any message box raised during Delete is answered Yes.
        TestEnv.MessageBoxAnswer = System.Windows.Forms.DialogResult.Yes;
        DeleteResult deleted = bll.Delete(orderID);
        Assert.True(deleted.Success, deleted.Description);
        // The delete description is expected to name the linked receipt; afterwards both the
        // delivery and the receipt are gone.
        Assert.Contains(receipt, deleted.Description);
        Assert.Equal(0, bll.GetBusinessByKey(orderID, false).Tables[0].Rows.Count);
        Assert.Equal(0, new bllAccount("frmAccountReceive", 1).GetBusinessByKey(receipt, false).Tables[0].Rows.Count);
    }

    [Fact]
    public void TraderAndGoodsStatementsListTheApprovedDelivery()
    {
        string customer, goods;
        bllBusiness bll = SaveDelivery(out customer, out goods);
        string orderID = bll.DataBindRow[tb_Business.OrderID].ToString();
        Assert.True(bll.ApprovalBusiness(bll.DataBindRow).Success);
        // The date range is wide enough to include the document date whatever it is.
        DateTime from = new DateTime(1900, 1, 1), to = new DateTime(2999, 12, 25);

        DataTable trader = bllCommonService.SearchOutstanding(customer, from, to, "");
        Assert.NotEmpty(trader.Select("OrderID='" + orderID + "'"));

        DataTable goodsLedger = bllCommonService.GetStatementByGoods(from, to, goods, "");
        // The goods statement has one row per delivery line, so two rows for this order.
        Assert.Equal(2, goodsLedger.Select("OrderID='" + orderID + "'").Length);
    }
}
