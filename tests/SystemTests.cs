// System tests: the screens of frmSystemMain driven through their own code; destructive jobs run on a
// data database of their own, made and dropped through bllDataSet.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Main;
using Models;
using SystemModule;
using Xunit;
using static TestEnv;

/// <summary>
/// xUnit makes a new instance for every test, so the constructor below puts the admin session and
/// the Yes answer back before each test, whatever the previous test left behind.
/// </summary>
public class SystemTests
{
    public SystemTests()
    {
        // Login returns at once while admin is still the current user, so it only logs in again
        // after a test has switched to another user.
        TestEnv.Login();
        // MessageBoxAnswer is static and read by the watcher thread in TestEnv, so it is reset
        // here rather than trusted from an earlier test.
        TestEnv.MessageBoxAnswer = DialogResult.Yes;
    }

    #region helpers

    private static T Open<T>(string menuItem) where T : Form
    {
        // A throwaway frmSystemMain supplies only its module menu; MenuItem searches it
        // recursively by name, and the found item is passed to MdiTools.OpenChildForm with no MDI
        // parent.
        return (T)MdiTools.OpenChildForm(null, typeof(T), MenuItem(new frmSystemMain().GetModuleMenu().Items, menuItem), null);
    }


    /// <summary>Runs action; the dialog of type TDialog it shows gets its editors set by fill, then OK.</summary>
    private static void WhenShown<TDialog>(Action<TDialog> fill, Action action) where TDialog : frmBaseDialog
    {
        // The dialog is found by a 200 ms timer while action runs, so action must pump messages
        // (as a modal ShowDialog does) for fill to run; clicking AcceptButton then lets the
        // dialog's own OK code do the work.
        TestEnv.WhenShown<TDialog>(dialog => { fill(dialog); ((IButtonControl)dialog.AcceptButton).PerformClick(); }, action);
    }

    private static int Count(string sql)
    {
        // Reads the first cell of the first row, so sql must return at least one row.
        return ConvertEx.ToInt(new bllBusiness("", 0).QueryBySql(sql).Rows[0][0]);
    }

    /// <summary>Runs body with the session on a new data database of its own, dropped afterwards.</summary>
    private static void OnOwnDataDB(Action body)
    {
        // The empty prefix gives 12 timestamp digits plus a 3-digit counter, 15 characters, under
        // UniqueId's 20-character limit.
        string db = "ERPTest" + TestEnv.UniqueId("");
        // Saved before switching so the finally block can restore the session even when body
        // throws.
        string dataDB = Loginer.CurrentUser.DataDBName;
        // Created outside the try: if creation fails, nothing is switched and nothing is dropped.
        new bllDataSet().CreateDB(db);
        try
        {
            Loginer.CurrentUser.DataDBName = db;
            body();
        }
        finally
        {
            // The session is restored before the drop, so it no longer points at the database even
            // if DeleteDB throws.
            Loginer.CurrentUser.DataDBName = dataDB;
            new bllDataSet().DeleteDB(db);
        }
    }

    /// <summary>Ticks a rights node and everything under it, as a click on it does.</summary>
    private static void CheckAll(TreeNode node)
    {
        // Setting Checked from code does not tick the children, so the helper walks the subtree
        // itself, each node before its children.
        node.Checked = true;
        foreach (TreeNode child in node.Nodes) CheckAll(child);
    }

    /// <summary>An empty sales delivery saved as frmBusinessDO saves it.</summary>
    private static string SaveDocument()
    {
        bllBusiness bll = new bllBusiness("frmBusinessDO", -1);
        bll.GetBusinessByKey("-", true);
        bll.NewBusiness();
        SaveResult result = bll.Update(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add), false);
        // The business layer's Description becomes the assertion message, so a failed save reports
        // its reason.
        Assert.True(result.Success, result.Description);
        return result.KeyValue;
    }
    #endregion

    [Fact]
    public void UserAddedWithoutARightLogsInWithoutIt()
    {
        string userID = TestEnv.UniqueId("U");
        try
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                MenuItem(main.MainMenu.Items, "menuItemUserAuth").PerformClick();
                frmUser form = main.MdiChildren.OfType<frmUser>().Single();
                form.DoAdd(null);
                Find<TextEdit>(form, "txtUserID").EditValue = userID;
                Find<TextEdit>(form, "txtUserName").EditValue = "测试用户";
                Find<TextBox>(form, "txtPassword").Text = "pw";
                // Nodes.Find with false searches only the top level; the [0] index throws if
                // SystemManage is missing.
                TreeNode system = Find<TreeView>(form, "tvAuthority").Nodes.Find("SystemManage", false)[0];
                CheckAll(system);
                // The whole branch is ticked and then menuLog alone is unticked, so the user gets
                // every system right except the log.
                system.Nodes["menuLog"].Checked = false;
                form.DoSave(null);
                // A second edit-and-save of the reloaded rights must also succeed and leave the
                // form in UpdateType.None.
                form.DoEdit(null);
                form.DoSave(null);
                Assert.Equal(UpdateType.None, form.UpdateType);
                form.Close();

                // menuOnlineUsers has no MenuItemTag, so AddAuthority stores it with module 0.
                DataRow right = new bllUser().GetUserAuthorityByKey(userID).Tables[tb_MyUserRole.__TableName]
                    .Select("AuthorityID='menuOnlineUsers'").Single();
                Assert.Equal(0, ConvertEx.ToInt(right[tb_MyUserRole.ModuleID]));
                // The form is reopened so the tree is rebuilt from saved data, not from the closed
                // form's state.
                MenuItem(main.MainMenu.Items, "menuItemUserAuth").PerformClick();
                form = main.MdiChildren.OfType<frmUser>().Single();
                GridView users = (GridView)Find<GridControl>(form, "gcSummary").MainView;
                // LocateByValue searches from row 0; the assertion relies on the focus change
                // loading that user's rights into tvAuthority.
                users.FocusedRowHandle = users.LocateByValue(0, users.Columns[tb_MyUser.UserID], userID);
                Assert.True(Find<TreeView>(form, "tvAuthority").Nodes["SystemManage"].Nodes["menuOnlineUsers"].Checked);
            }

            // This replaces the admin session, which is why the finally block logs in again before
            // deleting the user.
            Assert.True(new bllUserLoginSystemAuth().Login(TestEnv.SysDB, userID, "pw"));
            using (frmMain main = new frmMain())
            {
                Assert.True(MenuItem(main.MainMenu.Items, "menuItemUserAuth").Enabled);
                Assert.False(MenuItem(main.MainMenu.Items, "menuLog").Enabled);
            }
        }
        finally
        {
            // Login sees the current user is not admin and logs in again, so the delete and later
            // tests run as admin.
            TestEnv.Login();
            new bllUser().DeleteUserByKey(userID);
        }
    }

    [Fact]
    public void OptionSavedIsReadBack()
    {
        string old = bllCommonService.GetSysOptions().Select("OptionID='IsRemberLatelySalePrice'")[0]["EditValue"].ToString();
        // The option is set to the opposite value and then back to the old one; for example, "Y"
        // gives "N" and then "Y". Each value is checked, and the option ends as it was found.
        foreach (string value in new[] { old == "Y" ? "N" : "Y", old })
        {
            WhenShown<frmSysOptions>(f => Find<CheckEdit>(f, "chkIsRemberLatelySalePrice").EditValue = value, frmSysOptions.Execute);
            Assert.Equal(value, bllCommonService.GetSysOptions().Select("OptionID='IsRemberLatelySalePrice'")[0]["EditValue"]);
            // Checks that saving also refreshes the in-memory options, not just the stored row.
            Assert.Equal(value == "Y", SystemOptions.CurrentOptions.IsRemberLatelySalePrice);
        }
    }

    [Fact]
    public void LogEntryIsFoundByKeyAndUser()
    {
        bllWarehouse warehouse = new bllWarehouse();
        string warehouseID = TestEnv.UniqueId("W");
        warehouse.GetSummaryData(true);
        warehouse.CreateDataBinder(null);
        // The id serves as both key and name.
        warehouse.DataBinder.Rows[0][tb_Warehouse.WarehouseID] = warehouseID;
        warehouse.DataBinder.Rows[0][tb_Warehouse.WarehouseName] = warehouseID;
        Assert.True(warehouse.Update(UpdateType.Add, false).Success);
        try
        {
            using (frmSystemLog form = Open<frmSystemLog>("menuLog"))
            {
                Find<ComboBoxEdit>(form, "txt_Key").EditValue = warehouseID;
                Find<LookUpEdit>(form, "txt_LogUser").EditValue = "admin";
                Find<SimpleButton>(form, "btnQuery").PerformClick();
                DataTable found = (DataTable)Find<GridControl>(form, "gcSummary").DataSource;
                // Single() requires exactly one log row to match the key and user filter.
                Assert.Equal(warehouseID, found.Rows.Cast<DataRow>().Single()[tb_Log.KeyFieldValue]);
            }
        }
        finally
        {
            warehouse.Delete(warehouseID);
        }
    }

    [Fact]
    public void OrdersManagerListsACustomerReceipt()
    {
        // customer is assigned only through the out parameter; only receipt is checked.
        string customer, receipt = MasterDataTests.CustomerWithReceipt(out customer);
        using (frmOrdersManager form = Open<frmOrdersManager>("menuItemOrderManage"))
        {
            Find<LookUpEdit>(form, "txt_CreatedBy").EditValue = "admin";
            Find<SimpleButton>(form, "btnQuery").PerformClick();
            DataTable found = (DataTable)Find<GridControl>(form, "gcSummary").DataSource;
            Assert.Contains(receipt, found.Rows.Cast<DataRow>().Select(r => r[tb_Business.OrderID]));
        }
    }

    [Fact]
    public void RestoreBringsBackDocumentDeletedAfterBackup()
    {
        OnOwnDataDB(() =>
        {
            string orderID = SaveDocument();
            // The file is named after this test's own database and is removed in the finally
            // block.
            string file = Path.Combine(Path.GetTempPath(), Loginer.CurrentUser.DataDBName + ".bak");
            try
            {
                WhenShown<frmDataBackup>(f => Find<ButtonEdit>(f, "txtFile").EditValue = file, frmDataBackup.Execute);
                Assert.True(new bllBusiness("frmBusinessDO", -1).Delete(orderID).Success);
                // Count queries the current data database, this test's own, so zero means the only
                // document is gone.
                Assert.Equal(0, Count("select count(*) from tb_Business"));

                WhenShown<frmDataRestore>(f => Find<ButtonEdit>(f, "txtFile").EditValue = file, frmDataRestore.Execute);
                // Single() checks that exactly one document came back and that it has the original
                // OrderID.
                Assert.Equal(orderID, new bllBusiness("", 0).QueryBySql("select OrderID from tb_Business").Rows.Cast<DataRow>().Single()[0]);
            }
            finally
            {
                File.Delete(file);
            }
        });
    }

    [Fact]
    public void DataCleanupRemovesDocumentsAndKeepsMasterData()
    {
        OnOwnDataDB(() =>
        {
            SaveDocument();
            // The dialog needs no input; only its OK is pressed.
            WhenShown<frmDataInit>(f => { }, frmDataInit.Execute);
            Assert.Equal(0, Count("select count(*) from tb_Business"));
            // Cleanup must keep the warehouses and the account that a new data database holds,
            // while removing the documents.
            Assert.Equal(2, Count("select count(*) from tb_Warehouse"));
            Assert.Equal(1, Count("select count(*) from tb_MyAccount"));
        });
    }

    [Fact]
    public void DataSetIsCreatedWithItsDatabaseAndDeleted()
    {
        string db = "ERPTest" + TestEnv.UniqueId("");
        using (frmDataSet form = Open<frmDataSet>("menuDataSetAuth"))
        {
            form.DoAdd(null);
            // DoAdd generates the data set key, which is read back here for the checks.
            string key = Find<TextEdit>(form, "txtDataSetID").Text;
            Find<TextEdit>(form, "txtDBName").EditValue = db;
            form.DoSave(null);
            // CheckNoExists is true after the save and false after the delete, as these assertions
            // use it.
            Assert.True(new bllDataSet().CheckNoExists(key));
            // The db.. three-part name queries the new database through the current connection,
            // proving that the save created it.
            Assert.Equal(2, Count("select count(*) from " + db + "..tb_Warehouse"));

            form.DoDelete(null);
            Assert.False(new bllDataSet().CheckNoExists(key));
            // Once the data set is deleted, its database no longer exists, so the same query
            // throws.
            Assert.Throws<System.Data.SqlClient.SqlException>(() => Count("select count(*) from " + db + "..tb_Warehouse"));
        }
    }
}
