namespace InventoryModule
{
    partial class frmInventoryMain
    {
        private System.Windows.Forms.MenuStrip menuMainInventoryModule;
        private System.Windows.Forms.ToolStripMenuItem InventoryModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemReports;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdjust;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdjustIn;
        private System.Windows.Forms.ToolStripMenuItem menuItemAssemble;
        private System.Windows.Forms.ToolStripMenuItem menuQueryStocks;
        private System.Windows.Forms.ToolStripMenuItem menuQueryBusinessDetail;
        private DevExpress.XtraEditors.SimpleButton btnAdjust;
        private DevExpress.XtraEditors.SimpleButton btnAdjustIn;
        private DevExpress.XtraEditors.SimpleButton btnAssemble;
        private DevExpress.XtraEditors.SimpleButton btnQueryStocks;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuMainInventoryModule = new System.Windows.Forms.MenuStrip();
            this.InventoryModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAdjustIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAssemble = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryStocks = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryBusinessDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdjust = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdjustIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssemble = new DevExpress.XtraEditors.SimpleButton();
            this.btnQueryStocks = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainInventoryModule.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.btnAdjust);
            this.pnlContainer.Controls.Add(this.btnAdjustIn);
            this.pnlContainer.Controls.Add(this.btnAssemble);
            this.pnlContainer.Controls.Add(this.btnQueryStocks);
            // 
            // menuMainInventoryModule
            // 
            this.menuMainInventoryModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InventoryModule});
            this.menuMainInventoryModule.Location = new System.Drawing.Point(0, 0);
            this.menuMainInventoryModule.Name = "menuMainInventoryModule";
            this.menuMainInventoryModule.Size = new System.Drawing.Size(800, 25);
            // 
            // InventoryModule
            // 
            this.InventoryModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdjust,
            this.menuItemAdjustIn,
            this.menuItemAssemble,
            this.menuItemReports});
            this.InventoryModule.Name = "InventoryModule";
            this.InventoryModule.Text = "库存管理";
            // 
            // menuItemReports
            // 
            this.menuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQueryStocks,
            this.menuQueryBusinessDetail});
            this.menuItemReports.Name = "menuItemReports";
            this.menuItemReports.Text = "报表";
            // 
            // menuItemAdjust
            // 
            this.menuItemAdjust.Image = global::InventoryModule.Properties.Resources._16_InventoryModule;
            this.menuItemAdjust.Name = "menuItemAdjust";
            this.menuItemAdjust.Text = "库存调拨";
            this.menuItemAdjust.Click += new System.EventHandler(this.menuItemAdjust_Click);
            // 
            // menuItemAdjustIn
            // 
            this.menuItemAdjustIn.Name = "menuItemAdjustIn";
            this.menuItemAdjustIn.Text = "库存调入";
            this.menuItemAdjustIn.Click += new System.EventHandler(this.menuItemAdjustIn_Click);
            // 
            // menuItemAssemble
            // 
            this.menuItemAssemble.Name = "menuItemAssemble";
            this.menuItemAssemble.Text = "组装拆分";
            this.menuItemAssemble.Click += new System.EventHandler(this.menuItemAssemble_Click);
            // 
            // menuQueryStocks
            // 
            this.menuQueryStocks.Image = global::InventoryModule.Properties.Resources._16_Query;
            this.menuQueryStocks.Name = "menuQueryStocks";
            this.menuQueryStocks.Text = "库存统计报表";
            this.menuQueryStocks.Click += new System.EventHandler(this.menuQueryStocks_Click);
            // 
            // menuQueryBusinessDetail
            // 
            this.menuQueryBusinessDetail.Image = global::InventoryModule.Properties.Resources._16_QueryItem;
            this.menuQueryBusinessDetail.Name = "menuQueryBusinessDetail";
            this.menuQueryBusinessDetail.Text = "库存变动明细";
            this.menuQueryBusinessDetail.Click += new System.EventHandler(this.menuQueryBusinessDetail_Click);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Image = global::InventoryModule.Properties.Resources._48_AdjustOut;
            this.btnAdjust.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdjust.Location = new System.Drawing.Point(61, 61);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(84, 84);
            this.btnAdjust.Text = "库存调拨";
            this.btnAdjust.Click += new System.EventHandler(this.menuItemAdjust_Click);
            // 
            // btnAdjustIn
            // 
            this.btnAdjustIn.Image = global::InventoryModule.Properties.Resources._48_AdjustIn;
            this.btnAdjustIn.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdjustIn.Location = new System.Drawing.Point(181, 61);
            this.btnAdjustIn.Name = "btnAdjustIn";
            this.btnAdjustIn.Size = new System.Drawing.Size(84, 84);
            this.btnAdjustIn.Text = "库存调入";
            this.btnAdjustIn.Click += new System.EventHandler(this.menuItemAdjustIn_Click);
            // 
            // btnAssemble
            // 
            this.btnAssemble.Image = global::InventoryModule.Properties.Resources._48_AssembleSplit;
            this.btnAssemble.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAssemble.Location = new System.Drawing.Point(301, 61);
            this.btnAssemble.Name = "btnAssemble";
            this.btnAssemble.Size = new System.Drawing.Size(84, 84);
            this.btnAssemble.Text = "组装拆分";
            this.btnAssemble.Click += new System.EventHandler(this.menuItemAssemble_Click);
            // 
            // btnQueryStocks
            // 
            this.btnQueryStocks.Image = global::InventoryModule.Properties.Resources._32_ReportQuery;
            this.btnQueryStocks.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnQueryStocks.Location = new System.Drawing.Point(421, 61);
            this.btnQueryStocks.Name = "btnQueryStocks";
            this.btnQueryStocks.Size = new System.Drawing.Size(84, 84);
            this.btnQueryStocks.Text = "库存统计报表";
            this.btnQueryStocks.Click += new System.EventHandler(this.menuQueryStocks_Click);
            // 
            // frmInventoryMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuMainInventoryModule);
            this.Name = "frmInventoryMain";
            this.Text = "库存管理";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainInventoryModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuMainInventoryModule.ResumeLayout(false);
            this.menuMainInventoryModule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
