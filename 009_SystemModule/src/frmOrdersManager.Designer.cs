namespace SystemModule
{
    partial class frmOrdersManager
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
            this.lab_CreatedBy = new System.Windows.Forms.Label();
            this.txt_CreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_DateFrom = new System.Windows.Forms.Label();
            this.txt_DateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_DateTo = new System.Windows.Forms.Label();
            this.txt_DateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditAppFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppFlag)).BeginInit();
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
            this.gcFindGroup.Controls.Add(this.lab_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_CreatedBy);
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
            this.txt_Key.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_Key.Size = new System.Drawing.Size(150, 21);
            this.txt_Key.TabIndex = 0;
            // 
            // lab_CreatedBy
            // 
            this.lab_CreatedBy.Location = new System.Drawing.Point(6, 35);
            this.lab_CreatedBy.Name = "lab_CreatedBy";
            this.lab_CreatedBy.Size = new System.Drawing.Size(67, 14);
            this.lab_CreatedBy.Text = "制单人:";
            this.lab_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CreatedBy
            // 
            this.txt_CreatedBy.Location = new System.Drawing.Point(77, 32);
            this.txt_CreatedBy.Name = "txt_CreatedBy";
            this.txt_CreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "姓名")});
            this.txt_CreatedBy.Properties.NullText = "";
            this.txt_CreatedBy.Properties.NullValuePrompt = "(不限)";
            this.txt_CreatedBy.Size = new System.Drawing.Size(150, 21);
            this.txt_CreatedBy.TabIndex = 1;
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
            this.LookUpEditOrderType,
            this.LookUpEditTrader,
            this.LookUpEditAppFlag,
            this.LookUpEditUser});
            this.gcSummary.Size = new System.Drawing.Size(782, 450);
            this.gcSummary.TabIndex = 1;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHeader,
            this.colHappenDay,
            this.colTraderID,
            this.colAmount,
            this.colAppFlag,
            this.colCreatedBy,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 100;
            // 
            // colHeader
            // 
            this.colHeader.Caption = "单据类型";
            this.colHeader.ColumnEdit = this.LookUpEditOrderType;
            this.colHeader.FieldName = "Header";
            this.colHeader.Name = "colHeader";
            this.colHeader.Visible = true;
            this.colHeader.VisibleIndex = 1;
            this.colHeader.Width = 90;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "业务日期";
            this.colHappenDay.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colHappenDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 2;
            this.colHappenDay.Width = 90;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "来往单位";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 3;
            this.colTraderID.Width = 150;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "#,0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 90;
            // 
            // colAppFlag
            // 
            this.colAppFlag.Caption = "状态";
            this.colAppFlag.ColumnEdit = this.LookUpEditAppFlag;
            this.colAppFlag.FieldName = "AppFlag";
            this.colAppFlag.Name = "colAppFlag";
            this.colAppFlag.Visible = true;
            this.colAppFlag.VisibleIndex = 5;
            this.colAppFlag.Width = 70;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "制单人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditUser;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 6;
            this.colCreatedBy.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 250;
            // 
            // LookUpEditOrderType
            // 
            this.LookUpEditOrderType.Name = "LookUpEditOrderType";
            this.LookUpEditOrderType.NullText = "";
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // LookUpEditAppFlag
            // 
            this.LookUpEditAppFlag.Name = "LookUpEditAppFlag";
            this.LookUpEditAppFlag.NullText = "";
            // 
            // LookUpEditUser
            // 
            this.LookUpEditUser.Name = "LookUpEditUser";
            this.LookUpEditUser.NullText = "";
            // 
            // frmOrdersManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Name = "frmOrdersManager";
            this.Text = "单据管理";
            this.Load += new System.EventHandler(this.frmOrdersManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditUser)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private System.Windows.Forms.Label lab_Key;
        private DevExpress.XtraEditors.ComboBoxEdit txt_Key;
        private System.Windows.Forms.Label lab_CreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txt_CreatedBy;
        private System.Windows.Forms.Label lab_DateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DateFrom;
        private System.Windows.Forms.Label lab_DateTo;
        private DevExpress.XtraEditors.DateEdit txt_DateTo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAppFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditUser;
    }
}
