namespace InventoryModule
{
    partial class frmQueryBusinessDetailDO
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.popupContainerEdit2 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ucSelectWarehouses1 = new Library.UserControls.ucSelectWarehouses();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ColGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSpecifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ColStartStkNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessEI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBusinessIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColQtyStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditOperator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lab_DONO = new System.Windows.Forms.Label();
            this.txt_Key = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.popupContainerControl2);
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            this.pnlSummary.Size = new System.Drawing.Size(1341, 677);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1341, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(156, 14);
            this.lblPrompt.Text = "进销存明细(Business Detail)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.lab_DONO);
            this.gcFindGroup.Controls.Add(this.txt_Key);
            this.gcFindGroup.Controls.Add(this.popupContainerEdit2);
            this.gcFindGroup.Controls.Add(this.labelControl11);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.labelControl17);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labelControl18);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1341, 56);
            this.gcFindGroup.TabIndex = 19;
            // 
            // popupContainerEdit2
            // 
            this.popupContainerEdit2.Location = new System.Drawing.Point(327, 5);
            this.popupContainerEdit2.Name = "popupContainerEdit2";
            this.popupContainerEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit2.Properties.PopupControl = this.popupContainerControl2;
            this.popupContainerEdit2.Properties.PopupSizeable = false;
            this.popupContainerEdit2.Size = new System.Drawing.Size(100, 21);
            this.popupContainerEdit2.TabIndex = 232;
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.ucSelectWarehouses1);
            this.popupContainerControl2.Location = new System.Drawing.Point(327, 186);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(100, 215);
            this.popupContainerControl2.TabIndex = 233;
            // 
            // ucSelectWarehouses1
            // 
            this.ucSelectWarehouses1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectWarehouses1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectWarehouses1.Name = "ucSelectWarehouses1";
            this.ucSelectWarehouses1.Size = new System.Drawing.Size(100, 215);
            this.ucSelectWarehouses1.TabIndex = 0;
            this.ucSelectWarehouses1.OnSelectedWarehousesChangedEvent += new Library.UserControls.ucSelectWarehouses.OnSelectedWarehousesChanged(this.ucSelectWarehouses1_OnSelectedWarehousesChangedEvent);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(282, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 231;
            this.labelControl11.Text = "仓库：";
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(515, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(294, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(24, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "至：";
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::InventoryModule.Properties.Resources.find50x50;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 29);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(80, 30);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "日期范围：";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.LookUpEditTrader,
            this.LookUpEditOperator,
            this.LookUpEditWarehouse,
            this.LookUpEditCategory});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1341, 621);
            this.gcSummary.TabIndex = 20;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColWarehouse,
            this.ColGoodsID,
            this.ColGoodsName,
            this.ColColor,
            this.ColSpecifications,
            this.ColBatchNo,
            this.ColCategoryName,
            this.ColStartStkNum,
            this.ColBusinessEI,
            this.ColBusinessDO,
            this.ColBusinessER,
            this.ColBusinessDR,
            this.ColBusinessAO,
            this.ColBusinessAI,
            this.ColBusinessCS,
            this.ColBusinessIA,
            this.ColQtyStock});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "数量小计{0}")});
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // ColWarehouse
            // 
            this.ColWarehouse.Caption = "仓库";
            this.ColWarehouse.ColumnEdit = this.LookUpEditWarehouse;
            this.ColWarehouse.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColWarehouse.FieldName = "WarehouseID";
            this.ColWarehouse.Name = "ColWarehouse";
            this.ColWarehouse.Visible = true;
            this.ColWarehouse.VisibleIndex = 16;
            // 
            // LookUpEditWarehouse
            // 
            this.LookUpEditWarehouse.AutoHeight = false;
            this.LookUpEditWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouse.Name = "LookUpEditWarehouse";
            this.LookUpEditWarehouse.NullText = "";
            // 
            // ColGoodsID
            // 
            this.ColGoodsID.Caption = "商品编号";
            this.ColGoodsID.FieldName = "GoodsID";
            this.ColGoodsID.Name = "ColGoodsID";
            this.ColGoodsID.Visible = true;
            this.ColGoodsID.VisibleIndex = 0;
            // 
            // ColGoodsName
            // 
            this.ColGoodsName.Caption = "商品名称";
            this.ColGoodsName.FieldName = "GoodsName";
            this.ColGoodsName.Name = "ColGoodsName";
            this.ColGoodsName.Visible = true;
            this.ColGoodsName.VisibleIndex = 1;
            // 
            // ColColor
            // 
            this.ColColor.Caption = "颜色";
            this.ColColor.FieldName = "Color";
            this.ColColor.Name = "ColColor";
            this.ColColor.Visible = true;
            this.ColColor.VisibleIndex = 3;
            // 
            // ColSpecifications
            // 
            this.ColSpecifications.Caption = "规格";
            this.ColSpecifications.FieldName = "Specifications";
            this.ColSpecifications.Name = "ColSpecifications";
            this.ColSpecifications.Visible = true;
            this.ColSpecifications.VisibleIndex = 2;
            // 
            // ColBatchNo
            // 
            this.ColBatchNo.Caption = "色号";
            this.ColBatchNo.FieldName = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.Visible = true;
            this.ColBatchNo.VisibleIndex = 4;
            // 
            // ColCategoryName
            // 
            this.ColCategoryName.Caption = "类别";
            this.ColCategoryName.ColumnEdit = this.LookUpEditCategory;
            this.ColCategoryName.FieldName = "CategoryId";
            this.ColCategoryName.Name = "ColCategoryName";
            this.ColCategoryName.Visible = true;
            this.ColCategoryName.VisibleIndex = 5;
            // 
            // LookUpEditCategory
            // 
            this.LookUpEditCategory.AutoHeight = false;
            this.LookUpEditCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCategory.Name = "LookUpEditCategory";
            this.LookUpEditCategory.NullText = "";
            // 
            // ColStartStkNum
            // 
            this.ColStartStkNum.Caption = "期初库存";
            this.ColStartStkNum.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColStartStkNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColStartStkNum.FieldName = "StartStkNum";
            this.ColStartStkNum.Name = "ColStartStkNum";
            this.ColStartStkNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColStartStkNum.Visible = true;
            this.ColStartStkNum.VisibleIndex = 6;
            // 
            // ColBusinessEI
            // 
            this.ColBusinessEI.Caption = "采购进货";
            this.ColBusinessEI.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessEI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessEI.FieldName = "BusinessEI";
            this.ColBusinessEI.Name = "ColBusinessEI";
            this.ColBusinessEI.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessEI.Visible = true;
            this.ColBusinessEI.VisibleIndex = 7;
            // 
            // ColBusinessDO
            // 
            this.ColBusinessDO.Caption = "销售出货";
            this.ColBusinessDO.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessDO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessDO.FieldName = "BusinessDO";
            this.ColBusinessDO.Name = "ColBusinessDO";
            this.ColBusinessDO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessDO.Visible = true;
            this.ColBusinessDO.VisibleIndex = 8;
            // 
            // ColBusinessER
            // 
            this.ColBusinessER.Caption = "采购退货";
            this.ColBusinessER.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessER.FieldName = "BusinessER";
            this.ColBusinessER.Name = "ColBusinessER";
            this.ColBusinessER.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessER.Visible = true;
            this.ColBusinessER.VisibleIndex = 9;
            this.ColBusinessER.Width = 65;
            // 
            // ColBusinessDR
            // 
            this.ColBusinessDR.Caption = "客户退货";
            this.ColBusinessDR.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessDR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessDR.FieldName = "BusinessDR";
            this.ColBusinessDR.Name = "ColBusinessDR";
            this.ColBusinessDR.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessDR.Visible = true;
            this.ColBusinessDR.VisibleIndex = 10;
            this.ColBusinessDR.Width = 71;
            // 
            // ColBusinessAO
            // 
            this.ColBusinessAO.Caption = "库存调出";
            this.ColBusinessAO.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessAO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessAO.FieldName = "BusinessAO";
            this.ColBusinessAO.Name = "ColBusinessAO";
            this.ColBusinessAO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessAO.Visible = true;
            this.ColBusinessAO.VisibleIndex = 11;
            // 
            // ColBusinessAI
            // 
            this.ColBusinessAI.Caption = "库存调入";
            this.ColBusinessAI.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessAI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessAI.FieldName = "BusinessAI";
            this.ColBusinessAI.Name = "ColBusinessAI";
            this.ColBusinessAI.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessAI.Visible = true;
            this.ColBusinessAI.VisibleIndex = 12;
            // 
            // ColBusinessCS
            // 
            this.ColBusinessCS.Caption = "盘点盈亏";
            this.ColBusinessCS.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessCS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessCS.FieldName = "BusinessCS";
            this.ColBusinessCS.Name = "ColBusinessCS";
            this.ColBusinessCS.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessCS.Visible = true;
            this.ColBusinessCS.VisibleIndex = 14;
            // 
            // ColBusinessIA
            // 
            this.ColBusinessIA.Caption = "库存损益";
            this.ColBusinessIA.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColBusinessIA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBusinessIA.FieldName = "BusinessIA";
            this.ColBusinessIA.Name = "ColBusinessIA";
            this.ColBusinessIA.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColBusinessIA.Visible = true;
            this.ColBusinessIA.VisibleIndex = 13;
            // 
            // ColQtyStock
            // 
            this.ColQtyStock.Caption = "期末库存";
            this.ColQtyStock.DisplayFormat.FormatString = "{0:#.00;-#.00;\'\'}";
            this.ColQtyStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColQtyStock.FieldName = "Qty";
            this.ColQtyStock.Name = "ColQtyStock";
            this.ColQtyStock.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColQtyStock.Visible = true;
            this.ColQtyStock.VisibleIndex = 15;
            this.ColQtyStock.Width = 81;
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // LookUpEditOperator
            // 
            this.LookUpEditOperator.AutoHeight = false;
            this.LookUpEditOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOperator.Name = "LookUpEditOperator";
            this.LookUpEditOperator.NullText = "";
            // 
            // lab_DONO
            // 
            this.lab_DONO.Location = new System.Drawing.Point(70, 8);
            this.lab_DONO.Name = "lab_DONO";
            this.lab_DONO.Size = new System.Drawing.Size(67, 14);
            this.lab_DONO.TabIndex = 394;
            this.lab_DONO.Text = "关键词:";
            this.lab_DONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(142, 5);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Properties.ActionButtonIndex = 1;
            this.txt_Key.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Key.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_Key.Properties.ImmediatePopup = true;
            this.txt_Key.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_Key.Size = new System.Drawing.Size(100, 21);
            this.txt_Key.TabIndex = 0;
            // 
            // frmQueryBusinessDetailDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1341, 703);
            this.Name = "frmQueryBusinessDetailDO";
            this.Text = "库存变动明细";
            this.Load += new System.EventHandler(this.frmQueryDO_Load);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;

        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOperator;

        private DevExpress.XtraGrid.Columns.GridColumn ColGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn ColGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn ColSpecifications;
        private DevExpress.XtraGrid.Columns.GridColumn ColBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn ColCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn ColWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn ColStartStkNum;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessEI;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessDO;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessER;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessDR;
        private DevExpress.XtraGrid.Columns.GridColumn ColQtyStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessAO;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessAI;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessIA;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCategory;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private Library.UserControls.ucSelectWarehouses ucSelectWarehouses1;
        private DevExpress.XtraGrid.Columns.GridColumn ColColor;
        private DevExpress.XtraGrid.Columns.GridColumn ColBusinessCS;
        private System.Windows.Forms.Label lab_DONO;
        private DevExpress.XtraEditors.ComboBoxEdit txt_Key;
    }
}
