/*
 * Builds the sales order query screen, where the user picks output fields and filters, and the
 * matching order detail rows are shown in a summary grid. InitializeForm runs on Load. It creates
 * the business object and grid wrapper, binds the user and customer lookups, and fills the field
 * picker with a tree of SQL expressions and the FROM clause. It then runs DoSearchSummary once.
 * DoSearchSummary turns the filter controls into SQL conditions, runs the query through
 * bllBusiness, rebuilds the grid columns from the result, and saves the grid layout again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;

namespace SalesModule
{
    /// <summary>
    /// 客户订单查询
    /// </summary>
    public class frmQueryOrders : Library.frmBaseQueryForm
    {
        /// <summary>
        /// Holds the most recent query result; DoSearchSummary replaces it on every successful run.
        /// </summary>
        private DataTable tempTable;

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private Library.UserControls.ucSelectFields ucSelectFields1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private System.Windows.Forms.Label lab_DONO;
        private DevExpress.XtraEditors.ComboBoxEdit txt_Key;
        private System.Windows.Forms.Label lab_Salesman;
        private DevExpress.XtraEditors.LookUpEdit txt_CreatedBy;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Customer;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_CustomerID;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private DevExpress.XtraEditors.CheckEdit txtIsFilterUnApp;

        public frmQueryOrders()
            : base()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Wired to Load in InitializeComponent, so setup and the first query run only after all
        /// designer controls exist.
        /// </summary>
        private void frmQueryDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }
        protected override void InitializeForm()
        {
            // DoSearchSummary casts _BLL to bllBusiness to call QueryBySql, so this field must
            // keep holding that type.
            _BLL = new Business.bllBusiness(this.Name, 0);
            _SummaryView = new Library.DevGridView(this.gvSummary);

            base.InitializeForm();

            base.BindingSummarySearchPanel(btnQuery,
                                btnEmpty,
                                txt_DocDateFrom,
                                txt_DocDateTo,
                                txt_Key,
                                txt_Customer, null,
                                txt_CreatedBy,               
                                gcFindGroup);
            // Shows UserName but stores UserID as the edit value, which DoSearchSummary compares
            // against tb_Business.CreatedBy.
            Library.DataBinder.BindingLookupEditDataSource(txt_CreatedBy, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");

            System.Data.DataView dv = new System.Data.DataView(Business.DataDictCache.Cache.Trader);
            // The LIKE patterns match the code anywhere in TraderType, so a multi-code value such
            // as "CUS,SPL" still lists that trader.
            dv.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
            Library.DataBinder.BindingLookupEditDataSource(txt_Customer, dv, "TraderName", "TraderID");

            #region 初始化可过滤条件查询栏位
            // A new DataSet and table are built on each InitializeForm call, so earlier picker
            // rows are never carried over.
            ucSelectFields1.FDataSet = new DataSet();
            DataTable FieldsTable = new DataTable();
            ucSelectFields1.FDataSet.Tables.Add(FieldsTable);
            FieldsTable.Columns.Add("ID", typeof(string)); //主键
            FieldsTable.Columns.Add("ParentID", typeof(string)); //父ID
            FieldsTable.Columns.Add("ImageIndex", typeof(string)); //树状图图标指针
            FieldsTable.Columns.Add("Department", typeof(string));  //最终查询字段
            FieldsTable.Columns.Add("Check", typeof(int)); //查询页面选中状态

            // Rows whose ParentID is "0" are group roots ("100", "200", "300"). Field rows point
            // at a root, and their ID is the SQL expression to select. Check starts at 0, meaning
            // unselected.
            FieldsTable.Rows.Add("100", "0", "分组+排序", "常用字段", 0);
            FieldsTable.Rows.Add("tb_Business.OrderID", "100", "分组+排序", "业务单号", 0);
            FieldsTable.Rows.Add("tb_Business.TraderID", "100", "分组+排序", "客户名称", 0);
            FieldsTable.Rows.Add("tb_Trader.TraderType", "100", "图像编号", "客户等级", 0);
            FieldsTable.Rows.Add("tb_Trader.TraderCategory", "100", "图像编号", "客户类别", 0);
            FieldsTable.Rows.Add("tb_Business.HappenDay", "100", "分组+排序", "订货日期", 0);
            FieldsTable.Rows.Add("datepart(year,tb_Business.HappenDay)", "100", "图像编号", "订货年份", 0);
            FieldsTable.Rows.Add("datepart(month,tb_Business.HappenDay)", "100", "图像编号", "订货月份", 0);
            FieldsTable.Rows.Add("tb_Business.Operator", "100", "图像编号", "业务员", 0);
            FieldsTable.Rows.Add("tb_Business.CreatedBy", "100", "图像编号", "制单人", 0);
            FieldsTable.Rows.Add("tb_Business.AppUser", "100", "图像编号", "审核人", 0);
            FieldsTable.Rows.Add("tb_BusinessDetail.GoodsID", "100", "分组+排序", "商品编号", 0);
            FieldsTable.Rows.Add("tb_Goods.GoodsName", "100", "分组+排序", "商品名称", 0);
            FieldsTable.Rows.Add("tb_Goods.Specifications", "100", "分组+排序", "规格", 0);
            FieldsTable.Rows.Add("tb_BusinessDetail.BatchNo", "100", "分组+排序", "色号", 0);
            FieldsTable.Rows.Add("tb_Goods.Unit", "100", "分组+排序", "单位", 0);
            FieldsTable.Rows.Add("tb_Goods.TagPrice", "100", "分组+排序", "预设零售价", 0);
            // Discount is detail price divided by tag price, rounded to two places; for example,
            // price 80 against tag price 100 gives 0.80. A missing or non-positive tag price
            // yields 1 instead of dividing by zero.
            FieldsTable.Rows.Add("(case when TagPrice is null or tb_Goods.TagPrice<=0  then 1 else cast(round(tb_BusinessDetail.Price/tb_Goods.TagPrice,2) as decimal(18, 2)) end) ", "100", "分组+排序", "折扣", 0);
            FieldsTable.Rows.Add("tb_BusinessDetail.Price", "100", "分组+排序", "订货单价", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail._Qty)", "100", "分组+排序", "订货数", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail._Amount)", "100", "分组+排序", "订货金额", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail.Qty_)", "100", "分组+排序", "实发数", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail.Amount_)", "100", "分组+排序", "实发金额", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail.Qty)", "100", "分组+排序", "差异数", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail.Amount)", "100", "分组+排序", "差异金额", 0);
            FieldsTable.Rows.Add("(tb_BusinessDetail.Remark)", "100", "分组+排序", "明细备注", 0);

            FieldsTable.Rows.Add("200", "0", "分组+排序", "商品资料", 0);
            FieldsTable.Rows.Add("tb_Goods.Brand", "200", "分组+排序", "品牌", 0);
            FieldsTable.Rows.Add("tb_Goods.Series", "200", "分组+排序", "风格", 0);
            FieldsTable.Rows.Add("tb_Goods.Color", "200", "分组+排序", "颜色", 0);
            FieldsTable.Rows.Add("tb_Goods.MadeIn", "200", "分组+排序", "产地", 0);
            FieldsTable.Rows.Add("tb_Goods.ParticularYear", "200", "分组+排序", "年份", 0);
            FieldsTable.Rows.Add("tb_Goods.Category", "200", "分组+排序", "商品类别", 0);

            FieldsTable.Rows.Add("300", "0", "分组+排序", "客户资料", 0);
            FieldsTable.Rows.Add("tb_Trader.Tel", "300", "分组+排序", "客户电话", 0);
            FieldsTable.Rows.Add("tb_Trader.[Address]", "300", "分组+排序", "客户地址", 0);
            FieldsTable.Rows.Add("tb_Trader.Email", "300", "分组+排序", "客户邮箱", 0);
            FieldsTable.Rows.Add("tb_Trader.[Region]", "300", "分组+排序", "省份地区", 0);

            // Reads the column names stored for gvSummary and passes them to the picker;
            // DoSearchSummary rewrites that stored layout after each query.
            string FieldsStr = new Library.GridConfig(gvSummary).ReadGridColumnsName();
            // Detail rows are inner-joined to their order header, so details without a header are
            // dropped. Warehouse, trader and goods are left-joined, so rows missing those records
            // are kept with nulls.
            ucSelectFields1.InitData(FieldsStr,
                                    "  FROM tb_BusinessDetail "
                                    + " INNER JOIN tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID "
                                    + " LEFT OUTER JOIN tb_Warehouse ON tb_BusinessDetail.WarehouseID = tb_Warehouse.WarehouseID "
                                    + " LEFT OUTER JOIN tb_Trader ON  tb_Business.TraderID = tb_Trader.TraderID "
                                    + " LEFT OUTER JOIN tb_Goods ON tb_BusinessDetail.GoodsID = tb_Goods.GoodsID "
                                    );

            #endregion

            // Runs the first query at load; if the picker caption is empty or the placeholder, the
            // user gets the warning and the field popup instead.
            DoSearchSummary();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {

        }
        protected override bool DoSearchSummary()
        {
            // Either an empty caption or the placeholder prompt counts as no output fields chosen.
            if (ucSelectFields1.GetFieldsCaption() == "" || ucSelectFields1.GetFieldsCaption() == "[请下拉选择输出字段...]")
            {
                XtraMessageBox.Show("请下拉选择输出字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Opens the field picker so the user can pick fields before querying again.
                popupContainerEdit1.ShowPopup();
                return false;
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Every condition begins with " and ", so any subset of filters can be chained.
                // This first one keeps only order IDs starting with "SO".
                sb.Append(" and tb_Business.OrderID like 'SO%' ");
                if (txt_Key.Text.ToString().Trim() != "")
                {
                    // Doubles each single quote so the keyword stays inside the SQL string
                    // literal; for example, a'b becomes a''b.
                    string key = this.txt_Key.Text.Replace("'", "''");
                    // One keyword is matched as a substring against order ID, goods ID, name,
                    // color, specifications, batch number and brand, and any single match keeps
                    // the row.
                    sb.Append(" and (tb_BusinessDetail.OrderID like '%" + key 
                        + "%' or tb_BusinessDetail.GoodsID like '%" + key
                        + "%' or tb_Goods.GoodsName like '%" + key
                        + "%' or tb_Goods.Color like '%" + key
                        + "%' or tb_Goods.Specifications like '%" + key
                        + "%' or tb_BusinessDetail.BatchNo like '%" + key
                        + "%' or tb_Goods.Brand like '%" + key
                        + "%') ");
                }
                // The customer filter is added only when the converted edit value is non-empty.
                if (!string.IsNullOrEmpty(Common.ConvertEx.ToString(txt_Customer.EditValue)))
                    sb.Append(" and tb_Business.TraderID = '" + txt_Customer.EditValue.ToString().Replace("'", "''") + "' ");
                if (!string.IsNullOrEmpty(Common.ConvertEx.ToString(txt_CreatedBy.EditValue)))
                    sb.Append(" and tb_Business.CreatedBy = '" + txt_CreatedBy.EditValue.ToString().Replace("'", "''") + "' ");
                // Style 112 renders HappenDay as an eight-digit yyyymmdd string. Comparing it to
                // the same format from ToCharYYYYMMDD orders like the dates themselves, and whole
                // days are included at both ends.
                if (txt_DocDateFrom.DateTime > DateTime.MinValue) sb.Append(" and Convert(varchar,tb_Business.HappenDay,112) >='" + Common.ConvertEx.ToCharYYYYMMDD(txt_DocDateFrom.DateTime) + "'");
                if (txt_DocDateTo.DateTime > DateTime.MinValue) sb.Append(" and Convert(varchar,tb_Business.HappenDay,112) <='" + Common.ConvertEx.ToCharYYYYMMDD(txt_DocDateTo.DateTime) + "'");
                // When checked, only orders whose AppFlag is 'Y' are returned.
                if (txtIsFilterUnApp.Checked) sb.Append(" and tb_Business.AppFlag= 'Y'");
                tempTable = (_BLL as Business.bllBusiness).QueryBySql(ucSelectFields1.GetSql(sb.ToString()));
                // Grid columns are regenerated from the result table, so the visible columns
                // follow whichever fields were chosen.
                Library.DevStyle.CreateColumnsByDataTable(gvSummary, tempTable, this.Name);
                if (tempTable.Rows.Count >= 0) base.DoBindingSummaryGrid(tempTable);
                gvSummary.BestFitColumns();
                // The old layout is deleted before the new one is written, so the stored column
                // list matches the latest result that InitializeForm reads next time.
                new Library.GridConfig(gvSummary).DeleteGridConfig();     //先删除历史配置信息
                new Library.GridConfig(gvSummary).WriteGridConfig();      //记录表头设置
                // A keyword is remembered in the dropdown only if it is non-blank, not already
                // listed, and the query found at least one row.
                if (txt_Key.Properties.Items.Contains(txt_Key.Text.Trim()) == false && txt_Key.Text.Trim() != "" && tempTable.Rows.Count > 0)
                    txt_Key.Properties.Items.Add(txt_Key.Text.Trim());
                // Returns true only when the query produced at least one row.
                return (tempTable != null && tempTable.Rows.Count > 0);
            }
        }
        /// <summary>
        /// Wired in InitializeComponent; it shows the picker's current selection caption in the
        /// popup edit box.
        /// </summary>
        private void ucSelectFields1_OnSelectedFieldsChangedEvent(string FieldsCaption)
        {
            popupContainerEdit1.Text = FieldsCaption;
        }

        #region Windows 窗体设计器生成的代码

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
            // Disposes designer-created components only on explicit disposal, and only if the
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txtIsFilterUnApp = new DevExpress.XtraEditors.CheckEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.txt_Customer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView7 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_Salesman = new System.Windows.Forms.Label();
            this.txt_CreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_DONO = new System.Windows.Forms.Label();
            this.txt_Key = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ucSelectFields1 = new Library.UserControls.ucSelectFields();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsFilterUnApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.popupContainerControl1);
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            this.pnlSummary.Size = new System.Drawing.Size(938, 595);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(938, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(156, 14);
            this.lblPrompt.Text = "客户预订报表(Sales Orders)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.txtIsFilterUnApp);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.label1);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.txt_Customer);
            this.gcFindGroup.Controls.Add(this.lab_Salesman);
            this.gcFindGroup.Controls.Add(this.txt_CreatedBy);
            this.gcFindGroup.Controls.Add(this.lab_DONO);
            this.gcFindGroup.Controls.Add(this.txt_Key);
            this.gcFindGroup.Controls.Add(this.popupContainerEdit1);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(938, 80);
            this.gcFindGroup.TabIndex = 19;
            // 
            // txtIsFilterUnApp
            // 
            this.txtIsFilterUnApp.EditValue = "CUS";
            this.txtIsFilterUnApp.Location = new System.Drawing.Point(570, 53);
            this.txtIsFilterUnApp.Name = "txtIsFilterUnApp";
            this.txtIsFilterUnApp.Properties.Caption = "不包含未审核";
            this.txtIsFilterUnApp.Properties.ValueChecked = "CUS,SPL";
            this.txtIsFilterUnApp.Properties.ValueGrayed = "";
            this.txtIsFilterUnApp.Properties.ValueUnchecked = "CUS";
            this.txtIsFilterUnApp.Size = new System.Drawing.Size(123, 19);
            this.txtIsFilterUnApp.TabIndex = 398;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(502, 31);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 397;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(502, 7);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 396;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(70, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 395;
            this.label1.Text = "输出字段:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(70, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.TabIndex = 394;
            this.lab_CustomerID.Text = "客户名称:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Customer
            // 
            this.txt_Customer.Location = new System.Drawing.Point(142, 29);
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.Properties.ActionButtonIndex = 1;
            this.txt_Customer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Customer.Properties.AutoComplete = false;
            this.txt_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txt_Customer.Properties.NullText = "";
            this.txt_Customer.Properties.NullValuePrompt = "(不限)";
            this.txt_Customer.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_Customer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Customer.Properties.View = this.customGridView7;
            this.txt_Customer.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_Customer.Size = new System.Drawing.Size(285, 21);
            this.txt_Customer.TabIndex = 393;
            // 
            // customGridView7
            // 
            this.customGridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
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
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "供应商";
            this.gridColumn5.FieldName = "TraderName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "联系人";
            this.gridColumn6.FieldName = "ContactPerson";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "电话号码";
            this.gridColumn7.FieldName = "Tel";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 108;
            // 
            // lab_Salesman
            // 
            this.lab_Salesman.Location = new System.Drawing.Point(257, 8);
            this.lab_Salesman.Name = "lab_Salesman";
            this.lab_Salesman.Size = new System.Drawing.Size(67, 14);
            this.lab_Salesman.TabIndex = 392;
            this.lab_Salesman.Text = "制单人:";
            this.lab_Salesman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CreatedBy
            // 
            this.txt_CreatedBy.Location = new System.Drawing.Point(327, 5);
            this.txt_CreatedBy.Name = "txt_CreatedBy";
            this.txt_CreatedBy.Properties.ActionButtonIndex = 1;
            this.txt_CreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "员工姓名")});
            this.txt_CreatedBy.Properties.NullText = "";
            this.txt_CreatedBy.Properties.NullValuePrompt = "(不限)";
            this.txt_CreatedBy.Properties.PopupWidth = 160;
            this.txt_CreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txt_CreatedBy.TabIndex = 391;
            // 
            // lab_DONO
            // 
            this.lab_DONO.Location = new System.Drawing.Point(70, 8);
            this.lab_DONO.Name = "lab_DONO";
            this.lab_DONO.Size = new System.Drawing.Size(67, 14);
            this.lab_DONO.TabIndex = 390;
            this.lab_DONO.Text = "关键词:";
            this.lab_DONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(142, 5);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Properties.ActionButtonIndex = 1;
            this.txt_Key.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Key.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_Key.Properties.ImmediatePopup = true;
            this.txt_Key.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_Key.Size = new System.Drawing.Size(100, 21);
            this.txt_Key.TabIndex = 0;
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(142, 53);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Properties.PopupSizeable = false;
            this.popupContainerEdit1.Size = new System.Drawing.Size(285, 21);
            this.popupContainerEdit1.TabIndex = 204;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.ucSelectFields1);
            this.popupContainerControl1.Location = new System.Drawing.Point(132, 86);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(357, 325);
            this.popupContainerControl1.TabIndex = 206;
            // 
            // ucSelectFields1
            // 
            this.ucSelectFields1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectFields1.Name = "ucSelectFields1";
            this.ucSelectFields1.Size = new System.Drawing.Size(357, 325);
            this.ucSelectFields1.TabIndex = 205;
            this.ucSelectFields1.OnSelectedFieldsChangedEvent += new Library.UserControls.ucSelectFields.OnSelectedFieldsChanged(this.ucSelectFields1_OnSelectedFieldsChangedEvent);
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
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(572, 29);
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
            this.pictureBox2.Image = global::SalesModule.Properties.Resources.find50x50;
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
            this.txt_DocDateFrom.Location = new System.Drawing.Point(572, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcSummary.EmbeddedNavigator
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
            this.gcSummary.Location = new System.Drawing.Point(0, 80);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditFlagApp});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(938, 515);
            this.gcSummary.TabIndex = 20;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            // 
            // frmQueryOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmQueryOrders";
            this.Text = "客户预订统计表";
            this.Load += new System.EventHandler(this.frmQueryDO_Load);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsFilterUnApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
