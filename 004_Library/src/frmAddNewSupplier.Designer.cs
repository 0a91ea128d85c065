namespace Library
{
    partial class frmAddNewSupplier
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderType = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.labEmail = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.labBank = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labTraderName = new System.Windows.Forms.Label();
            this.labTraderID = new System.Windows.Forms.Label();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtIntroducePerson = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.labQQ = new System.Windows.Forms.Label();
            this.labSex = new System.Windows.Forms.Label();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTraderCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labTraderCategory = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalance = new System.Windows.Forms.Label();
            this.txtTradeAmount = new System.Windows.Forms.Label();
            this.txtTradeTimes = new System.Windows.Forms.Label();
            this.labBalance = new System.Windows.Forms.Label();
            this.labTradeAmount = new System.Windows.Forms.Label();
            this.labTradeTimes = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtBalance);
            this.panelControl1.Controls.Add(this.txtTradeAmount);
            this.panelControl1.Controls.Add(this.txtTradeTimes);
            this.panelControl1.Controls.Add(this.labBalance);
            this.panelControl1.Controls.Add(this.labTradeAmount);
            this.panelControl1.Controls.Add(this.labTradeTimes);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtEmail);
            this.panelControl1.Controls.Add(this.labCompanyName);
            this.panelControl1.Controls.Add(this.labQQ);
            this.panelControl1.Controls.Add(this.labSex);
            this.panelControl1.Controls.Add(this.txtSex);
            this.panelControl1.Controls.Add(this.txtQQ);
            this.panelControl1.Controls.Add(this.txtContactPerson);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtTraderType);
            this.panelControl1.Controls.Add(this.labTraderCategory);
            this.panelControl1.Controls.Add(this.cmbTraderCategory);
            this.panelControl1.Controls.Add(this.labBankAccount);
            this.panelControl1.Controls.Add(this.txtBankAccount);
            this.panelControl1.Controls.Add(this.txtRegion);
            this.panelControl1.Controls.Add(this.labEmail);
            this.panelControl1.Controls.Add(this.labFax);
            this.panelControl1.Controls.Add(this.labJoinIn);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.labBankAddress);
            this.panelControl1.Controls.Add(this.labBank);
            this.panelControl1.Controls.Add(this.labAddress);
            this.panelControl1.Controls.Add(this.labCity);
            this.panelControl1.Controls.Add(this.labRegion);
            this.panelControl1.Controls.Add(this.labTel);
            this.panelControl1.Controls.Add(this.labMobile);
            this.panelControl1.Controls.Add(this.labTraderName);
            this.panelControl1.Controls.Add(this.labTraderID);
            this.panelControl1.Controls.Add(this.cmbBank);
            this.panelControl1.Controls.Add(this.picPhoto);
            this.panelControl1.Controls.Add(this.btnClearImage);
            this.panelControl1.Controls.Add(this.btnSelectImage);
            this.panelControl1.Controls.Add(this.chkInUse);
            this.panelControl1.Controls.Add(this.txtMobile);
            this.panelControl1.Controls.Add(this.txtJoinIn);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtIntroducePerson);
            this.panelControl1.Controls.Add(this.txtBankAddress);
            this.panelControl1.Controls.Add(this.txtTel);
            this.panelControl1.Controls.Add(this.txtPostalCode);
            this.panelControl1.Controls.Add(this.txtCity);
            this.panelControl1.Controls.Add(this.txtFax);
            this.panelControl1.Controls.Add(this.txtIDCard);
            this.panelControl1.Controls.Add(this.txtAddress);
            this.panelControl1.Controls.Add(this.txtTraderName);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtTraderID);
            this.panelControl1.Size = new System.Drawing.Size(434, 450);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(201, 456);
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "确认(&P)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(298, 456);
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消(&L)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(209, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 430;
            this.labelControl2.Text = "*";
            // 
            // txtTraderType
            // 
            this.txtTraderType.Location = new System.Drawing.Point(83, 332);
            this.txtTraderType.Name = "txtTraderType";
            this.txtTraderType.Properties.Caption = "同时也是客户";
            this.txtTraderType.Properties.ValueChecked = "CUS,SPL";
            this.txtTraderType.Properties.ValueGrayed = "";
            this.txtTraderType.Properties.ValueUnchecked = "SPL";
            this.txtTraderType.Size = new System.Drawing.Size(123, 19);
            this.txtTraderType.TabIndex = 20;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 261);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(333, 65);
            this.txtRemark.TabIndex = 19;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(642, 345);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(46, 14);
            this.labBankAccount.TabIndex = 424;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAccount.Visible = false;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(688, 342);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 17;
            this.txtBankAccount.Visible = false;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(85, 147);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 14;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(516, 318);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 419;
            this.labEmail.Text = "电子邮箱:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEmail.Visible = false;
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(227, 42);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 418;
            this.labFax.Text = "传真号码:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(227, 69);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 417;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(13, 268);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 416;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(413, 372);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 415;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAddress.Visible = false;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(430, 345);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 414;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBank.Visible = false;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(12, 204);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 413;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(590, 165);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 412;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCity.Visible = false;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(13, 150);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 411;
            this.labRegion.Text = "省份地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(13, 123);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 410;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(13, 97);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 409;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderName
            // 
            this.labTraderName.Location = new System.Drawing.Point(3, 42);
            this.labTraderName.Name = "labTraderName";
            this.labTraderName.Size = new System.Drawing.Size(77, 18);
            this.labTraderName.TabIndex = 408;
            this.labTraderName.Text = "供应商名称:";
            this.labTraderName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderID
            // 
            this.labTraderID.Location = new System.Drawing.Point(13, 15);
            this.labTraderID.Name = "labTraderID";
            this.labTraderID.Size = new System.Drawing.Size(67, 14);
            this.labTraderID.TabIndex = 407;
            this.labTraderID.Text = "编号:";
            this.labTraderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(502, 342);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 16;
            this.cmbBank.Visible = false;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(434, 12);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(134, 143);
            this.picPhoto.TabIndex = 400;
            this.picPhoto.Visible = false;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(502, 165);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(66, 22);
            this.btnClearImage.TabIndex = 22;
            this.btnClearImage.Text = "清除照片";
            this.btnClearImage.Visible = false;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Location = new System.Drawing.Point(434, 165);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(66, 22);
            this.btnSelectImage.TabIndex = 21;
            this.btnSelectImage.Text = "选择照片";
            this.btnSelectImage.Visible = false;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(338, 332);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 21;
            this.chkInUse.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13900000000";
            this.txtMobile.Location = new System.Drawing.Point(85, 93);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(298, 66);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(536, 237);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 397;
            this.labelControl6.Text = "介绍人：";
            this.labelControl6.Visible = false;
            // 
            // txtIntroducePerson
            // 
            this.txtIntroducePerson.Location = new System.Drawing.Point(587, 234);
            this.txtIntroducePerson.Name = "txtIntroducePerson";
            this.txtIntroducePerson.Properties.AutoComplete = false;
            this.txtIntroducePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIntroducePerson.Properties.NullText = "";
            this.txtIntroducePerson.Properties.PopupFormSize = new System.Drawing.Size(320, 0);
            this.txtIntroducePerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtIntroducePerson.Size = new System.Drawing.Size(121, 21);
            this.txtIntroducePerson.TabIndex = 382;
            this.txtIntroducePerson.Visible = false;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(502, 369);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 18;
            this.txtBankAddress.Visible = false;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(85, 120);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 10;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(587, 288);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(121, 21);
            this.txtPostalCode.TabIndex = 391;
            this.txtPostalCode.Visible = false;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(662, 162);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 15;
            this.txtCity.Visible = false;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(298, 39);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 12;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(587, 261);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(320, 21);
            this.txtIDCard.TabIndex = 392;
            this.txtIDCard.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(84, 201);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 15;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(85, 39);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(525, 290);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 387;
            this.labelControl11.Text = "邮政区号：";
            this.labelControl11.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(525, 264);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 381;
            this.labelControl4.Text = "身份证号：";
            this.labelControl4.Visible = false;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(85, 12);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(14, 69);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(67, 14);
            this.labCompanyName.TabIndex = 439;
            this.labCompanyName.Text = "联系人:";
            this.labCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(440, 223);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 438;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labQQ.Visible = false;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(441, 196);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 437;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSex.Visible = false;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(512, 193);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 6;
            this.txtSex.Visible = false;
            // 
            // txtQQ
            // 
            this.txtQQ.EditValue = "100000000";
            this.txtQQ.Location = new System.Drawing.Point(512, 220);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(121, 21);
            this.txtQQ.TabIndex = 436;
            this.txtQQ.Visible = false;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(85, 66);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(121, 21);
            this.txtContactPerson.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "supplier@mail.example";
            this.txtEmail.Location = new System.Drawing.Point(587, 315);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 440;
            this.txtEmail.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(26, 358);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(357, 14);
            this.labelControl7.TabIndex = 232;
            this.labelControl7.Text = "提示：在这里建立的资料可以在[基础资料]->[客户资料]中修改删除";
            // 
            // cmbTraderCategory
            // 
            this.cmbTraderCategory.Location = new System.Drawing.Point(298, 12);
            this.cmbTraderCategory.Name = "cmbTraderCategory";
            this.cmbTraderCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTraderCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbTraderCategory.Properties.ImmediatePopup = true;
            this.cmbTraderCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbTraderCategory.Size = new System.Drawing.Size(121, 21);
            this.cmbTraderCategory.TabIndex = 1;
            // 
            // labTraderCategory
            // 
            this.labTraderCategory.Location = new System.Drawing.Point(227, 15);
            this.labTraderCategory.Name = "labTraderCategory";
            this.labTraderCategory.Size = new System.Drawing.Size(67, 14);
            this.labTraderCategory.TabIndex = 428;
            this.labTraderCategory.Text = "所属类别:";
            this.labTraderCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(285, 175);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 14);
            this.labelControl1.TabIndex = 441;
            this.labelControl1.Text = "(负数:表示对方欠我司款)";
            // 
            // txtBalance
            // 
            this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBalance.Location = new System.Drawing.Point(298, 148);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 451;
            this.txtBalance.Text = "0";
            this.txtBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTradeAmount.Location = new System.Drawing.Point(298, 120);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTradeAmount.TabIndex = 450;
            this.txtTradeAmount.Text = "0";
            this.txtTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTradeTimes.Location = new System.Drawing.Point(298, 94);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 449;
            this.txtTradeTimes.Text = "0";
            this.txtTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(226, 151);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(67, 14);
            this.labBalance.TabIndex = 448;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.Location = new System.Drawing.Point(211, 123);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(82, 14);
            this.labTradeAmount.TabIndex = 447;
            this.labTradeAmount.Text = "交易总额:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(213, 97);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(81, 14);
            this.labTradeTimes.TabIndex = 446;
            this.labTradeTimes.Text = "交易次数:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddNewSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 502);
            this.EnterFocusNextControl = true;
            this.MinimizeBox = false;
            this.Name = "frmAddNewSupplier";
            this.ShowInTaskbar = false;
            this.Text = "新建供应商";
            this.Load += new System.EventHandler(this.frmSelectBusinessDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit txtTraderType;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private System.Windows.Forms.Label labBankAccount;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labJoinIn;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labBankAddress;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labTraderName;
        private System.Windows.Forms.Label labTraderID;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private DevExpress.XtraEditors.SimpleButton btnClearImage;
        private DevExpress.XtraEditors.SimpleButton btnSelectImage;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.DateEdit txtJoinIn;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtIntroducePerson;
        private DevExpress.XtraEditors.TextEdit txtBankAddress;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtTraderName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTraderID;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label labSex;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Label labTraderCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTraderCategory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label txtBalance;
        private System.Windows.Forms.Label txtTradeAmount;
        private System.Windows.Forms.Label txtTradeTimes;
        private System.Windows.Forms.Label labBalance;
        private System.Windows.Forms.Label labTradeAmount;
        private System.Windows.Forms.Label labTradeTimes;

    }
}
