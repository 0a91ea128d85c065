namespace SystemModule
{
    partial class frmSysOptions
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
            this.chkIsRemberLatelySalePrice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkIsRemberLatelySalePrice);
            this.panelControl1.Size = new System.Drawing.Size(376, 80);
            // 
            // chkIsRemberLatelySalePrice
            // 
            this.chkIsRemberLatelySalePrice.Location = new System.Drawing.Point(16, 20);
            this.chkIsRemberLatelySalePrice.Name = "chkIsRemberLatelySalePrice";
            this.chkIsRemberLatelySalePrice.Properties.Caption = "销售时记住客户最近一次的售价";
            this.chkIsRemberLatelySalePrice.Properties.ValueChecked = "Y";
            this.chkIsRemberLatelySalePrice.Properties.ValueUnchecked = "N";
            this.chkIsRemberLatelySalePrice.Size = new System.Drawing.Size(340, 19);
            this.chkIsRemberLatelySalePrice.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(228, 98);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(309, 98);
            // 
            // frmSysOptions
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 132);
            this.Name = "frmSysOptions";
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkIsRemberLatelySalePrice;
    }
}
