namespace InventoryModule
{
    partial class frmBusinessAO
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessAO));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseID_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID_ = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDayAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFinishFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFinishUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_WarehouseAI = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView3 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView4 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_Warehouse = new System.Windows.Forms.Label();
            this.lab_CreatedBy = new System.Windows.Forms.Label();
            this.txt_Salesman = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_WarehouseAI = new System.Windows.Forms.Label();
            this.lab_AONO = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditGoods = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditBatchNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_WarehouseIDAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseIDAO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_AttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAttributeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEdit_Qty_Extend = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Qty_Extend_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseIDAI = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditWarehouseTemp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.customGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.txtQty_Extend = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtFinishDate = new DevExpress.XtraEditors.DateEdit();
            this.labFinishDate = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.labTel = new System.Windows.Forms.Label();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouse_ = new DevExpress.XtraEditors.LookUpEdit();
            this.labWarehouseAI = new System.Windows.Forms.Label();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.txtCreatedDate = new DevExpress.XtraEditors.DateEdit();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.labCreatedDate = new System.Windows.Forms.Label();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labQtyAO = new System.Windows.Forms.Label();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labAmount = new System.Windows.Forms.Label();
            this.labAppDate = new System.Windows.Forms.Label();
            this.labOperator = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFinishFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseIDAO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_Qty_Extend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseIDAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Extend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WarehouseAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            this.tpDetail.Size = new System.Drawing.Size(931, 565);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(129, 14);
            this.lblPrompt.Text = "库存调拨(Adjust Out).";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditFlagApp,
            this.LookUpEditAppUser,
            this.LookUpEditCreatedBy,
            this.LookUpEditWarehouseID_,
            this.LookUpEditFinishFlag});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(931, 509);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAONO,
            this.colWarehouseID_,
            this.colHappenDayAO,
            this.colOperator,
            this.colQty_Extend,
            this.colQty,
            this.colAmount,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colFinishFlag,
            this.colFinishUser,
            this.colFinishDate,
            this.colCreationDate,
            this.colCreatedBy,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}")});
            this.gvSummary.Images = this.imageList1;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colAONO
            // 
            this.colAONO.Caption = "业务单号";
            this.colAONO.FieldName = "OrderID";
            this.colAONO.Name = "colAONO";
            this.colAONO.SummaryItem.DisplayFormat = "合计：{0}";
            this.colAONO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAONO.Visible = true;
            this.colAONO.VisibleIndex = 0;
            this.colAONO.Width = 96;
            // 
            // colWarehouseID_
            // 
            this.colWarehouseID_.Caption = "调入仓库";
            this.colWarehouseID_.ColumnEdit = this.LookUpEditWarehouseID_;
            this.colWarehouseID_.FieldName = "TraderID";
            this.colWarehouseID_.Name = "colWarehouseID_";
            this.colWarehouseID_.Visible = true;
            this.colWarehouseID_.VisibleIndex = 1;
            // 
            // LookUpEditWarehouseID_
            // 
            this.LookUpEditWarehouseID_.AutoHeight = false;
            this.LookUpEditWarehouseID_.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID_.Name = "LookUpEditWarehouseID_";
            this.LookUpEditWarehouseID_.NullText = "";
            // 
            // colHappenDayAO
            // 
            this.colHappenDayAO.Caption = "调拨日期";
            this.colHappenDayAO.FieldName = "HappenDay";
            this.colHappenDayAO.Name = "colHappenDayAO";
            this.colHappenDayAO.Visible = true;
            this.colHappenDayAO.VisibleIndex = 2;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "经办人";
            this.colOperator.ColumnEdit = this.LookUpEditCreatedBy;
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 3;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // colQty_Extend
            // 
            this.colQty_Extend.Caption = "箱数";
            this.colQty_Extend.FieldName = "Qty_Extend";
            this.colQty_Extend.Name = "colQty_Extend";
            this.colQty_Extend.SummaryItem.DisplayFormat = "{0}";
            this.colQty_Extend.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty_Extend.Visible = true;
            this.colQty_Extend.VisibleIndex = 4;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "成本金额";
            this.colAmount.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.ImageIndex = 0;
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:#0.##;-#0.##;\'\'}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 100;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 7;
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            this.LookUpEditFlagApp.NullText = "";
            // 
            // colAppUser
            // 
            this.colAppUser.Caption = "审核人";
            this.colAppUser.ColumnEdit = this.LookUpEditAppUser;
            this.colAppUser.FieldName = "AppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 8;
            // 
            // LookUpEditAppUser
            // 
            this.LookUpEditAppUser.AutoHeight = false;
            this.LookUpEditAppUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAppUser.Name = "LookUpEditAppUser";
            this.LookUpEditAppUser.NullText = "";
            // 
            // colAppDate
            // 
            this.colAppDate.Caption = "审核日期";
            this.colAppDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colAppDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAppDate.FieldName = "AppDate";
            this.colAppDate.Name = "colAppDate";
            this.colAppDate.Visible = true;
            this.colAppDate.VisibleIndex = 13;
            this.colAppDate.Width = 109;
            // 
            // colFinishFlag
            // 
            this.colFinishFlag.Caption = "签收状态";
            this.colFinishFlag.ColumnEdit = this.LookUpEditFinishFlag;
            this.colFinishFlag.FieldName = "FinishFlag";
            this.colFinishFlag.Name = "colFinishFlag";
            this.colFinishFlag.Visible = true;
            this.colFinishFlag.VisibleIndex = 10;
            // 
            // LookUpEditFinishFlag
            // 
            this.LookUpEditFinishFlag.AutoHeight = false;
            this.LookUpEditFinishFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFinishFlag.Name = "LookUpEditFinishFlag";
            this.LookUpEditFinishFlag.NullText = "";
            // 
            // colFinishUser
            // 
            this.colFinishUser.Caption = "签收人";
            this.colFinishUser.ColumnEdit = this.LookUpEditAppUser;
            this.colFinishUser.FieldName = "FinishUser";
            this.colFinishUser.Name = "colFinishUser";
            this.colFinishUser.Visible = true;
            this.colFinishUser.VisibleIndex = 11;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "签收日期";
            this.colFinishDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colFinishDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 12;
            this.colFinishDate.Width = 109;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 9;
            this.colCreationDate.Width = 109;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 14;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 229;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "16_Auth.png");
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_WarehouseAI);
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_Warehouse);
            this.gcFindGroup.Controls.Add(this.lab_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_Salesman);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_WarehouseAI);
            this.gcFindGroup.Controls.Add(this.lab_AONO);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(931, 56);
            this.gcFindGroup.TabIndex = 15;
            // 
            // txt_WarehouseAI
            // 
            this.txt_WarehouseAI.Location = new System.Drawing.Point(327, 29);
            this.txt_WarehouseAI.Name = "txt_WarehouseAI";
            this.txt_WarehouseAI.Properties.ActionButtonIndex = 1;
            this.txt_WarehouseAI.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_WarehouseAI.Properties.AutoComplete = false;
            this.txt_WarehouseAI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "下拉选择", null, null, true)});
            this.txt_WarehouseAI.Properties.NullText = "";
            this.txt_WarehouseAI.Properties.NullValuePrompt = "(不限)";
            this.txt_WarehouseAI.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_WarehouseAI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_WarehouseAI.Properties.View = this.customGridView3;
            this.txt_WarehouseAI.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_WarehouseAI.Size = new System.Drawing.Size(100, 21);
            this.txt_WarehouseAI.TabIndex = 375;
            // 
            // customGridView3
            // 
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            this.customGridView3.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "编号";
            this.gridColumn2.FieldName = "WarehouseID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "仓库名称";
            this.gridColumn3.FieldName = "WarehouseName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "电话号码";
            this.gridColumn4.FieldName = "Phone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 108;
            // 
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(142, 29);
            this.txt_Warehouse.Name = "txt_Warehouse";
            this.txt_Warehouse.Properties.ActionButtonIndex = 1;
            this.txt_Warehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Warehouse.Properties.AutoComplete = false;
            this.txt_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Properties.View = this.customGridView4;
            this.txt_Warehouse.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 374;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn8});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            this.customGridView4.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "WarehouseID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "仓库名称";
            this.gridColumn6.FieldName = "WarehouseName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "电话号码";
            this.gridColumn8.FieldName = "Phone";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 108;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_DocNo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNo.TabIndex = 289;
            // 
            // lab_Warehouse
            // 
            this.lab_Warehouse.Location = new System.Drawing.Point(63, 32);
            this.lab_Warehouse.Name = "lab_Warehouse";
            this.lab_Warehouse.Size = new System.Drawing.Size(76, 14);
            this.lab_Warehouse.TabIndex = 253;
            this.lab_Warehouse.Text = "调出仓库:";
            this.lab_Warehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreatedBy
            // 
            this.lab_CreatedBy.Location = new System.Drawing.Point(257, 8);
            this.lab_CreatedBy.Name = "lab_CreatedBy";
            this.lab_CreatedBy.Size = new System.Drawing.Size(67, 14);
            this.lab_CreatedBy.TabIndex = 252;
            this.lab_CreatedBy.Text = "制单人:";
            this.lab_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Salesman
            // 
            this.txt_Salesman.Location = new System.Drawing.Point(327, 5);
            this.txt_Salesman.Name = "txt_Salesman";
            this.txt_Salesman.Properties.ActionButtonIndex = 1;
            this.txt_Salesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Salesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "员工姓名")});
            this.txt_Salesman.Properties.NullText = "";
            this.txt_Salesman.Properties.NullValuePrompt = "(不限)";
            this.txt_Salesman.Properties.PopupWidth = 160;
            this.txt_Salesman.Size = new System.Drawing.Size(100, 21);
            this.txt_Salesman.TabIndex = 251;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(442, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 249;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(442, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 248;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_WarehouseAI
            // 
            this.lab_WarehouseAI.Location = new System.Drawing.Point(248, 32);
            this.lab_WarehouseAI.Name = "lab_WarehouseAI";
            this.lab_WarehouseAI.Size = new System.Drawing.Size(76, 14);
            this.lab_WarehouseAI.TabIndex = 247;
            this.lab_WarehouseAI.Text = "调入仓库:";
            this.lab_WarehouseAI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_AONO
            // 
            this.lab_AONO.Location = new System.Drawing.Point(72, 8);
            this.lab_AONO.Name = "lab_AONO";
            this.lab_AONO.Size = new System.Drawing.Size(67, 14);
            this.lab_AONO.TabIndex = 239;
            this.lab_AONO.Text = "关键词:";
            this.lab_AONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(700, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(630, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(512, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(5, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(512, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcDetail.EmbeddedNavigator.TextStringFormat = "";
            this.gcDetail.Location = new System.Drawing.Point(0, 0);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditGoods,
            this.ButtonEditQty,
            this.ButtonEditPrice,
            this.LookUpEditAttributeCode,
            this.ButtonEditBatchNo,
            this.LookUpEditWarehouseIDAO,
            this.LookUpEditWarehouseIDAI,
            this.LookUpEditWarehouseTemp,
            this.ButtonEdit_Qty_Extend});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(931, 397);
            this.gcDetail.TabIndex = 16;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue,
            this.colD_GoodsID,
            this.colD_GoodsName,
            this.colD_Specifications,
            this.colD_Color,
            this.colD_BatchNo,
            this.colD_WarehouseIDAO,
            this.colD_Brand,
            this.colD_Unit,
            this.colD_AttributeCodes,
            this.colD_TagPrice,
            this.colD_Price,
            this.colD_Qty,
            this.colD_Amount,
            this.colD_Qty_Extend,
            this.colD_Qty_Extend_Weight,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.Images = this.imageList1;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsPrint.AutoWidth = false;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvDetail_CustomRowCellEditForEditing);
            // 
            // colD_Queue
            // 
            this.colD_Queue.Caption = "#";
            this.colD_Queue.FieldName = "Queue";
            this.colD_Queue.Name = "colD_Queue";
            this.colD_Queue.OptionsColumn.AllowEdit = false;
            this.colD_Queue.OptionsColumn.ReadOnly = true;
            // 
            // colD_GoodsID
            // 
            this.colD_GoodsID.Caption = "商品编号";
            this.colD_GoodsID.ColumnEdit = this.ButtonEditGoods;
            this.colD_GoodsID.FieldName = "GoodsID";
            this.colD_GoodsID.Name = "colD_GoodsID";
            this.colD_GoodsID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_GoodsID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_GoodsID.Visible = true;
            this.colD_GoodsID.VisibleIndex = 0;
            this.colD_GoodsID.Width = 101;
            // 
            // ButtonEditGoods
            // 
            this.ButtonEditGoods.AutoHeight = false;
            this.ButtonEditGoods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "选择商品", null, null, true)});
            this.ButtonEditGoods.Name = "ButtonEditGoods";
            // 
            // colD_GoodsName
            // 
            this.colD_GoodsName.Caption = "商品名称";
            this.colD_GoodsName.FieldName = "GoodsName";
            this.colD_GoodsName.Name = "colD_GoodsName";
            this.colD_GoodsName.OptionsColumn.AllowEdit = false;
            this.colD_GoodsName.OptionsColumn.ReadOnly = true;
            this.colD_GoodsName.Visible = true;
            this.colD_GoodsName.VisibleIndex = 1;
            this.colD_GoodsName.Width = 126;
            // 
            // colD_Specifications
            // 
            this.colD_Specifications.Caption = "规格";
            this.colD_Specifications.FieldName = "Specifications";
            this.colD_Specifications.Name = "colD_Specifications";
            this.colD_Specifications.OptionsColumn.AllowEdit = false;
            this.colD_Specifications.OptionsColumn.ReadOnly = true;
            this.colD_Specifications.Visible = true;
            this.colD_Specifications.VisibleIndex = 2;
            this.colD_Specifications.Width = 96;
            // 
            // colD_Color
            // 
            this.colD_Color.Caption = "颜色";
            this.colD_Color.FieldName = "Color";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.OptionsColumn.AllowEdit = false;
            this.colD_Color.OptionsColumn.ReadOnly = true;
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 3;
            // 
            // colD_BatchNo
            // 
            this.colD_BatchNo.Caption = "色号";
            this.colD_BatchNo.ColumnEdit = this.ButtonEditBatchNo;
            this.colD_BatchNo.FieldName = "BatchNo";
            this.colD_BatchNo.Name = "colD_BatchNo";
            this.colD_BatchNo.Visible = true;
            this.colD_BatchNo.VisibleIndex = 4;
            // 
            // ButtonEditBatchNo
            // 
            this.ButtonEditBatchNo.AutoHeight = false;
            this.ButtonEditBatchNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditBatchNo.MaxLength = 20;
            this.ButtonEditBatchNo.Name = "ButtonEditBatchNo";
            // 
            // colD_WarehouseIDAO
            // 
            this.colD_WarehouseIDAO.Caption = "调出仓库";
            this.colD_WarehouseIDAO.ColumnEdit = this.LookUpEditWarehouseIDAO;
            this.colD_WarehouseIDAO.FieldName = "WarehouseID";
            this.colD_WarehouseIDAO.Name = "colD_WarehouseIDAO";
            this.colD_WarehouseIDAO.Visible = true;
            this.colD_WarehouseIDAO.VisibleIndex = 5;
            // 
            // LookUpEditWarehouseIDAO
            // 
            this.LookUpEditWarehouseIDAO.AutoHeight = false;
            this.LookUpEditWarehouseIDAO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseIDAO.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.LookUpEditWarehouseIDAO.Name = "LookUpEditWarehouseIDAO";
            this.LookUpEditWarehouseIDAO.NullText = "";
            // 
            // colD_Brand
            // 
            this.colD_Brand.Caption = "品牌";
            this.colD_Brand.FieldName = "Brand";
            this.colD_Brand.Name = "colD_Brand";
            this.colD_Brand.OptionsColumn.AllowEdit = false;
            this.colD_Brand.OptionsColumn.ReadOnly = true;
            this.colD_Brand.Visible = true;
            this.colD_Brand.VisibleIndex = 6;
            // 
            // colD_Unit
            // 
            this.colD_Unit.Caption = "单位";
            this.colD_Unit.FieldName = "Unit";
            this.colD_Unit.Name = "colD_Unit";
            this.colD_Unit.OptionsColumn.AllowEdit = false;
            this.colD_Unit.OptionsColumn.ReadOnly = true;
            this.colD_Unit.Visible = true;
            this.colD_Unit.VisibleIndex = 7;
            this.colD_Unit.Width = 60;
            // 
            // colD_AttributeCodes
            // 
            this.colD_AttributeCodes.Caption = "属性";
            this.colD_AttributeCodes.ColumnEdit = this.LookUpEditAttributeCode;
            this.colD_AttributeCodes.FieldName = "AttributeCodes";
            this.colD_AttributeCodes.Name = "colD_AttributeCodes";
            this.colD_AttributeCodes.OptionsColumn.AllowEdit = false;
            this.colD_AttributeCodes.OptionsColumn.ReadOnly = true;
            this.colD_AttributeCodes.Visible = true;
            this.colD_AttributeCodes.VisibleIndex = 8;
            // 
            // LookUpEditAttributeCode
            // 
            this.LookUpEditAttributeCode.AutoHeight = false;
            this.LookUpEditAttributeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAttributeCode.Name = "LookUpEditAttributeCode";
            this.LookUpEditAttributeCode.NullText = "";
            // 
            // colD_TagPrice
            // 
            this.colD_TagPrice.Caption = "预设零售价";
            this.colD_TagPrice.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_TagPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_TagPrice.FieldName = "TagPrice";
            this.colD_TagPrice.Name = "colD_TagPrice";
            this.colD_TagPrice.OptionsColumn.AllowEdit = false;
            this.colD_TagPrice.OptionsColumn.ReadOnly = true;
            this.colD_TagPrice.Visible = true;
            this.colD_TagPrice.VisibleIndex = 9;
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "成本价";
            this.colD_Price.ColumnEdit = this.ButtonEditPrice;
            this.colD_Price.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_Price.FieldName = "Price";
            this.colD_Price.ImageIndex = 0;
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 10;
            // 
            // ButtonEditPrice
            // 
            this.ButtonEditPrice.AutoHeight = false;
            this.ButtonEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditPrice.Name = "ButtonEditPrice";
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.ColumnEdit = this.ButtonEditQty;
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 11;
            // 
            // ButtonEditQty
            // 
            this.ButtonEditQty.AutoHeight = false;
            this.ButtonEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "查看库存", null, null, true)});
            this.ButtonEditQty.Name = "ButtonEditQty";
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "成本金额";
            this.colD_Amount.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.ImageIndex = 0;
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.OptionsColumn.AllowEdit = false;
            this.colD_Amount.OptionsColumn.ReadOnly = true;
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 12;
            // 
            // colD_Qty_Extend
            // 
            this.colD_Qty_Extend.Caption = "箱数";
            this.colD_Qty_Extend.ColumnEdit = this.ButtonEdit_Qty_Extend;
            this.colD_Qty_Extend.FieldName = "Qty_Extend";
            this.colD_Qty_Extend.Name = "colD_Qty_Extend";
            this.colD_Qty_Extend.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_Extend.Visible = true;
            this.colD_Qty_Extend.VisibleIndex = 13;
            // 
            // ButtonEdit_Qty_Extend
            // 
            this.ButtonEdit_Qty_Extend.AutoHeight = false;
            this.ButtonEdit_Qty_Extend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.ButtonEdit_Qty_Extend.Name = "ButtonEdit_Qty_Extend";
            // 
            // colD_Qty_Extend_Weight
            // 
            this.colD_Qty_Extend_Weight.Caption = "重量";
            this.colD_Qty_Extend_Weight.FieldName = "Qty_Extend_Weight";
            this.colD_Qty_Extend_Weight.Name = "colD_Qty_Extend_Weight";
            this.colD_Qty_Extend_Weight.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_Extend_Weight.Visible = true;
            this.colD_Qty_Extend_Weight.VisibleIndex = 15;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 14;
            this.colD_Remark.Width = 307;
            // 
            // LookUpEditWarehouseIDAI
            // 
            this.LookUpEditWarehouseIDAI.AutoHeight = false;
            this.LookUpEditWarehouseIDAI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseIDAI.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.LookUpEditWarehouseIDAI.Name = "LookUpEditWarehouseIDAI";
            this.LookUpEditWarehouseIDAI.NullText = "";
            // 
            // LookUpEditWarehouseTemp
            // 
            this.LookUpEditWarehouseTemp.AutoHeight = false;
            this.LookUpEditWarehouseTemp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseTemp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.LookUpEditWarehouseTemp.Name = "LookUpEditWarehouseTemp";
            this.LookUpEditWarehouseTemp.NullText = "";
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit3View
            // 
            this.repositoryItemGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit3View.Name = "repositoryItemGridLookUpEdit3View";
            this.repositoryItemGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.txtQty_Extend);
            this.pcEdit.Controls.Add(this.label2);
            this.pcEdit.Controls.Add(this.labCreatedBy);
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Controls.Add(this.txtCreatedBy);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(931, 168);
            this.pcEdit.TabIndex = 15;
            this.pcEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.pcEdit_Paint);
            // 
            // txtQty_Extend
            // 
            this.txtQty_Extend.EditValue = "66666666";
            this.txtQty_Extend.Location = new System.Drawing.Point(689, 94);
            this.txtQty_Extend.Name = "txtQty_Extend";
            this.txtQty_Extend.Size = new System.Drawing.Size(100, 21);
            this.txtQty_Extend.TabIndex = 275;
            this.txtQty_Extend.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(618, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 276;
            this.label2.Text = "箱数:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(619, 70);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 256;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCreatedBy.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtFinishDate);
            this.panelControl1.Controls.Add(this.labFinishDate);
            this.panelControl1.Controls.Add(this.labAddress);
            this.panelControl1.Controls.Add(this.txtCustomerAddress);
            this.panelControl1.Controls.Add(this.labTel);
            this.panelControl1.Controls.Add(this.txtCustomerTel);
            this.panelControl1.Controls.Add(this.txtWarehouse_);
            this.panelControl1.Controls.Add(this.labWarehouseAI);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.txtCreatedDate);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.labCreatedDate);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.txtOperator);
            this.panelControl1.Controls.Add(this.labQtyAO);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(603, 168);
            this.panelControl1.TabIndex = 224;
            // 
            // txtFinishDate
            // 
            this.txtFinishDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtFinishDate.Location = new System.Drawing.Point(462, 33);
            this.txtFinishDate.Name = "txtFinishDate";
            this.txtFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFinishDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtFinishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtFinishDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtFinishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtFinishDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtFinishDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtFinishDate.Properties.NullText = "<未签收>";
            this.txtFinishDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFinishDate.Size = new System.Drawing.Size(127, 21);
            this.txtFinishDate.TabIndex = 361;
            // 
            // labFinishDate
            // 
            this.labFinishDate.Location = new System.Drawing.Point(392, 35);
            this.labFinishDate.Name = "labFinishDate";
            this.labFinishDate.Size = new System.Drawing.Size(67, 14);
            this.labFinishDate.TabIndex = 360;
            this.labFinishDate.Text = "签收日期:";
            this.labFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(7, 36);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 359;
            this.labAddress.Text = "调入地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(77, 33);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(293, 21);
            this.txtCustomerAddress.TabIndex = 3;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(200, 11);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 357;
            this.labTel.Text = "手机号:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "00000000000";
            this.txtCustomerTel.Location = new System.Drawing.Point(270, 8);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerTel.TabIndex = 2;
            // 
            // txtWarehouse_
            // 
            this.txtWarehouse_.Location = new System.Drawing.Point(77, 8);
            this.txtWarehouse_.Name = "txtWarehouse_";
            this.txtWarehouse_.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWarehouse_.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "仓库名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Phone", 100, "电话"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address", 150, "地址")});
            this.txtWarehouse_.Properties.NullText = "";
            this.txtWarehouse_.Properties.PopupWidth = 311;
            this.txtWarehouse_.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouse_.TabIndex = 1;
            this.txtWarehouse_.EditValueChanged += new System.EventHandler(this.txtWarehouse__EditValueChanged);
            // 
            // labWarehouseAI
            // 
            this.labWarehouseAI.Location = new System.Drawing.Point(7, 11);
            this.labWarehouseAI.Name = "labWarehouseAI";
            this.labWarehouseAI.Size = new System.Drawing.Size(67, 14);
            this.labWarehouseAI.TabIndex = 274;
            this.labWarehouseAI.Text = "调入仓库:";
            this.labWarehouseAI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(462, 8);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.DisplayFormat.FormatString = "yyyy-MM-dd dddd";
            this.txtHappenDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHappenDay.Properties.EditFormat.FormatString = "yyyy-MM-dd dddd";
            this.txtHappenDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHappenDay.Properties.Mask.EditMask = "yyyy-MM-dd dddd";
            this.txtHappenDay.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(127, 21);
            this.txtHappenDay.TabIndex = 273;
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtCreatedDate.Location = new System.Drawing.Point(462, 59);
            this.txtCreatedDate.Name = "txtCreatedDate";
            this.txtCreatedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreatedDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreatedDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtCreatedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreatedDate.Size = new System.Drawing.Size(127, 21);
            this.txtCreatedDate.TabIndex = 272;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(462, 84);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAppDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAppDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtAppDate.Properties.NullText = "<未审核>";
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(127, 21);
            this.txtAppDate.TabIndex = 271;
            // 
            // labCreatedDate
            // 
            this.labCreatedDate.Location = new System.Drawing.Point(392, 62);
            this.labCreatedDate.Name = "labCreatedDate";
            this.labCreatedDate.Size = new System.Drawing.Size(67, 14);
            this.labCreatedDate.TabIndex = 258;
            this.labCreatedDate.Text = "制单日期:";
            this.labCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(392, 11);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 252;
            this.labHappenDay.Text = "调拨日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(270, 59);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtOperator.Properties.NullText = "";
            this.txtOperator.Properties.PopupWidth = 180;
            this.txtOperator.Size = new System.Drawing.Size(100, 21);
            this.txtOperator.TabIndex = 270;
            // 
            // labQtyAO
            // 
            this.labQtyAO.Location = new System.Drawing.Point(7, 62);
            this.labQtyAO.Name = "labQtyAO";
            this.labQtyAO.Size = new System.Drawing.Size(67, 14);
            this.labQtyAO.TabIndex = 251;
            this.labQtyAO.Text = "调拨数量:";
            this.labQtyAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(270, 84);
            this.txtAppUser.Name = "txtAppUser";
            this.txtAppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtAppUser.Properties.NullText = "";
            this.txtAppUser.Properties.PopupWidth = 180;
            this.txtAppUser.Size = new System.Drawing.Size(100, 21);
            this.txtAppUser.TabIndex = 225;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(199, 86);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 255;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(7, 86);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 252;
            this.labAmount.Text = "成本金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(392, 86);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 259;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(200, 62);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 251;
            this.labOperator.Text = "经办人:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "66666666";
            this.txtAmount.Location = new System.Drawing.Point(77, 84);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            this.txtAmount.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtAmount_CustomDisplayText);
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(77, 59);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            this.txtQty.EditValueChanged += new System.EventHandler(this.txtQty_EditValueChanged);
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 114);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 253;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(77, 111);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(512, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(689, 67);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtCreatedBy.Properties.NullText = "";
            this.txtCreatedBy.Properties.PopupWidth = 180;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 224;
            this.txtCreatedBy.Visible = false;
            // 
            // panelDetailPage
            // 
            this.panelDetailPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetailPage.Controls.Add(this.panelControl6);
            this.panelDetailPage.Controls.Add(this.pcEdit);
            this.panelDetailPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailPage.Location = new System.Drawing.Point(0, 0);
            this.panelDetailPage.Name = "panelDetailPage";
            this.panelDetailPage.Size = new System.Drawing.Size(931, 565);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.gcDetail);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 168);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(931, 397);
            this.panelControl6.TabIndex = 17;
            // 
            // frmBusinessAO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmBusinessAO";
            this.Text = "库存调拨";
            this.Load += new System.EventHandler(this.frmBusinessDO_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFinishFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseIDAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit_Qty_Extend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseIDAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Extend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WarehouseAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colAONO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDayAO;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraEditors.PanelControl panelDetailPage;
		private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private DevExpress.XtraGrid.Views.Grid.GridView customGridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraGrid.Views.Grid.GridView customGridView2;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit; 
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID_;


        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private System.Windows.Forms.Label labRemark;
        private DevExpress.XtraEditors.TextEdit txtCustomerAddress;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label labOperator;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labAppDate;
        private System.Windows.Forms.Label lab_AONO;
        private System.Windows.Forms.Label lab_WarehouseAI;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_Warehouse;
        private System.Windows.Forms.Label lab_CreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txt_Salesman;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        private System.Windows.Forms.Label labQtyAO;
        private System.Windows.Forms.Label labAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Brand;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishUser;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFinishFlag;
        private DevExpress.XtraEditors.LookUpEdit txtOperator;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_AttributeCodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAttributeCode;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraEditors.DateEdit txtCreatedDate;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colD_BatchNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colD_WarehouseIDAO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseIDAO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseIDAI;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseTemp;
        private DevExpress.XtraEditors.LookUpEdit txtWarehouse_;
        private System.Windows.Forms.Label labWarehouseAI;
        private System.Windows.Forms.Label labTel;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private System.Windows.Forms.Label labAddress;
        private DevExpress.XtraEditors.DateEdit txtFinishDate;
        private System.Windows.Forms.Label labFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseID_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Extend;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEdit_Qty_Extend;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Extend_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colQty_Extend;
        private DevExpress.XtraEditors.TextEdit txtQty_Extend;
        private System.Windows.Forms.Label label2;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_WarehouseAI;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;



    }
}
