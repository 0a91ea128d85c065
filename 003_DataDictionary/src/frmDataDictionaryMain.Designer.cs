namespace DataDictionary
{
    partial class frmDataDictionaryMain
    {
        private System.Windows.Forms.MenuStrip menuMainDataDictionary;
        private System.Windows.Forms.ToolStripMenuItem DataDictionary;
        private System.Windows.Forms.ToolStripMenuItem menuItemCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuItemSupplier;
        private System.Windows.Forms.ToolStripMenuItem menuGoods;
        private System.Windows.Forms.ToolStripMenuItem menuMyAccount;
        private DevExpress.XtraEditors.SimpleButton btnCustomer;
        private DevExpress.XtraEditors.SimpleButton btnSupplier;
        private DevExpress.XtraEditors.SimpleButton btnGoods;
        private DevExpress.XtraEditors.SimpleButton btnMyAccount;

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
            this.menuMainDataDictionary = new System.Windows.Forms.MenuStrip();
            this.DataDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMyAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSupplier = new DevExpress.XtraEditors.SimpleButton();
            this.btnGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnMyAccount = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainDataDictionary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.btnCustomer);
            this.pnlContainer.Controls.Add(this.btnSupplier);
            this.pnlContainer.Controls.Add(this.btnGoods);
            this.pnlContainer.Controls.Add(this.btnMyAccount);
            // 
            // menuMainDataDictionary
            // 
            this.menuMainDataDictionary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataDictionary});
            this.menuMainDataDictionary.Location = new System.Drawing.Point(0, 0);
            this.menuMainDataDictionary.Name = "menuMainDataDictionary";
            this.menuMainDataDictionary.Size = new System.Drawing.Size(800, 25);
            // 
            // DataDictionary
            // 
            this.DataDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCustomer,
            this.menuItemSupplier,
            this.menuGoods,
            this.menuMyAccount});
            this.DataDictionary.Name = "DataDictionary";
            this.DataDictionary.Text = "基础资料";
            // 
            // menuItemCustomer
            // 
            this.menuItemCustomer.Image = global::DataDictionary.Properties.Resources._16_Customer;
            this.menuItemCustomer.Name = "menuItemCustomer";
            this.menuItemCustomer.Text = "客户资料";
            this.menuItemCustomer.Click += new System.EventHandler(this.menuItemCustomer_Click);
            // 
            // menuItemSupplier
            // 
            this.menuItemSupplier.Image = global::DataDictionary.Properties.Resources._16_Supplier;
            this.menuItemSupplier.Name = "menuItemSupplier";
            this.menuItemSupplier.Text = "供应商资料";
            this.menuItemSupplier.Click += new System.EventHandler(this.menuItemSupplier_Click);
            // 
            // menuGoods
            // 
            this.menuGoods.Name = "menuGoods";
            this.menuGoods.Text = "商品资料";
            this.menuGoods.Click += new System.EventHandler(this.menuGoods_Click);
            // 
            // menuMyAccount
            // 
            this.menuMyAccount.Name = "menuMyAccount";
            this.menuMyAccount.Text = "资金账户";
            this.menuMyAccount.Click += new System.EventHandler(this.menuMyAccount_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Image = global::DataDictionary.Properties.Resources._48_Customer;
            this.btnCustomer.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCustomer.Location = new System.Drawing.Point(61, 61);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(84, 84);
            this.btnCustomer.Text = "客户资料";
            this.btnCustomer.Click += new System.EventHandler(this.menuItemCustomer_Click);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Image = global::DataDictionary.Properties.Resources._48_Supplier;
            this.btnSupplier.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSupplier.Location = new System.Drawing.Point(181, 61);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(84, 84);
            this.btnSupplier.Text = "供应商资料";
            this.btnSupplier.Click += new System.EventHandler(this.menuItemSupplier_Click);
            // 
            // btnGoods
            // 
            this.btnGoods.Image = global::DataDictionary.Properties.Resources._48_Goods;
            this.btnGoods.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGoods.Location = new System.Drawing.Point(301, 61);
            this.btnGoods.Name = "btnGoods";
            this.btnGoods.Size = new System.Drawing.Size(84, 84);
            this.btnGoods.Text = "商品资料";
            this.btnGoods.Click += new System.EventHandler(this.menuGoods_Click);
            // 
            // btnMyAccount
            // 
            this.btnMyAccount.Image = global::DataDictionary.Properties.Resources._32_MyAccount;
            this.btnMyAccount.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMyAccount.Location = new System.Drawing.Point(421, 61);
            this.btnMyAccount.Name = "btnMyAccount";
            this.btnMyAccount.Size = new System.Drawing.Size(84, 84);
            this.btnMyAccount.Text = "资金账户";
            this.btnMyAccount.Click += new System.EventHandler(this.menuMyAccount_Click);
            // 
            // frmDataDictionaryMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuMainDataDictionary);
            this.Name = "frmDataDictionaryMain";
            this.Text = "基础资料";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainDataDictionary, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuMainDataDictionary.ResumeLayout(false);
            this.menuMainDataDictionary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
