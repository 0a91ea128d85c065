namespace Library
{
    partial class frmImportOrdersFromExcel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportOrdersFromExcel));
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.labProgress = new System.Windows.Forms.ProgressBar();
            this.chkIsApprove = new DevExpress.XtraEditors.CheckEdit();
            this.labCount = new System.Windows.Forms.Label();
            this.lab_Count_Insert = new System.Windows.Forms.Label();
            this.bnAsync = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsNewGoods = new DevExpress.XtraEditors.CheckEdit();
            this.panelIsNewGoods = new System.Windows.Forms.Panel();
            this.labIsNewGoods = new DevExpress.XtraEditors.LabelControl();
            this.chkIsTrader = new DevExpress.XtraEditors.CheckEdit();
            this.panelIsTrader = new System.Windows.Forms.Panel();
            this.labIsTrader = new DevExpress.XtraEditors.LabelControl();
            this.labExportToExcel = new System.Windows.Forms.LinkLabel();
            this.panelIsApprove = new System.Windows.Forms.Panel();
            this.labIsApprove = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewGoods.Properties)).BeginInit();
            this.panelIsNewGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTrader.Properties)).BeginInit();
            this.panelIsTrader.SuspendLayout();
            this.panelIsApprove.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelIsApprove);
            this.panelControl1.Controls.Add(this.labExportToExcel);
            this.panelControl1.Controls.Add(this.panelIsTrader);
            this.panelControl1.Controls.Add(this.panelIsNewGoods);
            this.panelControl1.Controls.Add(this.bnAsync);
            this.panelControl1.Controls.Add(this.lab_Count_Insert);
            this.panelControl1.Controls.Add(this.labCount);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.labProgress);
            this.panelControl1.Size = new System.Drawing.Size(484, 224);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(417, 481);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(514, 481);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "完成进度";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(179, 66);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(290, 21);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "就绪...";
            // 
            // labProgress
            // 
            this.labProgress.Location = new System.Drawing.Point(12, 46);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(360, 16);
            this.labProgress.TabIndex = 12;
            // 
            // chkIsApprove
            // 
            this.chkIsApprove.EditValue = "N";
            this.chkIsApprove.Location = new System.Drawing.Point(3, 4);
            this.chkIsApprove.Name = "chkIsApprove";
            this.chkIsApprove.Properties.Caption = "自动审核业务单据";
            this.chkIsApprove.Properties.ValueChecked = "Y";
            this.chkIsApprove.Properties.ValueGrayed = "";
            this.chkIsApprove.Properties.ValueUnchecked = "N";
            this.chkIsApprove.Size = new System.Drawing.Size(211, 19);
            this.chkIsApprove.TabIndex = 24;
            // 
            // labCount
            // 
            this.labCount.Location = new System.Drawing.Point(12, 22);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(166, 21);
            this.labCount.TabIndex = 25;
            this.labCount.Text = "单据数：";
            // 
            // lab_Count_Insert
            // 
            this.lab_Count_Insert.Location = new System.Drawing.Point(179, 22);
            this.lab_Count_Insert.Name = "lab_Count_Insert";
            this.lab_Count_Insert.Size = new System.Drawing.Size(166, 21);
            this.lab_Count_Insert.TabIndex = 27;
            this.lab_Count_Insert.Text = "已导入：";
            // 
            // bnAsync
            // 
            this.bnAsync.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnAsync.Image = ResImage._16_Play;
            this.bnAsync.Location = new System.Drawing.Point(393, 43);
            this.bnAsync.Name = "bnAsync";
            this.bnAsync.Size = new System.Drawing.Size(76, 25);
            this.bnAsync.TabIndex = 0;
            this.bnAsync.Text = "开始(&S)";
            this.bnAsync.Click += new System.EventHandler(this.bnAsync_Click);
            // 
            // chkIsNewGoods
            // 
            this.chkIsNewGoods.EditValue = "N";
            this.chkIsNewGoods.Location = new System.Drawing.Point(3, 4);
            this.chkIsNewGoods.Name = "chkIsNewGoods";
            this.chkIsNewGoods.Properties.Caption = "自动生成商品资料";
            this.chkIsNewGoods.Properties.ValueChecked = "Y";
            this.chkIsNewGoods.Properties.ValueGrayed = "";
            this.chkIsNewGoods.Properties.ValueUnchecked = "N";
            this.chkIsNewGoods.Size = new System.Drawing.Size(211, 19);
            this.chkIsNewGoods.TabIndex = 34;
            // 
            // panelIsNewGoods
            // 
            this.panelIsNewGoods.Controls.Add(this.labIsNewGoods);
            this.panelIsNewGoods.Controls.Add(this.chkIsNewGoods);
            this.panelIsNewGoods.Enabled = false;
            this.panelIsNewGoods.Location = new System.Drawing.Point(10, 132);
            this.panelIsNewGoods.Name = "panelIsNewGoods";
            this.panelIsNewGoods.Size = new System.Drawing.Size(357, 26);
            this.panelIsNewGoods.TabIndex = 3;
            // 
            // labIsNewGoods
            // 
            this.labIsNewGoods.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labIsNewGoods.Appearance.Options.UseForeColor = true;
            this.labIsNewGoods.Location = new System.Drawing.Point(123, 6);
            this.labIsNewGoods.Name = "labIsNewGoods";
            this.labIsNewGoods.Size = new System.Drawing.Size(182, 14);
            this.labIsNewGoods.TabIndex = 334;
            this.labIsNewGoods.Text = "(条件:有权限,必备字段:货号,品名)";
            this.labIsNewGoods.Visible = false;
            // 
            // chkIsTrader
            // 
            this.chkIsTrader.EditValue = "N";
            this.chkIsTrader.Location = new System.Drawing.Point(3, 4);
            this.chkIsTrader.Name = "chkIsTrader";
            this.chkIsTrader.Properties.Caption = "自动生成客户资料";
            this.chkIsTrader.Properties.ValueChecked = "Y";
            this.chkIsTrader.Properties.ValueGrayed = "";
            this.chkIsTrader.Properties.ValueUnchecked = "N";
            this.chkIsTrader.Size = new System.Drawing.Size(211, 19);
            this.chkIsTrader.TabIndex = 36;
            // 
            // panelIsTrader
            // 
            this.panelIsTrader.Controls.Add(this.labIsTrader);
            this.panelIsTrader.Controls.Add(this.chkIsTrader);
            this.panelIsTrader.Enabled = false;
            this.panelIsTrader.Location = new System.Drawing.Point(10, 160);
            this.panelIsTrader.Name = "panelIsTrader";
            this.panelIsTrader.Size = new System.Drawing.Size(357, 26);
            this.panelIsTrader.TabIndex = 2;
            // 
            // labIsTrader
            // 
            this.labIsTrader.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labIsTrader.Appearance.Options.UseForeColor = true;
            this.labIsTrader.Location = new System.Drawing.Point(123, 6);
            this.labIsTrader.Name = "labIsTrader";
            this.labIsTrader.Size = new System.Drawing.Size(46, 14);
            this.labIsTrader.TabIndex = 334;
            this.labIsTrader.Text = "(无权限)";
            this.labIsTrader.Visible = false;
            // 
            // labExportToExcel
            // 
            this.labExportToExcel.AutoSize = true;
            this.labExportToExcel.LinkColor = System.Drawing.SystemColors.Highlight;
            this.labExportToExcel.Location = new System.Drawing.Point(351, 22);
            this.labExportToExcel.Name = "labExportToExcel";
            this.labExportToExcel.Size = new System.Drawing.Size(95, 14);
            this.labExportToExcel.TabIndex = 336;
            this.labExportToExcel.TabStop = true;
            this.labExportToExcel.Text = "导出日志到Excel";
            this.labExportToExcel.Visible = false;
            this.labExportToExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labExportToExcel_LinkClicked);
            // 
            // panelIsApprove
            // 
            this.panelIsApprove.Controls.Add(this.labIsApprove);
            this.panelIsApprove.Controls.Add(this.chkIsApprove);
            this.panelIsApprove.Enabled = false;
            this.panelIsApprove.Location = new System.Drawing.Point(10, 104);
            this.panelIsApprove.Name = "panelIsApprove";
            this.panelIsApprove.Size = new System.Drawing.Size(357, 26);
            this.panelIsApprove.TabIndex = 1;
            // 
            // labIsApprove
            // 
            this.labIsApprove.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labIsApprove.Appearance.Options.UseForeColor = true;
            this.labIsApprove.Location = new System.Drawing.Point(123, 6);
            this.labIsApprove.Name = "labIsApprove";
            this.labIsApprove.Size = new System.Drawing.Size(166, 14);
            this.labIsApprove.TabIndex = 333;
            this.labIsApprove.Text = "(条件:有权限,有库存,无欠款等)";
            // 
            // frmImportOrdersFromExcel
            // 
            this.AcceptButton = this.bnAsync;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 322);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmImportOrdersFromExcel";
            this.Text = "导入业务数据";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewGoods.Properties)).EndInit();
            this.panelIsNewGoods.ResumeLayout(false);
            this.panelIsNewGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTrader.Properties)).EndInit();
            this.panelIsTrader.ResumeLayout(false);
            this.panelIsTrader.PerformLayout();
            this.panelIsApprove.ResumeLayout(false);
            this.panelIsApprove.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar labProgress;
        private DevExpress.XtraEditors.CheckEdit chkIsApprove;
        private System.Windows.Forms.Label lab_Count_Insert;
        private System.Windows.Forms.Label labCount;
        protected DevExpress.XtraEditors.SimpleButton bnAsync;
        private DevExpress.XtraEditors.CheckEdit chkIsNewGoods;
        private System.Windows.Forms.Panel panelIsNewGoods;
        private DevExpress.XtraEditors.CheckEdit chkIsTrader;
        private System.Windows.Forms.Panel panelIsTrader;
        private DevExpress.XtraEditors.LabelControl labIsTrader;
        private DevExpress.XtraEditors.LabelControl labIsNewGoods;
        public System.Windows.Forms.LinkLabel labExportToExcel;
        private System.Windows.Forms.Panel panelIsApprove;
        private DevExpress.XtraEditors.LabelControl labIsApprove;
    }
}
