/*
 * Builds the inventory module's host window: a menu strip plus four large buttons whose clicks
 * share handlers with the matching menu items, so both routes open the same child forms. The
 * constructor tags each menu item, and SetSecurity later copies the menu items' enabled state onto
 * the buttons. The three document screens open through OpenBusiness, which checks the registration
 * values in Globals first; the two report screens open directly.
 */
using System;
using System.Windows.Forms;
using Core.Interfaces;
using DevExpress.XtraEditors;
using Library;
using Common;

namespace InventoryModule
{
    /// <summary>
    /// 库存管理模块主窗体
    /// 包括：库存调拨，库存调入，组装拆分，库存统计报表，库存变动明细
    /// </summary>
    public partial class frmInventoryMain : Library.frmModuleBase
    {
        public frmInventoryMain()
        {
            InitializeComponent();

            // Set after InitializeComponent, which is what creates the menu strip assigned just
            // below.
            _ModuleID = ModuleID.Inventory;
            _ModuleName = "库存管理";

            this.MainMenuStrip = menuMainInventoryModule;

            SetMenuTag();
        }

        /// <summary>
        /// Returns the same strip the constructor made the form's MainMenuStrip, so the caller gets
        /// the live items with their tags.
        /// </summary>
        public override MenuStrip GetModuleMenu()
        {
            return this.menuMainInventoryModule;
        }

        private void SetMenuTag()
        {
            // Each tag carries the item kind, the inventory module ID and a per-item number; the
            // top item and the 报表 submenu are tagged Module, the screens Menu or Query.
            this.InventoryModule.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Inventory, 0);
            this.menuItemAdjust.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Inventory, 895);
            this.menuItemAdjustIn.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Inventory, 383);
            this.menuItemAssemble.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Inventory, 383);
            this.menuItemReports.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Inventory, 96);
            this.menuQueryStocks.Tag = new MenuItemTag(MenuType.Query, (int)ModuleID.Inventory, 96);
            this.menuQueryBusinessDetail.Tag = new MenuItemTag(MenuType.Query, (int)ModuleID.Inventory, 96);
        }

        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            // Buttons follow the menu items only when the security object is a ToolStrip;
            // otherwise their enabled state is left as it was.
            if (securityInfo is ToolStrip)
            {
                // Read after base.SetSecurity, so each button takes whatever Enabled value that
                // call left on its menu item.
                this.btnAdjust.Enabled = menuItemAdjust.Enabled;
                this.btnAdjustIn.Enabled = menuItemAdjustIn.Enabled;
                this.btnAssemble.Enabled = menuItemAssemble.Enabled;
                this.btnQueryStocks.Enabled = menuQueryStocks.Enabled;
            }
        }

        /// <summary>单据窗体与销售出货相同：Regedit(true)，再检查RegVer与IsEffectKey。</summary>
        private void OpenBusiness(Type formType, ToolStripMenuItem menuItem)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

            // A RegVer of "-1" stops with an error box; otherwise an IsEffectKey of false shows
            // ReturnMsg as a warning; only when both pass is the form opened.
            if (Globals.RegVer == "-1")
            {
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!Globals.IsEffectKey)
            {
                Msg.Warning(Globals.ReturnMsg);
            }
            else
            {
                // If MdiParent is null or not an IMdiForm, the "as" cast passes null to
                // OpenChildForm.
                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, formType, menuItem, null);
            }
        }

        private void menuItemAdjust_Click(object sender, EventArgs e)
        {
            OpenBusiness(typeof(frmBusinessAO), menuItemAdjust);
        }

        private void menuItemAdjustIn_Click(object sender, EventArgs e)
        {
            OpenBusiness(typeof(frmBusinessAI), menuItemAdjustIn);
        }

        private void menuItemAssemble_Click(object sender, EventArgs e)
        {
            OpenBusiness(typeof(frmBusinessAS), menuItemAssemble);
        }

        private void menuQueryStocks_Click(object sender, EventArgs e)
        {
            // Report screens skip the registration checks and open directly.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryStock), menuQueryStocks, null);
        }

        private void menuQueryBusinessDetail_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryBusinessDetailDO), menuQueryBusinessDetail, null);
        }
    }
}
