namespace SystemModule
{
    partial class frmDataInit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labTip);
            this.panelControl1.Size = new System.Drawing.Size(376, 90);
            // 
            // labTip
            // 
            this.labTip.Location = new System.Drawing.Point(12, 12);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(350, 66);
            this.labTip.Text = "将清除当前账套的全部业务数据：单据、收付款、库存、附件和操作日志，往来单位、商品、资金账户的余额恢复为期初数。\n商品、往来单位、仓库、资金账户等基础资料保留。\n清除后不能恢复，请先备份数据！";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(228, 108);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(309, 108);
            // 
            // frmDataInit
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 142);
            this.Name = "frmDataInit";
            this.Text = "数据清理";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labTip;
    }
}
