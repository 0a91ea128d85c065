namespace SalesModule
{
    partial class frmBusinessSO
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessSO));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colASNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Payment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFinishFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFinishUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView4 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView7 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_Warehouse = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_CreatedBy = new System.Windows.Forms.Label();
            this.txt_CreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_ASNO = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.labTel = new System.Windows.Forms.Label();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtConnectedID = new DevExpress.XtraEditors.TextEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreatedDate = new DevExpress.XtraEditors.DateEdit();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.labCreatedDate = new System.Windows.Forms.Label();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.labOperator = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.labAmount = new System.Windows.Forms.Label();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.txtQty_ = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAmount_ = new DevExpress.XtraEditors.TextEdit();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labQtyCS = new System.Windows.Forms.Label();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppDate = new System.Windows.Forms.Label();
            this.txt_Qty = new DevExpress.XtraEditors.TextEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditGoods = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_AttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAttributeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditBatchNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_WarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD__Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD__Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_FinishPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ShipDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseTemp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ButtonEditAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFinishFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).BeginInit();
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
            this.lblPrompt.Text = "客户订货";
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
            this.LookUpEditWarehouse,
            this.LookUpEditTraderName,
            this.LookUpEditFinishFlag,
            this.LookUpEditAppUser});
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
            this.colASNO,
            this.colHappenDay,
            this.colCustomerName,
            this.col_Qty,
            this.col_Amount,
            this.colQty_,
            this.colAmount_,
            this.colAmount_Payment,
            this.colAmount_Balance,
            this.colQty,
            this.colAmount,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colFinishPercent,
            this.colFinishFlag,
            this.colFinishUser,
            this.colFinishDate,
            this.colCreationDate,
            this.colCreatedBy,
            this.colConnectedID,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colASNO
            // 
            this.colASNO.Caption = "订货单号";
            this.colASNO.FieldName = "OrderID";
            this.colASNO.Name = "colASNO";
            this.colASNO.SummaryItem.DisplayFormat = "合计：{0}";
            this.colASNO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colASNO.Visible = true;
            this.colASNO.VisibleIndex = 0;
            this.colASNO.Width = 96;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "订货日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 11;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.ColumnEdit = this.LookUpEditTraderName;
            this.colCustomerName.FieldName = "TraderID";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 100;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.AutoHeight = false;
            this.LookUpEditTraderName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "<未记名>";
            // 
            // col_Qty
            // 
            this.col_Qty.Caption = "订货数量";
            this.col_Qty.FieldName = "_Qty";
            this.col_Qty.Name = "col_Qty";
            this.col_Qty.SummaryItem.DisplayFormat = "{0}";
            this.col_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_Qty.Visible = true;
            this.col_Qty.VisibleIndex = 2;
            // 
            // col_Amount
            // 
            this.col_Amount.Caption = "订货金额";
            this.col_Amount.FieldName = "_Amount";
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.SummaryItem.DisplayFormat = "{0}";
            this.col_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_Amount.Visible = true;
            this.col_Amount.VisibleIndex = 3;
            // 
            // colQty_
            // 
            this.colQty_.Caption = "实发数量";
            this.colQty_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty_.FieldName = "Qty_";
            this.colQty_.Name = "colQty_";
            this.colQty_.SummaryItem.DisplayFormat = "{0}";
            this.colQty_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty_.Visible = true;
            this.colQty_.VisibleIndex = 4;
            // 
            // colAmount_
            // 
            this.colAmount_.Caption = "实发金额";
            this.colAmount_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_.FieldName = "Amount_";
            this.colAmount_.Name = "colAmount_";
            this.colAmount_.SummaryItem.DisplayFormat = "{0}";
            this.colAmount_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_.Visible = true;
            this.colAmount_.VisibleIndex = 5;
            // 
            // colAmount_Payment
            // 
            this.colAmount_Payment.Caption = "支付金额";
            this.colAmount_Payment.FieldName = "Amount_Payment";
            this.colAmount_Payment.Name = "colAmount_Payment";
            this.colAmount_Payment.SummaryItem.DisplayFormat = "{0}";
            this.colAmount_Payment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Payment.Visible = true;
            this.colAmount_Payment.VisibleIndex = 6;
            // 
            // colAmount_Balance
            // 
            this.colAmount_Balance.Caption = "欠款金额";
            this.colAmount_Balance.FieldName = "Amount_Balance";
            this.colAmount_Balance.Name = "colAmount_Balance";
            this.colAmount_Balance.SummaryItem.DisplayFormat = "{0}";
            this.colAmount_Balance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Balance.Visible = true;
            this.colAmount_Balance.VisibleIndex = 7;
            // 
            // colQty
            // 
            this.colQty.Caption = "差异数量";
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
            this.colAmount.Caption = "差异金额";
            this.colAmount.DisplayFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 10;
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
            this.colAppUser.VisibleIndex = 12;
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
            // colFinishPercent
            // 
            this.colFinishPercent.Caption = "完成进度";
            this.colFinishPercent.DisplayFormat.FormatString = "{0:#0.##%;-#0.##%;'0.00%'}";
            this.colFinishPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinishPercent.FieldName = "FinishPercent";
            this.colFinishPercent.Name = "colFinishPercent";
            this.colFinishPercent.Visible = true;
            this.colFinishPercent.VisibleIndex = 14;
            // 
            // colFinishFlag
            // 
            this.colFinishFlag.Caption = "完成状态";
            this.colFinishFlag.ColumnEdit = this.LookUpEditFinishFlag;
            this.colFinishFlag.FieldName = "FinishFlag";
            this.colFinishFlag.Name = "colFinishFlag";
            this.colFinishFlag.Visible = true;
            this.colFinishFlag.VisibleIndex = 15;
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
            this.colFinishUser.Caption = "完成者";
            this.colFinishUser.ColumnEdit = this.LookUpEditAppUser;
            this.colFinishUser.FieldName = "FinishUser";
            this.colFinishUser.Name = "colFinishUser";
            this.colFinishUser.Visible = true;
            this.colFinishUser.VisibleIndex = 16;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "完成日期";
            this.colFinishDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colFinishDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 17;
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
            this.colCreationDate.VisibleIndex = 18;
            this.colCreationDate.Width = 109;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditAppUser;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 19;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "合同号";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 20;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 21;
            this.colRemark.Width = 229;
            // 
            // LookUpEditWarehouse
            // 
            this.LookUpEditWarehouse.AutoHeight = false;
            this.LookUpEditWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouse.Name = "LookUpEditWarehouse";
            this.LookUpEditWarehouse.NullText = "";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_Warehouse);
            this.gcFindGroup.Controls.Add(this.label3);
            this.gcFindGroup.Controls.Add(this.lab_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_ASNO);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Properties.View = this.customGridView4;
            this.txt_Warehouse.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 376;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "仓库名称";
            this.gridColumn2.FieldName = "WarehouseName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "电话号码";
            this.gridColumn3.FieldName = "Phone";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 108;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(142, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.ActionButtonIndex = 1;
            this.txt_CustomerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_CustomerID.Properties.AutoComplete = false;
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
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
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.customGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView7.Name = "customGridView7";
            this.customGridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView7.OptionsView.EnableAppearanceEvenRow = true;
            this.customGridView7.OptionsView.ShowGroupPanel = false;
            this.customGridView7.OptionsView.ShowIndicator = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "编号";
            this.gridColumn4.FieldName = "TraderID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 58;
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
            // gridColumn6
            // 
            this.gridColumn6.Caption = "联系人";
            this.gridColumn6.FieldName = "ContactPerson";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 58;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "电话号码";
            this.gridColumn7.FieldName = "Tel";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 90;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "地址";
            this.gridColumn8.FieldName = "Address";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 150;
            // 
            // lab_Warehouse
            // 
            this.lab_Warehouse.Location = new System.Drawing.Point(308, 32);
            this.lab_Warehouse.Name = "lab_Warehouse";
            this.lab_Warehouse.Size = new System.Drawing.Size(76, 14);
            this.lab_Warehouse.TabIndex = 375;
            this.lab_Warehouse.Text = "出货仓库:";
            this.lab_Warehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(72, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 300;
            this.label3.Text = "客户名称:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreatedBy
            // 
            this.lab_CreatedBy.Location = new System.Drawing.Point(317, 8);
            this.lab_CreatedBy.Name = "lab_CreatedBy";
            this.lab_CreatedBy.Size = new System.Drawing.Size(67, 14);
            this.lab_CreatedBy.TabIndex = 298;
            this.lab_CreatedBy.Text = "制单人:";
            this.lab_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CreatedBy
            // 
            this.txt_CreatedBy.Location = new System.Drawing.Point(387, 5);
            this.txt_CreatedBy.Name = "txt_CreatedBy";
            this.txt_CreatedBy.Properties.ActionButtonIndex = 1;
            this.txt_CreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "清除内容", null, null, true),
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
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
            this.lab_DocDateTo.TabIndex = 244;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(502, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 243;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_ASNO
            // 
            this.lab_ASNO.Location = new System.Drawing.Point(72, 8);
            this.lab_ASNO.Name = "lab_ASNO";
            this.lab_ASNO.Size = new System.Drawing.Size(67, 14);
            this.lab_ASNO.TabIndex = 242;
            this.lab_ASNO.Text = "关键词:";
            this.lab_ASNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(760, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(690, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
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
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(931, 193);
            this.pcEdit.TabIndex = 15;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.labTel);
            this.panelControl1.Controls.Add(this.txtCustomerTel);
            this.panelControl1.Controls.Add(this.labAddress);
            this.panelControl1.Controls.Add(this.txtCustomerAddress);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.txtConnectedID);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.txtCreatedDate);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.labCreatedDate);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.txtOperator);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.txt_Amount);
            this.panelControl1.Controls.Add(this.txtQty_);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtAmount_);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labQtyCS);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.txt_Qty);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(745, 193);
            this.panelControl1.TabIndex = 224;
            // 
            // txtCustomer
            // 
            this.txtCustomer.EditValue = "";
            this.txtCustomer.Location = new System.Drawing.Point(77, 8);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "选择客户", null, null, true)});
            this.txtCustomer.Properties.NullValuePrompt = "请选择客户,支持关键字模糊过滤...";
            this.txtCustomer.Size = new System.Drawing.Size(245, 21);
            this.txtCustomer.TabIndex = 358;
            this.txtCustomer.ToolTip = "选择往来单位";
            this.txtCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomer_ButtonClick);
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(344, 11);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 357;
            this.labTel.Text = "手机号:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.EditValue = "13800000000";
            this.txtCustomerTel.Location = new System.Drawing.Point(414, 8);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerTel.TabIndex = 356;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(7, 36);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 355;
            this.labAddress.Text = "客户地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(77, 33);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(245, 21);
            this.txtCustomerAddress.TabIndex = 354;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(343, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 14);
            this.label6.TabIndex = 297;
            this.label6.Text = "合同号:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConnectedID
            // 
            this.txtConnectedID.EditValue = "123456789";
            this.txtConnectedID.Location = new System.Drawing.Point(414, 33);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Size = new System.Drawing.Size(100, 21);
            this.txtConnectedID.TabIndex = 296;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(414, 83);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtCreatedBy.Properties.NullText = "";
            this.txtCreatedBy.Properties.PopupWidth = 180;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 290;
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtCreatedDate.Location = new System.Drawing.Point(603, 83);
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
            this.txtCreatedDate.TabIndex = 264;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(603, 58);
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
            this.txtHappenDay.TabIndex = 289;
            // 
            // labCreatedDate
            // 
            this.labCreatedDate.Location = new System.Drawing.Point(533, 86);
            this.labCreatedDate.Name = "labCreatedDate";
            this.labCreatedDate.Size = new System.Drawing.Size(67, 14);
            this.labCreatedDate.TabIndex = 257;
            this.labCreatedDate.Text = "制单日期:";
            this.labCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(603, 108);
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
            this.txtAppDate.TabIndex = 288;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(343, 61);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 271;
            this.labOperator.Text = "经办人:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(166, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 287;
            this.label4.Text = "差异金额:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(343, 86);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 250;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(414, 58);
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
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(236, 108);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(86, 21);
            this.txtAmount.TabIndex = 284;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 14);
            this.label5.TabIndex = 286;
            this.label5.Text = "差异数量:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(77, 108);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Size = new System.Drawing.Size(66, 21);
            this.txtQty.TabIndex = 285;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(166, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 271;
            this.label2.Text = "订货金额:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(166, 86);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 254;
            this.labAmount.Text = "实发金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(7, 10);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.TabIndex = 272;
            this.labCustomer.Text = "客户名称:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Amount
            // 
            this.txt_Amount.EditValue = "88,888.88";
            this.txt_Amount.Location = new System.Drawing.Point(236, 58);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amount.Size = new System.Drawing.Size(86, 21);
            this.txt_Amount.TabIndex = 221;
            // 
            // txtQty_
            // 
            this.txtQty_.EditValue = "66666666";
            this.txtQty_.Location = new System.Drawing.Point(77, 83);
            this.txtQty_.Name = "txtQty_";
            this.txtQty_.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty_.Size = new System.Drawing.Size(66, 21);
            this.txtQty_.TabIndex = 235;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 270;
            this.label1.Text = "实发数量:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount_
            // 
            this.txtAmount_.EditValue = "88,888.88";
            this.txtAmount_.Location = new System.Drawing.Point(236, 83);
            this.txtAmount_.Name = "txtAmount_";
            this.txtAmount_.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount_.Size = new System.Drawing.Size(86, 21);
            this.txtAmount_.TabIndex = 237;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(533, 61);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 248;
            this.labHappenDay.Text = "订货日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(343, 110);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 252;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQtyCS
            // 
            this.labQtyCS.Location = new System.Drawing.Point(7, 61);
            this.labQtyCS.Name = "labQtyCS";
            this.labQtyCS.Size = new System.Drawing.Size(67, 14);
            this.labQtyCS.TabIndex = 247;
            this.labQtyCS.Text = "订货数量:";
            this.labQtyCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(414, 108);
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
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(533, 111);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 253;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Qty
            // 
            this.txt_Qty.EditValue = "66666666";
            this.txt_Qty.Location = new System.Drawing.Point(77, 58);
            this.txt_Qty.Name = "txt_Qty";
            this.txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Qty.Size = new System.Drawing.Size(66, 21);
            this.txt_Qty.TabIndex = 233;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 135);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 249;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "客户预订";
            this.txtRemark.Location = new System.Drawing.Point(77, 133);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(653, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "258-2.ico");
            this.imageList1.Images.SetKeyName(1, "393.ico");
            this.imageList1.Images.SetKeyName(2, "1403.ico");
            this.imageList1.Images.SetKeyName(3, "211.ico");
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
            this.panelControl6.Location = new System.Drawing.Point(0, 193);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(931, 372);
            this.panelControl6.TabIndex = 17;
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
            this.ButtonEditPrice,
            this.ButtonEditDiscount,
            this.ButtonEditQty,
            this.LookUpEditAttributeCode,
            this.ButtonEditBatchNo,
            this.LookUpEditWarehouseID,
            this.LookUpEditWarehouseTemp,
            this.ButtonEditAmount});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(931, 372);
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
            this.colD_Brand,
            this.colD_Unit,
            this.colD_AttributeCodes,
            this.colD_Color,
            this.colD_BatchNo,
            this.colD_WarehouseID,
            this.colD_TagPrice,
            this.colD_Discount,
            this.colD_Price,
            this.colD__Qty,
            this.colD__Amount,
            this.colD_Qty_,
            this.colD_Amount_,
            this.colD_Qty,
            this.colD_Amount,
            this.colD_FinishPercent,
            this.colD_ShipDay,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsPrint.AutoWidth = false;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvDetail_CustomRowCellEditForEditing);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "选择商品", null, null, true)});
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
            // colD_Brand
            // 
            this.colD_Brand.Caption = "品牌";
            this.colD_Brand.FieldName = "Brand";
            this.colD_Brand.Name = "colD_Brand";
            this.colD_Brand.OptionsColumn.AllowEdit = false;
            this.colD_Brand.OptionsColumn.ReadOnly = true;
            this.colD_Brand.Visible = true;
            this.colD_Brand.VisibleIndex = 3;
            // 
            // colD_Unit
            // 
            this.colD_Unit.Caption = "单位";
            this.colD_Unit.FieldName = "Unit";
            this.colD_Unit.Name = "colD_Unit";
            this.colD_Unit.OptionsColumn.AllowEdit = false;
            this.colD_Unit.OptionsColumn.ReadOnly = true;
            this.colD_Unit.Visible = true;
            this.colD_Unit.VisibleIndex = 4;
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
            // colD_Color
            // 
            this.colD_Color.Caption = "颜色";
            this.colD_Color.FieldName = "BatchNo";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.OptionsColumn.AllowEdit = false;
            this.colD_Color.OptionsColumn.ReadOnly = true;
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 5;
            // 
            // colD_BatchNo
            // 
            this.colD_BatchNo.Caption = "色号";
            this.colD_BatchNo.ColumnEdit = this.ButtonEditBatchNo;
            this.colD_BatchNo.FieldName = "BatchNo";
            this.colD_BatchNo.Name = "colD_BatchNo";
            this.colD_BatchNo.Visible = true;
            this.colD_BatchNo.VisibleIndex = 6;
            // 
            // ButtonEditBatchNo
            // 
            this.ButtonEditBatchNo.AutoHeight = false;
            this.ButtonEditBatchNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditBatchNo.Name = "ButtonEditBatchNo";
            // 
            // colD_WarehouseID
            // 
            this.colD_WarehouseID.Caption = "仓库仓位";
            this.colD_WarehouseID.ColumnEdit = this.LookUpEditWarehouseID;
            this.colD_WarehouseID.FieldName = "WarehouseID";
            this.colD_WarehouseID.Name = "colD_WarehouseID";
            this.colD_WarehouseID.Visible = true;
            this.colD_WarehouseID.VisibleIndex = 7;
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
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
            this.colD_TagPrice.VisibleIndex = 9;
            // 
            // colD_Discount
            // 
            this.colD_Discount.Caption = "折扣";
            this.colD_Discount.ColumnEdit = this.ButtonEditDiscount;
            this.colD_Discount.FieldName = "Discount";
            this.colD_Discount.Name = "colD_Discount";
            this.colD_Discount.Visible = true;
            this.colD_Discount.VisibleIndex = 10;
            // 
            // ButtonEditDiscount
            // 
            this.ButtonEditDiscount.AutoHeight = false;
            this.ButtonEditDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "历史价格", null, null, true)});
            this.ButtonEditDiscount.Name = "ButtonEditDiscount";
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "订货单价";
            this.colD_Price.ColumnEdit = this.ButtonEditPrice;
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 11;
            // 
            // ButtonEditPrice
            // 
            this.ButtonEditPrice.AutoHeight = false;
            this.ButtonEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "历史价格", null, null, true)});
            this.ButtonEditPrice.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditPrice.Name = "ButtonEditPrice";
            // 
            // colD__Qty
            // 
            this.colD__Qty.Caption = "订货数量";
            this.colD__Qty.ColumnEdit = this.ButtonEditQty;
            this.colD__Qty.FieldName = "_Qty";
            this.colD__Qty.Name = "colD__Qty";
            this.colD__Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD__Qty.Visible = true;
            this.colD__Qty.VisibleIndex = 12;
            // 
            // ButtonEditQty
            // 
            this.ButtonEditQty.AutoHeight = false;
            this.ButtonEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.ButtonEditQty.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditQty.Name = "ButtonEditQty";
            // 
            // colD__Amount
            // 
            this.colD__Amount.Caption = "订货金额";
            this.colD__Amount.ColumnEdit = this.ButtonEditAmount;
            this.colD__Amount.FieldName = "_Amount";
            this.colD__Amount.Name = "colD__Amount";
            this.colD__Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD__Amount.Visible = true;
            this.colD__Amount.VisibleIndex = 13;
            // 
            // colD_Qty_
            // 
            this.colD_Qty_.Caption = "实发数量";
            this.colD_Qty_.FieldName = "Qty_";
            this.colD_Qty_.Name = "colD_Qty_";
            this.colD_Qty_.OptionsColumn.AllowEdit = false;
            this.colD_Qty_.OptionsColumn.ReadOnly = true;
            this.colD_Qty_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_.Visible = true;
            this.colD_Qty_.VisibleIndex = 14;
            // 
            // colD_Amount_
            // 
            this.colD_Amount_.Caption = "实发金额";
            this.colD_Amount_.FieldName = "Amount_";
            this.colD_Amount_.Name = "colD_Amount_";
            this.colD_Amount_.OptionsColumn.AllowEdit = false;
            this.colD_Amount_.OptionsColumn.ReadOnly = true;
            this.colD_Amount_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount_.Visible = true;
            this.colD_Amount_.VisibleIndex = 15;
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "差异数量";
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.OptionsColumn.AllowEdit = false;
            this.colD_Qty.OptionsColumn.ReadOnly = true;
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 16;
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "差异金额";
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.OptionsColumn.AllowEdit = false;
            this.colD_Amount.OptionsColumn.ReadOnly = true;
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 17;
            // 
            // colD_FinishPercent
            // 
            this.colD_FinishPercent.Caption = "完成率";
            this.colD_FinishPercent.DisplayFormat.FormatString = "{0:#0.##%;-#0.##%;'0.00%'}";
            this.colD_FinishPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_FinishPercent.FieldName = "FinishPercent";
            this.colD_FinishPercent.Name = "colD_FinishPercent";
            this.colD_FinishPercent.OptionsColumn.AllowEdit = false;
            this.colD_FinishPercent.OptionsColumn.ReadOnly = true;
            this.colD_FinishPercent.Visible = true;
            this.colD_FinishPercent.VisibleIndex = 18;
            // 
            // colD_ShipDay
            // 
            this.colD_ShipDay.Caption = "货期";
            this.colD_ShipDay.DisplayFormat.FormatString = "d";
            this.colD_ShipDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colD_ShipDay.FieldName = "ShipDay";
            this.colD_ShipDay.Name = "colD_ShipDay";
            this.colD_ShipDay.Visible = true;
            this.colD_ShipDay.VisibleIndex = 19;
            this.colD_ShipDay.Width = 100;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 20;
            this.colD_Remark.Width = 307;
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
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ButtonEditAmount
            // 
            this.ButtonEditAmount.AutoHeight = false;
            this.ButtonEditAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.ButtonEditAmount.EditFormat.FormatString = "{0:#0.##;-#0.##;''}";
            this.ButtonEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditAmount.Name = "ButtonEditAmount";
            // 
            // frmBusinessSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmBusinessSO";
            this.Text = "客户预订";
            this.Load += new System.EventHandler(this.frmSO_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFinishFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colASNO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Views.Grid.GridView customGridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit txt_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty_;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouse;
        private DevExpress.XtraEditors.TextEdit txtQty_;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_ASNO;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labAppDate;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn col_Amount;
        private System.Windows.Forms.Label labQtyCS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_CreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txt_CreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtAmount_;
        private System.Windows.Forms.Label labAmount;
        private DevExpress.XtraEditors.TextEdit txt_Amount;
        private System.Windows.Forms.Label labCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Payment;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Balance;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD__Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colD__Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount_;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_ShipDay;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFinishFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishUser;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_FinishPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty;
        private System.Windows.Forms.Label labOperator;
        private DevExpress.XtraEditors.LookUpEdit txtOperator;
        private System.Windows.Forms.Label labCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_AttributeCodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAttributeCode;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraEditors.DateEdit txtCreatedDate;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
        private System.Windows.Forms.Label labAddress;
        private DevExpress.XtraEditors.TextEdit txtCustomerAddress;
        private System.Windows.Forms.Label labTel;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.ButtonEdit txtCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colD_BatchNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colD_WarehouseID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private System.Windows.Forms.Label lab_Warehouse;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_CustomerID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseTemp;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditAmount;
    }
}
