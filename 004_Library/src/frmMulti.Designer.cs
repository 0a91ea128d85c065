namespace Library
{
    partial class frmMulti
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMulti));
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnDo = new DevExpress.XtraEditors.SimpleButton();
            this.lab_Amount_Balance = new System.Windows.Forms.Label();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labAccount1 = new System.Windows.Forms.Label();
            this.txtAccount1 = new DevExpress.XtraEditors.LookUpEdit();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppFlag)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(3, 3);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTrader,
            this.LookUpEditAppFlag});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gcSummary.Size = new System.Drawing.Size(633, 344);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colInfoID,
            this.colTraderName,
            this.colQty,
            this.colOrderID,
            this.colAmount,
            this.colPayment,
            this.colPayment_Balance,
            this.colFlagApp});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsBehavior.Editable = false;
            this.gvSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.EnableAppearanceOddRow = true;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvSummary_CustomDrawColumnHeader);
            this.gvSummary.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSummary_CellValueChanged);
            this.gvSummary.Click += new System.EventHandler(this.gvSummary_Click);
            // 
            // colCheck
            // 
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 24;
            // 
            // colInfoID
            // 
            this.colInfoID.Name = "colInfoID";
            // 
            // colTraderName
            // 
            this.colTraderName.Caption = "来往单位";
            this.colTraderName.ColumnEdit = this.LookUpEditTrader;
            this.colTraderName.FieldName = "TraderID";
            this.colTraderName.Name = "colTraderName";
            this.colTraderName.OptionsColumn.AllowEdit = false;
            this.colTraderName.OptionsColumn.ReadOnly = true;
            this.colTraderName.Visible = true;
            this.colTraderName.VisibleIndex = 2;
            this.colTraderName.Width = 88;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.AllowEdit = false;
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "业务单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.OptionsColumn.AllowEdit = false;
            this.colOrderID.OptionsColumn.ReadOnly = true;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 1;
            this.colOrderID.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "单据金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // colPayment
            // 
            this.colPayment.Caption = "已付金额";
            this.colPayment.FieldName = "Amount_Payment";
            this.colPayment.Name = "colPayment";
            this.colPayment.OptionsColumn.AllowEdit = false;
            this.colPayment.OptionsColumn.ReadOnly = true;
            this.colPayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayment.Visible = true;
            this.colPayment.VisibleIndex = 5;
            // 
            // colPayment_Balance
            // 
            this.colPayment_Balance.Caption = "欠款金额";
            this.colPayment_Balance.FieldName = "Amount_Balance";
            this.colPayment_Balance.Name = "colPayment_Balance";
            this.colPayment_Balance.OptionsColumn.AllowEdit = false;
            this.colPayment_Balance.OptionsColumn.ReadOnly = true;
            this.colPayment_Balance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayment_Balance.Visible = true;
            this.colPayment_Balance.VisibleIndex = 6;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "状态";
            this.colFlagApp.ColumnEdit = this.LookUpEditAppFlag;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 7;
            // 
            // LookUpEditAppFlag
            // 
            this.LookUpEditAppFlag.AutoHeight = false;
            this.LookUpEditAppFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAppFlag.Name = "LookUpEditAppFlag";
            this.LookUpEditAppFlag.NullText = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlSearch, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gcSummary, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(639, 418);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearch.Controls.Add(this.btnExport);
            this.pnlSearch.Controls.Add(this.btnDelete);
            this.pnlSearch.Controls.Add(this.btnUnDo);
            this.pnlSearch.Controls.Add(this.lab_Amount_Balance);
            this.pnlSearch.Controls.Add(this.btnPrint);
            this.pnlSearch.Controls.Add(this.labAccount1);
            this.pnlSearch.Controls.Add(this.txtAccount1);
            this.pnlSearch.Controls.Add(this.btnApprove);
            this.pnlSearch.Controls.Add(this.btnSelect);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(3, 353);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(633, 62);
            this.pnlSearch.TabIndex = 11;
            // 
            // btnExport
            // 
            this.btnExport.Image = ResImage._24_SaveAsExcel;
            this.btnExport.Location = new System.Drawing.Point(506, 13);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(109, 40);
            this.btnExport.TabIndex = 410;
            this.btnExport.Text = "批量导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ResImage._24_Delete;
            this.btnDelete.Location = new System.Drawing.Point(488, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(109, 40);
            this.btnDelete.TabIndex = 406;
            this.btnDelete.Text = "批量删除(&D)";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUnDo
            // 
            this.btnUnDo.Image = ResImage._24_UnCheck;
            this.btnUnDo.Location = new System.Drawing.Point(434, 13);
            this.btnUnDo.Name = "btnUnDo";
            this.btnUnDo.Size = new System.Drawing.Size(126, 40);
            this.btnUnDo.TabIndex = 409;
            this.btnUnDo.Text = "批量反审核(&U)";
            // 
            // lab_Amount_Balance
            // 
            this.lab_Amount_Balance.AutoSize = true;
            this.lab_Amount_Balance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lab_Amount_Balance.Location = new System.Drawing.Point(9, 3);
            this.lab_Amount_Balance.Name = "lab_Amount_Balance";
            this.lab_Amount_Balance.Size = new System.Drawing.Size(103, 14);
            this.lab_Amount_Balance.TabIndex = 408;
            this.lab_Amount_Balance.Text = "请勾选记录再操作";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ResImage._24_PrintOrPreview;
            this.btnPrint.Location = new System.Drawing.Point(391, 13);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(109, 40);
            this.btnPrint.TabIndex = 407;
            this.btnPrint.Text = "批量打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labAccount1
            // 
            this.labAccount1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAccount1.Location = new System.Drawing.Point(8, 29);
            this.labAccount1.Name = "labAccount1";
            this.labAccount1.Size = new System.Drawing.Size(98, 19);
            this.labAccount1.TabIndex = 405;
            this.labAccount1.Text = "资金账户:";
            this.labAccount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labAccount1.Click += new System.EventHandler(this.labAccount1_Click);
            // 
            // txtAccount1
            // 
            this.txtAccount1.Location = new System.Drawing.Point(109, 27);
            this.txtAccount1.Name = "txtAccount1";
            this.txtAccount1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccount1.Properties.Appearance.Options.UseFont = true;
            this.txtAccount1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccount1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountID", "账号", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountName", "账户名称", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "账户类型编号", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.txtAccount1.Properties.NullText = "";
            this.txtAccount1.Properties.NullValuePrompt = "(请选择账户)";
            this.txtAccount1.Properties.PopupWidth = 180;
            this.txtAccount1.Size = new System.Drawing.Size(113, 21);
            this.txtAccount1.TabIndex = 404;
            // 
            // btnApprove
            // 
            this.btnApprove.Image = ResImage._24_MutiApproval;
            this.btnApprove.Location = new System.Drawing.Point(356, 13);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(109, 40);
            this.btnApprove.TabIndex = 404;
            this.btnApprove.Text = "批量审核(&A)";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = ResImage._24_Payment;
            this.btnSelect.Location = new System.Drawing.Point(320, 13);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(109, 40);
            this.btnSelect.TabIndex = 403;
            this.btnSelect.Text = "批量付款(&C)";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(639, 418);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMulti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量操作";
            this.Load += new System.EventHandler(this.frmMulti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppFlag)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoID;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment_Balance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.PanelControl pnlSearch;
        private System.Windows.Forms.Label labAccount1;
        private DevExpress.XtraEditors.LookUpEdit txtAccount1;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppFlag;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.Label lab_Amount_Balance;
        private DevExpress.XtraEditors.SimpleButton btnUnDo;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
