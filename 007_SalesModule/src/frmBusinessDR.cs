/*
 * Runs the customer-return document screen: a summary tab lists return documents found through a
 * search bar, and a detail tab edits one document's header fields and its goods lines.
 * InitializeForm creates the business object, binds every lookup to the shared dictionary cache,
 * and wires the detail-grid editor events. It then loads an empty document and runs a first
 * search, so it must run after InitializeComponent. Goods lines come from search dialogs or a
 * referenced order, and all of them pass through BarcodeScanCallBack, which merges them into the
 * detail grid and prices them. Quantity edits are capped against what the customer was sold, and
 * changing the customer re-prices existing lines.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace SalesModule
{
    /// <summary>
    /// 单据窗体
    /// </summary>
	public class frmBusinessDR : Library.frmBaseBusinessForm
	{
        #region Designer generated code

        /// <summary>
        /// Search bar docked at the top of the summary tab; its editors are handed to the base
        /// class as the summary filters.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        /// <summary>
        /// Grid for the goods lines of the open document; its button editors open the goods, batch,
        /// price and stock dialogs.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private DevExpress.XtraGrid.Views.Grid.GridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labAmount;
        private System.Windows.Forms.Label labQty;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labOperator;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.Label labAppDate;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label lab_CustomerID;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_DRNO;
        private System.Windows.Forms.Label lab_CreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txt_CreatedBy;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        /// <summary>
        /// Goods-code cell editor; its button opens the sold-goods search, and its Validating event
        /// is hooked in InitializeForm.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Brand;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        /// <summary>
        /// Quantity cell editor; its Validating handler clamps the entered quantity to what can
        /// still be returned.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditDiscount;
        private DevExpress.XtraEditors.LookUpEdit txtOperator;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labCreatedDate;
        private DevExpress.XtraEditors.DateEdit txtCreatedDate;
        /// <summary>
        /// Grid listing return documents that match the search bar; its lookup columns show names
        /// instead of IDs.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colSONO;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDayDR;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Payment;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount_Balance;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colD_AttributeCodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAttributeCode;
        /// <summary>
        /// Customer filter in the search bar, bound to the same filtered trader view as the header
        /// customer editor.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_CustomerID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Header customer editor; changing it records the trader type in Tag and, while editing,
        /// re-prices every detail line.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView txtCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderName;
        private DevExpress.XtraGrid.Columns.GridColumn colEnglishName;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colD_BatchNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Extend;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Extend;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditAmount;
        /// <summary>
        /// Referenced-order editor; its button imports the chosen order's lines and replaces the
        /// current detail rows.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
        private System.Windows.Forms.Label labConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_WarehouseID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouse;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Warehouse editor that the detail grid swaps into the warehouse cell at edit time, with a
        /// per-user filtered list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseTemp;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;


        


        #endregion

        #region 设计器生成的代码

        /// <summary>
        /// Container for non-control components such as imageList1, so that Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path releases the container; base.Dispose still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessDR));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView4 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.customGridView7 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_CreatedBy = new System.Windows.Forms.Label();
            this.txt_CreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_DRNO = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditGoods = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditBatchNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_WarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_AttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAttributeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colD_Qty_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit_Extend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseTemp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.labCreatedDate = new System.Windows.Forms.Label();
            this.txtCreatedDate = new DevExpress.XtraEditors.DateEdit();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
            this.labConnectedID = new System.Windows.Forms.Label();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtCustomerView = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnglishName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labOperator = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.labQty = new System.Windows.Forms.Label();
            this.labAppDate = new System.Windows.Forms.Label();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labCustomer = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labAmount = new System.Windows.Forms.Label();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDayDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Payment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(970, 588);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(977, 618);
            // 
            // tcBusiness
            // 
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new System.Drawing.Size(977, 618);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            this.tpDetail.Size = new System.Drawing.Size(970, 588);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(977, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(55, 14);
            this.lblPrompt.Text = "客户退货";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.label1);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_CreatedBy);
            this.gcFindGroup.Controls.Add(this.txt_CreatedBy);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DRNO);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(970, 56);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "下拉选择", null, null, true)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Properties.View = this.customGridView4;
            this.txt_Warehouse.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 374;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn8});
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
            // gridColumn8
            // 
            this.gridColumn8.Caption = "电话号码";
            this.gridColumn8.FieldName = "Phone";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 108;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(308, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 311;
            this.label1.Text = "收货仓库:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(142, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.ActionButtonIndex = 1;
            this.txt_CustomerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_CustomerID.Properties.AutoComplete = false;
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "下拉选择", null, null, true)});
            this.txt_CustomerID.Properties.NullText = "";
            this.txt_CustomerID.Properties.NullValuePrompt = "(不限)";
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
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
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "单号 或 商品等";
            this.txt_DocNo.Size = new System.Drawing.Size(160, 21);
            this.txt_DocNo.TabIndex = 289;
            // 
            // lab_CreatedBy
            // 
            this.lab_CreatedBy.Location = new System.Drawing.Point(317, 8);
            this.lab_CreatedBy.Name = "lab_CreatedBy";
            this.lab_CreatedBy.Size = new System.Drawing.Size(67, 14);
            this.lab_CreatedBy.TabIndex = 249;
            this.lab_CreatedBy.Text = "制单人:";
            this.lab_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CreatedBy
            // 
            this.txt_CreatedBy.Location = new System.Drawing.Point(387, 5);
            this.txt_CreatedBy.Name = "txt_CreatedBy";
            this.txt_CreatedBy.Properties.ActionButtonIndex = 1;
            this.txt_CreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "员工姓名")});
            this.txt_CreatedBy.Properties.NullText = "";
            this.txt_CreatedBy.Properties.NullValuePrompt = "(不限)";
            this.txt_CreatedBy.Properties.PopupWidth = 160;
            this.txt_CreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txt_CreatedBy.TabIndex = 248;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(72, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.TabIndex = 245;
            this.lab_CustomerID.Text = "　　客户:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // lab_DRNO
            // 
            this.lab_DRNO.Location = new System.Drawing.Point(72, 8);
            this.lab_DRNO.Name = "lab_DRNO";
            this.lab_DRNO.Size = new System.Drawing.Size(67, 14);
            this.lab_DRNO.TabIndex = 242;
            this.lab_DRNO.Text = "关键词:";
            this.lab_DRNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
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
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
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
            this.ButtonEditQty,
            this.ButtonEditDiscount,
            this.LookUpEditAttributeCode,
            this.ButtonEditBatchNo,
            this.ButtonEditAmount,
            this.LookUpEditWarehouse,
            this.LookUpEditWarehouseTemp});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(970, 448);
            this.gcDetail.TabIndex = 16;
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
            this.colD_BatchNo,
            this.colD_WarehouseID,
            this.colD_Brand,
            this.colD_AttributeCodes,
            this.colD_Color,
            this.colD_TagPrice,
            this.colD_Qty,
            this.colD_Discount,
            this.colD_Price,
            this.colD_Amount,
            this.colD_Qty_Extend,
            this.colD_Unit_Rate,
            this.colD_Unit,
            this.colD_Unit_Extend,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsPrint.AutoWidth = false;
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
            this.colD_GoodsID.Width = 132;
            // 
            // ButtonEditGoods
            // 
            this.ButtonEditGoods.AutoHeight = false;
            this.ButtonEditGoods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "选择商品", null, null, true)});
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
            this.colD_Specifications.Width = 101;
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
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEditBatchNo.MaxLength = 20;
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
            this.LookUpEditWarehouse.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.LookUpEditWarehouse.Name = "LookUpEditWarehouse";
            this.LookUpEditWarehouse.NullText = "";
            // 
            // colD_Brand
            // 
            this.colD_Brand.Caption = "品牌";
            this.colD_Brand.FieldName = "Brand";
            this.colD_Brand.Name = "colD_Brand";
            this.colD_Brand.OptionsColumn.AllowEdit = false;
            this.colD_Brand.OptionsColumn.ReadOnly = true;
            this.colD_Brand.Visible = true;
            this.colD_Brand.VisibleIndex = 6;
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
            this.colD_Color.FieldName = "Color";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.OptionsColumn.AllowEdit = false;
            this.colD_Color.OptionsColumn.ReadOnly = true;
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 3;
            // 
            // colD_TagPrice
            // 
            this.colD_TagPrice.Caption = "预设零售价";
            this.colD_TagPrice.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_TagPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_TagPrice.FieldName = "TagPrice";
            this.colD_TagPrice.Name = "colD_TagPrice";
            this.colD_TagPrice.OptionsColumn.AllowEdit = false;
            this.colD_TagPrice.OptionsColumn.ReadOnly = true;
            this.colD_TagPrice.Visible = true;
            this.colD_TagPrice.VisibleIndex = 9;
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.ColumnEdit = this.ButtonEditQty;
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 10;
            // 
            // ButtonEditQty
            // 
            this.ButtonEditQty.AutoHeight = false;
            this.ButtonEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "查看库存", null, null, true)});
            this.ButtonEditQty.EditFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.ButtonEditQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditQty.Name = "ButtonEditQty";
            // 
            // colD_Discount
            // 
            this.colD_Discount.Caption = "折扣";
            this.colD_Discount.ColumnEdit = this.ButtonEditDiscount;
            this.colD_Discount.FieldName = "Discount";
            this.colD_Discount.Name = "colD_Discount";
            this.colD_Discount.Visible = true;
            this.colD_Discount.VisibleIndex = 11;
            // 
            // ButtonEditDiscount
            // 
            this.ButtonEditDiscount.AutoHeight = false;
            this.ButtonEditDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.ButtonEditDiscount.Name = "ButtonEditDiscount";
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "退货价";
            this.colD_Price.ColumnEdit = this.ButtonEditPrice;
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 12;
            // 
            // ButtonEditPrice
            // 
            this.ButtonEditPrice.AutoHeight = false;
            this.ButtonEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("ButtonEditPrice.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "历史价格", null, null, true)});
            this.ButtonEditPrice.EditFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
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
            this.colD_Amount.VisibleIndex = 13;
            // 
            // ButtonEditAmount
            // 
            this.ButtonEditAmount.AutoHeight = false;
            this.ButtonEditAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.ButtonEditAmount.EditFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.ButtonEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ButtonEditAmount.Name = "ButtonEditAmount";
            // 
            // colD_Qty_Extend
            // 
            this.colD_Qty_Extend.Caption = "箱数";
            this.colD_Qty_Extend.FieldName = "Qty_Extend";
            this.colD_Qty_Extend.Name = "colD_Qty_Extend";
            this.colD_Qty_Extend.Visible = true;
            this.colD_Qty_Extend.VisibleIndex = 15;
            // 
            // colD_Unit_Rate
            // 
            this.colD_Unit_Rate.Caption = "单位比率";
            this.colD_Unit_Rate.FieldName = "Unit_Rate";
            this.colD_Unit_Rate.Name = "colD_Unit_Rate";
            this.colD_Unit_Rate.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Rate.OptionsColumn.ReadOnly = true;
            this.colD_Unit_Rate.Visible = true;
            this.colD_Unit_Rate.VisibleIndex = 16;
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
            // colD_Unit_Extend
            // 
            this.colD_Unit_Extend.Caption = "计件单位";
            this.colD_Unit_Extend.FieldName = "Unit_Extend";
            this.colD_Unit_Extend.Name = "colD_Unit_Extend";
            this.colD_Unit_Extend.OptionsColumn.AllowEdit = false;
            this.colD_Unit_Extend.OptionsColumn.ReadOnly = true;
            this.colD_Unit_Extend.Visible = true;
            this.colD_Unit_Extend.VisibleIndex = 17;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 14;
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
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit3View
            // 
            this.repositoryItemGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit3View.Name = "repositoryItemGridLookUpEdit3View";
            this.repositoryItemGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.labCreatedDate);
            this.pcEdit.Controls.Add(this.txtCreatedDate);
            this.pcEdit.Controls.Add(this.labCreatedBy);
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Controls.Add(this.txtCreatedBy);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(970, 140);
            this.pcEdit.TabIndex = 15;
            // 
            // labCreatedDate
            // 
            this.labCreatedDate.Location = new System.Drawing.Point(647, 107);
            this.labCreatedDate.Name = "labCreatedDate";
            this.labCreatedDate.Size = new System.Drawing.Size(67, 14);
            this.labCreatedDate.TabIndex = 257;
            this.labCreatedDate.Text = "制单日期:";
            this.labCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCreatedDate.Visible = false;
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtCreatedDate.Location = new System.Drawing.Point(717, 104);
            this.txtCreatedDate.Name = "txtCreatedDate";
            this.txtCreatedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreatedDate.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedDate.TabIndex = 256;
            this.txtCreatedDate.Visible = false;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(644, 83);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 245;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labCreatedBy.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtConnectedID);
            this.panelControl1.Controls.Add(this.labConnectedID);
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.txtOperator);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.labQty);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 140);
            this.panelControl1.TabIndex = 224;
            // 
            // txtConnectedID
            // 
            this.txtConnectedID.EditValue = "";
            this.txtConnectedID.Location = new System.Drawing.Point(462, 8);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtConnectedID.Size = new System.Drawing.Size(100, 21);
            this.txtConnectedID.TabIndex = 258;
            this.txtConnectedID.ToolTip = "引用[采购订单]并导入单据明细";
            // 
            // labConnectedID
            // 
            this.labConnectedID.Location = new System.Drawing.Point(392, 11);
            this.labConnectedID.Name = "labConnectedID";
            this.labConnectedID.Size = new System.Drawing.Size(67, 14);
            this.labConnectedID.TabIndex = 259;
            this.labConnectedID.Text = "引用订单:";
            this.labConnectedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.EditValue = "";
            this.txtCustomer.Location = new System.Drawing.Point(77, 8);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "下拉选择", null, null, true)});
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.NullValuePrompt = "请选择供应商,支持模糊过滤...";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(379, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCustomer.Properties.View = this.txtCustomerView;
            this.txtCustomer.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.txtCustomer.Size = new System.Drawing.Size(293, 21);
            this.txtCustomer.TabIndex = 298;
            this.txtCustomer.EditValueChanged += new System.EventHandler(this.txtCustomer_EditValueChanged);
            // 
            // txtCustomerView
            // 
            this.txtCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTraderID,
            this.colTraderName,
            this.colEnglishName,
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
            // colEnglishName
            // 
            this.colEnglishName.Caption = "联系人";
            this.colEnglishName.FieldName = "ContactPerson";
            this.colEnglishName.Name = "colEnglishName";
            this.colEnglishName.Visible = true;
            this.colEnglishName.VisibleIndex = 2;
            this.colEnglishName.Width = 60;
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
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(270, 33);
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
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(199, 36);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 248;
            this.labOperator.Text = "经办人:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(77, 33);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            // 
            // labQty
            // 
            this.labQty.Location = new System.Drawing.Point(7, 36);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(67, 14);
            this.labQty.TabIndex = 244;
            this.labQty.Text = "退货数量:";
            this.labQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(392, 60);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 254;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(392, 36);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 252;
            this.labHappenDay.Text = "退货日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(199, 60);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 250;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(7, 10);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.TabIndex = 247;
            this.labCustomer.Text = "客户名称:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 86);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 246;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(7, 60);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 245;
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(270, 58);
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
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(77, 58);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(77, 83);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(462, 33);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(100, 21);
            this.txtHappenDay.TabIndex = 14;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(462, 58);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(100, 21);
            this.txtAppDate.TabIndex = 213;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(717, 77);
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
            this.txtCreatedBy.Visible = false;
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
            this.panelDetailPage.Size = new System.Drawing.Size(970, 588);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.gcDetail);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 140);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(970, 448);
            this.panelControl6.TabIndex = 17;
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
            this.LookUpEditTraderName,
            this.LookUpEditFlagApp,
            this.LookUpEditCreatedBy,
            this.LookUpEditAppUser,
            this.LookUpEditWarehouseID});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(970, 532);
            this.gcSummary.TabIndex = 17;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSONO,
            this.colCustomerName,
            this.colHappenDayDR,
            this.colOperator,
            this.colQty,
            this.colAmount,
            this.colPaymentType,
            this.colAmount_Payment,
            this.colAmount_Balance,
            this.colCreationDate,
            this.colCreatedBy,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}")});
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsPrint.AutoWidth = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colSONO
            // 
            this.colSONO.Caption = "退货单号";
            this.colSONO.FieldName = "OrderID";
            this.colSONO.Name = "colSONO";
            this.colSONO.SummaryItem.DisplayFormat = "合计：{0}";
            this.colSONO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSONO.Visible = true;
            this.colSONO.VisibleIndex = 0;
            this.colSONO.Width = 96;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.ColumnEdit = this.LookUpEditTraderName;
            this.colCustomerName.FieldName = "TraderID";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 176;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.AutoHeight = false;
            this.LookUpEditTraderName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderName.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderName", "TraderName")});
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "";
            // 
            // colHappenDayDR
            // 
            this.colHappenDayDR.Caption = "退货日期";
            this.colHappenDayDR.FieldName = "HappenDay";
            this.colHappenDayDR.Name = "colHappenDayDR";
            this.colHappenDayDR.Visible = true;
            this.colHappenDayDR.VisibleIndex = 2;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "经办人";
            this.colOperator.ColumnEdit = this.LookUpEditCreatedBy;
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 3;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // colQty
            // 
            this.colQty.Caption = "退货数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "退货金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "支付方式";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 6;
            // 
            // colAmount_Payment
            // 
            this.colAmount_Payment.Caption = "支付金额";
            this.colAmount_Payment.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colAmount_Payment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Payment.FieldName = "Amount_Payment";
            this.colAmount_Payment.Name = "colAmount_Payment";
            this.colAmount_Payment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Payment.Visible = true;
            this.colAmount_Payment.VisibleIndex = 7;
            // 
            // colAmount_Balance
            // 
            this.colAmount_Balance.Caption = "欠款金额";
            this.colAmount_Balance.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colAmount_Balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount_Balance.FieldName = "Amount_Balance";
            this.colAmount_Balance.Name = "colAmount_Balance";
            this.colAmount_Balance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount_Balance.Visible = true;
            this.colAmount_Balance.VisibleIndex = 8;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "制单日期";
            this.colCreationDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 9;
            this.colCreationDate.Width = 109;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "制单人";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 10;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 11;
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
            this.colAppDate.VisibleIndex = 12;
            this.colAppDate.Width = 109;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 229;
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
            // 
            // frmBusinessDR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(977, 644);
            this.Name = "frmBusinessDR";
            this.Text = "客户退货";
            this.Load += new System.EventHandler(this.frmBusinessDR_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Load & Initialize
        /// <summary>
        /// The constructor only builds the controls; data binding waits for the Load event, when
        /// the form's Name is set and the base class is ready.
        /// </summary>
        public frmBusinessDR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load is the single entry into InitializeForm, so bindings and the first search happen
        /// once per form instance.
        /// </summary>
        private void frmBusinessDR_Load(object sender, System.EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Sets up the business object and views, lets the base class configure the form, and then
        /// binds lookups, filters and cell events. _BLL and _SummaryView are assigned before
        /// base.InitializeForm because the base setup relies on them. The method ends by loading an
        /// empty document and searching, so the grids are never left without a table.
        /// </summary>
        protected override void InitializeForm() //载入时执行
        {
            // The business object is keyed by the form's Name, which is also passed to the search
            // dialogs so they can tell which screen called them.
            _BLL = new Business.bllBusiness(this.Name, 1);  //初始化业务逻辑对象           
            // Pairs the summary and detail views; BarcodeScanCallBack later gets the detail grid
            // back through DetailView.
            _SummaryView = new Library.DevGridView(gvSummary, gvDetail);    //初始化视图

            #region 配置业务窗体基本属性

            // These two assignments must precede base.InitializeForm so that the base keyboard
            // handling finds the grid and the header panel.
            _ActiveEditor = gcDetail;         //用于F12组合键增加新行
            _DetailGroupControl = panelControl1;   //用于任意键进入编辑状态

            #endregion
            base.InitializeForm();

            // The referenced-order button is wired here, not in the designer, so the handler is
            // attached only once InitializeForm runs.
            this.txtConnectedID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtConnectedID_ButtonClick);

            #region ==== 绑定查询栏数据 ====
            // The base class reads these editors when searching and clears them when the empty
            // button is pressed; DoSearchSummary reads the same editors by name.
            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_DocNo, txt_CustomerID, txt_Warehouse, txt_CreatedBy, gcFindGroup);
            #endregion

            #region ==== 型绑定单据列表数据绑定 ===
            //    客户
            Library.DataBinder.BindingLookupEditDataSource(colCustomerName.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.Trader, "TraderName", "TraderID");
            //仓库名称
            Library.DataBinder.BindingLookupEditDataSource(colD_WarehouseID.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");

            // The approval column shows the FlagState text for each stored AppFlag value.
            Library.DataBinder.BindingLookupEditDataSource(colFlagApp.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");


            #endregion

            #region ==== 绑定单据编辑数据 ====
            // All four user editors and the two user columns share one cache table, so each of
            // them shows UserName while storing UserID.
            Library.DataBinder.BindingLookupEditDataSource(txtCreatedBy, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(txtOperator, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(txtAppUser, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(txt_CreatedBy, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(colAppUser.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");
            Library.DataBinder.BindingLookupEditDataSource(colCreatedBy.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.MyUser, "UserName", "UserID");

            // Attribute codes on detail lines display their AttributeText; the column itself is
            // read-only.
            Library.DataBinder.BindingLookupEditDataSource(colD_AttributeCodes.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Business.DataDictCache.Cache.ProductAttributes, "AttributeText", "AttributeCode");

            // Users who are not administrators see only their own warehouses. The comma list in
            // Warehouses becomes an IN list, so "W1,W2" gives WarehouseID in ('W1','W2').
            DataView dv = new DataView(Business.DataDictCache.Cache.Warehouse);
            if (!Common.Loginer.CurrentUser.IsAdmin())
                dv.RowFilter = @" WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + @"') ";
            // Administrators keep the unfiltered view and can filter the search by any warehouse.
            Library.DataBinder.BindingLookupEditDataSource(txt_Warehouse, dv, "WarehouseName", "WarehouseID");


            // Only traders whose TraderType contains CUS or VIP can be chosen, both in the header
            // and in the search bar.
            dv = new DataView(Business.DataDictCache.Cache.Trader);
            dv.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
            Library.DataBinder.BindingLookupEditDataSource(txtCustomer, dv, "TraderName", "TraderID");
            Library.DataBinder.BindingLookupEditDataSource(txt_CustomerID, dv, "TraderName", "TraderID");

            //绑定明细表的数据
            (colD_GoodsID.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnGoodsID_ButtonClick);
            // The goods, price, discount, quantity and amount cells each get a Validating handler.
            // The discount button reuses the price-history handler, so both buttons open the same
            // dialog.
            colD_GoodsID.ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(OnGoodsID_Validating);

            (colD_BatchNo.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnBatchNo_ButtonClick);

            (colD_Price.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnPrice_ButtonClick);
            // Price validation is handled by OnPrice_Validating, which the base class or a shared
            // part supplies.
            colD_Price.ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(OnPrice_Validating);

            (colD_Discount.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnPrice_ButtonClick);
            // The discount button shares OnPrice_ButtonClick, so it also requires a goods code
            // before opening price history.
            colD_Discount.ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnDiscount_Validating);

            (colD_Qty.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnQty_ButtonClick);
            // Quantity validation is the one check defined here; it caps returns against the sold
            // quantity.
            colD_Qty.ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(OnQty_Validating);
            // Amount validation has no button handler; only the typed value is checked.
            colD_Amount.ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(OnAmount_Validating);

            // The header totals copy the display format of the summary grid's quantity and amount
            // columns, so both places format numbers the same way.
            txtQty.Properties.DisplayFormat.FormatString = colQty.DisplayFormat.FormatString;
            txtAmount.Properties.DisplayFormat.FormatString = colAmount.DisplayFormat.FormatString;
            #endregion

            _BLL.GetBusinessByKey("-", true);       //首先增加一张空表，必须的！防止由于没有数据而异常
            // The first search runs with whatever the search bar holds at load time, which is
            // empty filters unless the base class has already filled them.
            DoSearchSummary();
        }
        #endregion

        #region 多图片录入
        /// <summary>
        /// Overridden with an empty body, so the multi-image import action does nothing on this
        /// form.
        /// </summary>
        public override void DoMultiImport(Core.Interfaces.IButtonInfo button)
        {
        }
        #endregion

        #region 事件
        /// <summary>
        /// Requires a customer on the header first, because the sold-goods search is scoped to that
        /// trader and to the referenced order. Text already typed in the cell is passed on as the
        /// search key. The chosen rows come back through SearchStockCallBack.
        /// </summary>
        private void OnGoodsID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // ConvertEx turns a DBNull trader into an empty string, so a blank customer also stops
            // here.
            string TraderID = Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]);
            if (string.IsNullOrEmpty(TraderID))
            {
                Common.Msg.ShowInformation("请先选择客户才能选择退货商品");
                return;
            }

            // The return date text must parse as a date, since Convert.ToDateTime runs before the
            // dialog opens.
            Library.frmSearchSaled.Execute("", (sender as DevExpress.XtraEditors.ButtonEdit).Text, Convert.ToInt16(_BLL.DataBindRow[Models.tb_Business.IsAddStock]), Convert.ToDateTime(txtHappenDay.Text), Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]), Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.ConnectedID]), _BLL.CurrentBusiness.Tables[Models.tb_BusinessDetail.__TableName], new Library.SearchSaledCallBack(this.SearchStockCallBack), this.Name);
        }
        /// <summary>
        /// Opens the goods search for the focused line's goods code, passing the trader type so the
        /// dialog can choose prices; the final false is passed through unchanged.
        /// </summary>
        private void OnBatchNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string GoodsID = gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "GoodsID").ToString();
            Library.frmSearchGoods.Execute("", GoodsID, Convert.ToInt16(_BLL.DataBindRow[Models.tb_Business.IsAddStock]), Convert.ToDateTime(txtHappenDay.Text), Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]), Common.ConvertEx.ToString(_BLL.DataBindRow["TraderType"]), _BLL.CurrentBusiness.Tables[Models.tb_BusinessDetail.__TableName], new Library.SearchGoodsCallBack(this.SearchStockCallBack), this.Name,false);
        }
        /// <summary>
        /// Shared by the price and discount buttons; it needs a goods code on the focused line
        /// before showing that trader's price history for the goods.
        /// </summary>
        private void OnPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string GoodsID = gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "GoodsID").ToString();
            if (string.IsNullOrEmpty(GoodsID))
            {
                Common.Msg.ShowInformation("请先选择商品档案才能选择历史价格");
                return;
            }

            // The chosen historical price comes back through SearchHistoryPriceCallBack.
            Library.frmSearchPrice.Execute(Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]), GoodsID, SearchHistoryPriceCallBack);
        }
        /// <summary>
        /// After the base class enables or disables editors according to DataChanged, a few fields
        /// are forced regardless of that state.
        /// </summary>
        protected override void ButtonStateChanged(Common.UpdateType currentState)
        {
            base.SetDetailEditorsAccessable(panelDetailPage, this.DataChanged);
            base.SetGridCustomButtonAccessable(this.gcDetail, this.DataChanged);

            // The approval fields and the two totals can never be typed into here, even while the
            // document is being edited.
            txtAppDate.Enabled = false; txtAppUser.Enabled = false; txtAmount.Enabled = false; txtQty.Enabled = false;//审核
            // Creator, return date and creation date can be edited only by administrators; for
            // other users they stay disabled even in edit mode.
            txtCreatedBy.Enabled = Common.Loginer.CurrentUser.IsAdmin();//制单人，只有管理员才有权更改
            txtHappenDay.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            txtCreatedDate.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            // Shows the text of the current edit state, such as add or edit, in the base status
            // label.
            lbStateName.Text = UpdateTypeName;
        }

        /// <summary>
        /// 绑定单据編辑区数值
        /// </summary>
        /// <param name="dataSource"></param>
        protected override void DoBindingSummaryEditor(System.Data.DataTable dataSource)
        {
            // A null source leaves the editors on their earlier bindings rather than clearing
            // them.
            if (dataSource == null)
                return;

            // Each editor is bound to one column of the header table, so values set through
            // SetEditorBindingValue land in the same row that _BLL.DataBindRow reads.
            Library.DataBinder.BindingTextEdit(txtHappenDay, dataSource, Models.tb_Business.HappenDay);       //退货日期
            Library.DataBinder.BindingTextEdit(txtCreatedDate, dataSource, Models.tb_Business.CreationDate);   //制单日期
            Library.DataBinder.BindingTextEdit(txtQty, dataSource, Models.tb_Business.Qty);
            Library.DataBinder.BindingTextEdit(txtAmount, dataSource, Models.tb_Business.Amount);
            Library.DataBinder.BindingTextEdit(txtAppDate, dataSource, Models.tb_Business.AppDate);
            Library.DataBinder.BindingTextEdit(txtAppUser, dataSource, Models.tb_Business.AppUser);
            Library.DataBinder.BindingTextEdit(txtOperator, dataSource, Models.tb_Business.Operator);
            Library.DataBinder.BindingTextEdit(txtCreatedBy, dataSource, Models.tb_Business.CreatedBy);
            Library.DataBinder.BindingTextEdit(txtCustomer, dataSource, Models.tb_Business.TraderID);
            Library.DataBinder.BindingTextEdit(txtConnectedID, dataSource, Models.tb_Business.ConnectedID);
            // labOrderID is a base-form label; binding it shows the document number next to the
            // status.
            Library.DataBinder.BindingTextEdit(labOrderID, dataSource, Models.tb_Business.OrderID);
            Library.DataBinder.BindingTextEdit(txtRemark, dataSource, Models.tb_Business.Remark);
        }

        /// <summary>
        /// 验证单据主表数据
        /// </summary>
        /// <returns></returns>
        protected override bool ValidatingSummaryData(System.Data.DataTable summary)
        {
            // Customer and handler are the only header fields this form checks; the true argument
            // is passed through to the assertion helper.
            Library.Assertion.AssertEditorEmpty(txtCustomer, "客户不能为空!", true);
            Library.Assertion.AssertEditorEmpty(txtOperator, "[经办人]不能为空!", true);
            // This method returns true in every case, so any rejection has to come from the two
            // assertions above.
            return true;
        }

        /// <summary>
        /// 查询单据汇总数据
        /// </summary>
        /// <returns></returns>
        protected override bool DoSearchSummary()
        {
            // Blank lookup filters reach the query as empty strings through ConvertEx; the two
            // dates are passed as the editors' DateTime values.
            DataTable dt = (_BLL as Business.bllBusiness).GetSummaryByParam(txt_DocNo.Text, Common.ConvertEx.ToString(txt_CustomerID.EditValue), Common.ConvertEx.ToString(txt_Warehouse.EditValue), Common.ConvertEx.ToString(txt_CreatedBy.EditValue), txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, false, null, null);
            DoBindingSummaryGrid(dt);
            // Switches to the summary tab after every search, even one that finds nothing.
            base.ShowSummaryPage(true);

            // A keyword is remembered in the dropdown only when it is non-blank, not already
            // listed, and the search found rows. For example, a search for "DR001" that returns
            // documents adds it once.
            if (!txt_DocNo.Properties.Items.Contains(txt_DocNo.Text.Trim()) && txt_DocNo.Text.Trim() != "" && dt.Rows.Count > 0)
                txt_DocNo.Properties.Items.Add(txt_DocNo.Text.Trim());
            // True only when at least one document matched.
            return dt != null && dt.Rows.Count > 0;
        }
        /// <summary>
        /// 绑定单据明细列表
        /// </summary>
        /// <param name="dataSource"></param>
        protected override void DoBindingDetailGrid(System.Data.DataSet dataSource)
        {
            // Setting the source to null first makes the grid rebind and rebuild its rows, even
            // when the same table instance is passed again.
            gcDetail.DataSource = null;
            gcDetail.DataSource = dataSource.Tables[Models.tb_BusinessDetail.__TableName];
        }
        #endregion

        #region 打印与预览
        /// <summary>
        /// Each print action passes the key of the focused summary document; the numeric argument
        /// chooses print, preview or design.
        /// </summary>
        public override void DoPrint(Core.Interfaces.IButtonInfo button)
        {
            // GetSummaryFieldValue reads the key field of the selected summary row, so printing
            // follows the list selection and not the detail tab.
            string MainID = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            Library.frmPreview.Execute(MainID, "rptBusinessDR.frx", 0, Library.PrintReportType.SaleAndStock, this);  //配置单号为说明 直接打印
        }

        public override void DoPreview(Core.Interfaces.IButtonInfo button)
        {
            // Same key lookup as printing; only the mode argument differs.
            string MainID = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            Library.frmPreview.Execute(MainID, "rptBusinessDR.frx", 1, Library.PrintReportType.SaleAndStock, this);  //显示打印预览
        }

        public override void DoPrintDesign(Core.Interfaces.IButtonInfo button)
        {
            // Same key lookup; this mode opens the report layout for editing.
            string MainID = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            Library.frmPreview.Execute(MainID, "rptBusinessDR.frx", 2, Library.PrintReportType.SaleAndStock, this);  //打开报表编辑器
        }
        #endregion

        /// <summary>
        /// Runs each time a cell enters edit mode. For the warehouse column it swaps in the
        /// temporary lookup, rebuilt from the cache with the same per-user filter used in the
        /// search bar, so users who are not administrators can pick only their own warehouses on
        /// detail lines.
        /// </summary>
        private void gvDetail_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == Models.tb_BusinessDetail.WarehouseID)
            {
                string _GoodsID = gvDetail.GetFocusedRowCellValue("GoodsID").ToString();
                DataView dv = new DataView(Business.DataDictCache.Cache.Warehouse);
                if (!Common.Loginer.CurrentUser.IsAdmin())
                    dv.RowFilter = @" WarehouseID in  ('" + Common.Loginer.CurrentUser.Warehouses.Replace(",", "','") + @"') ";
                // Display and value members are set again on every edit because a fresh DataView
                // is assigned each time.
                LookUpEditWarehouseTemp.DisplayMember = "WarehouseName";
                LookUpEditWarehouseTemp.ValueMember = "WarehouseID";
                LookUpEditWarehouseTemp.DataSource = dv;
                // Only the editor used while editing changes; the column keeps LookUpEditWarehouse
                // for display, so names still show for warehouses outside the filter.
                e.RepositoryItem = LookUpEditWarehouseTemp;
            }
        }

        /// <summary>
        /// Lets the user pick lines from documents of the frmBusinessSO type; the selection comes
        /// back through BusinessDetailCallBack.
        /// </summary>
        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Library.frmSelectBusinessDetail.Execute((sender as DevExpress.XtraEditors.ButtonEdit), new Library.BusinessDetailCallBack(BusinessDetailCallBack), "frmBusinessSO");
        }
        /// <summary>
        /// Imports a referenced order. The header takes the order ID, trader and remark from the
        /// first returned row, the current detail lines are removed, and the returned rows go
        /// through the same merge as scanned goods. Null or empty results change nothing.
        /// </summary>
        public virtual void BusinessDetailCallBack(System.Data.DataTable resultDataTable)
        {
            if (resultDataTable == null || !(resultDataTable.Rows.Count > 0)) return;
            // The final true is passed through to SetEditorBindingValue for each of these header
            // fields.
            SetEditorBindingValue(txtConnectedID, Common.ConvertEx.ToString(resultDataTable.Rows[0][Models.tb_Business.OrderID]), true);
            SetEditorBindingValue(txtCustomer, Common.ConvertEx.ToString(resultDataTable.Rows[0][Models.tb_Business.TraderID]), true);
            SetEditorBindingValue(txtRemark, Common.ConvertEx.ToString(resultDataTable.Rows[0]["BusinessRemark"]), true);

            //清空明细表
            for (int k = _BLL.BusinessTables[Models.tb_BusinessDetail.__TableName].Rows.Count - 1; k >= 0; k--)
            {
                DataRow dRow = _BLL.BusinessTables[Models.tb_BusinessDetail.__TableName].Rows[k];
                dRow.Delete();
            }
            // The trader has already been set above, so price lookups by trader type inside the
            // merge use the referenced order's customer.
            BarcodeScanCallBack(resultDataTable);
        }
        /// <summary>
        /// Adds a refund button only for administrators or for users whose role grants bit 0 of the
        /// "menuPayMoney" authority. For example, Authorities 5 (binary 101) gives 1 and shows the
        /// button, while 4 gives 0 and hides it.
        /// </summary>
        public override void GetPaymentButton()
        {
            // Stays 0 when the user has no row for this authority, so only administrators then get
            // the button.
            int authorities = 0;           //初始化权限的判断
            System.Data.DataRow[] rows = Core.SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", "menuPayMoney"));
            if (rows != null && rows.Length > 0)
                authorities = Common.ConvertEx.ToInt(rows[0][Models.tb_MyUserRole.Authorities]);

            bool isAdmin = Common.Loginer.CurrentUser.IsAdmin() || ((authorities >> 0 & 1) == 1);
            if (!isAdmin) return;
            ArrayList buttons = new ArrayList();
            // The button calls DoPayment; it is appended after the base buttons already in the
            // toolbar.
            buttons.Add(ToolbarRegister.CreateButton("btnPayment", "退款", Properties.Resources._24_Payment, new System.Drawing.Size(57, 28), true, new Core.Interfaces.OnButtonClick(this.DoPayment)));
            Core.Interfaces.IButtonInfo[] defaultButtons = (Core.Interfaces.IButtonInfo[])buttons.ToArray(typeof(Core.Interfaces.IButtonInfo));
            base.Buttons.AddRange(defaultButtons);
        }

        /// <summary>
        /// Tag keeps the chosen trader's type, with "CUS" whenever the editor is empty or the ID is
        /// not in the trader cache.
        /// </summary>
        private void txtCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if(txtCustomer.EditValue == null || string.IsNullOrEmpty(txtCustomer.EditValue.ToString()))
            {
                txtCustomer.Tag = "CUS";
            }
            else
            {
                // The value is pushed into the bound row first, so UpdateDiscount reads the new
                // customer from DataBindRow rather than the old one.
                base.SetEditorBindingValue(txtCustomer, txtCustomer.EditValue.ToString());
                DataRow[] drs = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + txtCustomer.EditValue.ToString() + "' ");
                if(drs.Length >0)
                {
                    txtCustomer.Tag = drs[0]["TraderType"].ToString();
                }
                else
                {
                    txtCustomer.Tag = "CUS";
                }

                // Existing lines are re-priced only while adding or editing, not while a loaded
                // document is simply displayed.
                if (IsAddOrEditMode) UpdateDiscount();
            }
        }
        /// <summary>
        /// Re-prices each detail line that has a goods code. The starting price is the tag price at
        /// full discount, and the trader's adjusted price for that goods replaces it when one
        /// exists. The discount is then price divided by tag price. For example, tag 200 and
        /// adjusted price 150 give discount 0.75, and quantity 3 gives amount 450. Lines whose
        /// resulting price is zero keep their old values.
        /// </summary>
        private void UpdateDiscount()
        {
            decimal _Discount;
            _Discount = new decimal();
            if (_Discount <= 0) _Discount = decimal.One;
            DataTable dtPrice = null;
            // The adjusted-price table is looked up only when a trader is set; with no trader,
            // every line falls back to its tag price.
            if (!string.IsNullOrEmpty(Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]))) dtPrice = Business.bllCommonService.GetTraderAdjustPriceBy(Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]));
            for (int k = 0; k < gvDetail.RowCount; k++)
            {
                if (gvDetail.GetRowCellValue(k, "GoodsID").ToString().Trim() != "")
                {
                    decimal _TagPrice = Common.ConvertEx.ToDecimal(gvDetail.GetRowCellValue(k, colD_TagPrice));
                    _Discount = decimal.One;
                    decimal _Price = Common.ConvertEx.ToDecimalRound(_Discount * _TagPrice);
                    decimal _DefaultPrice = _Price;
                    if (dtPrice != null)
                    {
                        DataRow[] drs = dtPrice.Select(" GoodsID='" + gvDetail.GetRowCellValue(k, "GoodsID").ToString().Trim() + "'");
                        if (drs.Length != 0) _DefaultPrice = Common.ConvertEx.ToDecimal(drs[0]["Price"]);
                    }
                    _Price = _DefaultPrice;
                    // A zero tag price would mean division by zero, so the discount falls back to
                    // 1.
                    _Discount = (_TagPrice > 0) ? Common.ConvertEx.ToDecimalAmount(_Price / _TagPrice) : decimal.One;
                    // The grid writes happen only for a positive price, so a goods item with no
                    // tag price and no adjusted price is left as it was.
                    if (_Price > 0)
                    {
                        gvDetail.SetRowCellValue(k, colD_Discount, _Discount);
                        gvDetail.SetRowCellValue(k, colD_Price, _Price);
                        decimal _Qty = Common.ConvertEx.ToDecimal(gvDetail.GetRowCellValue(k, colD_Qty));
                        // The amount is quantity times the new price, without extra rounding here.
                        gvDetail.SetRowCellValue(k, colD_Amount, _Qty * _Price);
                    }
                }
            }
        }
        /// <summary>
        /// Checks a typed quantity and writes it back, clamped to what the customer can still
        /// return. Values outside 0 to 999999 are rejected and the editor goes back to its old
        /// value. For positive values, goods with the default attribute are checked against the
        /// sales history for this customer and referenced order. Zero clears quantity, case count
        /// and area.
        /// </summary>
        public void OnQty_Validating(object sender, CancelEventArgs e)
        {
            if (!IsAddOrEditMode) return;
            // _UpdateType is set to None while the cells are written and put back in finally, so
            // any code that checks it during these writes sees None; the finally also runs on the
            // early return.
            Common.UpdateType _OldUpdateType = _UpdateType;
            _UpdateType = Common.UpdateType.None;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView _View = gvDetail;
                decimal QTY = Common.ConvertEx.ToDecimal((sender as DevExpress.XtraEditors.ButtonEdit).Text);
                int _IsAddStock =Common.ConvertEx.ToInt(_BLL.DataBindRow[Models.tb_Business.IsAddStock]);

                // For example, -1 or 1000000 shows the warning and reverts, while 0 and 999999 are
                // both accepted.
                if (QTY < 0 || QTY > new decimal(999999))
                {
                    System.Windows.Forms.MessageBox.Show("请输入正确的数字[0 - 999999]", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = (sender as DevExpress.XtraEditors.ButtonEdit).OldEditValue;
                    return;
                }
                if (QTY > 0)
                {
                    string _WarehouseID = _View.GetRowCellValue(_View.FocusedRowHandle, "WarehouseID").ToString();      //仓库名称
                    string _GoodsID = _View.GetRowCellValue(_View.FocusedRowHandle, "GoodsID").ToString();              //商品编号
                    string _BatchNo = _View.GetRowCellValue(_View.FocusedRowHandle, "BatchNo").ToString();              //色号
                    // Goods missing from the cache keep the default "Goods" attribute, so they
                    // still go through the sales-history check.
                    string _AttributeCodes = @"Goods";              //默认商品属性
                    string _Unit = "计量单位";DataRow[] drGoods = Business.DataDictCache.Cache.Goods.Select(" GoodsID='" + _GoodsID + "'");
                    string _Unit_Extend = "计件单位";
                    decimal _Unit_Rate = default(decimal);
                    decimal _Unit_Area = default(decimal);
                    if (drGoods.Length != 0)
                    {
                        _AttributeCodes = Common.ConvertEx.ToString(drGoods[0]["AttributeCodes"]);
                        if (Common.ConvertEx.ToString(drGoods[0]["Unit"]) != "") _Unit = Common.ConvertEx.ToString(drGoods[0]["Unit"]);
                        if (Common.ConvertEx.ToString(drGoods[0]["Unit_Extend"]) != "") _Unit_Extend = Common.ConvertEx.ToString(drGoods[0]["Unit_Extend"]);
                        _Unit_Rate = Common.ConvertEx.ToDecimal(drGoods[0]["Unit_Rate"]);
                        _Unit_Area = Common.ConvertEx.ToDecimal(drGoods[0]["Unit_Area"]);
                    }
                    // Only goods whose attribute code is "Goods" are checked against sales
                    // history; other attribute codes skip the cap.
                    if (_AttributeCodes == "Goods")
                    {
                        string _CustomerID = Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Trader.TraderID]);
                        string _ConnectedID = Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.ConnectedID]);
                        DataTable _dtSaled = Business.bllCommonService.GetSaledByTrader(_CustomerID, _ConnectedID);
                        // The history is matched by goods code and batch number together, so the
                        // same goods in another batch counts as unsold.
                        DataRow[] drr = _dtSaled.Select("GoodsID='" + _GoodsID + "' and BatchNo='" + _BatchNo + "'");
                        if (drr.Length != 0)
                        {
                            // Qty_DO_DR is the quantity still returnable. If 10 were sold and 4
                            // already returned it is 6, so entering 8 shows the warning and sets
                            // the quantity to 6.
                            if (QTY > Common.ConvertEx.ToDecimal(drr[0]["Qty_DO_DR"]))
                            {
                                Common.Msg.Warning("当前客户" + (_ConnectedID != "" ? "订单" + _ConnectedID + "没有" : "") + "该商品【" + _View.GetRowCellValue(_View.FocusedRowHandle, "GoodsName").ToString() + "/" + _View.GetRowCellValue(_View.FocusedRowHandle, "GoodsID").ToString() + "/" + _View.GetRowCellValue(_View.FocusedRowHandle, "BatchNo").ToString() + "】销售数量" + Convert.ToString(Convert.ToDouble(drr[0]["Qty_DO"])) + "" + _Unit + "，累计退货" + Convert.ToString(Convert.ToDouble(drr[0]["Qty_DR"])) + "" + _Unit + "，可退数量" + Convert.ToString(Convert.ToDouble(drr[0]["Qty_DO_DR"])) + "" + _Unit + "，无法满足退货数量" + QTY.ToString() + "" + _Unit + "敬请核实！");
                                // A negative remaining quantity is clamped to 0 rather than
                                // written as a negative return.
                                QTY = Common.ConvertEx.ToDecimal(drr[0]["Qty_DO_DR"]) > 0 ? Common.ConvertEx.ToDecimal(drr[0]["Qty_DO_DR"]) : 0;
                            }
                        }
                        else
                        {
                            Common.Msg.Warning("当前客户" + (_ConnectedID != "" ? "订单" + _ConnectedID + "没有" : "") + "该商品【" + _View.GetRowCellValue(_View.FocusedRowHandle, "GoodsName").ToString() + "/" + _View.GetRowCellValue(_View.FocusedRowHandle, "GoodsID").ToString() + "/" + _View.GetRowCellValue(_View.FocusedRowHandle, "BatchNo").ToString() + "】没有出货记录，无法满足退货数量" + QTY.ToString() + "敬请核实！");
                            // With no sales record at all, the quantity becomes 0, and the writes
                            // below then set case count and area to 0 as well.
                            QTY = default(decimal);
                        }
                    }

                    // The case count is quantity divided by Unit_Rate, rounded to 2 places, so 6
                    // pieces at 12 per case gives 0.5. The area is quantity times Unit_Area. Both
                    // are written only when their factor is positive.
                    _View.SetRowCellValue(_View.FocusedRowHandle, "Qty", Common.ConvertEx.ToDecimalQty(QTY));
                    if (_Unit_Rate > 0) _View.SetRowCellValue(_View.FocusedRowHandle, "Qty_Extend", Common.ConvertEx.ToDecimalRound(QTY / _Unit_Rate, 2));
                    if (_Unit_Area > 0) _View.SetRowCellValue(_View.FocusedRowHandle, "Qty_Area", Common.ConvertEx.ToDecimalRound(QTY * _Unit_Area, 2));
                }
                else if (QTY == 0)//数量录入为0时，计件数量，面积强制清0
                {
                    _View.SetRowCellValue(_View.FocusedRowHandle, "Qty", 0);
                    _View.SetRowCellValue(_View.FocusedRowHandle, "Qty_Extend", 0);
                    _View.SetRowCellValue(_View.FocusedRowHandle, "Qty_Area", 0);
                }
            }
            finally
            {
                _UpdateType = _OldUpdateType;
            }
        }
        #region 条码与批量输入
        /// <summary>
        /// Merges rows returned by search dialogs, barcode scans or a referenced order into the
        /// detail grid. Rows with a zero Qty_ or a deleted state are skipped. Each remaining row
        /// fills goods fields on its target line, adds its quantity to the quantity already there,
        /// and gets a price and a discount.
        /// </summary>
        public override void BarcodeScanCallBack(System.Data.DataTable resultDataTable)
        {
            if (resultDataTable == null || !(resultDataTable.Rows.Count > 0)) return;
            // Uses the detail view registered with _SummaryView in InitializeForm, which is
            // gvDetail.
            DevExpress.XtraGrid.Views.Grid.GridView _View = (_SummaryView.DetailView as DevExpress.XtraGrid.Views.Grid.GridView);
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow dr = resultDataTable.Rows[i];
                if (dr.RowState == DataRowState.Deleted || Common.ConvertEx.ToDecimal(dr["Qty_"]) == 0) continue;
                //在NEW记录上改变FocusedRowHandle为自己所在行
                int _FocusedRowHandle = GetGvDetailFocusedRowHandle(dr);
                // Goods fields are copied one by one; each overwrites what the target line already
                // held.
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.GoodsID, Common.ConvertEx.ToString(dr[Models.tb_Goods.GoodsID]));//商品编号
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.GoodsName, Common.ConvertEx.ToString(dr[Models.tb_Goods.GoodsName]));//商品名称
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_BusinessDetail.BatchNo, Common.ConvertEx.ToString(dr[Models.tb_Goods.BatchNo]));//色号
                // An incoming warehouse is used unless it is empty or the "ALLStock" marker.
                // Otherwise LastWarehouseID fills the cell, but only when the line has no
                // warehouse yet.
                if (GetWarehouseID(Common.ConvertEx.ToString(dr[Models.tb_BusinessDetail.WarehouseID])) != "" && Common.ConvertEx.ToString(dr[Models.tb_BusinessDetail.WarehouseID]) != "ALLStock") _View.SetRowCellValue(_FocusedRowHandle, Models.tb_BusinessDetail.WarehouseID, GetWarehouseID(Common.ConvertEx.ToString(dr[Models.tb_BusinessDetail.WarehouseID])));
                else if (Common.ConvertEx.ToString(dr["LastWarehouseID"]) != "" && _View.GetRowCellValue(_FocusedRowHandle, Models.tb_BusinessDetail.WarehouseID).ToString() == "") _View.SetRowCellValue(_FocusedRowHandle, Models.tb_BusinessDetail.WarehouseID, Common.ConvertEx.ToString(dr["LastWarehouseID"]));
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Specifications, Common.ConvertEx.ToString(dr[Models.tb_Goods.Specifications]));//规格
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Color, Common.ConvertEx.ToString(dr[Models.tb_Goods.Color]));//颜色			
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Unit, Common.ConvertEx.ToString(dr[Models.tb_Goods.Unit]));//销售单位
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Unit_Extend, Common.ConvertEx.ToString(dr[Models.tb_Goods.Unit_Extend]));//计件单位
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Unit_Rate, Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.Unit_Rate]));//销售单位与计件单位进率
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Barcode, Common.ConvertEx.ToString(dr[Models.tb_Goods.Barcode]));//条码
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Brand, Common.ConvertEx.ToString(dr[Models.tb_Goods.Brand]));//品牌
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.TagPrice, Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.TagPrice]));//价格
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.AttributeCodes, Common.ConvertEx.ToString(dr[Models.tb_Goods.AttributeCodes]));//散码
                _View.SetRowCellValue(_FocusedRowHandle, Models.tb_Goods.Remark, Common.ConvertEx.ToString(dr[Models.tb_Goods.Remark]));//备注
                // A price already on the line wins over the price in the incoming row, so a
                // repeated scan keeps a price typed by hand.
                decimal _price = Common.ConvertEx.ToDecimal(_View.GetRowCellValue(_FocusedRowHandle, "Price")) > 0 ? Common.ConvertEx.ToDecimal(_View.GetRowCellValue(_FocusedRowHandle, "Price")) : Common.ConvertEx.ToDecimal(dr[Models.tb_BusinessDetail.Price]);
                decimal _tagprice = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.TagPrice]);
                // A price or tag price of zero makes the product non-positive, and the discount
                // then defaults to 1.
                decimal _discount = _price * _tagprice > 0 ? Math.Round(_price / _tagprice, 2, MidpointRounding.AwayFromZero) : 1;//计算折扣
                //单据上有没有设置退货单价；有就直接使用；没有就按客户等级取退货单价。
                if (_price == 0)
                {
                    // No price yet, so the price is chosen by the customer's trader type; types
                    // other than VIP, CUS and SPL leave the price at 0.
                    string _TraderID = Common.ConvertEx.ToString(_BLL.DataBindRow[Models.tb_Business.TraderID]);
                    DataRow[] drs = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + _TraderID + "'");
                    if (drs.Length != 0)
                    {
                        // VIP customers get the member price first, then their trader discount
                        // times the tag price, then the plain tag price. With tag 100 and discount
                        // 0.85 the price is 85.00.
                        if (Common.ConvertEx.ToString(drs[0][Models.tb_Trader.TraderType]) == "VIP")
                        {
                            if (Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.MemberPrice]) > 0) _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.MemberPrice]);
                            else if (Common.ConvertEx.ToDecimal(drs[0]["Discount"]) > 0)
                            {
                                _discount = Common.ConvertEx.ToDecimal(drs[0]["Discount"]);
                                _price = Math.Round(_tagprice * _discount, 4, MidpointRounding.AwayFromZero);
                            }
                            else _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.TagPrice]);
                        }
                        else if (Common.ConvertEx.ToString(drs[0][Models.tb_Trader.TraderType]) == "CUS")
                        {
                            // CUS customers get the wholesale price when it is positive, otherwise
                            // the tag price.
                            if (Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.WholeSalePrice]) > 0) _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.WholeSalePrice]);
                            else _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.TagPrice]);
                        }
                        else if (Common.ConvertEx.ToString(drs[0][Models.tb_Trader.TraderType]) == "SPL")
                        {
                            // SPL traders get the purchase price first, then the average inbound
                            // price, then the tag price.
                            if (Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.PurchasePrice]) > 0) _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.PurchasePrice]);
                            else if (Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.AvgInPrice]) > 0) _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.AvgInPrice]);
                            else _price = Common.ConvertEx.ToDecimal(dr[Models.tb_Goods.TagPrice]);
                        }
                    }
                    // The discount is recomputed from the final price, rounded to 2 places away
                    // from zero; a VIP member price of 79 on tag 100 gives 0.79.
                    _discount = _price * _tagprice > 0 ? Math.Round(_price / _tagprice, 2, MidpointRounding.AwayFromZero) : 1;//计算折扣
                }
                // Quantities accumulate, so scanning the same goods twice into one line with Qty_
                // 1 each leaves the line at 2.
                _View.SetRowCellValue(_FocusedRowHandle, "Qty", Common.ConvertEx.ToDecimal(dr["Qty_"].ToString()) + Common.ConvertEx.ToDecimal(_View.GetRowCellValue(_FocusedRowHandle, "Qty").ToString()));
                _View.SetRowCellValue(_FocusedRowHandle, "Discount", _discount);//折扣
                _View.SetRowCellValue(_FocusedRowHandle, "Price", _price);//入库价格
                // The case count is recomputed from the accumulated quantity, but only when the
                // incoming Unit_Rate is positive and the view has a Qty_Extend column.
                if (Common.ConvertEx.ToDecimal(dr["Unit_Rate"].ToString()) > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn gc in _View.Columns)
                    {
                        if (gc.FieldName == "Qty_Extend")
                        {
                            _View.SetRowCellValue(_FocusedRowHandle, "Qty_Extend", Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(_View.GetRowCellValue(_FocusedRowHandle, "Qty").ToString()) / Common.ConvertEx.ToDecimal(dr["Unit_Rate"].ToString()), 2));
                            break;
                        }
                    }
                }
                // Commits the edited line to the detail table, so the next row's lookup of its
                // target line sees this one's values.
                _View.UpdateCurrentRow();
            }

        }
        #endregion

    }
}
