namespace DataDictionary
{
    partial class frmCustomer
    {
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtTraderID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtEnglishName;
        private DevExpress.XtraEditors.TextEdit txtTraderName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtBankAddress;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtIntroducePerson;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit txtJoinIn;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colNativePlace;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private DevExpress.XtraEditors.SimpleButton btnClearImage;
        private DevExpress.XtraEditors.SimpleButton btnSelectImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerID;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labBankAddress;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labSex;
        private System.Windows.Forms.Label labCustomerName;
        private System.Windows.Forms.Label labCustomerID;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labJoinIn;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.Label labTradeTimes;
        private System.Windows.Forms.Label labBalance;
        private System.Windows.Forms.Label labTradeAmount;
        private System.Windows.Forms.Label labBankAccount;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private System.Windows.Forms.Label lab_CreationDateFrom;
        private System.Windows.Forms.Label lab_CreationDateTo;
        private System.Windows.Forms.Label labKeyword;
        private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;
        private System.Windows.Forms.Label labTraderCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTraderCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderCategory;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label labCreditLimit;
        private DevExpress.XtraEditors.TextEdit txtCreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colJoinIn;
        private DevExpress.XtraEditors.ButtonEdit txtBalance;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupHistory;
        private DevExpress.XtraEditors.GroupControl groupBaseInfo;
        private DevExpress.XtraEditors.PanelControl gcFindHistoryGroup;
        private System.Windows.Forms.Label labDateFrom;
        private System.Windows.Forms.Label labDateTo;
        private DevExpress.XtraEditors.SimpleButton btnQueryHistoty;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTreeList.TreeList tlHistory;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrderID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrderHeader;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHappenday;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBalance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPaymentType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPaidAmount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAmount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditHeader;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentFieldName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKeyFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colLatelyTradeDate;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyTo;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyFrom;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.LinkLabel linkLabelPrintHistory;
        private System.Windows.Forms.LinkLabel linkLabelExportHistory;
        private System.Windows.Forms.Label lab_History_Balance;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private DevExpress.XtraEditors.LookUpEdit txtTraderType;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderType;
        private DevExpress.XtraEditors.LookUpEdit txtOperator;
        private System.Windows.Forms.Label labOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOperator;
        private System.ComponentModel.BackgroundWorker bgWorkerLoadHistory;
 
       #region 组件设计器生成的代码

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNativePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTraderCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOperator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJoinIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLatelyTradeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.groupHistory = new DevExpress.XtraEditors.GroupControl();
            this.tlHistory = new DevExpress.XtraTreeList.TreeList();
            this.colKeyFieldName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentFieldName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrderID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrderHeader = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.LookUpEditHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenday = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPaymentType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPaidAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gcFindHistoryGroup = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelPrintHistory = new System.Windows.Forms.LinkLabel();
            this.linkLabelExportHistory = new System.Windows.Forms.LinkLabel();
            this.dateEditHisrotyTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditHisrotyFrom = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labDateFrom = new System.Windows.Forms.Label();
            this.labDateTo = new System.Windows.Forms.Label();
            this.btnQueryHistoty = new DevExpress.XtraEditors.SimpleButton();
            this.groupBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labOperator = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTraderType = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.txtBalance = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEnglishName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.labCreditLimit = new System.Windows.Forms.Label();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtCreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labTraderCategory = new System.Windows.Forms.Label();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.cmbTraderCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIntroducePerson = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.labBalance = new System.Windows.Forms.Label();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.labTradeAmount = new System.Windows.Forms.Label();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.labTradeTimes = new System.Windows.Forms.Label();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.labEmail = new System.Windows.Forms.Label();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.labFax = new System.Windows.Forms.Label();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.txtTradeAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.labBank = new System.Windows.Forms.Label();
            this.labCustomerID = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCustomerName = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labSex = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labQQ = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labKeyword = new System.Windows.Forms.Label();
            this.lab_CreationDateFrom = new System.Windows.Forms.Label();
            this.lab_CreationDateTo = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bgWorkerLoadHistory = new System.ComponentModel.BackgroundWorker();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).BeginInit();
            this.groupHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).BeginInit();
            this.gcFindHistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBaseInfo)).BeginInit();
            this.groupBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(1104, 695);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1111, 725);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(1111, 725);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new System.Drawing.Size(1104, 695);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1111, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(143, 14);
            this.lblPrompt.Text = "客户资料(Customer Info)";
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
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditInUse,
            this.LookUpEditTraderType,
            this.LookUpEditOperator});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1104, 639);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerID,
            this.colCustomerName,
            this.colCompany,
            this.colNativePlace,
            this.colTel,
            this.colTraderType,
            this.colTraderCategory,
            this.colOperator,
            this.colJoinIn,
            this.colBalance,
            this.colCreditLimit,
            this.colTradeTimes,
            this.colTradeAmount,
            this.colRegion,
            this.colAddress,
            this.colCreationDate,
            this.colLatelyTradeDate,
            this.colRemark,
            this.colInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomerID
            // 
            this.colCustomerID.Caption = "客户编号";
            this.colCustomerID.FieldName = "TraderID";
            this.colCustomerID.Name = "colCustomerID";
            this.colCustomerID.Visible = true;
            this.colCustomerID.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "TraderName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colCustomerName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 100;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "联系人";
            this.colCompany.FieldName = "ContactPerson";
            this.colCompany.Name = "colCompany";
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 4;
            this.colCompany.Width = 97;
            // 
            // colNativePlace
            // 
            this.colNativePlace.Caption = "手机";
            this.colNativePlace.FieldName = "Mobile";
            this.colNativePlace.Name = "colNativePlace";
            this.colNativePlace.Visible = true;
            this.colNativePlace.VisibleIndex = 5;
            this.colNativePlace.Width = 100;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 6;
            this.colTel.Width = 103;
            // 
            // colTraderType
            // 
            this.colTraderType.Caption = "客户等级";
            this.colTraderType.ColumnEdit = this.LookUpEditTraderType;
            this.colTraderType.FieldName = "TraderType";
            this.colTraderType.Name = "colTraderType";
            this.colTraderType.Visible = true;
            this.colTraderType.VisibleIndex = 2;
            // 
            // LookUpEditTraderType
            // 
            this.LookUpEditTraderType.AutoHeight = false;
            this.LookUpEditTraderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderType.Name = "LookUpEditTraderType";
            this.LookUpEditTraderType.NullText = "";
            // 
            // colTraderCategory
            // 
            this.colTraderCategory.Caption = "客户类别";
            this.colTraderCategory.FieldName = "TraderCategory";
            this.colTraderCategory.Name = "colTraderCategory";
            this.colTraderCategory.Visible = true;
            this.colTraderCategory.VisibleIndex = 3;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "业务负责";
            this.colOperator.ColumnEdit = this.LookUpEditOperator;
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 7;
            // 
            // LookUpEditOperator
            // 
            this.LookUpEditOperator.AutoHeight = false;
            this.LookUpEditOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOperator.Name = "LookUpEditOperator";
            this.LookUpEditOperator.NullText = "";
            // 
            // colJoinIn
            // 
            this.colJoinIn.Caption = "加入日期";
            this.colJoinIn.FieldName = "JoinIn";
            this.colJoinIn.Name = "colJoinIn";
            this.colJoinIn.Visible = true;
            this.colJoinIn.VisibleIndex = 8;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 11;
            // 
            // colCreditLimit
            // 
            this.colCreditLimit.Caption = "信用额度";
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.Name = "colCreditLimit";
            this.colCreditLimit.Visible = true;
            this.colCreditLimit.VisibleIndex = 12;
            // 
            // colTradeTimes
            // 
            this.colTradeTimes.Caption = "交易次数";
            this.colTradeTimes.FieldName = "TradeTimes";
            this.colTradeTimes.Name = "colTradeTimes";
            this.colTradeTimes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeTimes.Visible = true;
            this.colTradeTimes.VisibleIndex = 9;
            // 
            // colTradeAmount
            // 
            this.colTradeAmount.Caption = "交易总额";
            this.colTradeAmount.FieldName = "TradeAmount";
            this.colTradeAmount.Name = "colTradeAmount";
            this.colTradeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeAmount.Visible = true;
            this.colTradeAmount.VisibleIndex = 10;
            // 
            // colRegion
            // 
            this.colRegion.Caption = "省份地区";
            this.colRegion.FieldName = "Region";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 14;
            this.colRegion.Width = 107;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 13;
            this.colAddress.Width = 168;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 16;
            // 
            // colLatelyTradeDate
            // 
            this.colLatelyTradeDate.Caption = "最近交易";
            this.colLatelyTradeDate.FieldName = "LatelyTradeDate";
            this.colLatelyTradeDate.Name = "colLatelyTradeDate";
            this.colLatelyTradeDate.Visible = true;
            this.colLatelyTradeDate.VisibleIndex = 17;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 18;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 15;
            this.colInUse.Width = 70;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcDetailEditor.Controls.Add(this.groupHistory);
            this.gcDetailEditor.Controls.Add(this.groupBaseInfo);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(1104, 695);
            this.gcDetailEditor.TabIndex = 0;
            this.gcDetailEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.gcDetailEditor_Paint);
            // 
            // groupHistory
            // 
            this.groupHistory.Controls.Add(this.tlHistory);
            this.groupHistory.Controls.Add(this.gcFindHistoryGroup);
            this.groupHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHistory.Location = new System.Drawing.Point(399, 0);
            this.groupHistory.Name = "groupHistory";
            this.groupHistory.Size = new System.Drawing.Size(705, 695);
            this.groupHistory.TabIndex = 380;
            this.groupHistory.Text = "历史交易|往来对账";
            // 
            // tlHistory
            // 
            this.tlHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlHistory.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colKeyFieldName,
            this.colParentFieldName,
            this.colOrderID,
            this.colOrderHeader,
            this.colHappenday,
            this.tlColBalance,
            this.colPaymentType,
            this.colPaidAmount,
            this.colAmount,
            this.tlColRemark});
            this.tlHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHistory.Location = new System.Drawing.Point(2, 61);
            this.tlHistory.Name = "tlHistory";
            this.tlHistory.BeginUnboundLoad();
            this.tlHistory.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null}, -1);
            this.tlHistory.EndUnboundLoad();
            this.tlHistory.OptionsBehavior.AllowExpandOnDblClick = false;
            this.tlHistory.OptionsBehavior.Editable = false;
            this.tlHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlHistory.OptionsSelection.UseIndicatorForSelection = true;
            this.tlHistory.OptionsView.AutoWidth = false;
            this.tlHistory.OptionsView.EnableAppearanceOddRow = true;
            this.tlHistory.OptionsView.ShowButtons = false;
            this.tlHistory.OptionsView.ShowSummaryFooter = true;
            this.tlHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditHeader});
            this.tlHistory.RootValue = "";
            this.tlHistory.Size = new System.Drawing.Size(701, 632);
            this.tlHistory.TabIndex = 23;
            this.tlHistory.CustomDrawNodeIndicator += new DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventHandler(this.tlHistory_CustomDrawNodeIndicator);
            this.tlHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlHistory_MouseDown);
            // 
            // colKeyFieldName
            // 
            this.colKeyFieldName.Caption = "控件KeyFieldName";
            this.colKeyFieldName.FieldName = "OrderID";
            this.colKeyFieldName.Name = "colKeyFieldName";
            this.colKeyFieldName.Visible = true;
            this.colKeyFieldName.VisibleIndex = 9;
            // 
            // colParentFieldName
            // 
            this.colParentFieldName.Caption = "控件ParentFieldName";
            this.colParentFieldName.FieldName = "ConnectedID";
            this.colParentFieldName.Name = "colParentFieldName";
            this.colParentFieldName.Visible = true;
            this.colParentFieldName.VisibleIndex = 8;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "业务单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.MinWidth = 53;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.OptionsColumn.AllowSort = false;
            this.colOrderID.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colOrderID.SummaryFooterStrFormat = "本期结存";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 115;
            // 
            // colOrderHeader
            // 
            this.colOrderHeader.Caption = "业务类型";
            this.colOrderHeader.ColumnEdit = this.LookUpEditHeader;
            this.colOrderHeader.FieldName = "Header";
            this.colOrderHeader.Name = "colOrderHeader";
            this.colOrderHeader.OptionsColumn.AllowSort = false;
            this.colOrderHeader.Visible = true;
            this.colOrderHeader.VisibleIndex = 1;
            this.colOrderHeader.Width = 80;
            // 
            // LookUpEditHeader
            // 
            this.LookUpEditHeader.AutoHeight = false;
            this.LookUpEditHeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditHeader.Name = "LookUpEditHeader";
            this.LookUpEditHeader.NullText = "";
            // 
            // colHappenday
            // 
            this.colHappenday.Caption = "业务日期";
            this.colHappenday.FieldName = "HappenDay";
            this.colHappenday.Name = "colHappenday";
            this.colHappenday.OptionsColumn.AllowSort = false;
            this.colHappenday.Visible = true;
            this.colHappenday.VisibleIndex = 2;
            this.colHappenday.Width = 90;
            // 
            // tlColBalance
            // 
            this.tlColBalance.AllNodesSummary = true;
            this.tlColBalance.Caption = "结余金额";
            this.tlColBalance.FieldName = "Balance";
            this.tlColBalance.Name = "tlColBalance";
            this.tlColBalance.OptionsColumn.AllowSort = false;
            this.tlColBalance.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColBalance.Visible = true;
            this.tlColBalance.VisibleIndex = 6;
            this.tlColBalance.Width = 85;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "支付方式";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.OptionsColumn.AllowEdit = false;
            this.colPaymentType.OptionsColumn.AllowSort = false;
            this.colPaymentType.OptionsColumn.ReadOnly = true;
            this.colPaymentType.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 5;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.AllNodesSummary = true;
            this.colPaidAmount.Caption = "实收金额";
            this.colPaidAmount.FieldName = "PaidAmount";
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.OptionsColumn.AllowSort = false;
            this.colPaidAmount.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 4;
            this.colPaidAmount.Width = 85;
            // 
            // colAmount
            // 
            this.colAmount.AllNodesSummary = true;
            this.colAmount.Caption = "应收金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSort = false;
            this.colAmount.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 85;
            // 
            // tlColRemark
            // 
            this.tlColRemark.Caption = "备注";
            this.tlColRemark.FieldName = "Remark";
            this.tlColRemark.Name = "tlColRemark";
            this.tlColRemark.OptionsColumn.AllowSort = false;
            this.tlColRemark.Visible = true;
            this.tlColRemark.VisibleIndex = 7;
            this.tlColRemark.Width = 231;
            // 
            // gcFindHistoryGroup
            // 
            this.gcFindHistoryGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindHistoryGroup.Controls.Add(this.linkLabelPrintHistory);
            this.gcFindHistoryGroup.Controls.Add(this.linkLabelExportHistory);
            this.gcFindHistoryGroup.Controls.Add(this.dateEditHisrotyTo);
            this.gcFindHistoryGroup.Controls.Add(this.dateEditHisrotyFrom);
            this.gcFindHistoryGroup.Controls.Add(this.pictureBox2);
            this.gcFindHistoryGroup.Controls.Add(this.labDateFrom);
            this.gcFindHistoryGroup.Controls.Add(this.labDateTo);
            this.gcFindHistoryGroup.Controls.Add(this.btnQueryHistoty);
            this.gcFindHistoryGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindHistoryGroup.Location = new System.Drawing.Point(2, 23);
            this.gcFindHistoryGroup.Name = "gcFindHistoryGroup";
            this.gcFindHistoryGroup.Size = new System.Drawing.Size(701, 38);
            this.gcFindHistoryGroup.TabIndex = 22;
            // 
            // linkLabelPrintHistory
            // 
            this.linkLabelPrintHistory.Image = global::DataDictionary.Properties.Resources._16_PrintPreview;
            this.linkLabelPrintHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelPrintHistory.Location = new System.Drawing.Point(599, 11);
            this.linkLabelPrintHistory.Name = "linkLabelPrintHistory";
            this.linkLabelPrintHistory.Size = new System.Drawing.Size(86, 16);
            this.linkLabelPrintHistory.TabIndex = 385;
            this.linkLabelPrintHistory.TabStop = true;
            this.linkLabelPrintHistory.Text = "打印对账单";
            this.linkLabelPrintHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelPrintHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrintHistory_LinkClicked);
            // 
            // linkLabelExportHistory
            // 
            this.linkLabelExportHistory.Image = global::DataDictionary.Properties.Resources._16_ExportXLS;
            this.linkLabelExportHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelExportHistory.Location = new System.Drawing.Point(495, 11);
            this.linkLabelExportHistory.Name = "linkLabelExportHistory";
            this.linkLabelExportHistory.Size = new System.Drawing.Size(86, 16);
            this.linkLabelExportHistory.TabIndex = 384;
            this.linkLabelExportHistory.TabStop = true;
            this.linkLabelExportHistory.Text = "导出对账单";
            this.linkLabelExportHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelExportHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelExportHistory_LinkClicked);
            // 
            // dateEditHisrotyTo
            // 
            this.dateEditHisrotyTo.EditValue = null;
            this.dateEditHisrotyTo.Location = new System.Drawing.Point(288, 9);
            this.dateEditHisrotyTo.Name = "dateEditHisrotyTo";
            this.dateEditHisrotyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHisrotyTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditHisrotyTo.Properties.NullValuePrompt = "(不限)";
            this.dateEditHisrotyTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditHisrotyTo.Size = new System.Drawing.Size(100, 21);
            this.dateEditHisrotyTo.TabIndex = 296;
            // 
            // dateEditHisrotyFrom
            // 
            this.dateEditHisrotyFrom.EditValue = null;
            this.dateEditHisrotyFrom.Location = new System.Drawing.Point(126, 9);
            this.dateEditHisrotyFrom.Name = "dateEditHisrotyFrom";
            this.dateEditHisrotyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHisrotyFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditHisrotyFrom.Properties.NullValuePrompt = "(不限)";
            this.dateEditHisrotyFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditHisrotyFrom.Size = new System.Drawing.Size(100, 21);
            this.dateEditHisrotyFrom.TabIndex = 295;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DataDictionary.Properties.Resources._32_history;
            this.pictureBox2.Location = new System.Drawing.Point(4, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 290;
            this.pictureBox2.TabStop = false;
            // 
            // labDateFrom
            // 
            this.labDateFrom.Location = new System.Drawing.Point(45, 12);
            this.labDateFrom.Name = "labDateFrom";
            this.labDateFrom.Size = new System.Drawing.Size(77, 14);
            this.labDateFrom.TabIndex = 289;
            this.labDateFrom.Text = "查询日期:";
            this.labDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDateTo
            // 
            this.labDateTo.Location = new System.Drawing.Point(232, 12);
            this.labDateTo.Name = "labDateTo";
            this.labDateTo.Size = new System.Drawing.Size(55, 14);
            this.labDateTo.TabIndex = 288;
            this.labDateTo.Text = "至:";
            this.labDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQueryHistoty
            // 
            this.btnQueryHistoty.Location = new System.Drawing.Point(404, 5);
            this.btnQueryHistoty.Name = "btnQueryHistoty";
            this.btnQueryHistoty.Size = new System.Drawing.Size(72, 27);
            this.btnQueryHistoty.TabIndex = 298;
            this.btnQueryHistoty.Text = "查询(&S)";
            this.btnQueryHistoty.Click += new System.EventHandler(this.btnQueryHistoty_Click);
            // 
            // groupBaseInfo
            // 
            this.groupBaseInfo.Controls.Add(this.txtMobile);
            this.groupBaseInfo.Controls.Add(this.txtTel);
            this.groupBaseInfo.Controls.Add(this.txtOperator);
            this.groupBaseInfo.Controls.Add(this.labOperator);
            this.groupBaseInfo.Controls.Add(this.label1);
            this.groupBaseInfo.Controls.Add(this.txtTraderType);
            this.groupBaseInfo.Controls.Add(this.lab_History_Balance);
            this.groupBaseInfo.Controls.Add(this.txtHistory_Balance);
            this.groupBaseInfo.Controls.Add(this.labelControl5);
            this.groupBaseInfo.Controls.Add(this.txtTraderID);
            this.groupBaseInfo.Controls.Add(this.labelControl4);
            this.groupBaseInfo.Controls.Add(this.labelControl3);
            this.groupBaseInfo.Controls.Add(this.labelControl11);
            this.groupBaseInfo.Controls.Add(this.labelControl1);
            this.groupBaseInfo.Controls.Add(this.txtTraderName);
            this.groupBaseInfo.Controls.Add(this.txtBalance);
            this.groupBaseInfo.Controls.Add(this.txtEnglishName);
            this.groupBaseInfo.Controls.Add(this.txtAddress);
            this.groupBaseInfo.Controls.Add(this.txtIDCard);
            this.groupBaseInfo.Controls.Add(this.labCreditLimit);
            this.groupBaseInfo.Controls.Add(this.txtFax);
            this.groupBaseInfo.Controls.Add(this.txtCreditLimit);
            this.groupBaseInfo.Controls.Add(this.txtCity);
            this.groupBaseInfo.Controls.Add(this.labelControl2);
            this.groupBaseInfo.Controls.Add(this.txtPostalCode);
            this.groupBaseInfo.Controls.Add(this.txtRemark);
            this.groupBaseInfo.Controls.Add(this.txtEmail);
            this.groupBaseInfo.Controls.Add(this.labTraderCategory);
            this.groupBaseInfo.Controls.Add(this.txtBankAddress);
            this.groupBaseInfo.Controls.Add(this.cmbTraderCategory);
            this.groupBaseInfo.Controls.Add(this.txtIntroducePerson);
            this.groupBaseInfo.Controls.Add(this.labBankAccount);
            this.groupBaseInfo.Controls.Add(this.labelControl6);
            this.groupBaseInfo.Controls.Add(this.txtBankAccount);
            this.groupBaseInfo.Controls.Add(this.txtJoinIn);
            this.groupBaseInfo.Controls.Add(this.txtRegion);
            this.groupBaseInfo.Controls.Add(this.labBalance);
            this.groupBaseInfo.Controls.Add(this.chkInUse);
            this.groupBaseInfo.Controls.Add(this.labTradeAmount);
            this.groupBaseInfo.Controls.Add(this.txtQQ);
            this.groupBaseInfo.Controls.Add(this.labTradeTimes);
            this.groupBaseInfo.Controls.Add(this.btnSelectImage);
            this.groupBaseInfo.Controls.Add(this.labEmail);
            this.groupBaseInfo.Controls.Add(this.btnClearImage);
            this.groupBaseInfo.Controls.Add(this.labFax);
            this.groupBaseInfo.Controls.Add(this.picPhoto);
            this.groupBaseInfo.Controls.Add(this.labJoinIn);
            this.groupBaseInfo.Controls.Add(this.txtSex);
            this.groupBaseInfo.Controls.Add(this.labCompanyName);
            this.groupBaseInfo.Controls.Add(this.cmbBank);
            this.groupBaseInfo.Controls.Add(this.labRemark);
            this.groupBaseInfo.Controls.Add(this.txtTradeTimes);
            this.groupBaseInfo.Controls.Add(this.labBankAddress);
            this.groupBaseInfo.Controls.Add(this.txtTradeAmount);
            this.groupBaseInfo.Controls.Add(this.labBank);
            this.groupBaseInfo.Controls.Add(this.labCustomerID);
            this.groupBaseInfo.Controls.Add(this.labAddress);
            this.groupBaseInfo.Controls.Add(this.labCustomerName);
            this.groupBaseInfo.Controls.Add(this.labCity);
            this.groupBaseInfo.Controls.Add(this.labSex);
            this.groupBaseInfo.Controls.Add(this.labRegion);
            this.groupBaseInfo.Controls.Add(this.labMobile);
            this.groupBaseInfo.Controls.Add(this.labQQ);
            this.groupBaseInfo.Controls.Add(this.labTel);
            this.groupBaseInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBaseInfo.Name = "groupBaseInfo";
            this.groupBaseInfo.Size = new System.Drawing.Size(399, 695);
            this.groupBaseInfo.TabIndex = 381;
            this.groupBaseInfo.Text = "基本资料";
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13900000000";
            this.txtMobile.Location = new System.Drawing.Point(80, 116);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(109, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(80, 143);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(109, 21);
            this.txtTel.TabIndex = 10;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(80, 233);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtOperator.Properties.NullText = "";
            this.txtOperator.Properties.PopupWidth = 180;
            this.txtOperator.Size = new System.Drawing.Size(109, 21);
            this.txtOperator.TabIndex = 16;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(8, 236);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 386;
            this.labOperator.Text = "业务负责:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(203, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 384;
            this.label1.Text = "客户等级:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTraderType
            // 
            this.txtTraderType.Location = new System.Drawing.Point(275, 35);
            this.txtTraderType.Name = "txtTraderType";
            this.txtTraderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTraderType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderType", "类型类型", 80, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderTypeName", 100, "类型名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 150, "备注")});
            this.txtTraderType.Properties.NullText = "";
            this.txtTraderType.Properties.PopupWidth = 180;
            this.txtTraderType.Size = new System.Drawing.Size(105, 21);
            this.txtTraderType.TabIndex = 1;
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(203, 173);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Balance.TabIndex = 382;
            this.lab_History_Balance.Text = "初始余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(275, 170);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(105, 21);
            this.txtHistory_Balance.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(197, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 380;
            this.labelControl5.Text = "*";
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(80, 35);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(109, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(197, 451);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "身份证号：";
            this.labelControl4.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(197, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 379;
            this.labelControl3.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(197, 477);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "邮政区号：";
            this.labelControl11.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(275, 197);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 14);
            this.labelControl1.TabIndex = 378;
            this.labelControl1.Text = "(负数:客户欠我司款)";
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(80, 62);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(109, 21);
            this.txtTraderName.TabIndex = 2;
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new System.Drawing.Point(275, 170);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBalance.Size = new System.Drawing.Size(105, 21);
            this.txtBalance.TabIndex = 377;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Location = new System.Drawing.Point(80, 89);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(109, 21);
            this.txtEnglishName.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(79, 283);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 21);
            this.txtAddress.TabIndex = 22;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(259, 448);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(121, 21);
            this.txtIDCard.TabIndex = 21;
            this.txtIDCard.Visible = false;
            // 
            // labCreditLimit
            // 
            this.labCreditLimit.Location = new System.Drawing.Point(204, 146);
            this.labCreditLimit.Name = "labCreditLimit";
            this.labCreditLimit.Size = new System.Drawing.Size(66, 14);
            this.labCreditLimit.TabIndex = 374;
            this.labCreditLimit.Text = "信用额度:";
            this.labCreditLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(259, 663);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 13;
            this.txtFax.Visible = false;
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(275, 143);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Properties.NullValuePrompt = "(零不限制)";
            this.txtCreditLimit.Size = new System.Drawing.Size(105, 21);
            this.txtCreditLimit.TabIndex = 13;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(259, 636);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 18;
            this.txtCity.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(197, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 370;
            this.labelControl2.Text = "*";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(259, 475);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(121, 21);
            this.txtPostalCode.TabIndex = 19;
            this.txtPostalCode.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(79, 310);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 65);
            this.txtRemark.TabIndex = 28;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "contact@mail.example";
            this.txtEmail.Location = new System.Drawing.Point(259, 394);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(109, 21);
            this.txtEmail.TabIndex = 15;
            this.txtEmail.Visible = false;
            // 
            // labTraderCategory
            // 
            this.labTraderCategory.Location = new System.Drawing.Point(203, 65);
            this.labTraderCategory.Name = "labTraderCategory";
            this.labTraderCategory.Size = new System.Drawing.Size(67, 14);
            this.labTraderCategory.TabIndex = 368;
            this.labTraderCategory.Text = "客户类别:";
            this.labTraderCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(259, 582);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(121, 21);
            this.txtBankAddress.TabIndex = 25;
            this.txtBankAddress.Visible = false;
            // 
            // cmbTraderCategory
            // 
            this.cmbTraderCategory.Location = new System.Drawing.Point(275, 62);
            this.cmbTraderCategory.Name = "cmbTraderCategory";
            this.cmbTraderCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTraderCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTraderCategory.Properties.ImmediatePopup = true;
            this.cmbTraderCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbTraderCategory.Size = new System.Drawing.Size(105, 21);
            this.cmbTraderCategory.TabIndex = 3;
            // 
            // txtIntroducePerson
            // 
            this.txtIntroducePerson.Location = new System.Drawing.Point(259, 421);
            this.txtIntroducePerson.Name = "txtIntroducePerson";
            this.txtIntroducePerson.Properties.AutoComplete = false;
            this.txtIntroducePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIntroducePerson.Properties.NullText = "";
            this.txtIntroducePerson.Properties.PopupFormSize = new System.Drawing.Size(320, 0);
            this.txtIntroducePerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtIntroducePerson.Size = new System.Drawing.Size(121, 21);
            this.txtIntroducePerson.TabIndex = 8;
            this.txtIntroducePerson.Visible = false;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(213, 558);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(46, 14);
            this.labBankAccount.TabIndex = 364;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAccount.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(208, 424);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 225;
            this.labelControl6.Text = "介绍人：";
            this.labelControl6.Visible = false;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(259, 555);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(121, 21);
            this.txtBankAccount.TabIndex = 363;
            this.txtBankAccount.Visible = false;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(275, 233);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(105, 21);
            this.txtJoinIn.TabIndex = 18;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(80, 170);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(109, 21);
            this.txtRegion.TabIndex = 11;
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(203, 173);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(67, 14);
            this.labBalance.TabIndex = 362;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(299, 383);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 25;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.Location = new System.Drawing.Point(188, 118);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(82, 14);
            this.labTradeAmount.TabIndex = 361;
            this.labTradeAmount.Text = "交易总额:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQQ
            // 
            this.txtQQ.EditValue = "100000001";
            this.txtQQ.Location = new System.Drawing.Point(259, 502);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(121, 21);
            this.txtQQ.TabIndex = 14;
            this.txtQQ.Visible = false;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(189, 92);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(81, 14);
            this.labTradeTimes.TabIndex = 360;
            this.labTradeTimes.Text = "交易次数:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Location = new System.Drawing.Point(11, 577);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(66, 22);
            this.btnSelectImage.TabIndex = 249;
            this.btnSelectImage.Text = "选择照片";
            this.btnSelectImage.Visible = false;
            this.btnSelectImage.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(187, 397);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 359;
            this.labEmail.Text = "电子邮箱:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEmail.Visible = false;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(79, 577);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(66, 22);
            this.btnClearImage.TabIndex = 250;
            this.btnClearImage.Text = "清除照片";
            this.btnClearImage.Visible = false;
            this.btnClearImage.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(187, 666);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 358;
            this.labFax.Text = "传真号码:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFax.Visible = false;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(11, 424);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(134, 143);
            this.picPhoto.TabIndex = 251;
            this.picPhoto.Visible = false;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(204, 236);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 357;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(259, 609);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 4;
            this.txtSex.Visible = false;
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(8, 92);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(67, 14);
            this.labCompanyName.TabIndex = 356;
            this.labCompanyName.Text = "联系人:";
            this.labCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(259, 529);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 291;
            this.cmbBank.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 317);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 354;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(275, 89);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(105, 21);
            this.txtTradeTimes.TabIndex = 302;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(170, 585);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 353;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAddress.Visible = false;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.EditValue = "0";
            this.txtTradeAmount.Location = new System.Drawing.Point(275, 115);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeAmount.Size = new System.Drawing.Size(105, 21);
            this.txtTradeAmount.TabIndex = 303;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(187, 532);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 352;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBank.Visible = false;
            // 
            // labCustomerID
            // 
            this.labCustomerID.Location = new System.Drawing.Point(8, 38);
            this.labCustomerID.Name = "labCustomerID";
            this.labCustomerID.Size = new System.Drawing.Size(67, 14);
            this.labCustomerID.TabIndex = 343;
            this.labCustomerID.Text = "客户编号:";
            this.labCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(7, 286);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 351;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomerName
            // 
            this.labCustomerName.Location = new System.Drawing.Point(8, 65);
            this.labCustomerName.Name = "labCustomerName";
            this.labCustomerName.Size = new System.Drawing.Size(67, 14);
            this.labCustomerName.TabIndex = 344;
            this.labCustomerName.Text = "客户名称:";
            this.labCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(187, 639);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 350;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCity.Visible = false;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(187, 612);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 345;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSex.Visible = false;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(8, 173);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 349;
            this.labRegion.Text = "省份地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(8, 119);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 346;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(187, 505);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 348;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labQQ.Visible = false;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(8, 146);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 347;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateTo);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1104, 56);
            this.gcFindGroup.TabIndex = 12;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 298;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 29);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 297;
            // 
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 4);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "会员编号/会员姓名/电话号码...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 296;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 290;
            this.labKeyword.Text = "关键字:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateFrom
            // 
            this.lab_CreationDateFrom.Location = new System.Drawing.Point(61, 33);
            this.lab_CreationDateFrom.Name = "lab_CreationDateFrom";
            this.lab_CreationDateFrom.Size = new System.Drawing.Size(77, 14);
            this.lab_CreationDateFrom.TabIndex = 289;
            this.lab_CreationDateFrom.Text = "建档日期:";
            this.lab_CreationDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateTo
            // 
            this.lab_CreationDateTo.Location = new System.Drawing.Point(259, 33);
            this.lab_CreationDateTo.Name = "lab_CreationDateTo";
            this.lab_CreationDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_CreationDateTo.TabIndex = 288;
            this.lab_CreationDateTo.Text = "至:";
            this.lab_CreationDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(523, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(72, 44);
            this.btnEmpty.TabIndex = 21;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 44);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询(&S)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DataDictionary.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // bgWorkerLoadHistory
            // 
            this.bgWorkerLoadHistory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoadHistory_DoWork);
            this.bgWorkerLoadHistory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoadHistory_RunWorkerCompleted);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1111, 751);
            this.EnterFocusNextControl = true;
            this.Name = "frmCustomer";
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).EndInit();
            this.groupHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).EndInit();
            this.gcFindHistoryGroup.ResumeLayout(false);
            this.gcFindHistoryGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBaseInfo)).EndInit();
            this.groupBaseInfo.ResumeLayout(false);
            this.groupBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
