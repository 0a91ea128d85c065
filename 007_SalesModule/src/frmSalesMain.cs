/*
 * Acts as the sales module's home page. The constructor tags each menu item with a MenuItemTag.
 * SetSecurity copies each menu item's state onto the large buttons and their description panels.
 * Each click handler checks Globals before asking MdiTools to open a business or query form inside
 * the MDI parent. The designer wires each button to the same handler as its menu item, so a button
 * and its menu item run the same checks.
 */
using System;
using System.Windows.Forms;
using Core.Interfaces;
using DevExpress.XtraEditors;
using Library;
using Common;

namespace SalesModule
{
    /// <summary>
    /// 销售模块主窗体
    /// 包括：销售出库单，销售退货单，销售出货统计表
    /// </summary>
    public partial class frmSalesMain : Library.frmModuleBase
    {
        public frmSalesMain()
        {
            // Must run first, because SetMenuTag writes to menu items that this call creates;
            // calling it earlier would hit null fields.
            InitializeComponent();

            // These fields belong to frmModuleBase and identify this form as the sales module.
            _ModuleID = ModuleID.SalesMgr;
            _ModuleName = "销售管理";

            menuMainSalesModule.Text = "销售管理";
            this.MainMenuStrip = menuMainSalesModule;

            SetMenuTag();
        }

        /// <summary>
        /// Returns the strip instance built by the designer, so callers work on the live items that
        /// SetMenuTag tagged.
        /// </summary>
        public override MenuStrip GetModuleMenu()
        {
            return this.menuMainSalesModule;
        }

        private void SetMenuTag()
        {
            this.SalesModule.Text = "销售管理";
            // Replaces the string Tag the designer set on this item with a MenuItemTag of type
            // Module.
            this.SalesModule.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.SalesMgr, 0);

            // Several items share the same third argument; only menuSalesOrder and the two report
            // entries differ.
            this.menuSalesOrder.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.SalesMgr, 895);
            this.menuItemStockOut.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.SalesMgr, 383);
            this.menuItemStockSaleBack.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.SalesMgr, 383);
            this.menuQuotation.Tag = new MenuItemTag(MenuType.Menu, (int)ModuleID.SalesMgr, 383);
            this.menuItemReports.Tag = new MenuItemTag(MenuType.Module,(int)ModuleID.SalesMgr, 96);
            
            this.menuQuerySales.Tag = new MenuItemTag(MenuType.Query, (int)ModuleID.SalesMgr, 96);
            this.menuQueryOrders.Tag = new MenuItemTag(MenuType.Query, (int)ModuleID.SalesMgr, 96);
        }

        /// <summary>
        /// Runs base.SetSecurity first, so the Enabled values read below are the ones left after
        /// that call. The buttons are updated only when securityInfo is a ToolStrip.
        /// </summary>
        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            if (securityInfo is ToolStrip)
            {
                this.btnStockOut.Enabled = menuItemStockOut.Enabled;
                this.btnStockSaleBack.Enabled = menuItemStockSaleBack.Enabled;
                // The sales order button and its panel are hidden rather than disabled when the
                // menu item is disabled.
                this.btnSalesOrder.Visible = menuSalesOrder.Enabled; //销售预订
                this.panelControl1.Visible = menuSalesOrder.Enabled; //销售预订

                // This check can only hide the controls. It never shows them again after the
                // Enabled test above has hidden them.
                if (!Globals.IsShowByItem(menuSalesOrder)) //根据权限显示或隐藏
                {
                    this.btnSalesOrder.Visible = false;
                    this.panelControl1.Visible = false;
                }

                // The quotation button and panel keep their designer visibility unless this test
                // hides them.
                if (!Globals.IsShowByItem(menuQuotation)) //根据权限显示或隐藏
                {
                    this.btnQuotation.Visible = false;
                    this.panelControl5.Visible = false;
                }

            }

        }

        #region 菜单事件

        /// <summary>
        /// If the parent implements IMdiForm, Regedit(true) is called on it. Then: RegVer "-1"
        /// shows an error box, a false IsEffectKey shows Globals.ReturnMsg, and only when both
        /// checks pass is frmBusinessDO opened.
        /// </summary>
        private void menuItemStockOut_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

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
                // btnStockOut shares this handler, so both open the form with menuItemStockOut as
                // the item.
                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessDO), menuItemStockOut, null);
            }
        }

        /// <summary>
        /// Unlike stock out, this handler checks only IsEffectKey before opening frmBusinessDR.
        /// </summary>
        private void menuItemStockSaleBack_Click(object sender, EventArgs e)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

            if (!Globals.IsEffectKey)
            {
                Msg.Warning(Globals.ReturnMsg);
            }
            else
            {
                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessDR), menuItemStockSaleBack, null);
            }
        }

        /// <summary>
        /// Opens the sales report without any of the checks the business forms use.
        /// </summary>
        private void menuQueryDO_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQuerySales), menuQuerySales, null);
        }

        /// <summary>
        /// POS销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemPOS_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The RegVer test comes before Regedit here. When IsEffectKey is false, the click ends
        /// with no message.
        /// </summary>
        private void menuSalesOrder_Click(object sender, EventArgs e)
        {
            if (Globals.RegVer == "-1")
            {
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (this.MdiParent != null && this.MdiParent is IMdiForm)
                    (this.MdiParent as IMdiForm).Regedit(true);

                if (Globals.IsEffectKey)
                {
                    MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessSO), menuSalesOrder, null);
                }
            }
        }

        private void menuQueryOrders_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryOrders), menuQuerySales, null);
        }

        private void menuItemRepair_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the RegVer test, the form opens without consulting IsEffectKey.
        /// </summary>
        private void menuQuotation_Click(object sender, EventArgs e)
        {
            if (Globals.RegVer == "-1")
            {
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" + Globals.DEF_Service_Contact + "\n" ?? "", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (this.MdiParent != null && this.MdiParent is IMdiForm)
                    (this.MdiParent as IMdiForm).Regedit(true);

                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessQO), menuQuotation, null);
            }
        }

        private void menuSalesPromotion_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Runs the same three-step check as stock out, but opens frmBusinessPOS, still passing
        /// menuItemStockOut as the item.
        /// </summary>
        private void linkLabSaleOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.MdiParent != null && this.MdiParent is IMdiForm)
                (this.MdiParent as IMdiForm).Regedit(true);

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
                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessPOS), menuItemStockOut, null);
            }
        }

    } 
}
