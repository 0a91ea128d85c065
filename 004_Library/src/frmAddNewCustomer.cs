/*
 * Shows a modal dialog for adding one trading partner, either a client or a supplier, and hands
 * the saved record back through a callback. Execute builds the form and sets the trader type and
 * any supplier labels. On Load, InitializeForm creates the trader business object from that type,
 * binds every editor to the first row of its data table, and fills the lookup lists from the
 * shared cache. The OK button validates the entry, checks the ID and mobile number for duplicates,
 * saves, updates the cache and closes. The saved row, or null, then reaches the caller's callback.
 */
namespace Library
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using Common;
    using Business;
    using Models;
    using GridLookUpEdit_MultiAutoSearch;


    public class frmAddNewCustomer : frmBaseDialog
    {

        #region Designer generated code

        /// <summary>
        /// Created in InitializeForm during Load, so it is null until the form has loaded.
        /// btnOk_Click and the binding step both depend on it and its DataBinder table.
        /// </summary>
        private bllTrader _BLLTrader = null;

        private System.Windows.Forms.Label labCreditLimit;
        private DevExpress.XtraEditors.TextEdit txtCreditLimit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labHistory_BalanceTip;
        private System.Windows.Forms.Label lab_History_Balance;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private DevExpress.XtraEditors.LookUpEdit txtOperator;
        private System.Windows.Forms.Label labOperator;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit txtTraderType;
        private System.Windows.Forms.Label labTraderCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTraderCategory;

        #endregion
        /// <summary>
        /// Defaults to Client. Execute overwrites it before ShowDialog, and that order matters
        /// because the Load handler reads it to build the business object and filter the lookups.
        /// </summary>
        private TraderType _TraderType = TraderType.Client;
        /// <summary>
        /// Set only after a successful save, to the saved data row. It stays null after Cancel,
        /// after a failed save or when the window is closed, and this is what the callback
        /// receives.
        /// </summary>
        private DataRow _ReturnRow = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Private, so an instance is only created through Execute, which sets the trader type
        /// before the form loads.
        /// </summary>
        private frmAddNewCustomer()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 新增往来客户的方法。
        /// </summary>
        public static void Execute(SearchTraderCallBack callBack, TraderType _TraderType)
        {
            frmAddNewCustomer _frmAddNewCustomer = new frmAddNewCustomer();
 
            #region 设置TraderType
            _frmAddNewCustomer._TraderType = _TraderType;
            _frmAddNewCustomer.Text = (_TraderType == TraderType.Supplier) ? "新增供应商" : "新增客户";

            // For a supplier, the labels and hint texts are switched, and the credit limit and
            // trader type editors are disabled, so neither can be edited.
            if (_TraderType == TraderType.Supplier)
            {
                _frmAddNewCustomer.labTraderID.Text = "编号:";
                _frmAddNewCustomer.labTraderName.Text = "供应商名称:";
                _frmAddNewCustomer.labTraderCategory.Text = "所属类别:";
                _frmAddNewCustomer.labelControl7.Text = _frmAddNewCustomer.labelControl7.Text.Replace("客户资料", "供应商资料");
                _frmAddNewCustomer.txtCreditLimit.Enabled = false;
                _frmAddNewCustomer.txtTraderType.Enabled = false;
                _frmAddNewCustomer.labHistory_BalanceTip.Text = "(负数: 表示欠供应商货款)";
            }
            #endregion

            // ShowDialog blocks until the form closes. The callback then always runs, with null
            // after cancel.
            _frmAddNewCustomer.ShowDialog();
            if (callBack != null)
                callBack(_frmAddNewCustomer._ReturnRow);
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the binding runs after Execute
        /// has set _TraderType.
        /// </summary>
        private void frmSelectBusinessDetail_Load(object sender, System.EventArgs e)
        {
            InitializeForm();
        }

        protected void InitializeForm()
        {
            // The steps must run in this order: the business object is built for this trader type,
            // its summary data is fetched, and then a DataBinder table is created. The editors are
            // then bound to that table, whose first row is what btnOk_Click later saves and
            // returns.
            this._BLLTrader = new bllTrader(_TraderType);
            this._BLLTrader.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
            this._BLLTrader.CreateDataBinder(null);
            this.DoBindingSummaryEditor(this._BLLTrader.DataBinder);

            // The two fixed choices are added on each load. The editor itself is read-only text,
            // so only these items can be picked.
            this.txtSex.Properties.Items.Add("男");
            this.txtSex.Properties.Items.Add("女");

            // Category items come from the cached trader table and are narrowed by the trader type
            // name, so client and supplier forms offer different categories.
            DataBinder.LoadComboEditItem(this.cmbTraderCategory, DataDictCache.Cache.Trader, tb_Trader.TraderCategory, false, _TraderType.ToString());
            DataBinder.BindingLookupEditDataSource(this.txtOperator, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataView view = new DataView(DataDictCache.Cache.TraderType);
            // Builds a LIKE filter from the enum name. For Client it reads "TraderType like
            // '%Client%'", which keeps every cached trader-type row whose TraderType text contains
            // "Client".
            view.RowFilter = "  TraderType like '%" + _TraderType.ToString() + "%' ";
            DataBinder.BindingLookupEditDataSource(this.txtTraderType, view, "TraderTypeName", "TraderType");

            this.txtTraderName.Focus();
        }



        /// <summary>
        /// 绑定Summary右边编辑区。
        /// </summary>
        protected void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // With no table, nothing is bound, and the editors keep their designer values.
                if (summary == null) return;

                // Each editor is bound to one column of the summary table, so user edits are
                // written into that table's row, and that row is the one Update saves.
                DataBinder.BindingTextEdit(this.txtTraderID, summary, tb_Trader.TraderID);
                DataBinder.BindingTextEdit(this.txtTraderName, summary, tb_Trader.TraderName);
                DataBinder.BindingTextEdit(this.txtTraderType, summary, tb_Trader.TraderType);
                DataBinder.BindingTextEdit(this.cmbTraderCategory, summary, tb_Trader.TraderCategory);
                DataBinder.BindingTextEdit(this.txtIntroducePerson, summary, tb_Trader.IntroducePerson);
                DataBinder.BindingTextEdit(this.txtAddress, summary, tb_Trader.Address);
                DataBinder.BindingTextEdit(this.txtJoinIn, summary, tb_Trader.JoinIn);
                DataBinder.BindingTextEdit(this.txtOperator, summary, tb_Trader.Operator);
                DataBinder.BindingTextEdit(this.txtCity, summary, tb_Trader.City);
                DataBinder.BindingTextEdit(this.txtSex, summary, tb_Trader.Sex);
                DataBinder.BindingTextEdit(this.txtMobile, summary, tb_Trader.Mobile);
                DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, tb_Trader.History_Balance);

                DataBinder.BindingTextEdit(this.txtEmail, summary, tb_Trader.Email);
                DataBinder.BindingTextEdit(this.txtCreditLimit, summary, tb_Trader.CreditLimit);
                DataBinder.BindingTextEdit(this.txtContactPerson, summary, tb_Trader.ContactPerson);
                DataBinder.BindingTextEdit(this.txtFax, summary, tb_Trader.Fax);
       
                DataBinder.BindingTextEdit(this.txtRegion, summary, tb_Trader.Region);
                DataBinder.BindingTextEdit(this.txtRemark, summary, tb_Trader.Remark);
                DataBinder.BindingTextEdit(this.txtTel, summary, tb_Trader.Tel);
                DataBinder.BindingCheckEdit(this.chkInUse, summary, tb_Trader.InUse);

                // Assumes the table has at least one row. With an empty table, indexing throws,
                // and the catch below reports it instead of crashing the dialog.
                DataRow dr = summary.Rows[0];
                // A missing photo is replaced in the row itself with the bytes of an empty image.
                // The cast to byte[] on the next line then succeeds, and the saved record carries
                // an image value.
                if (dr[tb_Trader.PhotoImg] == DBNull.Value)
                {
                    dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
                }
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr[tb_Trader.PhotoImg]);
                
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
        }




        /// <summary>
        /// Clearing _ReturnRow here makes Execute's callback receive null. The same button is the
        /// form's CancelButton, so Esc takes this path too.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this._ReturnRow = null;
            this.Close();
        }


        /// <summary>
        /// The checks run in order and stop at the first failure, which shows a message and focuses
        /// the offending field. The order is: required ID, name and mobile number, then ID
        /// uniqueness, then mobile uniqueness, then the save.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region check data
                // An ID that is empty or only whitespace is rejected. The same trim test is used
                // for the name and the mobile number below.
                if (txtTraderID.Text == string.Empty || txtTraderID.Text.Trim() == "")
                {
                    MessageBox.Show("客户编号不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtTraderID.Focus();
                    return;
                }

                if (this.txtTraderName.Text == null || this.txtTraderName.Text.Trim() == "")
                {
                    Msg.ShowInformation("请输入[客户名称]信息！");
                    this.txtTraderName.Focus();
                    return;
                }

                if (this.txtMobile.Text == null || this.txtMobile.Text.Trim() == "")
                {
                    Msg.ShowInformation("请输入[手机号码]信息！");
                    this.txtMobile.Focus();
                    return;
                }
                #endregion

                #region 判断记录是否存在 及  电话号码是否存在
                // A true result means the typed ID is already in use, so the save is not
                // attempted.
                if (this._BLLTrader.CheckNoExists(this.txtTraderID.Text) == true)
                {
                    Msg.ShowInformation("编号已存在!");
                    this.txtTraderID.Focus();
                    return;
                }

                // The current ID and the trimmed mobile number are passed. A non-empty result is
                // the ID of another trader with the same mobile number, and it is shown in the
                // message. For example, a result of "C001" blocks the save and names C001.
                string traderId = this._BLLTrader.CheckOtherFieldsExists(this.txtTraderID.Text, this.txtMobile.Text.Trim(), tb_Trader.Mobile);
                if (traderId.Length > 0)
                {
                    Msg.ShowInformation("手机号码[" + this.txtMobile.Text.Trim() + "]已存在，与客户编号[" + traderId + "]对应的手机号码重复!");
                    this.txtMobile.Focus();
                    this.txtMobile.SelectAll();  
                    return;
                }

                #endregion
                // The Add update saves the bound row, whose values came from the editors through
                // data binding.
                SaveResult result = this._BLLTrader.Update(UpdateType.Add, true);

                if (result.Success)
                {
                    // Pushing the new row into the shared cache lets lookups built from the cache
                    // include the new trader without a reload. The same row becomes the value
                    // returned to the caller.
                    DataDictCache.Cache.UpdateCacheRow(this._BLLTrader.DataBinder.Rows[0], UpdateType.Add, tb_Trader.__TableName, tb_Trader.__KeyName);
                    this._ReturnRow = this._BLLTrader.DataBinder.Rows[0];
                }

                // A failed save has shown its error; the dialog stays open with the entry.
                if (!result.Success) return;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the checks or the save is shown, and the dialog stays open
                // with the entry intact.
                Msg.ShowException(ex);
            }
        }




        #region SetEditorBindingValue(control, value) ==============================

        /// <summary>
        /// 设置编辑控件的绑定值。
        /// </summary>
        /// <param name="bindingControl">绑定控件。</param>
        /// <param name="value">要设置的值。</param>
        protected void SetEditorBindingValue(Control bindingControl, object value)
        {
            // Writes both the bound data source and the editor.
            SetEditorBindingValue(bindingControl, value, true);
        }



        /// <summary>
        /// 设置编辑控件的绑定值。
        /// </summary>
        /// <param name="bindingControl">绑定控件。</param>
        /// <param name="value">要设置的值。</param>
        /// <param name="setEditorValue">是否设置编辑框。</param>
        protected void SetEditorBindingValue(Control bindingControl, object value, bool setEditorValue)
        {
            object newValue = null;
            if (value != DBNull.Value)
                newValue = value;

            // 设置绑定值。
            if (bindingControl.DataBindings.Count > 0)
            {
                // Only the first binding of the control is used. A DataTable source is written at
                // row 0 in the bound column, and any other source object is set by field name
                // through DataConverter.
                object target = bindingControl.DataBindings[0].DataSource;
                string targetField = bindingControl.DataBindings[0].BindingMemberInfo.BindingField;
                if (target is DataTable)
                    ((DataTable)target).Rows[0][targetField] = value;
                else
                    DataConverter.SetValueOfObject(target, targetField, value);
            }
            // 设置控件值。
            if (setEditorValue)
            {
                // DevExpress editors get EditValue assigned directly. Other controls have an
                // "EditValue" member set by name through DataConverter.
                if (bindingControl is BaseEdit)
                    ((BaseEdit)bindingControl).EditValue = value;
                else
                    DataConverter.SetValueOfObject(bindingControl, "EditValue", value);
            }
        }

        #endregion


        /// <summary>
        /// Releases the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel's editors and wires the OK, Cancel and Load handlers. Several bound
        /// editors are created hidden, such as email, fax, city, sex and the in-use check box.
        /// Their bound columns still receive the designer or row values when the record is saved.
        /// The in-use box stores "Y" when checked and "N" when unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.labCreditLimit = new System.Windows.Forms.Label();
            this.txtCreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labHistory_BalanceTip = new DevExpress.XtraEditors.LabelControl();
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labOperator = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTraderType = new DevExpress.XtraEditors.LookUpEdit();
            this.labTraderCategory = new System.Windows.Forms.Label();
            this.cmbTraderCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtTraderType);
            this.panelControl1.Controls.Add(this.labTraderCategory);
            this.panelControl1.Controls.Add(this.cmbTraderCategory);
            this.panelControl1.Controls.Add(this.txtOperator);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.lab_History_Balance);
            this.panelControl1.Controls.Add(this.txtHistory_Balance);
            this.panelControl1.Controls.Add(this.labHistory_BalanceTip);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtEmail);
            this.panelControl1.Controls.Add(this.labCompanyName);
            this.panelControl1.Controls.Add(this.labQQ);
            this.panelControl1.Controls.Add(this.labSex);
            this.panelControl1.Controls.Add(this.txtSex);
            this.panelControl1.Controls.Add(this.txtQQ);
            this.panelControl1.Controls.Add(this.txtContactPerson);
            this.panelControl1.Controls.Add(this.labCreditLimit);
            this.panelControl1.Controls.Add(this.txtCreditLimit);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtRemark);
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
            this.panelControl1.Size = new System.Drawing.Size(434, 403);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnOk.Location = new System.Drawing.Point(201, 409);
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "确认(&P)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(298, 409);
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消(&L)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labCreditLimit
            // 
            this.labCreditLimit.Location = new System.Drawing.Point(211, 134);
            this.labCreditLimit.Name = "labCreditLimit";
            this.labCreditLimit.Size = new System.Drawing.Size(82, 14);
            this.labCreditLimit.TabIndex = 431;
            this.labCreditLimit.Text = "信用额度:";
            this.labCreditLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(297, 131);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Properties.NullValuePrompt = "(零不限制)";
            this.txtCreditLimit.Size = new System.Drawing.Size(121, 21);
            this.txtCreditLimit.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(209, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 430;
            this.labelControl2.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 266);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 19;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(656, 377);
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
            this.txtBankAccount.Location = new System.Drawing.Point(702, 374);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 17;
            this.txtBankAccount.Visible = false;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(85, 158);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 13;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(507, 349);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 419;
            this.labEmail.Text = "电子邮箱:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labEmail.Visible = false;
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(485, 230);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 418;
            this.labFax.Text = "传真号码:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFax.Visible = false;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(226, 107);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 417;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(13, 273);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 416;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(427, 404);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 415;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBankAddress.Visible = false;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(444, 377);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 414;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBank.Visible = false;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(12, 242);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 413;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(484, 203);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 412;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCity.Visible = false;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(13, 161);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 411;
            this.labRegion.Text = "省份地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(13, 134);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 410;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(13, 108);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 409;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderName
            // 
            this.labTraderName.Location = new System.Drawing.Point(3, 49);
            this.labTraderName.Name = "labTraderName";
            this.labTraderName.Size = new System.Drawing.Size(77, 18);
            this.labTraderName.TabIndex = 408;
            this.labTraderName.Text = "客户名称:";
            this.labTraderName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderID
            // 
            this.labTraderID.Location = new System.Drawing.Point(13, 26);
            this.labTraderID.Name = "labTraderID";
            this.labTraderID.Size = new System.Drawing.Size(67, 14);
            this.labTraderID.TabIndex = 407;
            this.labTraderID.Text = "客户编号:";
            this.labTraderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(516, 374);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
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
            this.chkInUse.Location = new System.Drawing.Point(338, 337);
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
            this.txtMobile.EditValue = "13800000000";
            this.txtMobile.Location = new System.Drawing.Point(85, 104);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(297, 104);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(527, 268);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 397;
            this.labelControl6.Text = "介绍人：";
            this.labelControl6.Visible = false;
            // 
            // txtIntroducePerson
            // 
            this.txtIntroducePerson.Location = new System.Drawing.Point(578, 265);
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
            this.txtBankAddress.Location = new System.Drawing.Point(516, 401);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 18;
            this.txtBankAddress.Visible = false;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(85, 131);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 10;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(578, 319);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(121, 21);
            this.txtPostalCode.TabIndex = 391;
            this.txtPostalCode.Visible = false;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(556, 200);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 15;
            this.txtCity.Visible = false;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(556, 227);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 12;
            this.txtFax.Visible = false;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(578, 292);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(320, 21);
            this.txtIDCard.TabIndex = 392;
            this.txtIDCard.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(84, 239);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 15;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(85, 50);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(516, 321);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 387;
            this.labelControl11.Text = "邮政区号：";
            this.labelControl11.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(516, 295);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 381;
            this.labelControl4.Text = "身份证号：";
            this.labelControl4.Visible = false;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(85, 23);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(14, 80);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(67, 14);
            this.labCompanyName.TabIndex = 439;
            this.labCompanyName.Text = "联系人:";
            this.labCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(431, 254);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 438;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labQQ.Visible = false;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(539, 118);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 437;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSex.Visible = false;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(610, 115);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 6;
            this.txtSex.Visible = false;
            // 
            // txtQQ
            // 
            this.txtQQ.EditValue = "10000";
            this.txtQQ.Location = new System.Drawing.Point(503, 251);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(121, 21);
            this.txtQQ.TabIndex = 436;
            this.txtQQ.Visible = false;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(85, 77);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(121, 21);
            this.txtContactPerson.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "contact@mail.example";
            this.txtEmail.Location = new System.Drawing.Point(578, 346);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 440;
            this.txtEmail.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(26, 367);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(357, 14);
            this.labelControl7.TabIndex = 232;
            this.labelControl7.Text = "提示：在这里建立的资料可以在[基础资料]->[客户资料]中修改删除";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(209, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 441;
            this.labelControl1.Text = "*";
            // 
            // labHistory_BalanceTip
            // 
            this.labHistory_BalanceTip.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labHistory_BalanceTip.Appearance.Options.UseForeColor = true;
            this.labHistory_BalanceTip.Location = new System.Drawing.Point(291, 188);
            this.labHistory_BalanceTip.Name = "labHistory_BalanceTip";
            this.labHistory_BalanceTip.Size = new System.Drawing.Size(134, 14);
            this.labHistory_BalanceTip.TabIndex = 442;
            this.labHistory_BalanceTip.Text = "(负数:表示客户欠我司款)";
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(225, 161);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Balance.TabIndex = 444;
            this.lab_History_Balance.Text = "初始余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(297, 158);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 16;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(297, 77);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtOperator.Properties.NullText = "";
            this.txtOperator.Properties.PopupWidth = 180;
            this.txtOperator.Size = new System.Drawing.Size(121, 21);
            this.txtOperator.TabIndex = 6;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(225, 80);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 448;
            this.labOperator.Text = "业务负责:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 452;
            this.label2.Text = "客户等级:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTraderType
            // 
            this.txtTraderType.Location = new System.Drawing.Point(297, 23);
            this.txtTraderType.Name = "txtTraderType";
            this.txtTraderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTraderType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderType", "类型类型", 80, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderTypeName", 100, "类型名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 150, "备注")});
            this.txtTraderType.Properties.NullText = "";
            this.txtTraderType.Properties.PopupWidth = 180;
            this.txtTraderType.Size = new System.Drawing.Size(121, 21);
            this.txtTraderType.TabIndex = 1;
            // 
            // labTraderCategory
            // 
            this.labTraderCategory.Location = new System.Drawing.Point(226, 53);
            this.labTraderCategory.Name = "labTraderCategory";
            this.labTraderCategory.Size = new System.Drawing.Size(67, 14);
            this.labTraderCategory.TabIndex = 451;
            this.labTraderCategory.Text = "客户类别:";
            this.labTraderCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTraderCategory
            // 
            this.cmbTraderCategory.Location = new System.Drawing.Point(297, 50);
            this.cmbTraderCategory.Name = "cmbTraderCategory";
            this.cmbTraderCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTraderCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTraderCategory.Properties.ImmediatePopup = true;
            this.cmbTraderCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbTraderCategory.Size = new System.Drawing.Size(121, 21);
            this.cmbTraderCategory.TabIndex = 3;
            // 
            // frmAddNewCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 462);
            this.EnterFocusNextControl = true;
            this.MinimizeBox = false;
            this.Name = "frmAddNewCustomer";
            this.ShowInTaskbar = false;
            this.Text = "新建客户档案";
            this.Load += new System.EventHandler(this.frmSelectBusinessDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderCategory.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
