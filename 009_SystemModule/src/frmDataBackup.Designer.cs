namespace SystemModule
{
    partial class frmDataBackup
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
            this.labFile = new System.Windows.Forms.Label();
            this.txtFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labFile);
            this.panelControl1.Controls.Add(this.txtFile);
            this.panelControl1.Controls.Add(this.labTip);
            this.panelControl1.Size = new System.Drawing.Size(376, 90);
            // 
            // labFile
            // 
            this.labFile.Location = new System.Drawing.Point(6, 19);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(67, 14);
            this.labFile.Text = "备份文件:";
            this.labFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(77, 16);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFile.Size = new System.Drawing.Size(285, 21);
            this.txtFile.TabIndex = 0;
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFile_ButtonClick);
            // 
            // labTip
            // 
            this.labTip.Location = new System.Drawing.Point(77, 46);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(285, 36);
            this.labTip.Text = "把当前账套的数据库备份到这个文件。";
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
            // frmDataBackup
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 142);
            this.Name = "frmDataBackup";
            this.Text = "数据备份";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labFile;
        private DevExpress.XtraEditors.ButtonEdit txtFile;
        private System.Windows.Forms.Label labTip;
    }
}
