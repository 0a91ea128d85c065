// Start tests: the login dialog's own code, and the main window hosting the module mains.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Core;
using Main;
using Xunit;

public class MainTests
{
    [Fact]
    public void LoginDialogRefusesWrongPasswordThenLogsInAdmin()
    {
        // The controls are found by name in the dialog's own Controls collection, so they must be
        // direct children of the form.
        using (frmLogin dlg = new frmLogin(TestEnv.SysDB))
        {
            dlg.Controls["txtUser"].Text = "admin";
            dlg.Controls["txtPassword"].Text = "wrong";
            Assert.False(dlg.DoLogin());
            // A refused login shows a message and clears the password box; the correct password is
            // then typed again.
            Assert.NotEqual("", dlg.Controls["lblMessage"].Text);
            Assert.Equal("", dlg.Controls["txtPassword"].Text);

            dlg.Controls["txtPassword"].Text = "admin";
            Assert.True(dlg.DoLogin());
            Assert.Equal("admin", Loginer.CurrentUser.UserID);
        }
    }

    [Fact]
    public void MainWindowMergesModuleMenusAndDisablesItemsWithoutRight()
    {
        TestEnv.Login();
        DataTable adminAuthorities = SystemAuthentication.UserAuthorities;
        // Clone copies only the schema, so the table handed to the main window holds just the one
        // row added below.
        DataTable authorities = adminAuthorities.Clone();
        DataRow row = authorities.NewRow();
        row["UserID"] = "admin";
        row["AuthorityID"] = "menuQuerySales";
        row["ModuleID"] = (int)ModuleID.SalesMgr;
        // A single authority row with the value 96 for menuQuerySales; menuItemStockOut has no
        // row, and the asserts expect it to be disabled.
        row["Authorities"] = 96;
        authorities.Rows.Add(row);
        try
        {
            // The admin flag is turned off so the authority table is what decides; the finally
            // block restores both the flag and the table for the other tests.
            Loginer.CurrentUser.FlagAdmin = "N";
            SystemAuthentication.UserAuthorities = authorities;
            using (frmMain main = new frmMain())
            {
                ToolStripMenuItem salesMenu = (ToolStripMenuItem)main.MainMenu.Items["SalesModule"];
                Assert.False(salesMenu.DropDownItems["menuItemStockOut"].Enabled);
                Assert.True(((ToolStripMenuItem)salesMenu.DropDownItems["menuItemReports"]).DropDownItems["menuQuerySales"].Enabled);

                // The sales module main is hosted as an MDI child, and its own stock-out button
                // must be disabled too.
                Form sales = main.MdiChildren.First(f => f.Name == "frmSalesMain");
                Assert.False(sales.Controls.Find("btnStockOut", true)[0].Enabled);
            }
        }
        finally
        {
            Loginer.CurrentUser.FlagAdmin = "Y";
            SystemAuthentication.UserAuthorities = adminAuthorities;
        }
    }

    [Fact]
    public void LanguageSwitchReachesTheModuleMenus()
    {
        TestEnv.Login();
        using (frmMain main = new frmMain())
        {
            main.Show();
            // Single throws unless the main window's tool strips hold exactly one drop-down
            // button, the language switch.
            ToolStripDropDownButton language = main.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripDropDownButton>()).Single();
            language.DropDownItems[0].PerformClick();
            // Item 0 must turn menuItemCustomer into Customers; item 2 is clicked afterwards
            // whatever the result.
            try { Assert.Equal("Customers", TestEnv.MenuItem(main.MainMenu.Items, "menuItemCustomer").Text); }
            finally { language.DropDownItems[2].PerformClick(); }
        }
    }
}
