/*
 * A modal dialog for entering one new goods record and handing the saved row back to its caller.
 * Execute shows it and then passes the callback either the saved row or null. On Load,
 * InitializeForm creates a bllGoods object and binds every editor to the table held by its
 * DataBinder. It also fills the combo lists from DataDictCache and pre-fills a generated ID and a
 * barcode derived from that ID. OK validates the entry, saves it, adds the row to the cache and
 * keeps it in _ReturnRow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Common;
using Business;
using Library.UserControls;
using System.Drawing;

namespace Library
{
    /// <summary>
    /// Derives from frmBaseDialog, which supplies the panelControl1, btnOk and btnCancel that
    /// InitializeComponent positions and wires up.
    /// </summary>
    public class frmAddNewGoods : frmBaseDialog
    {
        /// <summary>
        /// Created in InitializeForm. Every editor binds to its DataBinder table, and btnOk_Click
        /// saves through it and reads Rows[0], so the form must have loaded before OK can work.
        /// </summary>
        private bllGoods _BLLGoods;
        private Label label7;
        private TextEdit txtUnit_Rate;
        private Label label6;
        private ComboBoxEdit cmbUnit_Extend;
        private Label label8;
        private TextEdit txtMemberPrice;
        private Label labParticularYear;
        private Label labSeries;
        private ComboBoxEdit cmbParticularYear;
        private ComboBoxEdit cmbSeries;
        private Label label4;
        private Label label3;
        private ComboBoxEdit txtMadeIn;
        private Label label1;
        private ComboBoxEdit cmbCategory;
        private CheckEdit chkInUse;
        private Label labStockDownWarning;
        private Label labRemark;
        private Label labWholeSalePrice;
        private Label labTagPrice;
        private Label labPurchasePrice;
        private Label labSupplier;
        private Label labBarcode;
        private Label labUnit;
        private Label labColor;
        private Label labGoodsCategory;
        private Label labBrand;
        private Label labSpecifications;
        private Label labGoodsName;
        private Label labGoodsID;
        private TextEdit txtStockDownWarning;
        private ButtonEdit txtStockQty;
        private TextEdit txtAgvInPrice;
        private ComboBoxEdit txtBrand;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ComboBoxEdit txtColor;
        private MemoEdit txtRemark;
        private ucCheckedListBoxBinding ucCusAttributes;
        private TextEdit txtWholeSalePrice;
        private ComboBoxEdit cmbUnit;
        private TextEdit txtPurchasePrice;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private TextEdit txtPinYin;
        private TextEdit txtBarcode;
        private TextEdit txtGoodsID;
        private TextEdit txtGoodsName;
        private TextEdit txtTagPrice;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Label label14;
        private ComboBoxEdit cmbUnit_Area;
        private Label label13;
        private ComboBoxEdit cmbGrade;
        private ButtonEdit txtBatchNo;
        private Label label11;
        private ComboBoxEdit txtSpecifications;

        // 实例变量
        private DataRow _ReturnRow = null;
        private string _CurrentBusinessFormName = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data setup waits for the Load event, so Execute can set fields
        /// before InitializeForm runs.
        /// </summary>
        public frmAddNewGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The callback always runs once the dialog closes. It gets the saved row, or null after
        /// cancel.
        /// </summary>
        public static void Execute(GoodsAddNewCallBack callBack, string CurrentBusinessFormName)
        {
            frmAddNewGoods frm = new frmAddNewGoods();
            frm._CurrentBusinessFormName = CurrentBusinessFormName;
            // ShowDialog blocks until btnOk_Click or btnCancel_Click calls Close, so _ReturnRow is
            // final when the callback reads it. Closing the window any other way leaves it at its
            // initial null.
            frm.ShowDialog();
            // 无论对话框返回DialogResult.OK or DialogResult.Cancel 调用者都使用回调方法接收返回值
            if (callBack != null)
                callBack(frm._ReturnRow);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so binding starts only after every control exists.
        /// </summary>
        private void frmGoodsAddNew_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected void InitializeForm()
        {
            // 实例化业务对象
            _BLLGoods = new bllGoods("Goods");
            // 装载编辑对象的数据源
            _BLLGoods.GetSummaryDataByAttributeCodes("-", DateTime.MinValue, DateTime.MinValue, true);
            // 创建对象绑定连接器
            _BLLGoods.CreateDataBinder(null);
            // 编辑器绑定对象数据
            this.DoBindingSummaryEditor(_BLLGoods.DataBinder);

            // 绑定供应商列表
            DataView dv = new DataView(DataDictCache.Cache.Trader);
            // The DataView filters the cached Trader table in place to rows with TraderType 'SPL';
            // the lookup shows TraderName and stores TraderID.
            dv.RowFilter = " TraderType = 'SPL'   "; // 选择供应商
            DataBinder.BindingLookupEditDataSource(txtSupplier, dv, "TraderName", "TraderID");

            // 绑定公共缓存表内容
            DataBinder.LoadComboEditItem(txtColor, DataDictCache.Cache.Goods, Models.tb_Goods.Color, false);
            // Each call fills a combo's item list from the named column of the cached Goods table.
            // cmbUnit_Area and txtSpecifications also carry fixed designer items, and txtMadeIn
            // gets no list here.
            DataBinder.LoadComboEditItem(cmbUnit, DataDictCache.Cache.Goods, Models.tb_Goods.Unit, false);
            DataBinder.LoadComboEditItem(cmbUnit_Extend, DataDictCache.Cache.Goods, Models.tb_Goods.Unit_Extend, false);
            DataBinder.LoadComboEditItem(cmbUnit_Area, DataDictCache.Cache.Goods, Models.tb_Goods.Unit_Area, false);
            DataBinder.LoadComboEditItem(txtBrand, DataDictCache.Cache.Goods, Models.tb_Goods.Brand, false);
            DataBinder.LoadComboEditItem(cmbCategory, DataDictCache.Cache.Goods, Models.tb_Goods.Category, false);
            DataBinder.LoadComboEditItem(cmbSeries, DataDictCache.Cache.Goods, Models.tb_Goods.Series, false);
            DataBinder.LoadComboEditItem(cmbGrade, DataDictCache.Cache.Goods, Models.tb_Goods.Grade, false);
            DataBinder.LoadComboEditItem(cmbParticularYear, DataDictCache.Cache.Goods, Models.tb_Goods.ParticularYear, false);

            // 绑定自定义属性控件
            SetEditorBindingValue(ucCusAttributes, "Goods");

            // Must follow DoBindingSummaryEditor: SetEditorBindingValue writes through the
            // control's first data binding, which exists only once binding is done. The generated
            // key then reaches both the row and the editor.
            SetEditorBindingValue(txtGoodsID, _BLLGoods.GetAutoKeyValue("G"));
            // Reads the ID text set on the line above, so the order matters. Replace removes every
            // "G", not only a prefix. For example, "G000123" becomes "000123", and the barcode
            // becomes "8818000123".
            SetEditorBindingValue(txtBarcode, "8818" + txtGoodsID.Text.Replace("G", ""));

            txtGoodsID.Focus();
        }

        protected void DoBindingSummaryEditor(DataTable summary)
        {
            // An exception from any binding is shown to the user, and the editors after it in the
            // list stay unbound.
            try
            {
                // With no table, nothing is bound and the editors keep their designer values.
                if (summary == null)
                    return;
                DataBinder.BindingTextEdit(txtGoodsID, summary, Models.tb_Goods.GoodsID);
                DataBinder.BindingTextEdit(txtGoodsName, summary, Models.tb_Goods.GoodsName);
                // Without admin rights or cost-price authority, the two cost editors stay unbound.
                // They keep the designer text "(无权限)", and nothing typed into them reaches the
                // row.
                if (Loginer.CurrentUser.IsAdmin() // 当前用户是系统管理员 || 当前用户组具有浏览[成本价]的权限
                    || Loginer.CurrentUser.HasCostPriceAuthority > 0)
                {
                    DataBinder.BindingTextEdit(txtAgvInPrice, summary, Models.tb_Goods.AvgInPrice);
                    DataBinder.BindingTextEdit(txtPurchasePrice, summary, Models.tb_Goods.PurchasePrice);
                }
                DataBinder.BindingTextEdit(txtTagPrice, summary, Models.tb_Goods.TagPrice);
                DataBinder.BindingTextEdit(txtMemberPrice, summary, Models.tb_Goods.MemberPrice);
                DataBinder.BindingTextEdit(txtWholeSalePrice, summary, Models.tb_Goods.WholeSalePrice);
                DataBinder.BindingTextEdit(txtStockQty, summary, Models.tb_Goods.StockQtyALL);
                DataBinder.BindingTextEdit(txtStockDownWarning, summary, Models.tb_Goods.StockDownWarning);
                DataBinder.BindingTextEdit(txtRemark, summary, Models.tb_Goods.Remark);
                DataBinder.BindingTextEdit(txtSupplier, summary, Models.tb_Goods.Supplier);
                DataBinder.BindingTextEdit(txtMadeIn, summary, Models.tb_Goods.MadeIn);
                DataBinder.BindingCheckEdit(chkInUse, summary, Models.tb_Goods.InUse);
                DataBinder.BindingTextEdit(txtSpecifications, summary, Models.tb_Goods.Specifications);
                DataBinder.BindingTextEdit(txtBrand, summary, Models.tb_Goods.Brand);
                DataBinder.BindingTextEdit(cmbCategory, summary, Models.tb_Goods.Category);
                DataBinder.BindingTextEdit(txtColor, summary, Models.tb_Goods.Color);
                DataBinder.BindingTextEdit(cmbSeries, summary, Models.tb_Goods.Series);
                DataBinder.BindingTextEdit(txtBatchNo, summary, Models.tb_Goods.BatchNo);
                DataBinder.BindingTextEdit(cmbGrade, summary, Models.tb_Goods.Grade);
                DataBinder.BindingTextEdit(cmbParticularYear, summary, Models.tb_Goods.ParticularYear);
                DataBinder.BindingTextEdit(txtBarcode, summary, Models.tb_Goods.Barcode);
                DataBinder.BindingTextEdit(cmbUnit, summary, Models.tb_Goods.Unit);
                DataBinder.BindingTextEdit(cmbUnit_Extend, summary, Models.tb_Goods.Unit_Extend);
                DataBinder.BindingTextEdit(txtUnit_Rate, summary, Models.tb_Goods.Unit_Rate);
                DataBinder.BindingTextEdit(cmbUnit_Area, summary, Models.tb_Goods.Unit_Area);
                DataBinder.BindingTextEdit(txtPinYin, summary, Models.tb_Goods.PinYin);
                // The custom-attribute control is bound through its EditValue property to
                // AttributeCodes, not through BindingTextEdit like the text editors.
                DataBinder.BindingControl(ucCusAttributes, summary, Models.tb_Goods.AttributeCodes, "EditValue");
            }
            catch (Exception ex) { Msg.ShowException(ex); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the callback with null, so the caller can tell nothing was saved.
            _ReturnRow = null;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Assertion.AssertEditorEmpty(txtGoodsID, "编号不能为空!", true);
                // Only a null EditValue is rejected here; the check returns before any save is
                // attempted.
                if (txtGoodsName.EditValue == null)
                {
                    Msg.ShowInformation("请选择[商品名称]信息！");
                    txtGoodsName.Focus();
                    return;
                }
                // A duplicate ID stops the save, and focus returns to the ID editor so it can be
                // changed.
                if ((_BLLGoods as bllBaseDataDict).CheckNoExists(txtGoodsID.Text))
                {
                    MessageBox.Show("编号已存在!");
                    txtGoodsID.Focus();
                    return;
                }

                // Saves the bound row as an add. Only Success decides whether the dialog closes.
                SaveResult mResult = _BLLGoods.Update(UpdateType.Add, true);
                if (mResult.Success)
                {
                    // Adds the new row to the shared Goods cache under its table and key names.
                    // Lists loaded from DataDictCache.Cache.Goods elsewhere can then see it
                    // without a reload. Rows[0] is the single row this dialog edits.
                    DataDictCache.Cache.UpdateCacheRow(_BLLGoods.DataBinder.Rows[0], UpdateType.Add, Models.tb_Goods.__TableName, Models.tb_Goods.__KeyName);
                    _ReturnRow = _BLLGoods.DataBinder.Rows[0];
                }
                // A failed save has shown its error; the dialog stays open with the entry.
                if (!mResult.Success) return;
                // Reached only after a successful save, when _ReturnRow already holds the new row.
                this.Close();
            }
            catch (Exception ex) { Msg.ShowException(ex); }
        }
        /// <summary>
        /// Same as the three-argument overload with setEditorValue true, so both the data source
        /// and the editor are updated.
        /// </summary>
        protected void SetEditorBindingValue(Control bindingControl, object value)
        {
            SetEditorBindingValue(bindingControl, value, true);
        }
        protected void SetEditorBindingValue(Control bindingControl, object value, bool setEditorValue)
        {
            object bindingValue = null;
            if (value != System.DBNull.Value)
                bindingValue = value;

            // Only the control's first binding is used. A DataTable source gets the value in
            // Rows[0] of the bound column, so the table must already hold a row. Any other source
            // has the property of that name set by DataConverter.
            if (bindingControl.DataBindings.Count > 0)
            {
                object objBinder = bindingControl.DataBindings[0].DataSource;
                string propName = bindingControl.DataBindings[0].BindingMemberInfo.BindingField;
                if (objBinder is DataTable)
                    (objBinder as DataTable).Rows[0][propName] = value;
                else
                    DataConverter.SetValueOfObject(objBinder, propName, value);
            }
            // For BaseEdit controls the value goes into EditValue directly. Others, such as
            // ucCheckedListBoxBinding, get a member named "EditValue" set through DataConverter.
            if (setEditorValue)
            {
                if (bindingControl is BaseEdit)
                    (bindingControl as BaseEdit).EditValue = value;
                else
                    DataConverter.SetValueOfObject(bindingControl, "EditValue", value);
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; the controls are disposed
            // by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: creates and places the editors inside panelControl1, hides some editors
        /// that DoBindingSummaryEditor still binds, and wires the OK, Cancel and Load handlers.
        /// chkInUse maps checked to "Y" and unchecked to "N", and those strings are what get bound
        /// to the InUse column.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.txtUnit_Rate = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbUnit_Extend = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMemberPrice = new DevExpress.XtraEditors.TextEdit();
            this.labParticularYear = new System.Windows.Forms.Label();
            this.labSeries = new System.Windows.Forms.Label();
            this.cmbParticularYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMadeIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.labStockDownWarning = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labWholeSalePrice = new System.Windows.Forms.Label();
            this.labTagPrice = new System.Windows.Forms.Label();
            this.labPurchasePrice = new System.Windows.Forms.Label();
            this.labSupplier = new System.Windows.Forms.Label();
            this.labBarcode = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labColor = new System.Windows.Forms.Label();
            this.labGoodsCategory = new System.Windows.Forms.Label();
            this.labBrand = new System.Windows.Forms.Label();
            this.labSpecifications = new System.Windows.Forms.Label();
            this.labGoodsName = new System.Windows.Forms.Label();
            this.labGoodsID = new System.Windows.Forms.Label();
            this.txtStockDownWarning = new DevExpress.XtraEditors.TextEdit();
            this.txtStockQty = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAgvInPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.ucCusAttributes = new Library.UserControls.ucCheckedListBoxBinding();
            this.txtWholeSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPinYin = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txtTagPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbUnit_Area = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBatchNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSpecifications = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Extend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParticularYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMadeIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockDownWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgvInPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtSpecifications);
            this.panelControl1.Controls.Add(this.txtBatchNo);
            this.panelControl1.Controls.Add(this.label11);
            this.panelControl1.Controls.Add(this.label13);
            this.panelControl1.Controls.Add(this.cmbGrade);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.label14);
            this.panelControl1.Controls.Add(this.cmbUnit_Area);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.txtUnit_Rate);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.cmbUnit_Extend);
            this.panelControl1.Controls.Add(this.labParticularYear);
            this.panelControl1.Controls.Add(this.labSeries);
            this.panelControl1.Controls.Add(this.cmbParticularYear);
            this.panelControl1.Controls.Add(this.cmbSeries);
            this.panelControl1.Controls.Add(this.txtMadeIn);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cmbCategory);
            this.panelControl1.Controls.Add(this.chkInUse);
            this.panelControl1.Controls.Add(this.labStockDownWarning);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.labWholeSalePrice);
            this.panelControl1.Controls.Add(this.labTagPrice);
            this.panelControl1.Controls.Add(this.labPurchasePrice);
            this.panelControl1.Controls.Add(this.labSupplier);
            this.panelControl1.Controls.Add(this.labBarcode);
            this.panelControl1.Controls.Add(this.labUnit);
            this.panelControl1.Controls.Add(this.labColor);
            this.panelControl1.Controls.Add(this.labGoodsCategory);
            this.panelControl1.Controls.Add(this.labBrand);
            this.panelControl1.Controls.Add(this.labSpecifications);
            this.panelControl1.Controls.Add(this.labGoodsName);
            this.panelControl1.Controls.Add(this.labGoodsID);
            this.panelControl1.Controls.Add(this.txtStockDownWarning);
            this.panelControl1.Controls.Add(this.txtBrand);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtColor);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.ucCusAttributes);
            this.panelControl1.Controls.Add(this.txtWholeSalePrice);
            this.panelControl1.Controls.Add(this.cmbUnit);
            this.panelControl1.Controls.Add(this.txtPurchasePrice);
            this.panelControl1.Controls.Add(this.txtSupplier);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtPinYin);
            this.panelControl1.Controls.Add(this.txtBarcode);
            this.panelControl1.Controls.Add(this.txtGoodsID);
            this.panelControl1.Controls.Add(this.txtGoodsName);
            this.panelControl1.Controls.Add(this.txtTagPrice);
            this.panelControl1.Size = new System.Drawing.Size(431, 456);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 468);
            this.btnOk.TabIndex = 23;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(326, 468);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(245, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 423;
            this.label7.Text = "单位比率:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit_Rate
            // 
            this.txtUnit_Rate.Location = new System.Drawing.Point(315, 206);
            this.txtUnit_Rate.Name = "txtUnit_Rate";
            this.txtUnit_Rate.Properties.NullValuePrompt = "(每箱数量)";
            this.txtUnit_Rate.Size = new System.Drawing.Size(79, 21);
            this.txtUnit_Rate.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(245, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 14);
            this.label6.TabIndex = 422;
            this.label6.Text = "计件单位:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUnit_Extend
            // 
            this.cmbUnit_Extend.Location = new System.Drawing.Point(315, 179);
            this.cmbUnit_Extend.Name = "cmbUnit_Extend";
            this.cmbUnit_Extend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit_Extend.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit_Extend.Properties.ImmediatePopup = true;
            this.cmbUnit_Extend.Properties.NullValuePrompt = "(可选)";
            this.cmbUnit_Extend.Size = new System.Drawing.Size(79, 21);
            this.cmbUnit_Extend.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(27, 488);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 14);
            this.label8.TabIndex = 421;
            this.label8.Text = "预设会员价:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.Location = new System.Drawing.Point(106, 485);
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.Size = new System.Drawing.Size(79, 21);
            this.txtMemberPrice.TabIndex = 19;
            this.txtMemberPrice.Visible = false;
            // 
            // labParticularYear
            // 
            this.labParticularYear.Location = new System.Drawing.Point(63, 236);
            this.labParticularYear.Name = "labParticularYear";
            this.labParticularYear.Size = new System.Drawing.Size(67, 14);
            this.labParticularYear.TabIndex = 419;
            this.labParticularYear.Text = "年份:";
            this.labParticularYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labParticularYear.Visible = false;
            // 
            // labSeries
            // 
            this.labSeries.Location = new System.Drawing.Point(243, 128);
            this.labSeries.Name = "labSeries";
            this.labSeries.Size = new System.Drawing.Size(67, 14);
            this.labSeries.TabIndex = 418;
            this.labSeries.Text = "风格:";
            this.labSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbParticularYear
            // 
            this.cmbParticularYear.Location = new System.Drawing.Point(134, 233);
            this.cmbParticularYear.Name = "cmbParticularYear";
            this.cmbParticularYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParticularYear.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbParticularYear.Properties.ImmediatePopup = true;
            this.cmbParticularYear.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbParticularYear.Size = new System.Drawing.Size(79, 21);
            this.cmbParticularYear.TabIndex = 6;
            this.cmbParticularYear.Visible = false;
            // 
            // cmbSeries
            // 
            this.cmbSeries.Location = new System.Drawing.Point(315, 125);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbSeries.Properties.ImmediatePopup = true;
            this.cmbSeries.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbSeries.Size = new System.Drawing.Size(79, 21);
            this.cmbSeries.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(33, 465);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 18);
            this.label4.TabIndex = 417;
            this.label4.Text = "库存总数:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(12, 492);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 416;
            this.label3.Text = "平均成本价:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // txtMadeIn
            // 
            this.txtMadeIn.Location = new System.Drawing.Point(315, 152);
            this.txtMadeIn.Name = "txtMadeIn";
            this.txtMadeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMadeIn.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtMadeIn.Properties.ImmediatePopup = true;
            this.txtMadeIn.Properties.NullValuePrompt = "(自动记忆)";
            this.txtMadeIn.Size = new System.Drawing.Size(79, 21);
            this.txtMadeIn.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(245, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 415;
            this.label1.Text = "产地:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(92, 152);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbCategory.Properties.ImmediatePopup = true;
            this.cmbCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbCategory.Size = new System.Drawing.Size(79, 21);
            this.cmbCategory.TabIndex = 5;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(90, 399);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 22;
            // 
            // labStockDownWarning
            // 
            this.labStockDownWarning.Location = new System.Drawing.Point(207, 397);
            this.labStockDownWarning.Name = "labStockDownWarning";
            this.labStockDownWarning.Size = new System.Drawing.Size(119, 14);
            this.labStockDownWarning.TabIndex = 414;
            this.labStockDownWarning.Text = "库存下限:";
            this.labStockDownWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labStockDownWarning.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(21, 344);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 413;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWholeSalePrice
            // 
            this.labWholeSalePrice.Location = new System.Drawing.Point(-6, 317);
            this.labWholeSalePrice.Name = "labWholeSalePrice";
            this.labWholeSalePrice.Size = new System.Drawing.Size(94, 14);
            this.labWholeSalePrice.TabIndex = 412;
            this.labWholeSalePrice.Text = "预设批发价:";
            this.labWholeSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTagPrice
            // 
            this.labTagPrice.Location = new System.Drawing.Point(12, 290);
            this.labTagPrice.Name = "labTagPrice";
            this.labTagPrice.Size = new System.Drawing.Size(76, 14);
            this.labTagPrice.TabIndex = 411;
            this.labTagPrice.Text = "预设零售价:";
            this.labTagPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPurchasePrice
            // 
            this.labPurchasePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPurchasePrice.Location = new System.Drawing.Point(12, 263);
            this.labPurchasePrice.Name = "labPurchasePrice";
            this.labPurchasePrice.Size = new System.Drawing.Size(76, 14);
            this.labPurchasePrice.TabIndex = 410;
            this.labPurchasePrice.Text = "预设进货价:";
            this.labPurchasePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplier
            // 
            this.labSupplier.Location = new System.Drawing.Point(148, 431);
            this.labSupplier.Name = "labSupplier";
            this.labSupplier.Size = new System.Drawing.Size(76, 14);
            this.labSupplier.TabIndex = 409;
            this.labSupplier.Text = "预设供应商:";
            this.labSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labSupplier.Visible = false;
            // 
            // labBarcode
            // 
            this.labBarcode.Location = new System.Drawing.Point(22, 435);
            this.labBarcode.Name = "labBarcode";
            this.labBarcode.Size = new System.Drawing.Size(67, 14);
            this.labBarcode.TabIndex = 408;
            this.labBarcode.Text = "条形码:";
            this.labBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBarcode.Visible = false;
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(21, 182);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(67, 14);
            this.labUnit.TabIndex = 407;
            this.labUnit.Text = "计量单位:";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labColor
            // 
            this.labColor.Location = new System.Drawing.Point(21, 101);
            this.labColor.Name = "labColor";
            this.labColor.Size = new System.Drawing.Size(67, 14);
            this.labColor.TabIndex = 406;
            this.labColor.Text = "颜色:";
            this.labColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsCategory
            // 
            this.labGoodsCategory.Location = new System.Drawing.Point(22, 155);
            this.labGoodsCategory.Name = "labGoodsCategory";
            this.labGoodsCategory.Size = new System.Drawing.Size(67, 14);
            this.labGoodsCategory.TabIndex = 405;
            this.labGoodsCategory.Text = "类别:";
            this.labGoodsCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBrand
            // 
            this.labBrand.Location = new System.Drawing.Point(22, 128);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(67, 14);
            this.labBrand.TabIndex = 404;
            this.labBrand.Text = "品牌:";
            this.labBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSpecifications
            // 
            this.labSpecifications.Location = new System.Drawing.Point(12, 72);
            this.labSpecifications.Name = "labSpecifications";
            this.labSpecifications.Size = new System.Drawing.Size(76, 14);
            this.labSpecifications.TabIndex = 403;
            this.labSpecifications.Text = "规格:";
            this.labSpecifications.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(12, 47);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(76, 14);
            this.labGoodsName.TabIndex = 402;
            this.labGoodsName.Text = "商品名称:";
            this.labGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsID
            // 
            this.labGoodsID.Location = new System.Drawing.Point(21, 20);
            this.labGoodsID.Name = "labGoodsID";
            this.labGoodsID.Size = new System.Drawing.Size(67, 14);
            this.labGoodsID.TabIndex = 401;
            this.labGoodsID.Text = "商品编号:";
            this.labGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStockDownWarning
            // 
            this.txtStockDownWarning.Location = new System.Drawing.Point(315, 399);
            this.txtStockDownWarning.Name = "txtStockDownWarning";
            this.txtStockDownWarning.Properties.NullValuePrompt = "0 不预警";
            this.txtStockDownWarning.Size = new System.Drawing.Size(79, 21);
            this.txtStockDownWarning.TabIndex = 389;
            this.txtStockDownWarning.Visible = false;
            // 
            // txtStockQty
            // 
            this.txtStockQty.EditValue = "0";
            this.txtStockQty.Location = new System.Drawing.Point(103, 462);
            this.txtStockQty.Name = "txtStockQty";
            this.txtStockQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStockQty.Size = new System.Drawing.Size(79, 21);
            this.txtStockQty.TabIndex = 14;
            this.txtStockQty.Visible = false;
            // 
            // txtAgvInPrice
            // 
            this.txtAgvInPrice.EditValue = "(无权限)";
            this.txtAgvInPrice.Enabled = false;
            this.txtAgvInPrice.Location = new System.Drawing.Point(103, 489);
            this.txtAgvInPrice.Name = "txtAgvInPrice";
            this.txtAgvInPrice.Size = new System.Drawing.Size(79, 21);
            this.txtAgvInPrice.TabIndex = 16;
            this.txtAgvInPrice.Visible = false;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(92, 125);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBrand.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtBrand.Properties.ImmediatePopup = true;
            this.txtBrand.Properties.NullValuePrompt = "(自动记忆)";
            this.txtBrand.Size = new System.Drawing.Size(79, 21);
            this.txtBrand.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(246, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 14);
            this.labelControl4.TabIndex = 400;
            this.labelControl4.Text = "(示例: DP800D)";
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(91, 98);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtColor.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtColor.Properties.ImmediatePopup = true;
            this.txtColor.Properties.NullValuePrompt = "(自动记忆)";
            this.txtColor.Size = new System.Drawing.Size(79, 21);
            this.txtColor.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(91, 341);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(303, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // ucCusAttributes
            // 
            this.ucCusAttributes.EditValue = "";
            this.ucCusAttributes.Location = new System.Drawing.Point(638, 1169);
            this.ucCusAttributes.Margin = new System.Windows.Forms.Padding(0);
            this.ucCusAttributes.Name = "ucCusAttributes";
            this.ucCusAttributes.Size = new System.Drawing.Size(524, 180);
            this.ucCusAttributes.TabIndex = 399;
            // 
            // txtWholeSalePrice
            // 
            this.txtWholeSalePrice.Location = new System.Drawing.Point(91, 314);
            this.txtWholeSalePrice.Name = "txtWholeSalePrice";
            this.txtWholeSalePrice.Size = new System.Drawing.Size(79, 21);
            this.txtWholeSalePrice.TabIndex = 18;
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(91, 179);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit.Properties.ImmediatePopup = true;
            this.cmbUnit.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbUnit.Size = new System.Drawing.Size(79, 21);
            this.cmbUnit.TabIndex = 9;
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.EditValue = "(无权限)";
            this.txtPurchasePrice.Location = new System.Drawing.Point(91, 260);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(79, 21);
            this.txtPurchasePrice.TabIndex = 15;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(227, 428);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.AutoComplete = false;
            this.txtSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSupplier.Properties.NullText = "";
            this.txtSupplier.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSupplier.Size = new System.Drawing.Size(149, 21);
            this.txtSupplier.TabIndex = 13;
            this.txtSupplier.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(354, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 396;
            this.labelControl11.Text = "助记码：";
            this.labelControl11.Visible = false;
            // 
            // txtPinYin
            // 
            this.txtPinYin.Location = new System.Drawing.Point(406, 17);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(79, 21);
            this.txtPinYin.TabIndex = 385;
            this.txtPinYin.Visible = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(92, 432);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.NullValuePrompt = "(支持扫描)";
            this.txtBarcode.Size = new System.Drawing.Size(149, 21);
            this.txtBarcode.TabIndex = 11;
            this.txtBarcode.Visible = false;
            // 
            // txtGoodsID
            // 
            this.txtGoodsID.Location = new System.Drawing.Point(91, 17);
            this.txtGoodsID.Name = "txtGoodsID";
            this.txtGoodsID.Size = new System.Drawing.Size(149, 21);
            this.txtGoodsID.TabIndex = 0;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(91, 44);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.NullValuePrompt = "(示例: 东鹏 通体大理石地砖)";
            this.txtGoodsName.Size = new System.Drawing.Size(303, 21);
            this.txtGoodsName.TabIndex = 1;
            // 
            // txtTagPrice
            // 
            this.txtTagPrice.Location = new System.Drawing.Point(91, 287);
            this.txtTagPrice.Name = "txtTagPrice";
            this.txtTagPrice.Size = new System.Drawing.Size(79, 21);
            this.txtTagPrice.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(176, 209);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 14);
            this.labelControl10.TabIndex = 426;
            this.labelControl10.Text = "(每片面积)";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(-14, 209);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 14);
            this.label14.TabIndex = 425;
            this.label14.Text = "单位面积:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUnit_Area
            // 
            this.cmbUnit_Area.Location = new System.Drawing.Point(91, 206);
            this.cmbUnit_Area.Name = "cmbUnit_Area";
            this.cmbUnit_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit_Area.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit_Area.Properties.ImmediatePopup = true;
            this.cmbUnit_Area.Properties.Items.AddRange(new object[] {
            "0.64",
            "0.36",
            "0.25",
            "0.16",
            "0.09"});
            this.cmbUnit_Area.Properties.NullValuePrompt = "(平方米)";
            this.cmbUnit_Area.Size = new System.Drawing.Size(79, 21);
            this.cmbUnit_Area.TabIndex = 424;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(245, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 14);
            this.label13.TabIndex = 428;
            this.label13.Text = "等级:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGrade
            // 
            this.cmbGrade.Location = new System.Drawing.Point(315, 98);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrade.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbGrade.Properties.ImmediatePopup = true;
            this.cmbGrade.Properties.NullValuePrompt = "(示例: 现代,中式,北欧)";
            this.cmbGrade.Size = new System.Drawing.Size(79, 21);
            this.cmbGrade.TabIndex = 427;
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.EditValue = "";
            this.txtBatchNo.Location = new System.Drawing.Point(315, 260);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBatchNo.Size = new System.Drawing.Size(79, 21);
            this.txtBatchNo.TabIndex = 430;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(210, 263);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 14);
            this.label11.TabIndex = 429;
            this.label11.Text = "最新批次色号:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecifications
            // 
            this.txtSpecifications.Location = new System.Drawing.Point(91, 71);
            this.txtSpecifications.Name = "txtSpecifications";
            this.txtSpecifications.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSpecifications.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtSpecifications.Properties.ImmediatePopup = true;
            this.txtSpecifications.Properties.Items.AddRange(new object[] {
            "800x800mm",
            "600x600mm",
            "400x400mm",
            "400x800mm",
            "300x300mm",
            "300x600mm"});
            this.txtSpecifications.Properties.NullValuePrompt = "(说明: 瓷砖类填写长x宽,单位毫米,其它填写规格)";
            this.txtSpecifications.Size = new System.Drawing.Size(303, 21);
            this.txtSpecifications.TabIndex = 2;
            // 
            // frmAddNewGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(431, 513);
            this.Controls.Add(this.txtStockQty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAgvInPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMemberPrice);
            this.EnterFocusNextControl = true;
            this.MinimizeBox = false;
            this.Name = "frmAddNewGoods";
            this.Text = "新建商品档案";
            this.Load += new System.EventHandler(this.frmGoodsAddNew_Load);
            this.Controls.SetChildIndex(this.txtMemberPrice, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtAgvInPrice, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtStockQty, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Extend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParticularYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMadeIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockDownWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgvInPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
