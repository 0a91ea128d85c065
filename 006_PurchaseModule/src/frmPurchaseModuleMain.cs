/*
 * Serves as the purchasing module's home form. It holds a hidden menu strip, which GetModuleMenu
 * hands to the host, and large buttons that reuse the menu items' click handlers. The constructor
 * tags each menu item with a MenuItemTag. SetSecurity lets the base class set the menu states,
 * then copies them onto the buttons and panels. The purchase order, stock-in and buy-back entries
 * check the Globals registration values before opening their child form through
 * MdiTools.OpenChildForm; the two report entries open without that check.
 */
using System;
using System.Windows.Forms;
using Core.Interfaces;
using Models;
using Library;
using Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace PurchaseModule
{
    public partial class frmPurchaseModuleMain : frmModuleBase
    {
        public frmPurchaseModuleMain()
        {
            InitializeComponent();
            _ModuleID = ModuleID.Purchase;
            _ModuleName = "进货管理";
            menuStrip1.Text = "进货管理";
            MainMenuStrip = menuStrip1;
            // This must run after InitializeComponent, because the designer set PurchaseModule.Tag
            // to a plain string and this call replaces it.
            this.SetMenuTag();
        }

        public override MenuStrip GetModuleMenu()
        {
            return menuStrip1;
        }

        /// <summary>
        /// Each tag holds a menu type, the module number and a function number that the permission
        /// setup reads when the menu is initialised.
        /// </summary>
        private void SetMenuTag()
        {
            //设置每个菜单的Tag属性，用来标记权限功能编号，界面加载时初始化菜单权限。

            this.PurchaseModule.Tag = new MenuItemTag(MenuType.ModuleHead, (int)ModuleID.Purchase, 0);
            this.menuPurchaseOrder.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Purchase, 895);
            this.menuItemStockIn.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Purchase, 383);
            this.menuItemStockBuyBack.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.Purchase, 383);

            menuItemReports.Tag = new MenuItemTag(MenuType.ModuleHead, (int)ModuleID.Purchase, 96);
            menuQueryPurchase.Tag = new MenuItemTag(MenuType.StockItem, (int)ModuleID.Purchase, 96);
            menuQueryPurchaseOrders.Tag = new MenuItemTag(MenuType.StockItem, (int)ModuleID.Purchase, 96);
        }

        public override void SetSecurity(object securityInfo)
        {
            // The base call runs first because the buttons below copy the Enabled state of their
            // menu items.
            base.SetSecurity(securityInfo);
            if (securityInfo is ToolStrip)
            {
                this.btnStockIn.Enabled = this.menuItemStockIn.Enabled;
                this.btnStockBuyBack.Enabled = this.menuItemStockBuyBack.Enabled;

                // Stock-in and buy-back buttons are only disabled, but the purchase-order button
                // and its description panel are hidden instead.
                btnPurchaseOrder.Visible = this.menuPurchaseOrder.Enabled;
                panelControl1.Visible = this.menuPurchaseOrder.Enabled;

                // Even when the menu item is enabled, the purchase-order entry is hidden if
                // Globals.IsShowByItem rejects it.
                if (!Globals.IsShowByItem(menuPurchaseOrder))
                {
                    btnPurchaseOrder.Visible = false;
                    panelControl1.Visible = false;
                }
            }
        }

        private void OnModuleMenuClick(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem whose Tag string names a loadable type,
            // otherwise tForm is null or the cast throws.
            Type tForm = Type.GetType((sender as ToolStripMenuItem).Tag.ToString());
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, tForm, sender as ToolStripMenuItem, null);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("打开窗体呢！");
        }

        //进货订单（产品订货单）
        private void menuPurchaseOrder_Click(object sender, EventArgs e)
        {
            // Here RegVer is checked before Regedit is called, and when IsEffectKey is false no
            // message is shown, unlike the stock-in and buy-back handlers.
            if (Globals.RegVer != "-1")
            {
                if (this.MdiParent != null && this.MdiParent is IMdiForm)
                    (this.MdiParent as IMdiForm).Regedit(true);

                if (Globals.IsEffectKey)
                   MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessPO), menuPurchaseOrder, null);
            }
            else
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void menuItemStockIn_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

            // There are three outcomes: RegVer "-1" shows the dongle prompt, an ineffective key
            // shows Globals.ReturnMsg, and otherwise the stock-in form opens.
            if (Globals.RegVer == "-1")
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                if (!Globals.IsEffectKey)
                    Msg.Warning(Globals.ReturnMsg);
                else
                    MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessEI), menuItemStockIn, null);
            }
        }

        private void menuItemStockBuyBack_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

            if (Globals.RegVer == "-1")
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                if (!Globals.IsEffectKey)
                    Msg.Warning(Globals.ReturnMsg);
                else
                    MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessER), menuItemStockBuyBack, null);
            }
        }

        /// <summary>
        /// Report forms open with no registration or key check.
        /// </summary>
        private void menuQueryEI_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryPurchase), menuQueryPurchase, null);
        }

        private void menuQueryPurchaseOrders_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryPurchaseOrders), menuQueryPurchaseOrders, null);
        }
    }
}
