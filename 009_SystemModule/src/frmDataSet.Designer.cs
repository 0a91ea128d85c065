namespace SystemModule
{
    partial class frmDataSet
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
            this.colDataSetID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labDataSetID = new System.Windows.Forms.Label();
            this.txtDataSetID = new DevExpress.XtraEditors.TextEdit();
            this.labDBName = new System.Windows.Forms.Label();
            this.txtDBName = new DevExpress.XtraEditors.TextEdit();
            this.labPerson = new System.Windows.Forms.Label();
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Controls.Add(this.gcSummary);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.TabIndex = 0;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataSetID,
            this.colDBName,
            this.colPerson,
            this.colRemark,
            this.colInUse,
            this.colCreationDate});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            // 
            // colDataSetID
            // 
            this.colDataSetID.Caption = "账套编号";
            this.colDataSetID.FieldName = "DataSetID";
            this.colDataSetID.Name = "colDataSetID";
            this.colDataSetID.Visible = true;
            this.colDataSetID.VisibleIndex = 0;
            this.colDataSetID.Width = 90;
            // 
            // colDBName
            // 
            this.colDBName.Caption = "数据库";
            this.colDBName.FieldName = "DBName";
            this.colDBName.Name = "colDBName";
            this.colDBName.Visible = true;
            this.colDBName.VisibleIndex = 1;
            this.colDBName.Width = 120;
            // 
            // colPerson
            // 
            this.colPerson.Caption = "负责人";
            this.colPerson.FieldName = "Person";
            this.colPerson.Name = "colPerson";
            this.colPerson.Visible = true;
            this.colPerson.VisibleIndex = 2;
            this.colPerson.Width = 90;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 200;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "启用";
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 4;
            this.colInUse.Width = 50;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 5;
            this.colCreationDate.Width = 90;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.labDataSetID);
            this.gcDetailEditor.Controls.Add(this.txtDataSetID);
            this.gcDetailEditor.Controls.Add(this.labDBName);
            this.gcDetailEditor.Controls.Add(this.txtDBName);
            this.gcDetailEditor.Controls.Add(this.labPerson);
            this.gcDetailEditor.Controls.Add(this.txtPerson);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.TabIndex = 0;
            // 
            // labDataSetID
            // 
            this.labDataSetID.Location = new System.Drawing.Point(20, 23);
            this.labDataSetID.Name = "labDataSetID";
            this.labDataSetID.Size = new System.Drawing.Size(80, 14);
            this.labDataSetID.Text = "账套编号:";
            this.labDataSetID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataSetID
            // 
            this.txtDataSetID.Location = new System.Drawing.Point(104, 20);
            this.txtDataSetID.Name = "txtDataSetID";
            this.txtDataSetID.Properties.MaxLength = 20;
            this.txtDataSetID.Size = new System.Drawing.Size(150, 21);
            this.txtDataSetID.TabIndex = 0;
            // 
            // labDBName
            // 
            this.labDBName.Location = new System.Drawing.Point(20, 53);
            this.labDBName.Name = "labDBName";
            this.labDBName.Size = new System.Drawing.Size(80, 14);
            this.labDBName.Text = "数据库名称:";
            this.labDBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(104, 50);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Properties.MaxLength = 50;
            this.txtDBName.Size = new System.Drawing.Size(150, 21);
            this.txtDBName.TabIndex = 1;
            // 
            // labPerson
            // 
            this.labPerson.Location = new System.Drawing.Point(20, 83);
            this.labPerson.Name = "labPerson";
            this.labPerson.Size = new System.Drawing.Size(80, 14);
            this.labPerson.Text = "负责人:";
            this.labPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPerson
            // 
            this.txtPerson.Location = new System.Drawing.Point(104, 80);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.MaxLength = 50;
            this.txtPerson.Size = new System.Drawing.Size(150, 21);
            this.txtPerson.TabIndex = 2;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(20, 113);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(80, 14);
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(104, 110);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 200;
            this.txtRemark.Size = new System.Drawing.Size(300, 21);
            this.txtRemark.TabIndex = 3;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(104, 140);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "启用";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(100, 19);
            this.chkInUse.TabIndex = 4;
            // 
            // frmDataSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Name = "frmDataSet";
            this.Text = "云端授权";
            this.Load += new System.EventHandler(this.frmDataSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSetID;
        private DevExpress.XtraGrid.Columns.GridColumn colDBName;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private System.Windows.Forms.Label labDataSetID;
        private DevExpress.XtraEditors.TextEdit txtDataSetID;
        private System.Windows.Forms.Label labDBName;
        private DevExpress.XtraEditors.TextEdit txtDBName;
        private System.Windows.Forms.Label labPerson;
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private System.Windows.Forms.Label labRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
    }
}
