namespace AccountModule
{
    partial class frmAccountMain
    {
        private System.Windows.Forms.MenuStrip menuMainAccountModule;
        private System.Windows.Forms.ToolStripMenuItem AccountModule;
        private System.Windows.Forms.ToolStripMenuItem menuGetMoney;
        private System.Windows.Forms.ToolStripMenuItem menuPayMoney;
        private DevExpress.XtraEditors.SimpleButton btnReceivable;
        private DevExpress.XtraEditors.SimpleButton btnPayable;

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
            this.menuMainAccountModule = new System.Windows.Forms.MenuStrip();
            this.AccountModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGetMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPayMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReceivable = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayable = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainAccountModule.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.btnReceivable);
            this.pnlContainer.Controls.Add(this.btnPayable);
            // 
            // menuMainAccountModule
            // 
            this.menuMainAccountModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountModule});
            this.menuMainAccountModule.Location = new System.Drawing.Point(0, 0);
            this.menuMainAccountModule.Name = "menuMainAccountModule";
            this.menuMainAccountModule.Size = new System.Drawing.Size(800, 25);
            // 
            // AccountModule
            // 
            this.AccountModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuGetMoney,
            this.menuPayMoney});
            this.AccountModule.Image = global::AccountModule.Properties.Resources._16_AccountModule;
            this.AccountModule.Name = "AccountModule";
            this.AccountModule.Text = "财务管理";
            // 
            // menuGetMoney
            // 
            this.menuGetMoney.Image = global::AccountModule.Properties.Resources._16_MyAccountReceipt;
            this.menuGetMoney.Name = "menuGetMoney";
            this.menuGetMoney.Text = "应收款查询";
            this.menuGetMoney.Click += new System.EventHandler(this.menuGetMoney_Click);
            // 
            // menuPayMoney
            // 
            this.menuPayMoney.Image = global::AccountModule.Properties.Resources._16_MyAccountPayment;
            this.menuPayMoney.Name = "menuPayMoney";
            this.menuPayMoney.Text = "应付款查询";
            this.menuPayMoney.Click += new System.EventHandler(this.menuPayMoney_Click);
            // 
            // btnReceivable
            // 
            this.btnReceivable.Image = global::AccountModule.Properties.Resources._48_Receivable;
            this.btnReceivable.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReceivable.Location = new System.Drawing.Point(61, 61);
            this.btnReceivable.Name = "btnReceivable";
            this.btnReceivable.Size = new System.Drawing.Size(84, 84);
            this.btnReceivable.Text = "应收款查询";
            this.btnReceivable.Click += new System.EventHandler(this.menuGetMoney_Click);
            // 
            // btnPayable
            // 
            this.btnPayable.Image = global::AccountModule.Properties.Resources._48_Payable;
            this.btnPayable.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPayable.Location = new System.Drawing.Point(181, 61);
            this.btnPayable.Name = "btnPayable";
            this.btnPayable.Size = new System.Drawing.Size(84, 84);
            this.btnPayable.Text = "应付款查询";
            this.btnPayable.Click += new System.EventHandler(this.menuPayMoney_Click);
            // 
            // frmAccountMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuMainAccountModule);
            this.Name = "frmAccountMain";
            this.Text = "财务管理";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainAccountModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuMainAccountModule.ResumeLayout(false);
            this.menuMainAccountModule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
