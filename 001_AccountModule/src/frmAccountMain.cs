/*
 * Finance module form: its menu and two large buttons each open the receivable or payable query,
 * and after the shell applies rights each button copies the enabled state of its menu item.
 */
using System;
using System.Windows.Forms;
using Library;
using Common;

namespace AccountModule
{
    /// <summary>
    /// 财务管理模块主窗体
    /// 包括：应收款查询，应付款查询
    /// </summary>
    public partial class frmAccountMain : Library.frmModuleBase
    {
        public frmAccountMain()
        {
            InitializeComponent();

            _ModuleID = ModuleID.Account;
            _ModuleName = "财务管理";

            this.MainMenuStrip = menuMainAccountModule;

            SetMenuTag();
        }

        public override MenuStrip GetModuleMenu()
        {
            return this.menuMainAccountModule;
        }

        private void SetMenuTag()
        {
            // The module entry gets 0 as last value; both query items carry the same value 257.
            this.AccountModule.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Account, 0);
            this.menuGetMoney.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Account, 257);
            this.menuPayMoney.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Account, 257);
        }

        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            // The item fields still point to the items after the shell moves them into its menu,
            // so their Enabled state reflects the applied rights.
            if (securityInfo is ToolStrip)
            {
                this.btnReceivable.Enabled = menuGetMoney.Enabled;
                this.btnPayable.Enabled = menuPayMoney.Enabled;
            }
        }

        private void menuGetMoney_Click(object sender, EventArgs e)
        {
            frmPaymentMulite.Execute_Query(OutstandingType.AR);
        }

        private void menuPayMoney_Click(object sender, EventArgs e)
        {
            frmPaymentMulite.Execute_Query(OutstandingType.AP);
        }
    }
}
