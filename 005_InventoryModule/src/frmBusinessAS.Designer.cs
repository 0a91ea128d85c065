namespace InventoryModule
{
    partial class frmBusinessAS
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessAS));
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colASNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSalesman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_Warehouse = new System.Windows.Forms.Label();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_ASNO = new System.Windows.Forms.Label();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount_Service = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtQty_Service = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucAttachment1 = new Library.UserControls.ucAttachment();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labAmount = new System.Windows.Forms.Label();
            this.labAppDate = new System.Windows.Forms.Label();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labCreationDate = new System.Windows.Forms.Label();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.labASNO = new System.Windows.Forms.Label();
            this.labOperator = new System.Windows.Forms.Label();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.labWarehouse = new System.Windows.Forms.Label();
            this.txtWarehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOrderID = new DevExpress.XtraEditors.TextEdit();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridControl();
            this.gvDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomGridLookUpEditGoodsID = new GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit();
            this.repositoryItemCustomGridLookUpEdit1View = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditGoodsID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetailService = new GridLookUpEdit_MultiAutoSearch.CustomGridControl();
            this.gvDetailService = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Queue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomGridLookUpEditPackage = new GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit();
            this.customGridView4 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_GoodsName_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Color_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(1004, 602);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1011, 632);
            // 
            // tcBusiness
            // 
            this.tcBusiness.Size = new System.Drawing.Size(1011, 632);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            this.tpDetail.Size = new System.Drawing.Size(1004, 602);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1011, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(159, 14);
            this.lblPrompt.Text = "售后服务(post-sales service)";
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
            this.LookUpEditPerson});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1004, 546);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            this.gcSummary.Click += new System.EventHandler(this.gcSummary_Click);
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colASNO,
            this.colHappenDay,
            this.colWarehouseName,
            this.colSalesman,
            this.colQty,
            this.colAmount,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colCreationDate,
            this.colCreatedBy,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvSummary_CustomDrawRowIndicator);
            this.gvSummary.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSummary_RowStyle);
            // 
            // colASNO
            // 
            this.colASNO.Caption = "订单编号";
            this.colASNO.FieldName = "OrderID";
            this.colASNO.Name = "colASNO";
            this.colASNO.SummaryItem.DisplayFormat = "记录：{0}";
            this.colASNO.SummaryItem.FieldName = "OrderNo";
            this.colASNO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colASNO.Visible = true;
            this.colASNO.VisibleIndex = 0;
            this.colASNO.Width = 96;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "拆装日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "拆装仓库";
            this.colWarehouseName.ColumnEdit = this.LookUpEditWarehouse;
            this.colWarehouseName.FieldName = "WarehouseID";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 2;
            this.colWarehouseName.Width = 106;
            // 
            // LookUpEditWarehouse
            // 
            this.LookUpEditWarehouse.AutoHeight = false;
            this.LookUpEditWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouse.Name = "LookUpEditWarehouse";
            this.LookUpEditWarehouse.NullText = "";
            // 
            // colSalesman
            // 
            this.colSalesman.Caption = "经办人";
            this.colSalesman.ColumnEdit = this.LookUpEditPerson;
            this.colSalesman.FieldName = "PersonID";
            this.colSalesman.Name = "colSalesman";
            this.colSalesman.Visible = true;
            this.colSalesman.VisibleIndex = 3;
            // 
            // LookUpEditPerson
            // 
            this.LookUpEditPerson.AutoHeight = false;
            this.LookUpEditPerson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditPerson.Name = "LookUpEditPerson";
            this.LookUpEditPerson.NullText = "";
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 6;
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
            this.colAppUser.Caption = "审批人";
            this.colAppUser.FieldName = "AppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 7;
            // 
            // colAppDate
            // 
            this.colAppDate.Caption = "审批日期";
            this.colAppDate.FieldName = "AppDate";
            this.colAppDate.Name = "colAppDate";
            this.colAppDate.Visible = true;
            this.colAppDate.VisibleIndex = 8;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 9;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 10;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 11;
            this.colRemark.Width = 229;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_Warehouse);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_ASNO);
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1004, 56);
            this.gcFindGroup.TabIndex = 15;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocNo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNo.TabIndex = 295;
            // 
            // lab_Warehouse
            // 
            this.lab_Warehouse.Location = new System.Drawing.Point(72, 32);
            this.lab_Warehouse.Name = "lab_Warehouse";
            this.lab_Warehouse.Size = new System.Drawing.Size(67, 14);
            this.lab_Warehouse.TabIndex = 245;
            this.lab_Warehouse.Text = "　　客户:";
            this.lab_Warehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(257, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 244;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(257, 8);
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
            this.lab_ASNO.Text = "订单编号:";
            this.lab_ASNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(142, 29);
            this.txt_Warehouse.Name = "txt_Warehouse";
            this.txt_Warehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Warehouse.Properties.AutoComplete = false;
            this.txt_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(281, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 229;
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
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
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
            this.txt_DocDateFrom.Location = new System.Drawing.Point(327, 5);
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
            this.pcEdit.Controls.Add(this.labelControl10);
            this.pcEdit.Controls.Add(this.txtAmount_Service);
            this.pcEdit.Controls.Add(this.labelControl5);
            this.pcEdit.Controls.Add(this.txtQty_Service);
            this.pcEdit.Controls.Add(this.labelControl7);
            this.pcEdit.Controls.Add(this.txtQty);
            this.pcEdit.Controls.Add(this.xtraTabControl1);
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(1004, 140);
            this.pcEdit.TabIndex = 15;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(820, 76);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 238;
            this.labelControl10.Text = "金额：";
            this.labelControl10.Visible = false;
            // 
            // txtAmount_Service
            // 
            this.txtAmount_Service.EditValue = "88,888.88";
            this.txtAmount_Service.Location = new System.Drawing.Point(860, 73);
            this.txtAmount_Service.Name = "txtAmount_Service";
            this.txtAmount_Service.Size = new System.Drawing.Size(100, 21);
            this.txtAmount_Service.TabIndex = 237;
            this.txtAmount_Service.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(840, 116);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 236;
            this.labelControl5.Text = "数量：";
            this.labelControl5.Visible = false;
            // 
            // txtQty_Service
            // 
            this.txtQty_Service.EditValue = "66666666";
            this.txtQty_Service.Location = new System.Drawing.Point(879, 113);
            this.txtQty_Service.Name = "txtQty_Service";
            this.txtQty_Service.Size = new System.Drawing.Size(100, 21);
            this.txtQty_Service.TabIndex = 235;
            this.txtQty_Service.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(840, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 234;
            this.labelControl7.Text = "数量：";
            this.labelControl7.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(879, 32);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            this.txtQty.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(582, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(240, 128);
            this.xtraTabControl1.TabIndex = 232;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucAttachment1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(233, 98);
            this.xtraTabPage1.Text = "附件";
            // 
            // ucAttachment1
            // 
            this.ucAttachment1.BackColor = System.Drawing.SystemColors.Info;
            this.ucAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ucAttachment1.MinimumSize = new System.Drawing.Size(233, 93);
            this.ucAttachment1.Name = "ucAttachment1";
            this.ucAttachment1.Padding = new System.Windows.Forms.Padding(2);
            this.ucAttachment1.Size = new System.Drawing.Size(233, 98);
            this.ucAttachment1.StorateStrategy = null;
            this.ucAttachment1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labCreationDate);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.labASNO);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.txtSalesman);
            this.panelControl1.Controls.Add(this.labWarehouse);
            this.panelControl1.Controls.Add(this.txtWarehouse);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.txtCreationDate);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.txtOrderID);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 140);
            this.panelControl1.TabIndex = 224;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(392, 10);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 254;
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(392, 59);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 253;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(392, 35);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 252;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreationDate
            // 
            this.labCreationDate.Location = new System.Drawing.Point(209, 59);
            this.labCreationDate.Name = "labCreationDate";
            this.labCreationDate.Size = new System.Drawing.Size(67, 14);
            this.labCreationDate.TabIndex = 251;
            this.labCreationDate.Text = "制单日期:";
            this.labCreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(209, 35);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 250;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 83);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 249;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(7, 59);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 248;
            this.labHappenDay.Text = "业务日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labASNO
            // 
            this.labASNO.Location = new System.Drawing.Point(7, 10);
            this.labASNO.Name = "labASNO";
            this.labASNO.Size = new System.Drawing.Size(67, 14);
            this.labASNO.TabIndex = 246;
            this.labASNO.Text = "订单编号:";
            this.labASNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(7, 35);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 245;
            this.labOperator.Text = "经办人:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(77, 32);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonName", 100, "员工姓名")});
            this.txtSalesman.Properties.NullText = "";
            this.txtSalesman.Properties.PopupWidth = 160;
            this.txtSalesman.Size = new System.Drawing.Size(100, 21);
            this.txtSalesman.TabIndex = 244;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(200, 11);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(76, 14);
            this.labWarehouse.TabIndex = 240;
            this.labWarehouse.Text = "仓库:";
            this.labWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(279, 8);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Properties.AutoComplete = false;
            this.txtWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWarehouse.Properties.NullText = "";
            this.txtWarehouse.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtWarehouse.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouse.TabIndex = 239;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(462, 32);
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
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(279, 32);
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
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(462, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "1.售后服务可以是：快递费、托运费、组装、清洁、维修、保养   2.售后消费商品比如包装、快递、纸箱、辅料等费用";
            this.txtRemark.Location = new System.Drawing.Point(77, 80);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(77, 56);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(100, 21);
            this.txtHappenDay.TabIndex = 14;
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.EditValue = new System.DateTime(2010, 10, 29, 18, 35, 50, 843);
            this.txtCreationDate.Location = new System.Drawing.Point(279, 56);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreationDate.Size = new System.Drawing.Size(100, 21);
            this.txtCreationDate.TabIndex = 215;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(462, 56);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(100, 21);
            this.txtAppDate.TabIndex = 213;
            // 
            // txtOrderID
            // 
            this.txtOrderID.EditValue = "SO20101103";
            this.txtOrderID.Location = new System.Drawing.Point(77, 8);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(100, 21);
            this.txtOrderID.TabIndex = 1;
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
            this.panelDetailPage.Size = new System.Drawing.Size(1004, 602);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.xtraTabControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 140);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1004, 462);
            this.panelControl6.TabIndex = 17;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.Size = new System.Drawing.Size(1004, 462);
            this.xtraTabControl2.TabIndex = 17;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcDetail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(997, 432);
            this.xtraTabPage2.Text = "拆装前";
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
            this.LookUpEditGoodsID,
            this.CustomGridLookUpEditGoodsID,
            this.LookUpEditColor});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(997, 432);
            this.gcDetail.TabIndex = 17;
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
            this.colD_Unit,
            this.colD_Color,
            this.colD_Qty,
            this.colD_Price,
            this.colD_Amount,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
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
            this.colD_GoodsID.Caption = "原货号";
            this.colD_GoodsID.ColumnEdit = this.CustomGridLookUpEditGoodsID;
            this.colD_GoodsID.FieldName = "GoodsID";
            this.colD_GoodsID.Name = "colD_GoodsID";
            this.colD_GoodsID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_GoodsID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_GoodsID.Visible = true;
            this.colD_GoodsID.VisibleIndex = 0;
            this.colD_GoodsID.Width = 101;
            // 
            // CustomGridLookUpEditGoodsID
            // 
            this.CustomGridLookUpEditGoodsID.AutoComplete = false;
            this.CustomGridLookUpEditGoodsID.AutoHeight = false;
            this.CustomGridLookUpEditGoodsID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomGridLookUpEditGoodsID.Name = "CustomGridLookUpEditGoodsID";
            this.CustomGridLookUpEditGoodsID.NullText = "";
            this.CustomGridLookUpEditGoodsID.PopupFormSize = new System.Drawing.Size(552, 0);
            this.CustomGridLookUpEditGoodsID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CustomGridLookUpEditGoodsID.View = this.repositoryItemCustomGridLookUpEdit1View;
            // 
            // repositoryItemCustomGridLookUpEdit1View
            // 
            this.repositoryItemCustomGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemCustomGridLookUpEdit1View.Name = "repositoryItemCustomGridLookUpEdit1View";
            this.repositoryItemCustomGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemCustomGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colD_GoodsName
            // 
            this.colD_GoodsName.Caption = "原商品名称";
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
            this.colD_Specifications.Caption = "规格型号";
            this.colD_Specifications.FieldName = "Specifications";
            this.colD_Specifications.Name = "colD_Specifications";
            this.colD_Specifications.OptionsColumn.AllowEdit = false;
            this.colD_Specifications.OptionsColumn.ReadOnly = true;
            this.colD_Specifications.Visible = true;
            this.colD_Specifications.VisibleIndex = 2;
            this.colD_Specifications.Width = 96;
            // 
            // colD_Unit
            // 
            this.colD_Unit.Caption = "单位";
            this.colD_Unit.FieldName = "Unit";
            this.colD_Unit.Name = "colD_Unit";
            this.colD_Unit.OptionsColumn.AllowEdit = false;
            this.colD_Unit.OptionsColumn.ReadOnly = true;
            this.colD_Unit.Visible = true;
            this.colD_Unit.VisibleIndex = 3;
            this.colD_Unit.Width = 60;
            // 
            // colD_Color
            // 
            this.colD_Color.Caption = "颜色";
            this.colD_Color.FieldName = "Color";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.OptionsColumn.AllowEdit = false;
            this.colD_Color.OptionsColumn.ReadOnly = true;
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 4;
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 6;
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "单价";
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 5;
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "金额";
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.OptionsColumn.AllowEdit = false;
            this.colD_Amount.OptionsColumn.ReadOnly = true;
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 7;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 8;
            this.colD_Remark.Width = 307;
            // 
            // LookUpEditGoodsID
            // 
            this.LookUpEditGoodsID.AutoHeight = false;
            this.LookUpEditGoodsID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditGoodsID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsID", 10, "商品编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsName", "商品名称")});
            this.LookUpEditGoodsID.Name = "LookUpEditGoodsID";
            this.LookUpEditGoodsID.NullText = "";
            // 
            // LookUpEditColor
            // 
            this.LookUpEditColor.AutoHeight = false;
            this.LookUpEditColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditColor.Name = "LookUpEditColor";
            this.LookUpEditColor.NullText = "";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcDetailService);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(997, 432);
            this.xtraTabPage3.Text = "拆装后";
            // 
            // gcDetailService
            // 
            this.gcDetailService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailService.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcDetailService.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcDetailService.EmbeddedNavigator.TextStringFormat = "";
            this.gcDetailService.Location = new System.Drawing.Point(0, 0);
            this.gcDetailService.MainView = this.gvDetailService;
            this.gcDetailService.Name = "gcDetailService";
            this.gcDetailService.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.CustomGridLookUpEditPackage,
            this.repositoryItemLookUpEdit2});
            this.gcDetailService.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetailService.Size = new System.Drawing.Size(997, 432);
            this.gcDetailService.TabIndex = 18;
            this.gcDetailService.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailService});
            // 
            // gvDetailService
            // 
            this.gvDetailService.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetailService.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue1,
            this.colD_GoodsID_,
            this.colD_GoodsName_,
            this.colD_Specifications_,
            this.colD_Unit_,
            this.colD_Color_,
            this.colD_Qty_,
            this.colD_Price_,
            this.colD_Amount_,
            this.colD_Remark_});
            this.gvDetailService.GridControl = this.gcDetailService;
            this.gvDetailService.IndicatorWidth = 30;
            this.gvDetailService.Name = "gvDetailService";
            this.gvDetailService.OptionsView.ColumnAutoWidth = false;
            this.gvDetailService.OptionsView.ShowFooter = true;
            this.gvDetailService.OptionsView.ShowGroupPanel = false;
            // 
            // colD_Queue1
            // 
            this.colD_Queue1.Caption = "#";
            this.colD_Queue1.FieldName = "Queue";
            this.colD_Queue1.Name = "colD_Queue1";
            this.colD_Queue1.OptionsColumn.AllowEdit = false;
            this.colD_Queue1.OptionsColumn.ReadOnly = true;
            // 
            // colD_GoodsID_
            // 
            this.colD_GoodsID_.Caption = "新货号";
            this.colD_GoodsID_.ColumnEdit = this.CustomGridLookUpEditPackage;
            this.colD_GoodsID_.FieldName = "GoodsID";
            this.colD_GoodsID_.Name = "colD_GoodsID_";
            this.colD_GoodsID_.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_GoodsID_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_GoodsID_.Visible = true;
            this.colD_GoodsID_.VisibleIndex = 0;
            this.colD_GoodsID_.Width = 101;
            // 
            // CustomGridLookUpEditPackage
            // 
            this.CustomGridLookUpEditPackage.AutoComplete = false;
            this.CustomGridLookUpEditPackage.AutoHeight = false;
            this.CustomGridLookUpEditPackage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomGridLookUpEditPackage.Name = "CustomGridLookUpEditPackage";
            this.CustomGridLookUpEditPackage.NullText = "";
            this.CustomGridLookUpEditPackage.PopupFormSize = new System.Drawing.Size(552, 0);
            this.CustomGridLookUpEditPackage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CustomGridLookUpEditPackage.View = this.customGridView4;
            // 
            // customGridView4
            // 
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colD_GoodsName_
            // 
            this.colD_GoodsName_.Caption = "新商品名称";
            this.colD_GoodsName_.FieldName = "GoodsName";
            this.colD_GoodsName_.Name = "colD_GoodsName_";
            this.colD_GoodsName_.OptionsColumn.AllowEdit = false;
            this.colD_GoodsName_.OptionsColumn.ReadOnly = true;
            this.colD_GoodsName_.Visible = true;
            this.colD_GoodsName_.VisibleIndex = 1;
            this.colD_GoodsName_.Width = 126;
            // 
            // colD_Specifications_
            // 
            this.colD_Specifications_.Caption = "规格型号";
            this.colD_Specifications_.FieldName = "Specifications";
            this.colD_Specifications_.Name = "colD_Specifications_";
            this.colD_Specifications_.OptionsColumn.AllowEdit = false;
            this.colD_Specifications_.OptionsColumn.ReadOnly = true;
            this.colD_Specifications_.Visible = true;
            this.colD_Specifications_.VisibleIndex = 2;
            this.colD_Specifications_.Width = 96;
            // 
            // colD_Unit_
            // 
            this.colD_Unit_.Caption = "单位";
            this.colD_Unit_.FieldName = "Unit";
            this.colD_Unit_.Name = "colD_Unit_";
            this.colD_Unit_.OptionsColumn.AllowEdit = false;
            this.colD_Unit_.OptionsColumn.ReadOnly = true;
            this.colD_Unit_.Visible = true;
            this.colD_Unit_.VisibleIndex = 3;
            this.colD_Unit_.Width = 60;
            // 
            // colD_Color_
            // 
            this.colD_Color_.Caption = "颜色";
            this.colD_Color_.FieldName = "Color";
            this.colD_Color_.Name = "colD_Color_";
            this.colD_Color_.OptionsColumn.AllowEdit = false;
            this.colD_Color_.OptionsColumn.ReadOnly = true;
            this.colD_Color_.Visible = true;
            this.colD_Color_.VisibleIndex = 4;
            // 
            // colD_Qty_
            // 
            this.colD_Qty_.Caption = "数量";
            this.colD_Qty_.FieldName = "Qty";
            this.colD_Qty_.Name = "colD_Qty_";
            this.colD_Qty_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty_.Visible = true;
            this.colD_Qty_.VisibleIndex = 6;
            // 
            // colD_Price_
            // 
            this.colD_Price_.Caption = "单价";
            this.colD_Price_.FieldName = "Price";
            this.colD_Price_.Name = "colD_Price_";
            this.colD_Price_.Visible = true;
            this.colD_Price_.VisibleIndex = 5;
            // 
            // colD_Amount_
            // 
            this.colD_Amount_.Caption = "金额";
            this.colD_Amount_.FieldName = "Amount";
            this.colD_Amount_.Name = "colD_Amount_";
            this.colD_Amount_.OptionsColumn.AllowEdit = false;
            this.colD_Amount_.OptionsColumn.ReadOnly = true;
            this.colD_Amount_.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount_.Visible = true;
            this.colD_Amount_.VisibleIndex = 7;
            // 
            // colD_Remark_
            // 
            this.colD_Remark_.Caption = "备注";
            this.colD_Remark_.FieldName = "Remark";
            this.colD_Remark_.Name = "colD_Remark_";
            this.colD_Remark_.Visible = true;
            this.colD_Remark_.VisibleIndex = 8;
            this.colD_Remark_.Width = 307;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsID", 10, "商品编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsName", "商品名称")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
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
            // frmBusinessAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1011, 658);
            this.Name = "frmBusinessAS";
            this.Text = "组装拆分";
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            this.pcEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount_Service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty_Service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
