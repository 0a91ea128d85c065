namespace SystemModule
{
    partial class frmSystemLog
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
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.lab_Key = new System.Windows.Forms.Label();
            this.txt_Key = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_LogUser = new System.Windows.Forms.Label();
            this.txt_LogUser = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_DateFrom = new System.Windows.Forms.Label();
            this.txt_DateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_DateTo = new System.Windows.Forms.Label();
            this.txt_DateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLogType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditUser)).BeginInit();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.lab_Key);
            this.gcFindGroup.Controls.Add(this.txt_Key);
            this.gcFindGroup.Controls.Add(this.lab_LogUser);
            this.gcFindGroup.Controls.Add(this.txt_LogUser);
            this.gcFindGroup.Controls.Add(this.lab_DateFrom);
            this.gcFindGroup.Controls.Add(this.txt_DateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DateTo);
            this.gcFindGroup.Controls.Add(this.txt_DateTo);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(782, 60);
            this.gcFindGroup.TabIndex = 0;
            // 
            // lab_Key
            // 
            this.lab_Key.Location = new System.Drawing.Point(6, 8);
            this.lab_Key.Name = "lab_Key";
            this.lab_Key.Size = new System.Drawing.Size(67, 14);
            this.lab_Key.Text = "关键词:";
            this.lab_Key.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(77, 5);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Properties.NullValuePrompt = "表名、单号或内容";
            this.txt_Key.Size = new System.Drawing.Size(150, 21);
            this.txt_Key.TabIndex = 0;
            // 
            // lab_LogUser
            // 
            this.lab_LogUser.Location = new System.Drawing.Point(6, 35);
            this.lab_LogUser.Name = "lab_LogUser";
            this.lab_LogUser.Size = new System.Drawing.Size(67, 14);
            this.lab_LogUser.Text = "操作员:";
            this.lab_LogUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_LogUser
            // 
            this.txt_LogUser.Location = new System.Drawing.Point(77, 32);
            this.txt_LogUser.Name = "txt_LogUser";
            this.txt_LogUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "姓名")});
            this.txt_LogUser.Properties.NullText = "";
            this.txt_LogUser.Properties.NullValuePrompt = "(不限)";
            this.txt_LogUser.Size = new System.Drawing.Size(150, 21);
            this.txt_LogUser.TabIndex = 1;
            // 
            // lab_DateFrom
            // 
            this.lab_DateFrom.Location = new System.Drawing.Point(235, 8);
            this.lab_DateFrom.Name = "lab_DateFrom";
            this.lab_DateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DateFrom.Text = "日期:";
            this.lab_DateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DateFrom
            // 
            this.txt_DateFrom.Location = new System.Drawing.Point(306, 5);
            this.txt_DateFrom.Name = "txt_DateFrom";
            this.txt_DateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DateFrom.TabIndex = 2;
            // 
            // lab_DateTo
            // 
            this.lab_DateTo.Location = new System.Drawing.Point(235, 35);
            this.lab_DateTo.Name = "lab_DateTo";
            this.lab_DateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DateTo.Text = "至:";
            this.lab_DateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DateTo
            // 
            this.txt_DateTo.Location = new System.Drawing.Point(306, 32);
            this.txt_DateTo.Name = "txt_DateTo";
            this.txt_DateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DateTo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(420, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&Q)";
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(420, 31);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(70, 23);
            this.btnEmpty.TabIndex = 5;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditUser});
            this.gcSummary.Size = new System.Drawing.Size(782, 450);
            this.gcSummary.TabIndex = 1;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogDate,
            this.colLogUser,
            this.colLogType,
            this.colTableName,
            this.colKeyFieldValue,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            // 
            // colLogDate
            // 
            this.colLogDate.Caption = "时间";
            this.colLogDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogDate.FieldName = "LogDate";
            this.colLogDate.Name = "colLogDate";
            this.colLogDate.Visible = true;
            this.colLogDate.VisibleIndex = 0;
            this.colLogDate.Width = 130;
            // 
            // colLogUser
            // 
            this.colLogUser.Caption = "操作员";
            this.colLogUser.ColumnEdit = this.LookUpEditUser;
            this.colLogUser.FieldName = "LogUser";
            this.colLogUser.Name = "colLogUser";
            this.colLogUser.Visible = true;
            this.colLogUser.VisibleIndex = 1;
            this.colLogUser.Width = 80;
            // 
            // LookUpEditUser
            // 
            this.LookUpEditUser.Name = "LookUpEditUser";
            this.LookUpEditUser.NullText = "";
            // 
            // colLogType
            // 
            this.colLogType.Caption = "操作";
            this.colLogType.FieldName = "LogType";
            this.colLogType.Name = "colLogType";
            this.colLogType.Visible = true;
            this.colLogType.VisibleIndex = 2;
            this.colLogType.Width = 60;
            // 
            // colTableName
            // 
            this.colTableName.Caption = "数据表";
            this.colTableName.FieldName = "TableName";
            this.colTableName.Name = "colTableName";
            this.colTableName.Visible = true;
            this.colTableName.VisibleIndex = 3;
            this.colTableName.Width = 100;
            // 
            // colKeyFieldValue
            // 
            this.colKeyFieldValue.Caption = "编号";
            this.colKeyFieldValue.FieldName = "KeyFieldValue";
            this.colKeyFieldValue.Name = "colKeyFieldValue";
            this.colKeyFieldValue.Visible = true;
            this.colKeyFieldValue.VisibleIndex = 4;
            this.colKeyFieldValue.Width = 100;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "内容";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 5;
            this.colRemark.Width = 400;
            // 
            // frmSystemLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Name = "frmSystemLog";
            this.Text = "系统日志";
            this.Load += new System.EventHandler(this.frmSystemLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditUser)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private System.Windows.Forms.Label lab_Key;
        private DevExpress.XtraEditors.ComboBoxEdit txt_Key;
        private System.Windows.Forms.Label lab_LogUser;
        private DevExpress.XtraEditors.LookUpEdit txt_LogUser;
        private System.Windows.Forms.Label lab_DateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DateFrom;
        private System.Windows.Forms.Label lab_DateTo;
        private DevExpress.XtraEditors.DateEdit txt_DateTo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditUser;
        private DevExpress.XtraGrid.Columns.GridColumn colLogType;
        private DevExpress.XtraGrid.Columns.GridColumn colTableName;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyFieldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    }
}
