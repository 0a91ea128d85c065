namespace SystemModule
{
    partial class frmUser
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
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.labUserID = new System.Windows.Forms.Label();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.labUserName = new System.Windows.Forms.Label();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkFlagAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.labHasCostPriceAuthority = new System.Windows.Forms.Label();
            this.txtHasCostPriceAuthority = new DevExpress.XtraEditors.LookUpEdit();
            this.labWarehouses = new System.Windows.Forms.Label();
            this.ucWarehouses = new Library.UserControls.ucCheckedListBoxBinding();
            this.labAccounts = new System.Windows.Forms.Label();
            this.ucAccounts = new Library.UserControls.ucCheckedListBoxBinding();
            this.tvAuthority = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.tvAuthority);
            this.pnlSummary.Controls.Add(this.gcDetailEditor);
            this.pnlSummary.Controls.Add(this.gcSummary);
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.Size = new System.Drawing.Size(330, 500);
            this.gcSummary.TabIndex = 0;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserID,
            this.colUserName,
            this.colFlagAdmin,
            this.colIsLocked});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            // 
            // colUserID
            // 
            this.colUserID.Caption = "用户编号";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 0;
            this.colUserID.Width = 80;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户姓名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colUserName.Width = 100;
            // 
            // colFlagAdmin
            // 
            this.colFlagAdmin.Caption = "管理员";
            this.colFlagAdmin.FieldName = "FlagAdmin";
            this.colFlagAdmin.Name = "colFlagAdmin";
            this.colFlagAdmin.Visible = true;
            this.colFlagAdmin.VisibleIndex = 2;
            this.colFlagAdmin.Width = 60;
            // 
            // colIsLocked
            // 
            this.colIsLocked.Caption = "锁定";
            this.colIsLocked.FieldName = "IsLocked";
            this.colIsLocked.Name = "colIsLocked";
            this.colIsLocked.Visible = true;
            this.colIsLocked.VisibleIndex = 3;
            this.colIsLocked.Width = 50;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.labUserID);
            this.gcDetailEditor.Controls.Add(this.txtUserID);
            this.gcDetailEditor.Controls.Add(this.labUserName);
            this.gcDetailEditor.Controls.Add(this.txtUserName);
            this.gcDetailEditor.Controls.Add(this.labPassword);
            this.gcDetailEditor.Controls.Add(this.txtPassword);
            this.gcDetailEditor.Controls.Add(this.chkFlagAdmin);
            this.gcDetailEditor.Controls.Add(this.labHasCostPriceAuthority);
            this.gcDetailEditor.Controls.Add(this.txtHasCostPriceAuthority);
            this.gcDetailEditor.Controls.Add(this.labWarehouses);
            this.gcDetailEditor.Controls.Add(this.ucWarehouses);
            this.gcDetailEditor.Controls.Add(this.labAccounts);
            this.gcDetailEditor.Controls.Add(this.ucAccounts);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(450, 170);
            this.gcDetailEditor.TabIndex = 1;
            // 
            // labUserID
            // 
            this.labUserID.Location = new System.Drawing.Point(6, 12);
            this.labUserID.Name = "labUserID";
            this.labUserID.Size = new System.Drawing.Size(75, 14);
            this.labUserID.Text = "用户编号:";
            this.labUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(85, 9);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Properties.MaxLength = 20;
            this.txtUserID.Size = new System.Drawing.Size(120, 21);
            this.txtUserID.TabIndex = 0;
            // 
            // labUserName
            // 
            this.labUserName.Location = new System.Drawing.Point(210, 12);
            this.labUserName.Name = "labUserName";
            this.labUserName.Size = new System.Drawing.Size(75, 14);
            this.labUserName.Text = "用户姓名:";
            this.labUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(289, 9);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.MaxLength = 50;
            this.txtUserName.Size = new System.Drawing.Size(120, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // labPassword
            // 
            this.labPassword.Location = new System.Drawing.Point(6, 39);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(75, 14);
            this.labPassword.Text = "登录密码:";
            this.labPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(85, 36);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // chkFlagAdmin
            // 
            this.chkFlagAdmin.Location = new System.Drawing.Point(289, 36);
            this.chkFlagAdmin.Name = "chkFlagAdmin";
            this.chkFlagAdmin.Properties.Caption = "系统管理员";
            this.chkFlagAdmin.Properties.ValueChecked = "Y";
            this.chkFlagAdmin.Properties.ValueUnchecked = "N";
            this.chkFlagAdmin.Size = new System.Drawing.Size(120, 19);
            this.chkFlagAdmin.TabIndex = 3;
            // 
            // labHasCostPriceAuthority
            // 
            this.labHasCostPriceAuthority.Location = new System.Drawing.Point(6, 66);
            this.labHasCostPriceAuthority.Name = "labHasCostPriceAuthority";
            this.labHasCostPriceAuthority.Size = new System.Drawing.Size(75, 14);
            this.labHasCostPriceAuthority.Text = "成本价:";
            this.labHasCostPriceAuthority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHasCostPriceAuthority
            // 
            this.txtHasCostPriceAuthority.Location = new System.Drawing.Point(85, 63);
            this.txtHasCostPriceAuthority.Name = "txtHasCostPriceAuthority";
            this.txtHasCostPriceAuthority.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 120, "成本价")});
            this.txtHasCostPriceAuthority.Properties.NullText = "";
            this.txtHasCostPriceAuthority.Size = new System.Drawing.Size(120, 21);
            this.txtHasCostPriceAuthority.TabIndex = 4;
            // 
            // labWarehouses
            // 
            this.labWarehouses.Location = new System.Drawing.Point(6, 93);
            this.labWarehouses.Name = "labWarehouses";
            this.labWarehouses.Size = new System.Drawing.Size(75, 14);
            this.labWarehouses.Text = "可用仓库:";
            this.labWarehouses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucWarehouses
            // 
            this.ucWarehouses.Location = new System.Drawing.Point(85, 90);
            this.ucWarehouses.Name = "ucWarehouses";
            this.ucWarehouses.Size = new System.Drawing.Size(120, 72);
            this.ucWarehouses.TabIndex = 5;
            // 
            // labAccounts
            // 
            this.labAccounts.Location = new System.Drawing.Point(210, 93);
            this.labAccounts.Name = "labAccounts";
            this.labAccounts.Size = new System.Drawing.Size(75, 14);
            this.labAccounts.Text = "资金账户:";
            this.labAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAccounts
            // 
            this.ucAccounts.Location = new System.Drawing.Point(289, 90);
            this.ucAccounts.Name = "ucAccounts";
            this.ucAccounts.Size = new System.Drawing.Size(120, 72);
            this.ucAccounts.TabIndex = 6;
            // 
            // tvAuthority
            // 
            this.tvAuthority.CheckBoxes = true;
            this.tvAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAuthority.Name = "tvAuthority";
            this.tvAuthority.TabIndex = 2;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Name = "frmUser";
            this.Text = "用户权限";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private System.Windows.Forms.Label labUserID;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private System.Windows.Forms.Label labUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private System.Windows.Forms.Label labPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private DevExpress.XtraEditors.CheckEdit chkFlagAdmin;
        private System.Windows.Forms.Label labHasCostPriceAuthority;
        private DevExpress.XtraEditors.LookUpEdit txtHasCostPriceAuthority;
        private System.Windows.Forms.Label labWarehouses;
        private Library.UserControls.ucCheckedListBoxBinding ucWarehouses;
        private System.Windows.Forms.Label labAccounts;
        private Library.UserControls.ucCheckedListBoxBinding ucAccounts;
        private System.Windows.Forms.TreeView tvAuthority;
    }
}
