/*
 * Module window for base data. It hands its menu strip to the host and tags the module entry and
 * its four menu items with MenuItemTag values that carry the module ID. Clicking an item opens the
 * matching child form inside the MDI parent. SetSecurity lets the base class run first, then
 * copies each menu item's Enabled state onto its toolbar button.
 */
using System;
using System.Windows.Forms;
using Core.Interfaces;
using Library;
using Common;

namespace DataDictionary
{
    /// <summary>
    /// 基础资料模块主窗体
    /// 包括：客户资料，供应商资料，商品资料，资金账户
    /// </summary>
    public partial class frmDataDictionaryMain : Library.frmModuleBase
    {
        public frmDataDictionaryMain()
        {
            // This must run first, because the menu fields used below are created here and
            // SetMenuTag would otherwise find them null.
            InitializeComponent();

            // The module identity is stored in the base class's fields, and the same ID is cast to
            // int for every menu tag below.
            _ModuleID = ModuleID.DataDictionary;
            _ModuleName = "基础资料";

            this.MainMenuStrip = menuMainDataDictionary;

            SetMenuTag();
        }

        public override MenuStrip GetModuleMenu()
        {
            return this.menuMainDataDictionary;
        }

        private void SetMenuTag()
        {
            // The module root is tagged MenuType.Module with 0 as its last argument. The four
            // items are MenuType.Menu and share the same last argument.
            this.DataDictionary.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.DataDictionary, 0);
            this.menuItemCustomer.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.DataDictionary, 263);
            this.menuItemSupplier.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.DataDictionary, 263);
            this.menuGoods.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.DataDictionary, 263);
            this.menuMyAccount.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.DataDictionary, 263);
        }

        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            // Buttons are synced only when the security target is a ToolStrip. Each button reads
            // its menu item's Enabled after the base call, so it matches whatever state the item
            // has at that point.
            if (securityInfo is ToolStrip)
            {
                this.btnCustomer.Enabled = menuItemCustomer.Enabled;
                this.btnSupplier.Enabled = menuItemSupplier.Enabled;
                this.btnGoods.Enabled = menuGoods.Enabled;
                this.btnMyAccount.Enabled = menuMyAccount.Enabled;
            }
        }

        private void menuItemCustomer_Click(object sender, EventArgs e)
        {
            // The menu item itself is passed to OpenChildForm along with the form type, and the
            // other three handlers follow the same pattern. If the MDI parent is not an IMdiForm,
            // the as cast passes null.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmCustomer), menuItemCustomer, null);
        }

        private void menuItemSupplier_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmSupplier), menuItemSupplier, null);
        }

        private void menuGoods_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmGoods), menuGoods, null);
        }

        private void menuMyAccount_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmMyAccount), menuMyAccount, null);
        }
    }
}
