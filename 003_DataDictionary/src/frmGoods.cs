/*
 * A goods master-data editor: a searchable list of goods, a detail editor for one goods record,
 * and a per-goods transaction history that can be printed or exported. InitializeForm wires the
 * base form's summary view, key editor and business object, and fills lookups and combo lists from
 * the shared dictionary cache. The base class then calls back into ValidatingData,
 * DoBindingSummaryEditor, ShowSummary, ButtonStateChanged and the Do* overrides as the user adds,
 * views, saves or imports. Cost-price fields are bound, masked or enabled depending on the current
 * user's admin flag and HasCostPriceAuthority level. History rows are kept in _ReportDataTable,
 * which the print and export handlers reuse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Library;
using Core;
using Core.Interfaces;
using System.IO;
using System.Diagnostics;
using GridLookUpEdit_MultiAutoSearch;

namespace DataDictionary
{
    public class frmGoods : Library.frmBaseDataDictionary
    {
        /// <summary>
        /// Summary grid listing goods rows; gvSummary is wrapped as _SummaryView in InitializeForm,
        /// and it also serves as the column template for Excel import.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;

        #region EditorColumns
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colTagPrice;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.TextEdit txtGoodsID;
        private DevExpress.XtraEditors.TextEdit txtTagPrice;
        private GroupControl gcDetailEditor;
        private PanelControl gcFindGroup;
        private SimpleButton btnEmpty;
        private SimpleButton btnQuery;
        private PictureBox pictureBox3;
        private TextEdit txtBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecifications;
        private TextEdit txtPinYin;
        private LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private SimpleButton btnClearImage;
        private SimpleButton btnLoadImage;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private TextEdit txtPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePrice;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private TextEdit txtWholeSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        /// <summary>
        /// Checked list bound to the AttributeCodes field; a new record starts with "Goods", and
        /// validation requires a value.
        /// </summary>
        private Library.UserControls.ucCheckedListBoxBinding ucCusAttributes;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labTraderType;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraEditors.ComboBoxEdit txtColor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit txtBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        /// <summary>
        /// Shows the AvgInPrice field; it is bound only for admins or users with cost authority
        /// above 0, and ButtonStateChanged keeps it read-only.
        /// </summary>
        private TextEdit txtLastAgvInPrice;
        private DevExpress.XtraEditors.ButtonEdit txtStockQty;
        private TextEdit txtStockDownWarning;
        private System.Windows.Forms.Label labSpecifications;
        private System.Windows.Forms.Label labGoodsName;
        private System.Windows.Forms.Label labGoodsID;
        private System.Windows.Forms.Label labGoodsCategory;
        private System.Windows.Forms.Label labBrand;
        private System.Windows.Forms.Label labUnit;
        private System.Windows.Forms.Label labColor;
        private System.Windows.Forms.Label labBarcode;
        private System.Windows.Forms.Label labSupplier;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labWholeSalePrice;
        private System.Windows.Forms.Label labTagPrice;
        private System.Windows.Forms.Label labPurchasePrice;
        private System.Windows.Forms.Label labStockDownWarning;
        #endregion

        #region FindControls
        private System.Windows.Forms.Label lab_DocDateTo;
        private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label labKeyword;
        /// <summary>
        /// Despite its name, this date editor supplies the upper creation-date bound passed to the
        /// summary query in ShowSummary.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txt_DocNoTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        /// <summary>
        /// Maps the InUse field: checked stores "Y", unchecked stores "N".
        /// </summary>
        private CheckEdit chkInUse;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategory;
        private DevExpress.XtraEditors.ComboBoxEdit txtMadeIn;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQtyALL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labParticularYear;
        private System.Windows.Forms.Label labSeries;
        private DevExpress.XtraEditors.ComboBoxEdit cmbParticularYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeries;
        private DevExpress.XtraGrid.Columns.GridColumn colSeries;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtMemberPrice;
        private System.Windows.Forms.Label label6;
        private ComboBoxEdit cmbUnit_Extend;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtUnit_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit_Extend;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colMadeIn;
        private DevExpress.XtraGrid.Columns.GridColumn colStockAmountALL;
        private LabelControl labelControl1;
        private ComboBoxEdit txtSpecifications;
        private System.Windows.Forms.Label label10;
        private DateEdit txtLastPurchaseDate;
        private System.Windows.Forms.Label label11;
        private ButtonEdit txtBatchNo;
        private System.Windows.Forms.Label label13;
        private ComboBoxEdit cmbGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colGrade;
        private System.Windows.Forms.Label label14;
        private ComboBoxEdit cmbUnit_Area;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        /// <summary>
        /// Supplier picker whose list holds only traders whose TraderType contains "SPL"; see
        /// InitializeForm.
        /// </summary>
        private CustomGridLookUpEdit txtSupplier;
        private CustomGridView txtCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit_Area;
        #endregion
        private GroupControl groupHistory;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenday;
        private DevExpress.XtraGrid.Columns.GridColumn colHeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAccount;
        private PanelControl gcFindHistoryGroup;
        private LinkLabel linkLabelPrintHistory;
        private LinkLabel linkLabelExportHistory;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyTo;
        private DevExpress.XtraEditors.DateEdit dateEditHisrotyFrom;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labDateFrom;
        private System.Windows.Forms.Label labDateTo;
        private SimpleButton btnQueryHistoty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private LookUpEdit txtWarehouse;
        private System.Windows.Forms.Label labWarehouse;
        private Label label2;
        private TextEdit txtUnit_Extend_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit_Extend_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditIsOrNot;

        /// <summary>
        /// Title for the last history query, built as form text, goods name and goods ID; it is
        /// used as the print caption and as the export file-name prefix.
        /// </summary>
        protected string _ReportDescription = null;
        /// <summary>
        /// Result of the last history query; it stays null until btnQueryHistoty_Click has run
        /// once, and the print handler reads its Rows.
        /// </summary>
        protected DataTable _ReportDataTable = null;
        private System.ComponentModel.IContainer components = null;

        public frmGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so all lookup binding happens
        /// after the designer controls exist.
        /// </summary>
        private void frmProduct_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        protected override void InitializeForm()
        {
            // These members are set before base.InitializeForm is called further down, so they are
            // already assigned when the base method runs.
            this._SummaryView = new DevGridView(gvSummary);
            this._ActiveEditor = txtGoodsName;
            this._KeyEditor = txtGoodsID;
            this._DetailGroupControl = gcDetailEditor;
            this._BLL = new Business.bllGoods("Goods");
            this.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_keyString, this.gcFindGroup);

            // Attribute choices come from the cached ProductAttributes table: code is stored and
            // name is shown.
            ucCusAttributes.BindingDataSource(Business.DataDictCache.Cache.ProductAttributes, "AttributeCode", "AttributeName");

            // The detail supplier picker is filtered to rows whose TraderType contains SPL. The
            // grid column below is bound to the unfiltered Trader table, so any trader ID stored
            // in Supplier still resolves to a name in the list.
            DataView dvSup = new DataView(Business.DataDictCache.Cache.Trader);
            dvSup.RowFilter = "  TraderType like '%SPL%' ";
            Library.DataBinder.BindingLookupEditDataSource(this.txtSupplier, dvSup, "TraderName", "TraderID");
            Library.DataBinder.BindingLookupEditDataSource(this.colSupplier.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.Trader, "TraderName", "TraderID");
            Library.DataBinder.BindingLookupEditDataSource(this.colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            
            DataView dv = new DataView(Business.DataDictCache.Cache.Warehouse);
            // Non-admins only see their own warehouses. The comma list is turned into a quoted IN
            // list, e.g. Warehouses "W01,W02" gives the filter WarehouseID in ('W01','W02').
            if (!Common.Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = " WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') ";
            Library.DataBinder.BindingLookupEditDataSource(this.txtWarehouse, dv, "WarehouseName", "WarehouseID");

            // Each combo is pre-filled from the cached Goods table with the values already used in
            // one column, so users can pick earlier entries.
            Library.DataBinder.LoadComboEditItem(this.txtSpecifications, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Specifications, false);
            Library.DataBinder.LoadComboEditItem(this.txtColor, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Color, false);
            Library.DataBinder.LoadComboEditItem(this.cmbUnit, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Unit, false);
            Library.DataBinder.LoadComboEditItem(this.cmbUnit_Extend, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Unit_Extend, false);
            Library.DataBinder.LoadComboEditItem(this.txtBrand, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Brand, false);
            Library.DataBinder.LoadComboEditItem(this.cmbCategory, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Category, false);
            Library.DataBinder.LoadComboEditItem(this.cmbSeries, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Series, false);
            Library.DataBinder.LoadComboEditItem(this.cmbGrade, Business.DataDictCache.Cache.Goods, Models.tb_Goods.Grade, false);
            Library.DataBinder.LoadComboEditItem(this.cmbParticularYear, Business.DataDictCache.Cache.Goods, Models.tb_Goods.ParticularYear, false);


            // History-grid setup follows the base call and only touches gvHistory, gcHistory and
            // their lookup columns.
            base.InitializeForm();

            frmGridCustomize.RegisterGrid(this.gvHistory);
            DevStyle.SetGridControlLayout(this.gcHistory, false);
            DevStyle.SetDetailGridViewLayout(gvHistory);
            Library.DataBinder.BindingLookupEditDataSource(this.colCreatedBy.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.MyUser,   "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(this.colTrader.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.Trader,   "TraderName", "TraderID");
            Library.DataBinder.BindingLookupEditDataSource(this.colWarehouse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.Warehouse,   "WarehouseName", "WarehouseID");
            // Order-type lookup stores the Header code and shows the OrderType name, so history
            // rows display a readable business type.
            Library.DataBinder.BindingLookupEditDataSource(this.colHeader.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.OrderType,   "OrderType", "Header");
            gvHistory.DoubleClick += Library.GridMovetor.OnGridViewDoubleClick;
            gvHistory.CustomDrawRowIndicator += Library.GridMovetor.gvDetail_CustomDrawRowIndicator;           
        }

        protected override bool ValidatingData()
        {        
            // ID, name and unit are mandatory; the Assertion calls run before any database check.
            Library.Assertion.AssertEditorEmpty(this.txtGoodsID, "编号不能为空!", true);
            Library.Assertion.AssertEditorEmpty(this.txtGoodsName, "名称不能为空!", true);
            Library.Assertion.AssertEditorEmpty(this.cmbUnit, "单位不能为空!", true);           
            Library.Assertion.AssertObjectIsNull(this.ucCusAttributes, "产品类型不能为空!");                                                       

            // A duplicate goods ID is only checked when adding, because in edit mode the key is
            // the record's own existing ID.
            if (_UpdateType == Common.UpdateType.Add)
            {
                if (_BLL.CheckNoExists(txtGoodsID.Text))
                {
                    MessageBox.Show("编号已存在!");
                    txtGoodsID.Focus();
                    return false;
                }
            }

            //检验条码的不可重复
            if (IsAddOrEditMode&& !string.IsNullOrEmpty(txtBarcode.Text))
            {
                string msg = _BLL.CheckOtherFieldsExists(this.txtGoodsID.Text, this.txtBarcode.Text.Trim(), Models.tb_Goods.Barcode);
                if (msg.Length > 0)
                {
                    MessageBox.Show("条形码[" + this.txtBarcode.Text.Trim() + "]已存在，与商品编号[" + msg + "]对应的条形码重复!\n(即使是相同商品，只要不同属性，其条形码也应不同。)");
                    txtBarcode.Focus();
                    return false;
                }
            }
      
            return true;
        }       

        /// <summary>
        /// Binds each detail editor to a column of the summary table. A null table leaves the
        /// editors unchanged, and any exception is shown to the user instead of being thrown.
        /// </summary>
        protected override void DoBindingSummaryEditor(System.Data.DataTable summary)
        {
            try
            {
                if (summary == null) return;
                DataBinder.BindingTextEdit(this.txtGoodsID, summary, Models.tb_Goods.GoodsID);
                DataBinder.BindingTextEdit(this.txtGoodsName, summary, Models.tb_Goods.GoodsName);
                // Cost fields are bound only for admins or users with HasCostPriceAuthority above
                // 0. For others the editors keep their design-time "(无权限)" text, so the real
                // prices are never loaded into them.
                if (Common.Loginer.CurrentUser.IsAdmin()|| Common.Loginer.CurrentUser.HasCostPriceAuthority > 0 )
                {
                    DataBinder.BindingTextEdit(this.txtLastAgvInPrice, summary, Models.tb_Goods.AvgInPrice);
                    DataBinder.BindingTextEdit(this.txtPurchasePrice, summary, Models.tb_Goods.PurchasePrice);
                }          
                DataBinder.BindingTextEdit(this.txtLastPurchaseDate, summary, Models.tb_Goods.LastPurchaseDate);
                DataBinder.BindingTextEdit(this.txtBatchNo, summary, Models.tb_Goods.BatchNo);
                DataBinder.BindingTextEdit(this.txtTagPrice, summary, Models.tb_Goods.TagPrice);
                DataBinder.BindingTextEdit(this.txtMemberPrice, summary, Models.tb_Goods.MemberPrice);
                DataBinder.BindingTextEdit(this.txtWholeSalePrice, summary, Models.tb_Goods.WholeSalePrice);
                DataBinder.BindingTextEdit(this.txtStockQty, summary, Models.tb_Goods.StockQtyALL);
                DataBinder.BindingTextEdit(this.txtStockDownWarning, summary, Models.tb_Goods.StockDownWarning);

                DataBinder.BindingTextEdit(this.txtRemark, summary, Models.tb_Goods.Remark);                
                DataBinder.BindingTextEdit(this.txtSupplier, summary, Models.tb_Goods.Supplier);
                DataBinder.BindingTextEdit(this.txtWarehouse, summary, Models.tb_Goods.LastWarehouseID); 
                DataBinder.BindingTextEdit(this.txtMadeIn, summary, Models.tb_Goods.MadeIn);               
                DataBinder.BindingCheckEdit(this.chkInUse, summary, Models.tb_Goods.InUse);                
                DataBinder.BindingTextEdit(this.txtSpecifications, summary, Models.tb_Goods.Specifications);                    
                DataBinder.BindingTextEdit(this.txtBrand, summary, Models.tb_Goods.Brand);
                DataBinder.BindingTextEdit(this.cmbCategory, summary, Models.tb_Goods.Category);
                DataBinder.BindingTextEdit(this.txtColor, summary, Models.tb_Goods.Color);
                DataBinder.BindingTextEdit(this.cmbSeries, summary, Models.tb_Goods.Series);
                DataBinder.BindingTextEdit(this.cmbGrade, summary, Models.tb_Goods.Grade);
                DataBinder.BindingTextEdit(this.cmbParticularYear, summary, Models.tb_Goods.ParticularYear);
                DataBinder.BindingTextEdit(this.txtBarcode, summary, Models.tb_Goods.Barcode);
                DataBinder.BindingTextEdit(this.cmbUnit, summary, Models.tb_Goods.Unit);
                DataBinder.BindingTextEdit(this.cmbUnit_Area, summary, Models.tb_Goods.Unit_Area);
                DataBinder.BindingTextEdit(this.cmbUnit_Extend, summary, Models.tb_Goods.Unit_Extend);
                DataBinder.BindingTextEdit(this.txtUnit_Rate, summary, Models.tb_Goods.Unit_Rate);
                DataBinder.BindingTextEdit(this.txtUnit_Extend_Weight, summary, Models.tb_Goods.Unit_Extend_Weight);
                DataBinder.BindingTextEdit(this.txtPinYin, summary, Models.tb_Goods.PinYin);               

                //绑定产品类型
                 DataBinder.BindingControl(this.ucCusAttributes, summary, Models.tb_Goods.AttributeCodes, "EditValue");

                //绑定图片
               if (_BLL.DataBinder.Columns.Contains("PhotoImg"))
               {
                   DataRow row = _BLL.DataBinder.Rows[0];
                   if (row[Models.tb_Goods.PhotoImg] == System.DBNull.Value)
                   {
                       row[Models.tb_Goods.PhotoImg] = Common.CImageLibrary.GetEmptyImageByte() ;
                   }
                   this.picPhoto.Image = Common.CImageLibrary.FromBytes( (byte[])row[Models.tb_Goods.PhotoImg]);
               }
               else
               {
                   this.picPhoto.Image = Common.CImageLibrary.FromBytes(Common.CImageLibrary.GetEmptyImageByte());
               }
            }
            catch (Exception ex)
            {
                Common.Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the summary query from the keyword and the two creation-date editors, binds the
        /// result and switches to the summary page. A new, non-empty keyword is then added to the
        /// keyword drop-down for reuse.
        /// </summary>
        public override void ShowSummary()
        {
            ((Business.bllGoods)_BLL).GetSummaryDataByAttributeCodes(txt_keyString.Text, this.txt_DocDateFrom.DateTime, this.txt_DocNoTo.DateTime, true);
            this.DoBindingSummaryGrid(_BLL.SummaryTable);
            this.ShowSummaryPage(true);
            if (!txt_keyString.Properties.Items.Contains(txt_keyString.Text.Trim()) && txt_keyString.Text.Trim() != "")
                txt_keyString.Properties.Items.Add(txt_keyString.Text.Trim());
        }

        /// <summary>
        /// The base class sets the common editor states first; the lines below override specific
        /// controls.
        /// </summary>
        protected override void ButtonStateChanged(Common.UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);

            this.ucCusAttributes.Enabled = IsAddOrEditMode;
            this.btnLoadImage.Enabled = IsAddOrEditMode;
            this.btnClearImage.Enabled = IsAddOrEditMode;      
            this.chkInUse.Enabled = IsAddOrEditMode;
            // Stock quantity and average cost are never editable in any mode.
            this.txtStockQty.Properties.ReadOnly = true;
            this.txtLastAgvInPrice.Properties.ReadOnly = true;

            this.txtLastPurchaseDate.Enabled = false;

            // Editing the preset purchase price needs admin or cost authority above 1, a stricter
            // level than the one needed to see it. For example, authority 1 shows the price but
            // leaves this editor disabled.
            this.txtPurchasePrice.Enabled = Common.Loginer.CurrentUser.IsAdmin() || Common.Loginer.CurrentUser.HasCostPriceAuthority > 1;

            // All history controls are disabled while adding, since a new goods ID has no saved
            // transactions to query.
            labDateFrom.Enabled = _UpdateType != Common.UpdateType.Add;
            labDateTo.Enabled = _UpdateType != Common.UpdateType.Add;
            btnQueryHistoty.Enabled = _UpdateType != Common.UpdateType.Add;
            linkLabelPrintHistory.Enabled = _UpdateType != Common.UpdateType.Add;
            linkLabelExportHistory.Enabled = _UpdateType != Common.UpdateType.Add;
            dateEditHisrotyFrom.Enabled = _UpdateType != Common.UpdateType.Add;
            dateEditHisrotyTo.Enabled = _UpdateType != Common.UpdateType.Add;
            gcHistory.Enabled = _UpdateType != Common.UpdateType.Add;
        }
       
        /// <summary>
        /// After the base add, the attribute defaults to "Goods" and the ID is filled by
        /// GetAutoKeyValue with prefix "G". The history grid is cleared so rows from the previously
        /// viewed goods do not remain.
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {       
            base.DoAdd(sender); 
            this.SetEditorBindingValue(this.ucCusAttributes, "Goods"); 
            this.SetEditorBindingValue(this.txtGoodsID, _BLL.GetAutoKeyValue("G")); 
            this.gcHistory.DataSource = null;
            this.txtGoodsID.Focus();
        }

        /// <summary>
        /// Viewing a record also runs the history query for the displayed goods ID, using the
        /// current history date range.
        /// </summary>
        public override void DoViewContent(IButtonInfo sender)
        {            
            base.DoViewContent(sender);
            this.btnQueryHistoty.PerformClick();           
        }


        /// <summary>
        /// After the base save, every free-text combo whose trimmed text is new and non-empty gets
        /// that text added to its item list, so later entries in this session can pick it.
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {            
            base.DoSave(sender);           
            if (!txtSpecifications.Properties.Items.Contains(txtSpecifications.Text.Trim()) && txtSpecifications.Text.Trim() != "")
                txtSpecifications.Properties.Items.Add(txtSpecifications.Text.Trim());
            if (!txtColor.Properties.Items.Contains(txtColor.Text.Trim()) && txtColor.Text.Trim() != "")
                txtColor.Properties.Items.Add(txtColor.Text.Trim());
            if (!cmbUnit.Properties.Items.Contains(cmbUnit.Text.Trim()) && cmbUnit.Text.Trim() != "")
                cmbUnit.Properties.Items.Add(cmbUnit.Text.Trim());
            if (!cmbUnit_Extend.Properties.Items.Contains(cmbUnit_Extend.Text.Trim()) && cmbUnit_Extend.Text.Trim() != "")
                cmbUnit_Extend.Properties.Items.Add(cmbUnit_Extend.Text.Trim());
            if (!txtBrand.Properties.Items.Contains(txtBrand.Text.Trim()) && txtBrand.Text.Trim() != "")
                txtBrand.Properties.Items.Add(txtBrand.Text.Trim());
            if (!cmbSeries.Properties.Items.Contains(cmbSeries.Text.Trim()) && cmbSeries.Text.Trim() != "")
                cmbSeries.Properties.Items.Add(cmbSeries.Text.Trim());
            if (!cmbGrade.Properties.Items.Contains(cmbGrade.Text.Trim()) && cmbGrade.Text.Trim() != "")
                cmbGrade.Properties.Items.Add(cmbGrade.Text.Trim());
            if (!cmbParticularYear.Properties.Items.Contains(cmbParticularYear.Text.Trim()) && cmbParticularYear.Text.Trim() != "")
                cmbParticularYear.Properties.Items.Add(cmbParticularYear.Text.Trim());
            if (!cmbCategory.Properties.Items.Contains(cmbCategory.Text.Trim()) && cmbCategory.Text.Trim() != "")
                cmbCategory.Properties.Items.Add(cmbCategory.Text.Trim());
            if (!txtMadeIn.Properties.Items.Contains(txtMadeIn.Text.Trim()) && txtMadeIn.Text.Trim() != "")
                txtMadeIn.Properties.Items.Add(txtMadeIn.Text.Trim());
        }
        #region 重载：导入

        /// <summary>
        /// Imports goods from an .xls file whose columns are matched through gvSummary, then hands
        /// the table to frmImportGoodsFromFile with ImportCallBack for each resulting row.
        /// </summary>
        public override void DoImport(IButtonInfo sender)
        {
            DataTable dt = null;
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                DefaultExt = "xls",
                Filter = "Excel文件(*.xls)|*.xls"
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dt = NPOIExcelHelper.Import(dialog.FileName, gvSummary);

                    // A null table ends the import without any message; an empty table shows a
                    // notice.
                    if (dt == null) return;
                    if (dt.Rows.Count <= 0)
                    {
                        Common.Msg.ShowInformation("Excel表格中无数据!");
                        return;
                    }

                    // Missing optional columns are added with defaults: InUse "Y" and
                    // AttributeCodes "Goods", the same value DoAdd uses. Remark gets no default.
                    if (!dt.Columns.Contains("InUse"))
                    {
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "InUse";
                        column.DefaultValue = "Y";
                        dt.Columns.Add(column);
                    }
                    if (!dt.Columns.Contains("Remark"))
                    {
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "Remark";                       
                        dt.Columns.Add(column);
                    }
                    if (!dt.Columns.Contains("AttributeCodes"))
                    {
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "AttributeCodes";
                        column.DefaultValue = "Goods";
                        dt.Columns.Add(column);
                    }

                    // Each missing required column adds its grid caption to the message. For
                    // example, a file without GoodsName and Unit produces "[商品名称],[计量单位],", and
                    // the import stops.
                    string msg = "";//不存在的列
                    if (!dt.Columns.Contains("GoodsID"))
                        msg += "[" + gvSummary.Columns["GoodsID"].Caption + "],";
                    if (!dt.Columns.Contains("GoodsName"))
                        msg += "[" + gvSummary.Columns["GoodsName"].Caption + "],";
                    if (!dt.Columns.Contains("Unit"))
                        msg += "[" + gvSummary.Columns["Unit"].Caption + "],";

                    if (msg != "")
                    {
                        MessageBox.Show("数据源中缺少字段:" + msg + "请检查！");
                        return;
                    }

                    Library.frmImportGoodsFromFile.Execute(new Library.frmImportGoodsFromFile.ImportCallBack(this.ImportCallBack), dt, this.gvSummary, this._BLL, this.Name, this.Text);
                }
            }
           

        }

        /// <summary>
        /// Merges one imported row into the summary grid. If a row with the same GoodsID exists, it
        /// is focused and updated as an edit; otherwise it is added. _UpdateType is set only around
        /// UpdateSummaryRow, which takes it to choose update or insert, and is then put back to
        /// None.
        /// </summary>
        public virtual void ImportCallBack(DataRow resultDataRow)
        {
            if (resultDataRow == null) return;
             int index = this.gvSummary.LocateByValue(0, this.gvSummary.Columns.ColumnByFieldName(Models.tb_Goods.GoodsID),  resultDataRow[_BLL.KeyFieldName].ToString());
            if (index >= 0)
            {
                this._SummaryView.FocusedRowHandle = index;
                _UpdateType = Common.UpdateType.Edit;
                this.UpdateSummaryRow(resultDataRow);
                _UpdateType = Common.UpdateType.None;
            }
            else
            {
                _UpdateType = Common.UpdateType.Add;
                this.UpdateSummaryRow(resultDataRow);
                _UpdateType = Common.UpdateType.None;
            }

        }

        #endregion  


        /// <summary>
        /// Image loading is only possible when Common.Globals.IsEffectKey is set. The chosen file
        /// is resized to 240x240, displayed, and its bytes are written into row 0 of the binder
        /// table, where the save can pick them up.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            if (!Common.Globals.IsEffectKey)
            {
                Common.Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n" + Common.Globals.DEF_Service_Contact  +"\n");
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";
            if (dialog.ShowDialog() == DialogResult.OK)
            {            
                DataRow row = _BLL.DataBinder.Rows[0];       
                Image img = Image.FromFile( dialog.FileName );
                this.picPhoto.Image = Common.CImageLibrary.ResizeImage(img,240, 240);
                row[Models.tb_Goods.PhotoImg] = Common.CImageLibrary.GetImageBytes(this.picPhoto.Image);
            }
        }

        /// <summary>
        /// Clearing writes empty-image bytes into row 0 rather than DBNull, which matches what
        /// DoBindingSummaryEditor substitutes on load.
        /// </summary>
        private void btnClearImage_Click(object sender, EventArgs e)
        {
            if (!Common.Globals.IsEffectKey)
            {
                Common.Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买正版授权！\n" + Common.Globals.DEF_Service_Contact + "\n" ?? "");
                return;
            }
            DataRow row = _BLL.DataBinder.Rows[0];
            row[Models.tb_Goods.PhotoImg] = Common.CImageLibrary.GetEmptyImageByte();
            this.picPhoto.Image = Common.CImageLibrary.FromBytes((byte[])row["PhotoImg"]);
        }

        private void txtPurchasePrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In the summary grid, PurchasePrice and AvgInPrice cells show "(无权限)" in gray unless the
        /// user is an admin or has cost authority above 0. This is the same threshold used when
        /// binding the detail editors.
        /// </summary>
        private void gvSummary_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!Common.Loginer.CurrentUser.IsAdmin()
                && !(Common.Loginer.CurrentUser.HasCostPriceAuthority > 0)
                && (e.Column.FieldName == "PurchasePrice" || e.Column.FieldName == "AvgInPrice"))
            {
                e.DisplayText = "(无权限)";
                e.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// An empty date editor widens the query to a fixed early or late date, so leaving both
        /// empty asks for the goods' whole history. txtGoodsID.EditValue is converted with
        /// ToString, so it must hold a value.
        /// </summary>
        private void btnQueryHistoty_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DateTime dateBegin = this.dateEditHisrotyFrom.EditValue == null ? Convert.ToDateTime("1900-1-1") : this.dateEditHisrotyFrom.DateTime;
            DateTime dateEnd = this.dateEditHisrotyTo.EditValue == null ? Convert.ToDateTime("2999-12-25") : this.dateEditHisrotyTo.DateTime;
            _ReportDataTable = Business.bllCommonService.GetStatementByGoods(dateBegin, dateEnd, this.txtGoodsID.EditValue.ToString(), "");
            _ReportDescription = this.Text + "_" + Common.ConvertEx.ToString(this.txtGoodsName.Text) + "(" + Common.ConvertEx.ToString(this.txtGoodsID.EditValue) + ")_[交易明细]";
            Cursor.Current = Cursors.Default;
            // The source is cleared before a new view is bound. The view is sorted by HappenDay,
            // so rows appear in date order whatever order the service returns them in.
            gcHistory.DataSource = null;
            DataView dataView = new DataView(_ReportDataTable);
            dataView.Sort = "HappenDay";
            gcHistory.DataSource = dataView;           
        }

        /// <summary>
        /// Prints from a copy of the last history result, so the on-screen grid keeps its codes.
        /// The copy is named tb_Report for the report template.
        /// </summary>
        private void linkLabelPrintHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ReportDataTable.Rows.Count <= 0)
            {
                Common.Msg.ShowInformation("当前查询没有数据无法打印!");
                return;
            }

            if (_ReportDataTable.Rows.Count <= 0) return;
            DataTable reportTable = _ReportDataTable.Copy();
            reportTable.TableName = "tb_Report";

            // Each OrderType code is replaced with its display name from the cached OrderType
            // table, matched on Header. Codes with no match are left as they are.
            foreach (DataRow row in reportTable.Rows)
            {
                DataRow[] foundRows = Business.DataDictCache.Cache.OrderType.Select("Header='" + row["OrderType"].ToString() + "'");
                if (foundRows.Length > 0)
                    row["OrderType"] = foundRows[0]["OrderType"];
            }
          
            frmPreview.Execute(reportTable, "rptQueryCheck.frx", _ReportDescription, 1, this);            
        }

        /// <summary>
        /// Checks the grid's own row count, not _ReportDataTable, so it exports exactly what the
        /// history grid currently shows.
        /// </summary>
        private void linkLabelExportHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.gvHistory.RowCount <= 0)
            {
                Common.Msg.ShowInformation("当前界面没有数据无法导出!");
                return;
            }

            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel file(*.xls)|*.xls";
                // The GUID suffix keeps repeated exports of the same goods from suggesting an
                // existing file name.
                dialog.FileName = this._ReportDescription + "_" + Common.Globals.GuidTo22String();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.gvHistory.ExportToXls(dialog.FileName);
                    // After a short pause, Explorer is opened with the new file selected, but only
                    // if the file exists on disk.
                    System.Threading.Thread.Sleep(200);
                    if (File.Exists(dialog.FileName)) System.Diagnostics.Process.Start("Explorer.exe", "/select," + dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                Common.Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Disposes designer-created components, such as imageList1, before the base form disposes
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The summary grid uses lookup editors for supplier and in-use flag, and
        /// sums stock quantity and amount in its footer. The history grid groups with count, amount
        /// and quantity subtotals. Several detail editors are hidden (photo, barcode, member price,
        /// year, stock warning), and so is the print link. The Load, click, draw-cell and link
        /// events used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoods));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMadeIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit_Extend_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit_Area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQtyALL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockAmountALL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditIsOrNot = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtGoodsID = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txtTagPrice = new DevExpress.XtraEditors.TextEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnit_Extend_Weight = new DevExpress.XtraEditors.TextEdit();
            this.labWarehouse = new System.Windows.Forms.Label();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtPinYin = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtCustomerView = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbUnit_Area = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBatchNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLastPurchaseDate = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSpecifications = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.txtLastAgvInPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtColor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.ucCusAttributes = new Library.UserControls.ucCheckedListBoxBinding();
            this.txtWholeSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.labKeyword = new System.Windows.Forms.Label();
            this.txt_DocNoTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labTraderType = new DevExpress.XtraEditors.LabelControl();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupHistory = new DevExpress.XtraEditors.GroupControl();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditOrderHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTrader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFindHistoryGroup = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelPrintHistory = new System.Windows.Forms.LinkLabel();
            this.linkLabelExportHistory = new System.Windows.Forms.LinkLabel();
            this.dateEditHisrotyTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditHisrotyFrom = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labDateFrom = new System.Windows.Forms.Label();
            this.labDateTo = new System.Windows.Forms.Label();
            this.btnQueryHistoty = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditIsOrNot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Extend_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPurchaseDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPurchaseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtLastAgvInPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).BeginInit();
            this.groupHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).BeginInit();
            this.gcFindHistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(1488, 674);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1495, 704);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(1495, 704);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.groupHistory);
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tpDetail.Size = new System.Drawing.Size(1488, 674);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1495, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(187, 14);
            this.lblPrompt.Text = "商品资料新增、修改、删除、查询";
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
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTrader,
            this.LookUpEditIsOrNot});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1488, 618);
            this.gcSummary.TabIndex = 9;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsID,
            this.colGoodsName,
            this.colSpecifications,
            this.colColor,
            this.colCategory,
            this.colGrade,
            this.colBrand,
            this.colSeries,
            this.colMadeIn,
            this.colUnit,
            this.colUnit_Rate,
            this.colUnit_Extend,
            this.colUnit_Extend_Weight,
            this.colUnit_Area,
            this.colSupplier,
            this.colPurchasePrice,
            this.colAvgInPrice,
            this.colTagPrice,
            this.colWholeSalePrice,
            this.colStockQtyALL,
            this.colStockAmountALL,
            this.colInUse,
            this.colCreationDate});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Images = this.imageList1;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSummary_CustomDrawCell);
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "商品编号";
            this.colGoodsID.FieldName = "GoodsID";
            this.colGoodsID.Name = "colGoodsID";
            this.colGoodsID.Visible = true;
            this.colGoodsID.VisibleIndex = 0;
            this.colGoodsID.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 117;
            // 
            // colSpecifications
            // 
            this.colSpecifications.Caption = "规格";
            this.colSpecifications.FieldName = "Specifications";
            this.colSpecifications.Name = "colSpecifications";
            this.colSpecifications.Visible = true;
            this.colSpecifications.VisibleIndex = 2;
            this.colSpecifications.Width = 132;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 8;
            this.colColor.Width = 132;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "类别";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 3;
            // 
            // colGrade
            // 
            this.colGrade.Caption = "等级";
            this.colGrade.FieldName = "Grade";
            this.colGrade.Name = "colGrade";
            this.colGrade.Visible = true;
            this.colGrade.VisibleIndex = 4;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 5;
            // 
            // colSeries
            // 
            this.colSeries.Caption = "风格";
            this.colSeries.FieldName = "Series";
            this.colSeries.Name = "colSeries";
            this.colSeries.Visible = true;
            this.colSeries.VisibleIndex = 6;
            // 
            // colMadeIn
            // 
            this.colMadeIn.Caption = "产地";
            this.colMadeIn.FieldName = "MadeIn";
            this.colMadeIn.Name = "colMadeIn";
            this.colMadeIn.Visible = true;
            this.colMadeIn.VisibleIndex = 7;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "计量单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 9;
            // 
            // colUnit_Rate
            // 
            this.colUnit_Rate.Caption = "单位比率";
            this.colUnit_Rate.FieldName = "Unit_Rate";
            this.colUnit_Rate.Name = "colUnit_Rate";
            this.colUnit_Rate.Visible = true;
            this.colUnit_Rate.VisibleIndex = 10;
            // 
            // colUnit_Extend
            // 
            this.colUnit_Extend.Caption = "计件单位";
            this.colUnit_Extend.FieldName = "Unit_Extend";
            this.colUnit_Extend.Name = "colUnit_Extend";
            this.colUnit_Extend.Visible = true;
            this.colUnit_Extend.VisibleIndex = 11;
            // 
            // colUnit_Extend_Weight
            // 
            this.colUnit_Extend_Weight.Caption = "单位重量KG";
            this.colUnit_Extend_Weight.DisplayFormat.FormatString = "{0:#0.##KG;#0.##KG;\'\'}";
            this.colUnit_Extend_Weight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnit_Extend_Weight.FieldName = "Unit_Extend_Weight";
            this.colUnit_Extend_Weight.Name = "colUnit_Extend_Weight";
            this.colUnit_Extend_Weight.Visible = true;
            this.colUnit_Extend_Weight.VisibleIndex = 12;
            // 
            // colUnit_Area
            // 
            this.colUnit_Area.Caption = "单位面积㎡";
            this.colUnit_Area.DisplayFormat.FormatString = "{0:#0.####㎡;#0.####㎡;\'\'}";
            this.colUnit_Area.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnit_Area.FieldName = "Unit_Area";
            this.colUnit_Area.Name = "colUnit_Area";
            this.colUnit_Area.Visible = true;
            this.colUnit_Area.VisibleIndex = 13;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "预设供应商";
            this.colSupplier.ColumnEdit = this.LookUpEditTrader;
            this.colSupplier.FieldName = "Supplier";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 14;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.Caption = "预设进货价";
            this.colPurchasePrice.FieldName = "PurchasePrice";
            this.colPurchasePrice.ImageIndex = 0;
            this.colPurchasePrice.Name = "colPurchasePrice";
            this.colPurchasePrice.Visible = true;
            this.colPurchasePrice.VisibleIndex = 15;
            this.colPurchasePrice.Width = 100;
            // 
            // colAvgInPrice
            // 
            this.colAvgInPrice.Caption = "平均成本价";
            this.colAvgInPrice.FieldName = "AvgInPrice";
            this.colAvgInPrice.ImageIndex = 0;
            this.colAvgInPrice.Name = "colAvgInPrice";
            this.colAvgInPrice.Visible = true;
            this.colAvgInPrice.VisibleIndex = 18;
            this.colAvgInPrice.Width = 100;
            // 
            // colTagPrice
            // 
            this.colTagPrice.Caption = "预设零售价";
            this.colTagPrice.FieldName = "TagPrice";
            this.colTagPrice.Name = "colTagPrice";
            this.colTagPrice.Visible = true;
            this.colTagPrice.VisibleIndex = 16;
            this.colTagPrice.Width = 100;
            // 
            // colWholeSalePrice
            // 
            this.colWholeSalePrice.Caption = "预设批发价";
            this.colWholeSalePrice.FieldName = "WholeSalePrice";
            this.colWholeSalePrice.Name = "colWholeSalePrice";
            this.colWholeSalePrice.Visible = true;
            this.colWholeSalePrice.VisibleIndex = 17;
            this.colWholeSalePrice.Width = 100;
            // 
            // colStockQtyALL
            // 
            this.colStockQtyALL.Caption = "库存总数";
            this.colStockQtyALL.FieldName = "StockQtyALL";
            this.colStockQtyALL.Name = "colStockQtyALL";
            this.colStockQtyALL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colStockQtyALL.Visible = true;
            this.colStockQtyALL.VisibleIndex = 19;
            // 
            // colStockAmountALL
            // 
            this.colStockAmountALL.Caption = "库存总额";
            this.colStockAmountALL.FieldName = "StockAmountALL";
            this.colStockAmountALL.Name = "colStockAmountALL";
            this.colStockAmountALL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colStockAmountALL.Visible = true;
            this.colStockAmountALL.VisibleIndex = 20;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditIsOrNot;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 21;
            // 
            // LookUpEditIsOrNot
            // 
            this.LookUpEditIsOrNot.AutoHeight = false;
            this.LookUpEditIsOrNot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditIsOrNot.Name = "LookUpEditIsOrNot";
            this.LookUpEditIsOrNot.NullText = "";
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 22;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "16_Auth.png");
            // 
            // txtGoodsID
            // 
            this.txtGoodsID.Location = new System.Drawing.Point(104, 51);
            this.txtGoodsID.Name = "txtGoodsID";
            this.txtGoodsID.Size = new System.Drawing.Size(149, 21);
            this.txtGoodsID.TabIndex = 0;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(104, 78);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.NullValuePrompt = "(示例: 东鹏 通体大理石地砖)";
            this.txtGoodsName.Size = new System.Drawing.Size(333, 21);
            this.txtGoodsName.TabIndex = 2;
            // 
            // txtTagPrice
            // 
            this.txtTagPrice.Location = new System.Drawing.Point(104, 406);
            this.txtTagPrice.Name = "txtTagPrice";
            this.txtTagPrice.Size = new System.Drawing.Size(90, 21);
            this.txtTagPrice.TabIndex = 23;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.label2);
            this.gcDetailEditor.Controls.Add(this.txtUnit_Extend_Weight);
            this.gcDetailEditor.Controls.Add(this.labWarehouse);
            this.gcDetailEditor.Controls.Add(this.picPhoto);
            this.gcDetailEditor.Controls.Add(this.btnClearImage);
            this.gcDetailEditor.Controls.Add(this.labelControl11);
            this.gcDetailEditor.Controls.Add(this.btnLoadImage);
            this.gcDetailEditor.Controls.Add(this.txtPinYin);
            this.gcDetailEditor.Controls.Add(this.txtSupplier);
            this.gcDetailEditor.Controls.Add(this.label14);
            this.gcDetailEditor.Controls.Add(this.cmbUnit_Area);
            this.gcDetailEditor.Controls.Add(this.label13);
            this.gcDetailEditor.Controls.Add(this.cmbGrade);
            this.gcDetailEditor.Controls.Add(this.txtBatchNo);
            this.gcDetailEditor.Controls.Add(this.label11);
            this.gcDetailEditor.Controls.Add(this.txtLastPurchaseDate);
            this.gcDetailEditor.Controls.Add(this.label10);
            this.gcDetailEditor.Controls.Add(this.txtSpecifications);
            this.gcDetailEditor.Controls.Add(this.labelControl1);
            this.gcDetailEditor.Controls.Add(this.label7);
            this.gcDetailEditor.Controls.Add(this.txtUnit_Rate);
            this.gcDetailEditor.Controls.Add(this.label6);
            this.gcDetailEditor.Controls.Add(this.cmbUnit_Extend);
            this.gcDetailEditor.Controls.Add(this.label8);
            this.gcDetailEditor.Controls.Add(this.txtMemberPrice);
            this.gcDetailEditor.Controls.Add(this.labParticularYear);
            this.gcDetailEditor.Controls.Add(this.labSeries);
            this.gcDetailEditor.Controls.Add(this.cmbParticularYear);
            this.gcDetailEditor.Controls.Add(this.cmbSeries);
            this.gcDetailEditor.Controls.Add(this.label4);
            this.gcDetailEditor.Controls.Add(this.label3);
            this.gcDetailEditor.Controls.Add(this.txtMadeIn);
            this.gcDetailEditor.Controls.Add(this.label1);
            this.gcDetailEditor.Controls.Add(this.cmbCategory);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.labStockDownWarning);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labWholeSalePrice);
            this.gcDetailEditor.Controls.Add(this.labTagPrice);
            this.gcDetailEditor.Controls.Add(this.labPurchasePrice);
            this.gcDetailEditor.Controls.Add(this.labSupplier);
            this.gcDetailEditor.Controls.Add(this.labBarcode);
            this.gcDetailEditor.Controls.Add(this.labUnit);
            this.gcDetailEditor.Controls.Add(this.labColor);
            this.gcDetailEditor.Controls.Add(this.labGoodsCategory);
            this.gcDetailEditor.Controls.Add(this.labBrand);
            this.gcDetailEditor.Controls.Add(this.labSpecifications);
            this.gcDetailEditor.Controls.Add(this.labGoodsName);
            this.gcDetailEditor.Controls.Add(this.labGoodsID);
            this.gcDetailEditor.Controls.Add(this.txtStockDownWarning);
            this.gcDetailEditor.Controls.Add(this.txtStockQty);
            this.gcDetailEditor.Controls.Add(this.txtLastAgvInPrice);
            this.gcDetailEditor.Controls.Add(this.txtBrand);
            this.gcDetailEditor.Controls.Add(this.labelControl4);
            this.gcDetailEditor.Controls.Add(this.txtColor);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.ucCusAttributes);
            this.gcDetailEditor.Controls.Add(this.txtWholeSalePrice);
            this.gcDetailEditor.Controls.Add(this.cmbUnit);
            this.gcDetailEditor.Controls.Add(this.txtPurchasePrice);
            this.gcDetailEditor.Controls.Add(this.txtBarcode);
            this.gcDetailEditor.Controls.Add(this.txtGoodsID);
            this.gcDetailEditor.Controls.Add(this.txtGoodsName);
            this.gcDetailEditor.Controls.Add(this.txtTagPrice);
            this.gcDetailEditor.Controls.Add(this.txtWarehouse);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Margin = new System.Windows.Forms.Padding(0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(456, 674);
            this.gcDetailEditor.TabIndex = 14;
            this.gcDetailEditor.Text = "商品基本资料";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 319);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 402;
            this.label2.Text = "单位重量:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit_Extend_Weight
            // 
            this.txtUnit_Extend_Weight.Location = new System.Drawing.Point(104, 316);
            this.txtUnit_Extend_Weight.Name = "txtUnit_Extend_Weight";
            this.txtUnit_Extend_Weight.Properties.NullValuePrompt = "(每箱重量kg)";
            this.txtUnit_Extend_Weight.Size = new System.Drawing.Size(90, 21);
            this.txtUnit_Extend_Weight.TabIndex = 19;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(242, 409);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(102, 14);
            this.labWarehouse.TabIndex = 400;
            this.labWarehouse.Text = "最新存放位置:";
            this.labWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(280, 472);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(168, 150);
            this.picPhoto.TabIndex = 248;
            this.picPhoto.Visible = false;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(365, 628);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(79, 22);
            this.btnClearImage.TabIndex = 246;
            this.btnClearImage.Text = "清除图片";
            this.btnClearImage.Visible = false;
            this.btnClearImage.Click += new System.EventHandler(this.btnClearImage_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(307, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "助记码：";
            this.labelControl11.Visible = false;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(280, 628);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(79, 22);
            this.btnLoadImage.TabIndex = 245;
            this.btnLoadImage.Text = "选择图片";
            this.btnLoadImage.Visible = false;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // txtPinYin
            // 
            this.txtPinYin.Location = new System.Drawing.Point(359, 51);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(79, 21);
            this.txtPinYin.TabIndex = 12;
            this.txtPinYin.Visible = false;
            // 
            // txtSupplier
            // 
            this.txtSupplier.EditValue = "";
            this.txtSupplier.Location = new System.Drawing.Point(104, 352);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.ActionButtonIndex = 1;
            this.txtSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSupplier.Properties.AutoComplete = false;
            this.txtSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txtSupplier.Properties.NullText = "";
            this.txtSupplier.Properties.NullValuePrompt = "(自动更新)";
            this.txtSupplier.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txtSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSupplier.Properties.View = this.txtCustomerView;
            this.txtSupplier.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txtSupplier.Size = new System.Drawing.Size(90, 21);
            this.txtSupplier.TabIndex = 20;
            // 
            // txtCustomerView
            // 
            this.txtCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTraderID,
            this.colTraderName,
            this.colContactPerson,
            this.colTel});
            this.txtCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.txtCustomerView.Name = "txtCustomerView";
            this.txtCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.txtCustomerView.OptionsView.EnableAppearanceEvenRow = true;
            this.txtCustomerView.OptionsView.ShowGroupPanel = false;
            this.txtCustomerView.OptionsView.ShowIndicator = false;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "编号";
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 0;
            this.colTraderID.Width = 60;
            // 
            // colTraderName
            // 
            this.colTraderName.Caption = "供应商";
            this.colTraderName.FieldName = "TraderName";
            this.colTraderName.Name = "colTraderName";
            this.colTraderName.Visible = true;
            this.colTraderName.VisibleIndex = 1;
            this.colTraderName.Width = 131;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "联系人";
            this.colContactPerson.FieldName = "ContactPerson";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 2;
            this.colContactPerson.Width = 60;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 3;
            this.colTel.Width = 90;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(242, 265);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 14);
            this.label14.TabIndex = 399;
            this.label14.Text = "单位面积:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUnit_Area
            // 
            this.cmbUnit_Area.Location = new System.Drawing.Point(347, 262);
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
            this.cmbUnit_Area.Properties.NullValuePrompt = "(每片面积㎡)";
            this.cmbUnit_Area.Size = new System.Drawing.Size(90, 21);
            this.cmbUnit_Area.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(258, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 14);
            this.label13.TabIndex = 394;
            this.label13.Text = "等级:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGrade
            // 
            this.cmbGrade.Location = new System.Drawing.Point(328, 168);
            this.cmbGrade.Name = "cmbGrade";
            this.cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrade.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbGrade.Properties.ImmediatePopup = true;
            this.cmbGrade.Properties.NullValuePrompt = "(示例: 优等品)";
            this.cmbGrade.Size = new System.Drawing.Size(109, 21);
            this.cmbGrade.TabIndex = 5;
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.EditValue = "";
            this.txtBatchNo.Location = new System.Drawing.Point(347, 379);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBatchNo.Properties.NullValuePrompt = "(自动更新)";
            this.txtBatchNo.Size = new System.Drawing.Size(90, 21);
            this.txtBatchNo.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(242, 382);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 14);
            this.label11.TabIndex = 385;
            this.label11.Text = "最新批次色号:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastPurchaseDate
            // 
            this.txtLastPurchaseDate.EditValue = null;
            this.txtLastPurchaseDate.Location = new System.Drawing.Point(347, 433);
            this.txtLastPurchaseDate.Name = "txtLastPurchaseDate";
            this.txtLastPurchaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLastPurchaseDate.Properties.NullValuePrompt = "(自动更新)";
            this.txtLastPurchaseDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLastPurchaseDate.Size = new System.Drawing.Size(90, 21);
            this.txtLastPurchaseDate.TabIndex = 30;
            this.txtLastPurchaseDate.ToolTip = "(根据进货业务自动更新)";
            // 
            // label10
            // 
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(242, 434);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 14);
            this.label10.TabIndex = 382;
            this.label10.Text = "最新进货日期:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecifications
            // 
            this.txtSpecifications.Location = new System.Drawing.Point(104, 105);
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
            this.txtSpecifications.Size = new System.Drawing.Size(333, 21);
            this.txtSpecifications.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(104, 129);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(238, 14);
            this.labelControl1.TabIndex = 375;
            this.labelControl1.Text = "(提示: 瓷砖填写长宽尺寸,其它填写具体规格)";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(242, 292);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 14);
            this.label7.TabIndex = 372;
            this.label7.Text = "单位比率:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit_Rate
            // 
            this.txtUnit_Rate.Location = new System.Drawing.Point(347, 289);
            this.txtUnit_Rate.Name = "txtUnit_Rate";
            this.txtUnit_Rate.Properties.NullValuePrompt = "(每箱数量)";
            this.txtUnit_Rate.Size = new System.Drawing.Size(90, 21);
            this.txtUnit_Rate.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(34, 292);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 14);
            this.label6.TabIndex = 370;
            this.label6.Text = "计件单位:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUnit_Extend
            // 
            this.cmbUnit_Extend.Location = new System.Drawing.Point(104, 289);
            this.cmbUnit_Extend.Name = "cmbUnit_Extend";
            this.cmbUnit_Extend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit_Extend.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit_Extend.Properties.ImmediatePopup = true;
            this.cmbUnit_Extend.Properties.NullValuePrompt = "(可选)";
            this.cmbUnit_Extend.Size = new System.Drawing.Size(90, 21);
            this.cmbUnit_Extend.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(68, 640);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 14);
            this.label8.TabIndex = 368;
            this.label8.Text = "预设会员价:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.Location = new System.Drawing.Point(165, 637);
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.Size = new System.Drawing.Size(90, 21);
            this.txtMemberPrice.TabIndex = 20;
            this.txtMemberPrice.Visible = false;
            // 
            // labParticularYear
            // 
            this.labParticularYear.Location = new System.Drawing.Point(95, 586);
            this.labParticularYear.Name = "labParticularYear";
            this.labParticularYear.Size = new System.Drawing.Size(67, 14);
            this.labParticularYear.TabIndex = 334;
            this.labParticularYear.Text = "年份:";
            this.labParticularYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labParticularYear.Visible = false;
            // 
            // labSeries
            // 
            this.labSeries.Location = new System.Drawing.Point(258, 198);
            this.labSeries.Name = "labSeries";
            this.labSeries.Size = new System.Drawing.Size(67, 14);
            this.labSeries.TabIndex = 333;
            this.labSeries.Text = "风格:";
            this.labSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbParticularYear
            // 
            this.cmbParticularYear.Location = new System.Drawing.Point(165, 583);
            this.cmbParticularYear.Name = "cmbParticularYear";
            this.cmbParticularYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParticularYear.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbParticularYear.Properties.ImmediatePopup = true;
            this.cmbParticularYear.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbParticularYear.Size = new System.Drawing.Size(90, 21);
            this.cmbParticularYear.TabIndex = 16;
            this.cmbParticularYear.Visible = false;
            // 
            // cmbSeries
            // 
            this.cmbSeries.Location = new System.Drawing.Point(328, 195);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeries.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbSeries.Properties.ImmediatePopup = true;
            this.cmbSeries.Properties.Items.AddRange(new object[] {
            "中式",
            "现代",
            "古典",
            "北欧",
            "日式",
            "田园"});
            this.cmbSeries.Properties.NullValuePrompt = "(示例: 现代,中式,北欧)";
            this.cmbSeries.Size = new System.Drawing.Size(109, 21);
            this.cmbSeries.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(34, 525);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 18);
            this.label4.TabIndex = 330;
            this.label4.Text = "库存总数:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Image = global::DataDictionary.Properties.Resources._16_Auth;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(242, 355);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 14);
            this.label3.TabIndex = 329;
            this.label3.Text = "最新批次成本:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMadeIn
            // 
            this.txtMadeIn.Location = new System.Drawing.Point(104, 222);
            this.txtMadeIn.Name = "txtMadeIn";
            this.txtMadeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMadeIn.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtMadeIn.Properties.ImmediatePopup = true;
            this.txtMadeIn.Properties.NullValuePrompt = "(自动记忆)";
            this.txtMadeIn.Size = new System.Drawing.Size(109, 21);
            this.txtMadeIn.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(34, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 327;
            this.label1.Text = "产地:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(104, 168);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbCategory.Properties.ImmediatePopup = true;
            this.cmbCategory.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbCategory.Size = new System.Drawing.Size(109, 21);
            this.cmbCategory.TabIndex = 4;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(345, 527);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 35;
            // 
            // labStockDownWarning
            // 
            this.labStockDownWarning.Location = new System.Drawing.Point(43, 613);
            this.labStockDownWarning.Name = "labStockDownWarning";
            this.labStockDownWarning.Size = new System.Drawing.Size(119, 14);
            this.labStockDownWarning.TabIndex = 320;
            this.labStockDownWarning.Text = "库存下限:";
            this.labStockDownWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labStockDownWarning.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(34, 472);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 319;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWholeSalePrice
            // 
            this.labWholeSalePrice.Location = new System.Drawing.Point(7, 436);
            this.labWholeSalePrice.Name = "labWholeSalePrice";
            this.labWholeSalePrice.Size = new System.Drawing.Size(94, 14);
            this.labWholeSalePrice.TabIndex = 318;
            this.labWholeSalePrice.Text = "预设批发价:";
            this.labWholeSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTagPrice
            // 
            this.labTagPrice.Location = new System.Drawing.Point(7, 409);
            this.labTagPrice.Name = "labTagPrice";
            this.labTagPrice.Size = new System.Drawing.Size(94, 14);
            this.labTagPrice.TabIndex = 317;
            this.labTagPrice.Text = "预设零售价:";
            this.labTagPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPurchasePrice
            // 
            this.labPurchasePrice.Image = global::DataDictionary.Properties.Resources._16_Auth;
            this.labPurchasePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPurchasePrice.Location = new System.Drawing.Point(13, 382);
            this.labPurchasePrice.Name = "labPurchasePrice";
            this.labPurchasePrice.Size = new System.Drawing.Size(88, 14);
            this.labPurchasePrice.TabIndex = 316;
            this.labPurchasePrice.Text = "预设进货价:";
            this.labPurchasePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplier
            // 
            this.labSupplier.Location = new System.Drawing.Point(7, 355);
            this.labSupplier.Name = "labSupplier";
            this.labSupplier.Size = new System.Drawing.Size(94, 14);
            this.labSupplier.TabIndex = 315;
            this.labSupplier.Text = "预设供货商:";
            this.labSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBarcode
            // 
            this.labBarcode.Location = new System.Drawing.Point(95, 554);
            this.labBarcode.Name = "labBarcode";
            this.labBarcode.Size = new System.Drawing.Size(67, 14);
            this.labBarcode.TabIndex = 314;
            this.labBarcode.Text = "条形码:";
            this.labBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labBarcode.Visible = false;
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(34, 265);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(67, 14);
            this.labUnit.TabIndex = 313;
            this.labUnit.Text = "计量单位:";
            this.labUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labColor
            // 
            this.labColor.Location = new System.Drawing.Point(258, 225);
            this.labColor.Name = "labColor";
            this.labColor.Size = new System.Drawing.Size(67, 14);
            this.labColor.TabIndex = 312;
            this.labColor.Text = "颜色:";
            this.labColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsCategory
            // 
            this.labGoodsCategory.Location = new System.Drawing.Point(34, 171);
            this.labGoodsCategory.Name = "labGoodsCategory";
            this.labGoodsCategory.Size = new System.Drawing.Size(67, 14);
            this.labGoodsCategory.TabIndex = 311;
            this.labGoodsCategory.Text = "类别:";
            this.labGoodsCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBrand
            // 
            this.labBrand.Location = new System.Drawing.Point(34, 198);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(67, 14);
            this.labBrand.TabIndex = 310;
            this.labBrand.Text = "品牌:";
            this.labBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSpecifications
            // 
            this.labSpecifications.Location = new System.Drawing.Point(13, 106);
            this.labSpecifications.Name = "labSpecifications";
            this.labSpecifications.Size = new System.Drawing.Size(88, 18);
            this.labSpecifications.TabIndex = 309;
            this.labSpecifications.Text = "规格:";
            this.labSpecifications.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(10, 81);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(91, 14);
            this.labGoodsName.TabIndex = 308;
            this.labGoodsName.Text = "商品名称:";
            this.labGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labGoodsID
            // 
            this.labGoodsID.Location = new System.Drawing.Point(34, 54);
            this.labGoodsID.Name = "labGoodsID";
            this.labGoodsID.Size = new System.Drawing.Size(67, 14);
            this.labGoodsID.TabIndex = 306;
            this.labGoodsID.Text = "商品编号:";
            this.labGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStockDownWarning
            // 
            this.txtStockDownWarning.Location = new System.Drawing.Point(165, 610);
            this.txtStockDownWarning.Name = "txtStockDownWarning";
            this.txtStockDownWarning.Properties.NullValuePrompt = "0 不预警";
            this.txtStockDownWarning.Size = new System.Drawing.Size(90, 21);
            this.txtStockDownWarning.TabIndex = 17;
            this.txtStockDownWarning.Visible = false;
            // 
            // txtStockQty
            // 
            this.txtStockQty.EditValue = "0";
            this.txtStockQty.Location = new System.Drawing.Point(104, 524);
            this.txtStockQty.Name = "txtStockQty";
            this.txtStockQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStockQty.Size = new System.Drawing.Size(91, 21);
            this.txtStockQty.TabIndex = 32;
            // 
            // txtLastAgvInPrice
            // 
            this.txtLastAgvInPrice.EditValue = "(无权限)";
            this.txtLastAgvInPrice.Enabled = false;
            this.txtLastAgvInPrice.Location = new System.Drawing.Point(347, 352);
            this.txtLastAgvInPrice.Name = "txtLastAgvInPrice";
            this.txtLastAgvInPrice.Size = new System.Drawing.Size(90, 21);
            this.txtLastAgvInPrice.TabIndex = 17;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(104, 195);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBrand.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtBrand.Properties.ImmediatePopup = true;
            this.txtBrand.Properties.NullValuePrompt = "(自动记忆)";
            this.txtBrand.Size = new System.Drawing.Size(109, 21);
            this.txtBrand.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(259, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 14);
            this.labelControl4.TabIndex = 254;
            this.labelControl4.Text = "(示例: DP800D)";
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(328, 222);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtColor.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtColor.Properties.ImmediatePopup = true;
            this.txtColor.Properties.NullValuePrompt = "(不是色号)";
            this.txtColor.Size = new System.Drawing.Size(109, 21);
            this.txtColor.TabIndex = 9;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(104, 469);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(333, 52);
            this.txtRemark.TabIndex = 33;
            // 
            // ucCusAttributes
            // 
            this.ucCusAttributes.EditValue = "";
            this.ucCusAttributes.Location = new System.Drawing.Point(240, 476);
            this.ucCusAttributes.Margin = new System.Windows.Forms.Padding(0);
            this.ucCusAttributes.Name = "ucCusAttributes";
            this.ucCusAttributes.Size = new System.Drawing.Size(131, 45);
            this.ucCusAttributes.TabIndex = 245;
            // 
            // txtWholeSalePrice
            // 
            this.txtWholeSalePrice.Location = new System.Drawing.Point(104, 433);
            this.txtWholeSalePrice.Name = "txtWholeSalePrice";
            this.txtWholeSalePrice.Size = new System.Drawing.Size(90, 21);
            this.txtWholeSalePrice.TabIndex = 25;
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(104, 262);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbUnit.Properties.ImmediatePopup = true;
            this.cmbUnit.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbUnit.Size = new System.Drawing.Size(90, 21);
            this.cmbUnit.TabIndex = 15;
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.EditValue = "(无权限)";
            this.txtPurchasePrice.Location = new System.Drawing.Point(104, 379);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(90, 21);
            this.txtPurchasePrice.TabIndex = 22;
            this.txtPurchasePrice.EditValueChanged += new System.EventHandler(this.txtPurchasePrice_EditValueChanged);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(165, 551);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.NullValuePrompt = "(支持扫描)";
            this.txtBarcode.Size = new System.Drawing.Size(109, 21);
            this.txtBarcode.TabIndex = 15;
            this.txtBarcode.Visible = false;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(347, 406);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWarehouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "仓库名称")});
            this.txtWarehouse.Properties.NullText = "";
            this.txtWarehouse.Properties.NullValuePrompt = "(自动更新)";
            this.txtWarehouse.Properties.PopupWidth = 160;
            this.txtWarehouse.Size = new System.Drawing.Size(90, 21);
            this.txtWarehouse.TabIndex = 28;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.txt_DocNoTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labTraderType);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1488, 56);
            this.gcFindGroup.TabIndex = 12;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(255, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 272;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 5);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "商品编号/商品名称/规格/颜色/品牌...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 271;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(71, 32);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 270;
            this.lab_DocDateFrom.Text = "建档日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 269;
            this.labKeyword.Text = "关键字:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocNoTo
            // 
            this.txt_DocNoTo.EditValue = null;
            this.txt_DocNoTo.Location = new System.Drawing.Point(327, 30);
            this.txt_DocNoTo.Name = "txt_DocNoTo";
            this.txt_DocNoTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNoTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocNoTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNoTo.TabIndex = 268;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 30);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 267;
            // 
            // labTraderType
            // 
            this.labTraderType.Location = new System.Drawing.Point(621, 12);
            this.labTraderType.Name = "labTraderType";
            this.labTraderType.Size = new System.Drawing.Size(372, 14);
            this.labTraderType.TabIndex = 34;
            this.labTraderType.Text = "商品类型：用于区别商品、服务项目、费用项目，因为用的是同一张表";
            this.labTraderType.Visible = false;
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
            // groupHistory
            // 
            this.groupHistory.Controls.Add(this.gcHistory);
            this.groupHistory.Controls.Add(this.gcFindHistoryGroup);
            this.groupHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHistory.Location = new System.Drawing.Point(456, 0);
            this.groupHistory.Name = "groupHistory";
            this.groupHistory.Size = new System.Drawing.Size(1032, 674);
            this.groupHistory.TabIndex = 390;
            this.groupHistory.Text = "历史交易|交易明细";
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcHistory.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcHistory.Location = new System.Drawing.Point(2, 61);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditAccount,
            this.LookUpEditCreatedBy,
            this.LookUpEditTraderID,
            this.LookUpEditOrderHeader,
            this.LookUpEditWarehouseID});
            this.gcHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcHistory.Size = new System.Drawing.Size(1028, 611);
            this.gcHistory.TabIndex = 23;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});
            // 
            // gvHistory
            // 
            this.gvHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHappenday,
            this.colHeader,
            this.colTrader,
            this.colWarehouse,
            this.colBatchNo,
            this.colQty,
            this.colPrice,
            this.colAmount,
            this.colCreatedBy});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", null, "数量小计{0}")});
            this.gvHistory.IndicatorWidth = 30;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsPrint.AutoWidth = false;
            this.gvHistory.OptionsView.ColumnAutoWidth = false;
            this.gvHistory.OptionsView.ShowFooter = true;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "业务单号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "本期结存:{0}";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 100;
            // 
            // colHappenday
            // 
            this.colHappenday.Caption = "业务日期";
            this.colHappenday.FieldName = "HappenDay";
            this.colHappenday.Name = "colHappenday";
            this.colHappenday.Visible = true;
            this.colHappenday.VisibleIndex = 1;
            this.colHappenday.Width = 89;
            // 
            // colHeader
            // 
            this.colHeader.Caption = "业务类型";
            this.colHeader.ColumnEdit = this.LookUpEditOrderHeader;
            this.colHeader.FieldName = "Header";
            this.colHeader.Name = "colHeader";
            this.colHeader.Visible = true;
            this.colHeader.VisibleIndex = 2;
            // 
            // LookUpEditOrderHeader
            // 
            this.LookUpEditOrderHeader.AutoHeight = false;
            this.LookUpEditOrderHeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditOrderHeader.Name = "LookUpEditOrderHeader";
            this.LookUpEditOrderHeader.NullText = "";
            // 
            // colTrader
            // 
            this.colTrader.Caption = "来往单位";
            this.colTrader.ColumnEdit = this.LookUpEditTraderID;
            this.colTrader.FieldName = "TraderID";
            this.colTrader.Name = "colTrader";
            this.colTrader.Visible = true;
            this.colTrader.VisibleIndex = 3;
            // 
            // LookUpEditTraderID
            // 
            this.LookUpEditTraderID.AutoHeight = false;
            this.LookUpEditTraderID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderID.Name = "LookUpEditTraderID";
            this.LookUpEditTraderID.NullText = "<未记名>";
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "仓库名称";
            this.colWarehouse.ColumnEdit = this.LookUpEditWarehouseID;
            this.colWarehouse.FieldName = "WarehouseID";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 4;
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "色号";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 5;
            // 
            // colQty
            // 
            this.colQty.Caption = "交易数量";
            this.colQty.DisplayFormat.FormatString = "{0:+#0.##;-#0.##;\'\'}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "交易单价";
            this.colPrice.DisplayFormat.FormatString = "{0:#0.##;#0.##;\'\'}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "交易金额";
            this.colAmount.DisplayFormat.FormatString = "{0:+#0.00;-#0.00;\'\'}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "经办人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 9;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // LookUpEditAccount
            // 
            this.LookUpEditAccount.AutoHeight = false;
            this.LookUpEditAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAccount.Name = "LookUpEditAccount";
            this.LookUpEditAccount.NullText = "";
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
            this.gcFindHistoryGroup.Size = new System.Drawing.Size(1028, 38);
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
            this.linkLabelPrintHistory.Visible = false;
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
            // frmGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1495, 730);
            this.EnterFocusNextControl = true;
            this.Name = "frmGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.frmProduct_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditIsOrNot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Extend_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPurchaseDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPurchaseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecifications.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtLastAgvInPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistory)).EndInit();
            this.groupHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditOrderHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindHistoryGroup)).EndInit();
            this.gcFindHistoryGroup.ResumeLayout(false);
            this.gcFindHistoryGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHisrotyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
