namespace PurchaseModule
{
    partial class frmPurchaseModuleMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PurchaseModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemReports;

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label labStockInTip;
        private System.Windows.Forms.Label labStockIn;
        private DevExpress.XtraEditors.SimpleButton btnStockIn;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label labStockBuyBackTip;
        private System.Windows.Forms.Label labStockBuyBack;
        private DevExpress.XtraEditors.SimpleButton btnStockBuyBack;
        private System.Windows.Forms.ToolStripMenuItem menuItemStockIn;
        private System.Windows.Forms.ToolStripMenuItem menuItemStockBuyBack;
        private System.Windows.Forms.ToolStripMenuItem menuQueryPurchase;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labPOTip;
        private System.Windows.Forms.Label labPO;
        private DevExpress.XtraEditors.SimpleButton btnPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem menuPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem menuQueryPurchaseOrders;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseModuleMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PurchaseModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockBuyBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryPurchaseOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labStockInTip = new System.Windows.Forms.Label();
            this.labStockIn = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labStockBuyBackTip = new System.Windows.Forms.Label();
            this.labStockBuyBack = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labPOTip = new System.Windows.Forms.Label();
            this.labPO = new System.Windows.Forms.Label();
            this.btnPurchaseOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockBuyBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockIn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.btnPurchaseOrder);
            this.pnlContainer.Controls.Add(this.panelControl6);
            this.pnlContainer.Controls.Add(this.btnStockBuyBack);
            this.pnlContainer.Controls.Add(this.panelControl3);
            this.pnlContainer.Controls.Add(this.btnStockIn);
            this.pnlContainer.Controls.Add(this.menuStrip1);
            this.pnlContainer.Size = new System.Drawing.Size(873, 585);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PurchaseModule});
            this.menuStrip1.Location = new System.Drawing.Point(2, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(869, 25);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // PurchaseModule
            // 
            this.PurchaseModule.BackgroundImage = global::PurchaseModule.Properties.Resources._16_PurchaseModule;
            this.PurchaseModule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PurchaseModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemStockIn,
            this.menuPurchaseOrder,
            this.menuItemStockBuyBack,
            this.menuItemReports});
            this.PurchaseModule.Name = "PurchaseModule";
            this.PurchaseModule.Size = new System.Drawing.Size(68, 21);
            this.PurchaseModule.Tag = "menuPurchaseMain";
            this.PurchaseModule.Text = "进货管理";
            // 
            // menuItemStockIn
            // 
            this.menuItemStockIn.BackgroundImage = global::PurchaseModule.Properties.Resources._32_Purchase;
            this.menuItemStockIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuItemStockIn.Name = "menuItemStockIn";
            this.menuItemStockIn.Size = new System.Drawing.Size(152, 22);
            this.menuItemStockIn.Text = "采购进货";
            this.menuItemStockIn.ToolTipText = "向供应商进货";
            this.menuItemStockIn.Click += new System.EventHandler(this.menuItemStockIn_Click);
            // 
            // menuPurchaseOrder
            // 
            this.menuPurchaseOrder.BackgroundImage = global::PurchaseModule.Properties.Resources._32_PurchaseOrder;
            this.menuPurchaseOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuPurchaseOrder.Name = "menuPurchaseOrder";
            this.menuPurchaseOrder.Size = new System.Drawing.Size(152, 22);
            this.menuPurchaseOrder.Text = "采购预订";
            this.menuPurchaseOrder.ToolTipText = "向供应商预定";
            this.menuPurchaseOrder.Click += new System.EventHandler(this.menuPurchaseOrder_Click);
            // 
            // menuItemStockBuyBack
            // 
            this.menuItemStockBuyBack.BackgroundImage = global::PurchaseModule.Properties.Resources._32_PurchaseReturn;
            this.menuItemStockBuyBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuItemStockBuyBack.Name = "menuItemStockBuyBack";
            this.menuItemStockBuyBack.Size = new System.Drawing.Size(152, 22);
            this.menuItemStockBuyBack.Text = "采购退货";
            this.menuItemStockBuyBack.ToolTipText = "退货给供应商";
            this.menuItemStockBuyBack.Click += new System.EventHandler(this.menuItemStockBuyBack_Click);
            // 
            // menuItemReports
            // 
            this.menuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQueryPurchase,
            this.menuQueryPurchaseOrders});
            this.menuItemReports.Image = global::PurchaseModule.Properties.Resources._16_Query;
            this.menuItemReports.Name = "menuItemReports";
            this.menuItemReports.Size = new System.Drawing.Size(152, 22);
            this.menuItemReports.Text = "报表";
            // 
            // menuQueryPurchase
            // 
            this.menuQueryPurchase.BackgroundImage = global::PurchaseModule.Properties.Resources._32_ReportQuery;
            this.menuQueryPurchase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuQueryPurchase.Image = ((System.Drawing.Image)(resources.GetObject("menuQueryPurchase.Image")));
            this.menuQueryPurchase.Name = "menuQueryPurchase";
            this.menuQueryPurchase.Size = new System.Drawing.Size(152, 22);
            this.menuQueryPurchase.Text = "进货统计表";
            this.menuQueryPurchase.Click += new System.EventHandler(this.menuQueryEI_Click);
            // 
            // menuQueryPurchaseOrders
            // 
            this.menuQueryPurchaseOrders.BackgroundImage = global::PurchaseModule.Properties.Resources._32_ReportQuery;
            this.menuQueryPurchaseOrders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuQueryPurchaseOrders.Image = ((System.Drawing.Image)(resources.GetObject("menuQueryPurchaseOrders.Image")));
            this.menuQueryPurchaseOrders.Name = "menuQueryPurchaseOrders";
            this.menuQueryPurchaseOrders.Size = new System.Drawing.Size(152, 22);
            this.menuQueryPurchaseOrders.Text = "采购预订表";
            this.menuQueryPurchaseOrders.Click += new System.EventHandler(this.menuQueryPurchaseOrders_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labStockInTip);
            this.panelControl3.Controls.Add(this.labStockIn);
            this.panelControl3.Location = new System.Drawing.Point(151, 85);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(199, 60);
            this.panelControl3.TabIndex = 57;
            // 
            // labStockInTip
            // 
            this.labStockInTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockInTip.Location = new System.Drawing.Point(3, 25);
            this.labStockInTip.Name = "labStockInTip";
            this.labStockInTip.Size = new System.Drawing.Size(189, 32);
            this.labStockInTip.TabIndex = 48;
            this.labStockInTip.Text = "收供应商的货入库，库存增加。";
            // 
            // labStockIn
            // 
            this.labStockIn.AutoSize = true;
            this.labStockIn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStockIn.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockIn.Location = new System.Drawing.Point(3, 3);
            this.labStockIn.Name = "labStockIn";
            this.labStockIn.Size = new System.Drawing.Size(59, 14);
            this.labStockIn.TabIndex = 24;
            this.labStockIn.Text = "采购进货";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.labStockBuyBackTip);
            this.panelControl6.Controls.Add(this.labStockBuyBack);
            this.panelControl6.Location = new System.Drawing.Point(151, 187);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(199, 60);
            this.panelControl6.TabIndex = 60;
            // 
            // labStockBuyBackTip
            // 
            this.labStockBuyBackTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockBuyBackTip.Location = new System.Drawing.Point(3, 25);
            this.labStockBuyBackTip.Name = "labStockBuyBackTip";
            this.labStockBuyBackTip.Size = new System.Drawing.Size(189, 32);
            this.labStockBuyBackTip.TabIndex = 48;
            this.labStockBuyBackTip.Text = "退货给供应商，库存减少。";
            // 
            // labStockBuyBack
            // 
            this.labStockBuyBack.AutoSize = true;
            this.labStockBuyBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStockBuyBack.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockBuyBack.Location = new System.Drawing.Point(3, 3);
            this.labStockBuyBack.Name = "labStockBuyBack";
            this.labStockBuyBack.Size = new System.Drawing.Size(59, 14);
            this.labStockBuyBack.TabIndex = 24;
            this.labStockBuyBack.Text = "采购退货";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labPOTip);
            this.panelControl1.Controls.Add(this.labPO);
            this.panelControl1.Location = new System.Drawing.Point(525, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 62;
            // 
            // labPOTip
            // 
            this.labPOTip.ForeColor = System.Drawing.Color.Gray;
            this.labPOTip.Location = new System.Drawing.Point(3, 25);
            this.labPOTip.Name = "labPOTip";
            this.labPOTip.Size = new System.Drawing.Size(189, 32);
            this.labPOTip.TabIndex = 56;
            this.labPOTip.Text = "向供应商订货；若不走订货环节，也可直接做[采购进货]单。";
            // 
            // labPO
            // 
            this.labPO.AutoSize = true;
            this.labPO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPO.ForeColor = System.Drawing.Color.OrangeRed;
            this.labPO.Location = new System.Drawing.Point(3, 3);
            this.labPO.Name = "labPO";
            this.labPO.Size = new System.Drawing.Size(59, 14);
            this.labPO.TabIndex = 24;
            this.labPO.Text = "采购预订";
            // 
            // btnPurchaseOrder
            // 
            this.btnPurchaseOrder.Image = global::PurchaseModule.Properties.Resources._48_Quotation;
            this.btnPurchaseOrder.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPurchaseOrder.Location = new System.Drawing.Point(435, 61);
            this.btnPurchaseOrder.Name = "btnPurchaseOrder";
            this.btnPurchaseOrder.Size = new System.Drawing.Size(84, 84);
            this.btnPurchaseOrder.TabIndex = 61;
            this.btnPurchaseOrder.Text = "采购预订";
            this.btnPurchaseOrder.Click += new System.EventHandler(this.menuPurchaseOrder_Click);
            // 
            // btnStockBuyBack
            // 
            this.btnStockBuyBack.Image = global::PurchaseModule.Properties.Resources._48_BusinessER;
            this.btnStockBuyBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnStockBuyBack.Location = new System.Drawing.Point(61, 163);
            this.btnStockBuyBack.Name = "btnStockBuyBack";
            this.btnStockBuyBack.Size = new System.Drawing.Size(84, 84);
            this.btnStockBuyBack.TabIndex = 59;
            this.btnStockBuyBack.Text = "采购退货";
            this.btnStockBuyBack.Click += new System.EventHandler(this.menuItemStockBuyBack_Click);
            // 
            // btnStockIn
            // 
            this.btnStockIn.Image = global::PurchaseModule.Properties.Resources._48_BusinessEI;
            this.btnStockIn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnStockIn.Location = new System.Drawing.Point(61, 61);
            this.btnStockIn.Name = "btnStockIn";
            this.btnStockIn.Size = new System.Drawing.Size(84, 84);
            this.btnStockIn.TabIndex = 56;
            this.btnStockIn.Text = "采购进货";
            this.btnStockIn.Click += new System.EventHandler(this.menuItemStockIn_Click);
            // 
            // frmPurchaseModuleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(873, 585);
            this.Name = "frmPurchaseModuleMain";
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
