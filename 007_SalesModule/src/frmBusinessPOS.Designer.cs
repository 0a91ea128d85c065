namespace SalesModule
{
    partial class frmBusinessPOS
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Payment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView8 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView7 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.lab_CreatedBy = new System.Windows.Forms.Label();
            this.txt_CreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_ERNO = new System.Windows.Forms.Label();
            this.chkIsBalanceDue = new DevExpress.XtraEditors.CheckEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.labTel = new System.Windows.Forms.Label();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.labConnectedID = new System.Windows.Forms.Label();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.labOperator = new System.Windows.Forms.Label();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.labCreatedDate = new System.Windows.Forms.Label();
            this.txtCreatedDate = new DevExpress.XtraEditors.DateEdit();
            this.labAppUser = new System.Windows.Forms.Label();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppDate = new System.Windows.Forms.Label();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.labQty = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQty_Extend = new DevExpress.XtraEditors.TextEdit();
            this.labAmount = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labAmount_Payment = new System.Windows.Forms.Label();
            this.txtAmount_Payment = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount_Balance = new DevExpress.XtraEditors.TextEdit();
            this.btnDoBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageGoods = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageServices = new DevExpress.XtraTab.XtraTabPage();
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
            this.colD_WarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_AttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAttributeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Unit_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty_Extend = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Qty_Area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty_Area = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_Area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_Extend_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_Extend_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseTemp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailServices = new DevExpress.XtraGrid.GridControl();
            this.gvDetailServices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Service_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditServiceID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_ServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServiceUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServiceAttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServiceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditServiceQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_ServiceCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServicePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditServicePrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_ServiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditServiceAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_ServiceRemark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBalanceDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Extend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.TabPageGoods.SuspendLayout();
            this.TabPageServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty_Extend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty_Area)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServicePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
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
            this.lblPrompt.Size = new System.Drawing.Size(55, 14);
            this.lblPrompt.Text = "销售出货";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTraderName,
            this.LookUpEditCreatedBy,
            this.LookUpEditOrderHeader,
            this.LookUpEditFlagApp,
            this.LookUpEditAppUser});
            this.gcSummary.Size = new System.Drawing.Size(931, 509);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDONO,
            this.colCustomerName,
            this.colCustomerAddress,
            this.colCustomerTel,
            this.colHappenDay,
            this.colSeller,
            this.colHeader,
            this.colQty_Extend,
            this.colQty,
            this.colAmount,
            this.colAmount_Payment,
            this.colAmount_Balance,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colCreationDate,
            this.colCreatedBy,
            this.colConnectedID,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colDONO
            // 
            this.colDONO.Caption = "单号";
            this.colDONO.FieldName = "OrderID";
            this.colDONO.Name = "colDONO";
            this.colDONO.SummaryItem.DisplayFormat = "记录:{0}";
            this.colDONO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDONO.Visible = true;
            this.colDONO.VisibleIndex = 0;
            this.colDONO.Width = 96;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.ColumnEdit = this.LookUpEditTraderName;
            this.colCustomerName.FieldName = "TraderID";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 150;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.AutoHeight = false;
            this.LookUpEditTraderName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "";
            // 
            // colCustomerAddress
            // 
            this.colCustomerAddress.Caption = "客户地址";
            this.colCustomerAddress.FieldName = "TraderAddress";
            this.colCustomerAddress.Name = "colCustomerAddress";
            this.colCustomerAddress.Visible = true;
            this.colCustomerAddress.VisibleIndex = 2;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "手机号";
            this.colCustomerTel.FieldName = "TraderTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 3;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "业务日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 4;
            // 
            // colSeller
            // 
            this.colSeller.Caption = "销售员";
            this.colSeller.ColumnEdit = this.LookUpEditCreatedBy;
            this.colSeller.FieldName = "Operator";
            this.colSeller.Name = "colSeller";
            this.colSeller.Visible = true;
            this.colSeller.VisibleIndex = 5;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // colHeader
            // 
            this.colHeader.Caption = "业务类型";
            this.colHeader.ColumnEdit = this.LookUpEditOrderHeader;
            this.colHeader.FieldName = "Header";
            this.colHeader.Name = "colHeader";
            this.colHeader.Visible = true;
            this.colHeader.VisibleIndex = 6;
            // 
            // LookUpEditOrderHeader
            // 
            this.LookUpEditOrderHeader.AutoHeight = false;
            this.LookUpEditOrderHeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOrderHeader.Name = "LookUpEditOrderHeader";
            this.LookUpEditOrderHeader.NullText = "";
            // 
            // colQty_Extend
            // 
            this.colQty_Extend.Caption = "辅助数量";
            this.colQty_Extend.DisplayFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.colQty_Extend.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty_Extend.FieldName = "Qty_Extend";
            this.colQty_Extend.Name = "colQty_Extend";
            this.colQty_Extend.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty_Extend.Visible = true;
            this.colQty_Extend.VisibleIndex = 7;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.DisplayFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 8;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            // 
            // colAmount_Payment
            // 
            this.colAmount_Payment.Caption = "已收金额";
            this.colAmount_Payment.FieldName = "Amount_Payment";
            this.colAmount_Payment.Name = "colAmount_Payment";
            this.colAmount_Payment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Payment.Visible = true;
            this.colAmount_Payment.VisibleIndex = 10;
            // 
            // colAmount_Balance
            // 
            this.colAmount_Balance.Caption = "未收金额";
            this.colAmount_Balance.FieldName = "Amount_Balance";
            this.colAmount_Balance.Name = "colAmount_Balance";
            this.colAmount_Balance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Balance.Visible = true;
            this.colAmount_Balance.VisibleIndex = 11;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 12;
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
            this.colAppUser.VisibleIndex = 13;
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
            this.colAppDate.VisibleIndex = 14;
            this.colAppDate.Width = 109;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 15;
            this.colCreationDate.Width = 109;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditAppUser;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 16;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "订单号";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 17;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 18;
            this.colRemark.Width = 229;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.label1);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_ERNO);
            this.gcFindGroup.Controls.Add(this.chkIsBalanceDue);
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
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(387, 29);
            this.txt_Warehouse.Name = "txt_Warehouse";
            this.txt_Warehouse.Properties.ActionButtonIndex = 1;
            this.txt_Warehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Warehouse.Properties.AutoComplete = false;
            this.txt_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Properties.View = this.customGridView8;
            this.txt_Warehouse.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 376;
            // 
            // customGridView8
            // 
            this.customGridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.customGridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView8.Name = "customGridView8";
            this.customGridView8.OptionsView.ShowGroupPanel = false;
            this.customGridView8.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "编号";
            this.gridColumn3.FieldName = "WarehouseID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "仓库名称";
            this.gridColumn4.FieldName = "WarehouseName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 150;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(142, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.ActionButtonIndex = 1;
            this.txt_CustomerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_CustomerID.Properties.AutoComplete = false;
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "下拉选择", null, null, true)});
            this.txt_CustomerID.Properties.NullText = "";
            this.txt_CustomerID.Properties.NullValuePrompt = "(不限)";
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(523, 210);
            this.txt_CustomerID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_CustomerID.Properties.View = this.customGridView7;
            this.txt_CustomerID.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_CustomerID.Size = new System.Drawing.Size(160, 21);
            this.txt_CustomerID.TabIndex = 309;
            // 
            // customGridView7
            // 
            this.customGridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn7});
            this.customGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView7.Name = "customGridView7";
            this.customGridView7.OptionsView.ShowGroupPanel = false;
            this.customGridView7.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "TraderID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 58;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "名称";
            this.gridColumn5.FieldName = "TraderName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 126;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "电话号码";
            this.gridColumn7.FieldName = "Tel";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 90;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(308, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.Text = "出货仓库:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(72, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.Text = "客户名称:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreatedBy
            // 
            this.lab_CreatedBy.Location = new System.Drawing.Point(317, 8);
            this.lab_CreatedBy.Name = "lab_CreatedBy";
            this.lab_CreatedBy.Size = new System.Drawing.Size(67, 14);
            this.lab_CreatedBy.Text = "制单人:";
            this.lab_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CreatedBy
            // 
            this.txt_CreatedBy.Location = new System.Drawing.Point(387, 5);
            this.txt_CreatedBy.Name = "txt_CreatedBy";
            this.txt_CreatedBy.Properties.ActionButtonIndex = 1;
            this.txt_CreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "员工姓名")});
            this.txt_CreatedBy.Properties.NullText = "";
            this.txt_CreatedBy.Properties.NullValuePrompt = "(不限)";
            this.txt_CreatedBy.Properties.PopupWidth = 160;
            this.txt_CreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txt_CreatedBy.TabIndex = 297;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_DocNo.Size = new System.Drawing.Size(160, 21);
            this.txt_DocNo.TabIndex = 295;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(502, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(502, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_ERNO
            // 
            this.lab_ERNO.Location = new System.Drawing.Point(72, 8);
            this.lab_ERNO.Name = "lab_ERNO";
            this.lab_ERNO.Size = new System.Drawing.Size(67, 14);
            this.lab_ERNO.Text = "关键词:";
            this.lab_ERNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsBalanceDue
            // 
            this.chkIsBalanceDue.Location = new System.Drawing.Point(680, 29);
            this.chkIsBalanceDue.Name = "chkIsBalanceDue";
            this.chkIsBalanceDue.Properties.Caption = "未收款";
            this.chkIsBalanceDue.Size = new System.Drawing.Size(70, 19);
            this.chkIsBalanceDue.TabIndex = 5;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(760, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 20);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(690, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 20);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(572, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SalesModule.Properties.Resources.find50x50;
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
            this.txt_DocDateFrom.Location = new System.Drawing.Point(572, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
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
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(931, 160);
            this.pcEdit.TabIndex = 15;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.labTel);
            this.panelControl1.Controls.Add(this.txtCustomerTel);
            this.panelControl1.Controls.Add(this.labAddress);
            this.panelControl1.Controls.Add(this.txtCustomerAddress);
            this.panelControl1.Controls.Add(this.labConnectedID);
            this.panelControl1.Controls.Add(this.txtConnectedID);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.txtOperator);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.labCreatedDate);
            this.panelControl1.Controls.Add(this.txtCreatedDate);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.labQty);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtQty_Extend);
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.linkLabel1);
            this.panelControl1.Controls.Add(this.labAmount_Payment);
            this.panelControl1.Controls.Add(this.txtAmount_Payment);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txtAmount_Balance);
            this.panelControl1.Controls.Add(this.btnDoBarcode);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 160);
            this.panelControl1.TabIndex = 224;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(7, 11);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.Text = "客户名称:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.EditValue = "";
            this.txtCustomer.Location = new System.Drawing.Point(77, 8);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "选择客户", null, null, true)});
            this.txtCustomer.Size = new System.Drawing.Size(245, 21);
            this.txtCustomer.TabIndex = 1;
            this.txtCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomer_ButtonClick);
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(7, 36);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.Text = "手机号:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(77, 33);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerTel.TabIndex = 2;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(180, 36);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(40, 14);
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(222, 33);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerAddress.TabIndex = 3;
            // 
            // labConnectedID
            // 
            this.labConnectedID.Location = new System.Drawing.Point(7, 61);
            this.labConnectedID.Name = "labConnectedID";
            this.labConnectedID.Size = new System.Drawing.Size(67, 14);
            this.labConnectedID.Text = "订单号:";
            this.labConnectedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConnectedID
            // 
            this.txtConnectedID.Location = new System.Drawing.Point(77, 58);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "选择客户订单", null, null, true)});
            this.txtConnectedID.Size = new System.Drawing.Size(245, 21);
            this.txtConnectedID.TabIndex = 4;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(340, 11);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.Text = "业务日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = null;
            this.txtHappenDay.Location = new System.Drawing.Point(410, 8);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtHappenDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHappenDay.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtHappenDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHappenDay.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(127, 21);
            this.txtHappenDay.TabIndex = 5;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(340, 36);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.Text = "销售员:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(410, 33);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtOperator.Properties.NullText = "";
            this.txtOperator.Properties.PopupWidth = 180;
            this.txtOperator.Size = new System.Drawing.Size(127, 21);
            this.txtOperator.TabIndex = 6;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(340, 61);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(410, 58);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtCreatedBy.Properties.NullText = "";
            this.txtCreatedBy.Properties.PopupWidth = 180;
            this.txtCreatedBy.Size = new System.Drawing.Size(127, 21);
            this.txtCreatedBy.TabIndex = 7;
            // 
            // labCreatedDate
            // 
            this.labCreatedDate.Location = new System.Drawing.Point(550, 11);
            this.labCreatedDate.Name = "labCreatedDate";
            this.labCreatedDate.Size = new System.Drawing.Size(67, 14);
            this.labCreatedDate.Text = "制单日期:";
            this.labCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.EditValue = null;
            this.txtCreatedDate.Location = new System.Drawing.Point(620, 8);
            this.txtCreatedDate.Name = "txtCreatedDate";
            this.txtCreatedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreatedDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreatedDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtCreatedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreatedDate.Size = new System.Drawing.Size(127, 21);
            this.txtCreatedDate.TabIndex = 8;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(550, 36);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(620, 33);
            this.txtAppUser.Name = "txtAppUser";
            this.txtAppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtAppUser.Properties.NullText = "";
            this.txtAppUser.Properties.PopupWidth = 180;
            this.txtAppUser.Size = new System.Drawing.Size(127, 21);
            this.txtAppUser.TabIndex = 9;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(550, 61);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = null;
            this.txtAppDate.Location = new System.Drawing.Point(620, 58);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAppDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAppDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtAppDate.Properties.NullText = "<未审核>";
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(127, 21);
            this.txtAppDate.TabIndex = 10;
            // 
            // labQty
            // 
            this.labQty.Location = new System.Drawing.Point(7, 86);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(67, 14);
            this.labQty.Text = "数量:";
            this.labQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(77, 83);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Size = new System.Drawing.Size(66, 21);
            this.txtQty.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(150, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.Text = "辅助数量:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty_Extend
            // 
            this.txtQty_Extend.Location = new System.Drawing.Point(222, 83);
            this.txtQty_Extend.Name = "txtQty_Extend";
            this.txtQty_Extend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty_Extend.Size = new System.Drawing.Size(100, 21);
            this.txtQty_Extend.TabIndex = 12;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(340, 86);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(410, 83);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(90, 21);
            this.txtAmount.TabIndex = 13;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(505, 86);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(35, 14);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "抹零";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labAmount_Payment
            // 
            this.labAmount_Payment.Location = new System.Drawing.Point(550, 86);
            this.labAmount_Payment.Name = "labAmount_Payment";
            this.labAmount_Payment.Size = new System.Drawing.Size(67, 14);
            this.labAmount_Payment.Text = "已收金额:";
            this.labAmount_Payment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount_Payment
            // 
            this.txtAmount_Payment.Location = new System.Drawing.Point(620, 83);
            this.txtAmount_Payment.Name = "txtAmount_Payment";
            this.txtAmount_Payment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount_Payment.Size = new System.Drawing.Size(127, 21);
            this.txtAmount_Payment.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(550, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.Text = "未收金额:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount_Balance
            // 
            this.txtAmount_Balance.Location = new System.Drawing.Point(620, 108);
            this.txtAmount_Balance.Name = "txtAmount_Balance";
            this.txtAmount_Balance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount_Balance.Size = new System.Drawing.Size(127, 21);
            this.txtAmount_Balance.TabIndex = 16;
            // 
            // btnDoBarcode
            // 
            this.btnDoBarcode.Location = new System.Drawing.Point(620, 133);
            this.btnDoBarcode.Name = "btnDoBarcode";
            this.btnDoBarcode.Size = new System.Drawing.Size(127, 21);
            this.btnDoBarcode.TabIndex = 18;
            this.btnDoBarcode.Text = "条码扫描";
            this.btnDoBarcode.Click += new System.EventHandler(this.btnDoBarcode_Click);
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 111);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 108);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(460, 46);
            this.txtRemark.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.xtraTabControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 160);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(931, 405);
            this.panelControl6.TabIndex = 17;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.TabPageGoods;
            this.xtraTabControl2.Size = new System.Drawing.Size(931, 405);
            this.xtraTabControl2.TabIndex = 17;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageGoods,
            this.TabPageServices});
            // 
            // TabPageGoods
            // 
            this.TabPageGoods.Controls.Add(this.gcDetail);
            this.TabPageGoods.Name = "TabPageGoods";
            this.TabPageGoods.Size = new System.Drawing.Size(924, 375);
            this.TabPageGoods.Text = "商品列表";
            // 
            // TabPageServices
            // 
            this.TabPageServices.Controls.Add(this.gcDetailServices);
            this.TabPageServices.Name = "TabPageServices";
            this.TabPageServices.Size = new System.Drawing.Size(924, 375);
            this.TabPageServices.Text = "服务项目";
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetail.Location = new System.Drawing.Point(0, 0);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditGoods,
            this.ButtonEditBatchNo,
            this.LookUpEditWarehouse,
            this.LookUpEditAttributeCode,
            this.ButtonEditQty,
            this.ButtonEditQty_Extend,
            this.ButtonEditQty_Area,
            this.ButtonEditDiscount,
            this.ButtonEditPrice,
            this.ButtonEditAmount,
            this.LookUpEditWarehouseTemp});
            this.gcDetail.Size = new System.Drawing.Size(924, 375);
            this.gcDetail.TabIndex = 19;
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
            this.colD_WarehouseID,
            this.colD_AttributeCodes,
            this.colD_Unit,
            this.colD_Qty,
            this.colD_Unit_Extend,
            this.colD_Unit_Rate,
            this.colD_Qty_Extend,
            this.colD_Qty_Area,
            this.colD_TagPrice,
            this.colD_Discount,
            this.colD_Price,
            this.colD_Amount,
            this.colD_Remark,
            this.colD_Brand,
            this.colD_Unit_Area,
            this.colD_Unit_Extend_Weight,
            this.colD_Qty_Extend_Weight});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditBatchNo.Name = "ButtonEditBatchNo";
            // 
            // colD_WarehouseID
            // 
            this.colD_WarehouseID.Caption = "仓库仓位";
            this.colD_WarehouseID.ColumnEdit = this.LookUpEditWarehouse;
            this.colD_WarehouseID.FieldName = "WarehouseID";
            this.colD_WarehouseID.Name = "colD_WarehouseID";
            this.colD_WarehouseID.Visible = true;
            this.colD_WarehouseID.VisibleIndex = 5;
            // 
            // LookUpEditWarehouse
            // 
            this.LookUpEditWarehouse.AutoHeight = false;
            this.LookUpEditWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouse.Name = "LookUpEditWarehouse";
            this.LookUpEditWarehouse.NullText = "";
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
            this.colD_AttributeCodes.VisibleIndex = 6;
            // 
            // LookUpEditAttributeCode
            // 
            this.LookUpEditAttributeCode.AutoHeight = false;
            this.LookUpEditAttributeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAttributeCode.Name = "LookUpEditAttributeCode";
            this.LookUpEditAttributeCode.NullText = "";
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
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.ColumnEdit = this.ButtonEditQty;
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 8;
            // 
            // ButtonEditQty
            // 
            this.ButtonEditQty.AutoHeight = false;
            this.ButtonEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditQty.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditQty.Name = "ButtonEditQty";
            // 
            // colD_Unit_Extend
            // 
            this.colD_Unit_Extend.Caption = "辅助单位";
            this.colD_Unit_Extend.FieldName = "Unit_Extend";
            this.colD_Unit_Extend.Name = "colD_Unit_Extend";
            this.colD_Unit_Extend.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Extend.OptionsColumn.ReadOnly = true;
            this.colD_Unit_Extend.Visible = true;
            this.colD_Unit_Extend.VisibleIndex = 9;
            // 
            // colD_Unit_Rate
            // 
            this.colD_Unit_Rate.Caption = "单位比率";
            this.colD_Unit_Rate.FieldName = "Unit_Rate";
            this.colD_Unit_Rate.Name = "colD_Unit_Rate";
            this.colD_Unit_Rate.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Rate.OptionsColumn.ReadOnly = true;
            this.colD_Unit_Rate.Visible = true;
            this.colD_Unit_Rate.VisibleIndex = 10;
            // 
            // colD_Qty_Extend
            // 
            this.colD_Qty_Extend.Caption = "辅助数量";
            this.colD_Qty_Extend.ColumnEdit = this.ButtonEditQty_Extend;
            this.colD_Qty_Extend.FieldName = "Qty_Extend";
            this.colD_Qty_Extend.Name = "colD_Qty_Extend";
            this.colD_Qty_Extend.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_Extend.Visible = true;
            this.colD_Qty_Extend.VisibleIndex = 11;
            // 
            // ButtonEditQty_Extend
            // 
            this.ButtonEditQty_Extend.AutoHeight = false;
            this.ButtonEditQty_Extend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditQty_Extend.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditQty_Extend.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditQty_Extend.Name = "ButtonEditQty_Extend";
            // 
            // colD_Qty_Area
            // 
            this.colD_Qty_Area.Caption = "面积";
            this.colD_Qty_Area.ColumnEdit = this.ButtonEditQty_Area;
            this.colD_Qty_Area.FieldName = "Qty_Area";
            this.colD_Qty_Area.Name = "colD_Qty_Area";
            this.colD_Qty_Area.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_Area.Visible = true;
            this.colD_Qty_Area.VisibleIndex = 12;
            // 
            // ButtonEditQty_Area
            // 
            this.ButtonEditQty_Area.AutoHeight = false;
            this.ButtonEditQty_Area.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditQty_Area.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditQty_Area.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditQty_Area.Name = "ButtonEditQty_Area";
            // 
            // colD_TagPrice
            // 
            this.colD_TagPrice.Caption = "预设零售价";
            this.colD_TagPrice.DisplayFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.colD_TagPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_TagPrice.FieldName = "TagPrice";
            this.colD_TagPrice.Name = "colD_TagPrice";
            this.colD_TagPrice.OptionsColumn.AllowEdit = false;
            this.colD_TagPrice.OptionsColumn.ReadOnly = true;
            this.colD_TagPrice.Visible = true;
            this.colD_TagPrice.VisibleIndex = 13;
            // 
            // colD_Discount
            // 
            this.colD_Discount.Caption = "折扣";
            this.colD_Discount.ColumnEdit = this.ButtonEditDiscount;
            this.colD_Discount.FieldName = "Discount";
            this.colD_Discount.Name = "colD_Discount";
            this.colD_Discount.Visible = true;
            this.colD_Discount.VisibleIndex = 14;
            // 
            // ButtonEditDiscount
            // 
            this.ButtonEditDiscount.AutoHeight = false;
            this.ButtonEditDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEditDiscount.Name = "ButtonEditDiscount";
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "单价";
            this.colD_Price.ColumnEdit = this.ButtonEditPrice;
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 15;
            // 
            // ButtonEditPrice
            // 
            this.ButtonEditPrice.AutoHeight = false;
            this.ButtonEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEditPrice.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditPrice.Name = "ButtonEditPrice";
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "金额";
            this.colD_Amount.ColumnEdit = this.ButtonEditAmount;
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 16;
            // 
            // ButtonEditAmount
            // 
            this.ButtonEditAmount.AutoHeight = false;
            this.ButtonEditAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditAmount.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditAmount.Name = "ButtonEditAmount";
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 17;
            this.colD_Remark.Width = 200;
            // 
            // colD_Brand
            // 
            this.colD_Brand.Caption = "品牌";
            this.colD_Brand.FieldName = "Brand";
            this.colD_Brand.Name = "colD_Brand";
            this.colD_Brand.OptionsColumn.AllowEdit = false;
            this.colD_Brand.OptionsColumn.ReadOnly = true;
            // 
            // colD_Unit_Area
            // 
            this.colD_Unit_Area.Caption = "单位面积";
            this.colD_Unit_Area.FieldName = "Unit_Area";
            this.colD_Unit_Area.Name = "colD_Unit_Area";
            this.colD_Unit_Area.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Area.OptionsColumn.ReadOnly = true;
            // 
            // colD_Unit_Extend_Weight
            // 
            this.colD_Unit_Extend_Weight.Caption = "单位重量";
            this.colD_Unit_Extend_Weight.FieldName = "Unit_Extend_Weight";
            this.colD_Unit_Extend_Weight.Name = "colD_Unit_Extend_Weight";
            this.colD_Unit_Extend_Weight.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Extend_Weight.OptionsColumn.ReadOnly = true;
            // 
            // colD_Qty_Extend_Weight
            // 
            this.colD_Qty_Extend_Weight.Caption = "重量";
            this.colD_Qty_Extend_Weight.FieldName = "Qty_Extend_Weight";
            this.colD_Qty_Extend_Weight.Name = "colD_Qty_Extend_Weight";
            this.colD_Qty_Extend_Weight.OptionsColumn.AllowEdit = false;
            this.colD_Qty_Extend_Weight.OptionsColumn.ReadOnly = true;
            // 
            // LookUpEditWarehouseTemp
            // 
            this.LookUpEditWarehouseTemp.AutoHeight = false;
            this.LookUpEditWarehouseTemp.Name = "LookUpEditWarehouseTemp";
            this.LookUpEditWarehouseTemp.NullText = "";
            // 
            // gcDetailServices
            // 
            this.gcDetailServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailServices.Location = new System.Drawing.Point(0, 0);
            this.gcDetailServices.MainView = this.gvDetailServices;
            this.gcDetailServices.Name = "gcDetailServices";
            this.gcDetailServices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditServiceID,
            this.ButtonEditServiceQty,
            this.ButtonEditServicePrice,
            this.ButtonEditServiceAmount});
            this.gcDetailServices.Size = new System.Drawing.Size(924, 375);
            this.gcDetailServices.TabIndex = 20;
            this.gcDetailServices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailServices});
            // 
            // gvDetailServices
            // 
            this.gvDetailServices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetailServices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Service_Queue,
            this.colD_ServiceID,
            this.colD_ServiceName,
            this.colD_ServiceUnit,
            this.colD_ServiceAttributeCodes,
            this.colD_ServiceQty,
            this.colD_ServiceCostPrice,
            this.colD_ServicePrice,
            this.colD_ServiceAmount,
            this.colD_ServiceRemark});
            this.gvDetailServices.GridControl = this.gcDetailServices;
            this.gvDetailServices.IndicatorWidth = 30;
            this.gvDetailServices.Name = "gvDetailServices";
            this.gvDetailServices.OptionsView.ColumnAutoWidth = false;
            this.gvDetailServices.OptionsView.ShowFooter = true;
            this.gvDetailServices.OptionsView.ShowGroupPanel = false;
            // 
            // colD_Service_Queue
            // 
            this.colD_Service_Queue.Caption = "#";
            this.colD_Service_Queue.FieldName = "Queue";
            this.colD_Service_Queue.Name = "colD_Service_Queue";
            this.colD_Service_Queue.OptionsColumn.AllowEdit = false;
            this.colD_Service_Queue.OptionsColumn.ReadOnly = true;
            // 
            // colD_ServiceID
            // 
            this.colD_ServiceID.Caption = "服务编号";
            this.colD_ServiceID.ColumnEdit = this.ButtonEditServiceID;
            this.colD_ServiceID.FieldName = "GoodsID";
            this.colD_ServiceID.Name = "colD_ServiceID";
            this.colD_ServiceID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_ServiceID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_ServiceID.Visible = true;
            this.colD_ServiceID.VisibleIndex = 0;
            this.colD_ServiceID.Width = 101;
            // 
            // ButtonEditServiceID
            // 
            this.ButtonEditServiceID.AutoHeight = false;
            this.ButtonEditServiceID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditServiceID.Name = "ButtonEditServiceID";
            // 
            // colD_ServiceName
            // 
            this.colD_ServiceName.Caption = "服务项目";
            this.colD_ServiceName.FieldName = "GoodsName";
            this.colD_ServiceName.Name = "colD_ServiceName";
            this.colD_ServiceName.OptionsColumn.AllowEdit = false;
            this.colD_ServiceName.OptionsColumn.ReadOnly = true;
            this.colD_ServiceName.Visible = true;
            this.colD_ServiceName.VisibleIndex = 1;
            this.colD_ServiceName.Width = 160;
            // 
            // colD_ServiceUnit
            // 
            this.colD_ServiceUnit.Caption = "单位";
            this.colD_ServiceUnit.FieldName = "Unit";
            this.colD_ServiceUnit.Name = "colD_ServiceUnit";
            this.colD_ServiceUnit.OptionsColumn.AllowEdit = false;
            this.colD_ServiceUnit.OptionsColumn.ReadOnly = true;
            this.colD_ServiceUnit.Visible = true;
            this.colD_ServiceUnit.VisibleIndex = 2;
            this.colD_ServiceUnit.Width = 60;
            // 
            // colD_ServiceAttributeCodes
            // 
            this.colD_ServiceAttributeCodes.Caption = "属性";
            this.colD_ServiceAttributeCodes.FieldName = "AttributeCodes";
            this.colD_ServiceAttributeCodes.Name = "colD_ServiceAttributeCodes";
            this.colD_ServiceAttributeCodes.OptionsColumn.AllowEdit = false;
            this.colD_ServiceAttributeCodes.OptionsColumn.ReadOnly = true;
            // 
            // colD_ServiceQty
            // 
            this.colD_ServiceQty.Caption = "数量";
            this.colD_ServiceQty.ColumnEdit = this.ButtonEditServiceQty;
            this.colD_ServiceQty.FieldName = "Qty";
            this.colD_ServiceQty.Name = "colD_ServiceQty";
            this.colD_ServiceQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_ServiceQty.Visible = true;
            this.colD_ServiceQty.VisibleIndex = 3;
            // 
            // ButtonEditServiceQty
            // 
            this.ButtonEditServiceQty.AutoHeight = false;
            this.ButtonEditServiceQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditServiceQty.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditServiceQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditServiceQty.Name = "ButtonEditServiceQty";
            // 
            // colD_ServiceCostPrice
            // 
            this.colD_ServiceCostPrice.Caption = "成本价";
            this.colD_ServiceCostPrice.FieldName = "_Price";
            this.colD_ServiceCostPrice.Name = "colD_ServiceCostPrice";
            this.colD_ServiceCostPrice.OptionsColumn.AllowEdit = false;
            this.colD_ServiceCostPrice.OptionsColumn.ReadOnly = true;
            this.colD_ServiceCostPrice.Visible = true;
            this.colD_ServiceCostPrice.VisibleIndex = 4;
            // 
            // colD_ServicePrice
            // 
            this.colD_ServicePrice.Caption = "单价";
            this.colD_ServicePrice.ColumnEdit = this.ButtonEditServicePrice;
            this.colD_ServicePrice.FieldName = "Price";
            this.colD_ServicePrice.Name = "colD_ServicePrice";
            this.colD_ServicePrice.Visible = true;
            this.colD_ServicePrice.VisibleIndex = 5;
            // 
            // ButtonEditServicePrice
            // 
            this.ButtonEditServicePrice.AutoHeight = false;
            this.ButtonEditServicePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditServicePrice.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditServicePrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditServicePrice.Name = "ButtonEditServicePrice";
            // 
            // colD_ServiceAmount
            // 
            this.colD_ServiceAmount.Caption = "金额";
            this.colD_ServiceAmount.ColumnEdit = this.ButtonEditServiceAmount;
            this.colD_ServiceAmount.FieldName = "Amount";
            this.colD_ServiceAmount.Name = "colD_ServiceAmount";
            this.colD_ServiceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_ServiceAmount.Visible = true;
            this.colD_ServiceAmount.VisibleIndex = 6;
            // 
            // ButtonEditServiceAmount
            // 
            this.ButtonEditServiceAmount.AutoHeight = false;
            this.ButtonEditServiceAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ButtonEditServiceAmount.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditServiceAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditServiceAmount.Name = "ButtonEditServiceAmount";
            // 
            // colD_ServiceRemark
            // 
            this.colD_ServiceRemark.Caption = "备注";
            this.colD_ServiceRemark.FieldName = "Remark";
            this.colD_ServiceRemark.Name = "colD_ServiceRemark";
            this.colD_ServiceRemark.Visible = true;
            this.colD_ServiceRemark.VisibleIndex = 7;
            this.colD_ServiceRemark.Width = 200;
            // 
            // frmBusinessPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmBusinessPOS";
            this.Text = "销售出货";
            this.Load += new System.EventHandler(this.frmBusinessPOS_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBalanceDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Extend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.TabPageGoods.ResumeLayout(false);
            this.TabPageServices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty_Extend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty_Area)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServicePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditServiceAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
