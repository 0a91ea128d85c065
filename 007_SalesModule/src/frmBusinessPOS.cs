/*
 * Runs a point-of-sale business document form: a searchable summary list of documents with a
 * header panel and two detail grids, one for goods and one for services. Loading the form calls
 * InitializeForm, which creates the business-logic object and summary view, binds every lookup
 * editor to cached dictionary tables, and attaches editor events to both detail grids. It ends by
 * loading the document keyed "-" and running the summary search. The goods, batch and price
 * buttons read the current header row from _BLL.DataBindRow and open search dialogs whose
 * callbacks write the picked values back. ButtonStateChanged decides which editors, grid buttons
 * and tabs are usable each time the base form changes state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Core.Interfaces;
using Common;
using Business;
using Library;
using Models;

namespace SalesModule
{
	public partial class frmBusinessPOS : Library.frmBaseBusinessForm
	{
		/// <summary>
		/// Built when the field is initialized, so it exists before the Load handler binds it to
		/// txtOperator. Because it is a separate DataView, a RowFilter set on it would narrow only
		/// the operator list, not the other user lookups bound straight to the cached user table.
		/// </summary>
		private DataView dvOperator = new DataView(DataDictCache.Cache.MyUser);
		private DevExpress.XtraEditors.PanelControl gcFindGroup;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraEditors.PanelControl pcEdit;
		private DevExpress.XtraEditors.PanelControl panelDetailPage;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
		private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lab_CreatedBy;
		private DevExpress.XtraEditors.LookUpEdit txt_CreatedBy;
		private System.Windows.Forms.Label lab_DocDateTo;
		private System.Windows.Forms.Label lab_DocDateFrom;
		private System.Windows.Forms.Label lab_ERNO;
		private DevExpress.XtraEditors.SimpleButton btnEmpty;
		private DevExpress.XtraEditors.SimpleButton btnQuery;
		private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
		private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage TabPageServices;
		private DevExpress.XtraGrid.GridControl gcDetailServices;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDetailServices;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Service_Queue;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceID;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditServiceID;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceName;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServicePrice;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceRemark;
		private DevExpress.XtraTab.XtraTabPage TabPageGoods;
		private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
		private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceQty;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceAmount;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditServiceColor;
		private DevExpress.XtraEditors.SimpleButton btnDoBarcode;
		private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_CustomerID;
		private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private System.Windows.Forms.Label lab_CustomerID;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditServiceAmount;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditServicePrice;
		private DevExpress.XtraEditors.TextEdit txtQty_Extend;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
		private System.Windows.Forms.Label labConnectedID;
		private DevExpress.XtraEditors.TextEdit txtQty;
		private System.Windows.Forms.Label labQty;
		private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
		private System.Windows.Forms.Label labCreatedBy;
		private DevExpress.XtraEditors.DateEdit txtCreatedDate;
		private System.Windows.Forms.Label labCreatedDate;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.ButtonEdit txtCustomer;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label labTel;
		private DevExpress.XtraEditors.TextEdit txtCustomerTel;
		private DevExpress.XtraEditors.TextEdit txtAmount_Balance;
		private System.Windows.Forms.Label labAddress;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit txtCustomerAddress;
		private DevExpress.XtraEditors.TextEdit txtAmount_Payment;
		private System.Windows.Forms.Label labAmount_Payment;
		private DevExpress.XtraEditors.DateEdit txtHappenDay;
		private DevExpress.XtraEditors.DateEdit txtAppDate;
		private System.Windows.Forms.Label labOperator;
		private DevExpress.XtraEditors.LookUpEdit txtOperator;
		private System.Windows.Forms.Label labHappenDay;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private System.Windows.Forms.Label labAmount;
		private System.Windows.Forms.Label labAppDate;
		private System.Windows.Forms.Label labAppUser;
		private System.Windows.Forms.Label labCustomer;
		private System.Windows.Forms.Label labRemark;
		private DevExpress.XtraEditors.LookUpEdit txtAppUser;
		private DevExpress.XtraEditors.MemoEdit txtRemark;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceCostPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditServiceQty;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditGoods;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditBatchNo;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAttributeCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty_Extend;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditQty_Area;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditDiscount;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceAttributeCodes;
		private DevExpress.XtraGrid.GridControl gcDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
		private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
		private DevExpress.XtraGrid.Columns.GridColumn colD_BatchNo;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colD_WarehouseID;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouse;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Usefor;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Brand;
		private DevExpress.XtraGrid.Columns.GridColumn colD_MadeIn;
		private DevExpress.XtraGrid.Columns.GridColumn colD_AttributeCodes;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Extend;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Extend_Weight;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_Area;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Rate;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Extend;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseTemp;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Extend_Weight;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Unit_Area;
		private DevExpress.XtraEditors.CheckEdit chkIsBalanceDue;
		private DevExpress.XtraGrid.GridControl gcSummary;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
		private DevExpress.XtraGrid.Columns.GridColumn colDONO;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
		private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
		private DevExpress.XtraGrid.Columns.GridColumn colSeller;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colHeader;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderHeader;
		private DevExpress.XtraGrid.Columns.GridColumn colQty_Extend;
		private DevExpress.XtraGrid.Columns.GridColumn colQty;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount_Payment;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount_Balance;
		private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
		private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
		private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
		private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
		private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
		private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region constructor and destructor
		/// <summary>
		/// Only builds the controls; data binding and event wiring wait for the Load event.
		/// </summary>
		public frmBusinessPOS()
		{
			InitializeComponent();
		}

		#endregion

		#region InitializeForm
		/// <summary>
		/// Defers all setup to InitializeForm, which runs once the controls already exist.
		/// </summary>
		private void frmBusinessPOS_Load(object sender, EventArgs e)
		{
			this.InitializeForm();
		}

		/// <summary>
		/// Order matters here: the business object, summary view, active editor and detail panel
		/// are assigned first, then the base setup runs, then the grids and lookups are wired, and
		/// only after that is data loaded.
		/// </summary>
		protected override void InitializeForm()
		{
			//The dato access component and it's derived class component will use "module name" for authorize checking.
			_BLL = new bllBusiness(this.Name, -1);

			// Pairs the summary list view with the goods detail view; the services grid is not
			// part of this pair and gets its own wiring below.
			_SummaryView = new DevGridView(gvSummary, gvDetail);
			// Gives the customer editor the role of active editor on the form.
			_ActiveEditor = txtCustomer;
			_DetailGroupControl = panelControl1;

			//call base class method at first
			base.InitializeForm();

			// The connected-document button is wired in code rather than in the designer, after
			// the base setup has run.
			txtConnectedID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtConnectedID_ButtonClick);

			#region 服务明细
			// Gives the services grid the same keyboard movement and row-number indicator as the
			// goods grid, through the shared GridMovetor handlers.
			gvDetailServices.KeyDown += new KeyEventHandler(GridMovetor.OnDetailGridViewKeyDown);
			gvDetailServices.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);
			// Service cell edits go to their own handler, OnCellValueChanged_Repair.
			gvDetailServices.CellValueChanged += new CellValueChangedEventHandler(this.OnCellValueChanged_Repair);
			// The services grid's navigator buttons go to the form's shared navigator handler.
			gcDetailServices.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.OnEmbeddedNavigatorButtonClick);
			// Registers the services grid for the column-customize feature and applies the
			// standard grid and detail-view styling.
			frmGridCustomize.RegisterGrid(gvDetailServices);	//增加GRID功能
			DevStyle.SetGridControlLayout(gcDetailServices, true);
			DevStyle.SetDetailGridViewLayout(this.gvDetailServices);
			#endregion

			#region 各种搜索控件
			//添加标准搜索面板
			this.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_DocNo, txt_CustomerID, txt_Warehouse, txt_CreatedBy, gcFindGroup);
			#endregion

			#region 绑定GridView上的数据源

			// Each binding pairs a name column with its key column. For example, a summary row
			// that stores TraderID shows the matching TraderName from the cached trader table.
			DataBinder.BindingLookupEditDataSource(colCustomerName.ColumnEdit as RepositoryItemLookUpEdit,		// 往来单位
				DataDictCache.Cache.Trader, "TraderName", "TraderID");
			// Document headers are shown by their OrderType text from the cached order-type table.
			DataBinder.BindingLookupEditDataSource(colHeader.ColumnEdit as RepositoryItemLookUpEdit,			// 支出名称
				DataDictCache.Cache.OrderType, "OrderType", "Header");
			// The goods detail warehouse column shows WarehouseName for a stored WarehouseID.
			DataBinder.BindingLookupEditDataSource(colD_WarehouseID.ColumnEdit as RepositoryItemLookUpEdit,		// 仓库名称
				DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");

			// The approval flag column shows FlagState text for the stored AppFlag value.
			DataBinder.BindingLookupEditDataSource(colFlagApp.ColumnEdit as RepositoryItemLookUpEdit,
				DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
			// The creator, approver and search-panel creator lookups bind to the cached user table
			// directly. Only the operator lookup goes through dvOperator.
			DataBinder.BindingLookupEditDataSource(this.txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(this.txtOperator, this.dvOperator, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(this.txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(this.txt_CreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");

			// Approver, creator and seller columns in the summary grid all resolve a UserID to its
			// UserName.
			DataBinder.BindingLookupEditDataSource(colAppUser.ColumnEdit as RepositoryItemLookUpEdit,
				DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(colCreatedBy.ColumnEdit as RepositoryItemLookUpEdit,
				DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(colSeller.ColumnEdit as RepositoryItemLookUpEdit,
				DataDictCache.Cache.MyUser, "UserName", "UserID");
			// Product attribute codes in the goods grid are displayed as their AttributeText.
			DataBinder.BindingLookupEditDataSource(colD_AttributeCodes.ColumnEdit as RepositoryItemLookUpEdit,//产品属性
				DataDictCache.Cache.ProductAttributes, "AttributeText", "AttributeCode");

			//客户
			DataView dv = new DataView(DataDictCache.Cache.Trader);
			// LIKE with wildcards on both sides matches the code anywhere in TraderType. A type of
			// "CUS", "VIP" or "CUS,VIP" is kept, and a type without either code is dropped from
			// the customer search list.
			dv.RowFilter = "  TraderType like '%CUS%' Or TraderType like '%VIP%' ";
			// This view is handed to the customer search editor before dv is reassigned below; the
			// reassignment creates a new DataView and does not change this one.
			DataBinder.BindingLookupEditDataSource(this.txt_CustomerID, dv, "TraderName", "TraderID");	//绑定搜索条件往来单位

			//仓库
			dv = new DataView(DataDictCache.Cache.Warehouse);
			// Non-admin users see only their assigned warehouses. The comma list is turned into an
			// IN list, so "W01,W02" becomes WarehouseID in ('W01','W02'). Admins get the whole
			// warehouse table.
			if (!Loginer.CurrentUser.IsAdmin()) dv.RowFilter = " WarehouseID in  ('" + Loginer.CurrentUser.Warehouses.Replace(",", "','") + "') "; //仓库过滤
			DataBinder.BindingLookupEditDataSource(this.txt_Warehouse, dv, "WarehouseName", "WarehouseID");
			#endregion

			#region 设置产品按钮事件
			(this.colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnGoodsID_ButtonClick);
			(this.colD_GoodsID.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnGoodsID_Validating);
			(this.colD_BatchNo.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnBatchNo_ButtonClick);
			(this.colD_Price.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnPrice_ButtonClick);
			(this.colD_Price.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnPrice_Validating);
			(this.colD_Discount.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnPrice_ButtonClick);
			(this.colD_Discount.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnDiscount_Validating);
			(this.colD_Qty.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnQty_ButtonClick);
			(this.colD_Qty.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnQty_Validating);
			(this.colD_Qty_Extend.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnQty_Extend_Validating);
			(this.colD_Qty_Area.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnQty_Area_Validating);
			(this.colD_Amount.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnAmount_Validating);
			//服务事件
			(this.colD_ServiceID.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.OnGoodsID_ButtonClick);
			(this.colD_ServiceID.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnGoodsID_Validating);
			(this.colD_ServiceQty.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnQty_Validating);
			(this.colD_ServicePrice.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnPrice_Validating);
			(this.colD_ServiceAmount.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.OnAmount_Validating);
			#endregion

			#region 数据格式
			// Copies the summary grid's number formats onto the header quantity and amount boxes,
			// so a total looks the same in the list and in the header.
			this.txtQty.Properties.DisplayFormat.FormatString = this.colQty.DisplayFormat.FormatString;
			this.txtAmount.Properties.DisplayFormat.FormatString = this.colAmount.DisplayFormat.FormatString;
			#endregion

			// Loads the document with key "-" through the business layer before the summary
			// search, so the header and detail bindings have data to work on when the form first
			// shows.
			_BLL.GetBusinessByKey("-", true);
			DoSearchSummary();
		}
		#endregion

		#region 过滤
		/// <summary>
		/// Shared by the goods-code column and the service-code column. The grid that fired decides
		/// only the first argument: "服务项目" for the services grid and an empty string for the goods
		/// grid. Every other argument comes from the bound header row: the IsAddStock flag, the
		/// happen-day date, and the trader ID and type. The goods detail table is passed so the
		/// dialog can check for goods already on the document, and SearchStockCallBack writes the
		/// chosen goods back. An empty or unparsable happen-day text makes Convert.ToDateTime throw
		/// before the dialog opens.
		/// </summary>
		private void OnGoodsID_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// An in-place editor sits inside the grid control being edited, so its Parent tells
			// which of the two detail grids fired.
			GridControl gc = (GridControl)(sender as ButtonEdit).Parent;
			if (gc.Name == this.gcDetailServices.Name)
				frmSearchGoods.Execute("服务项目", (sender as ButtonEdit).Text,
					System.Convert.ToInt16(_BLL.DataBindRow[tb_Business.IsAddStock]), System.Convert.ToDateTime(txtHappenDay.Text),
					ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]),
					ConvertEx.ToString(_BLL.DataBindRow["TraderType"]),
					_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName],		// 用于检查表内是否已有该货
					new SearchGoodsCallBack(this.SearchStockCallBack), this.Name, false);	// 用于回填数据
			else
				frmSearchGoods.Execute("", (sender as ButtonEdit).Text,
					System.Convert.ToInt16(_BLL.DataBindRow[tb_Business.IsAddStock]), System.Convert.ToDateTime(txtHappenDay.Text),
					ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]),
					ConvertEx.ToString(_BLL.DataBindRow["TraderType"]),
					_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName],		// 用于检查表内是否已有该货
					new SearchGoodsCallBack(this.SearchStockCallBack), this.Name, false);	// 用于回填数据
		}

		/// <summary>
		/// Opens the same goods search, filled in with the focused row's GoodsID, so the user can
		/// pick stock such as a batch for that item; the result returns through
		/// SearchStockCallBack.
		/// </summary>
		private void OnBatchNo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			GridControl gc = (GridControl)(sender as ButtonEdit).Parent;
			// Views[0] is the grid's main view, which holds the focused row being edited.
			GridView gv = (GridView)gc.Views[0];
			// A DBNull GoodsID turns into an empty string here, so the search opens with no goods
			// code.
			string strGoodsID = gv.GetRowCellValue(gv.FocusedRowHandle, "GoodsID").ToString();
			frmSearchGoods.Execute(strGoodsID, strGoodsID,
				System.Convert.ToInt16(_BLL.DataBindRow[tb_Business.IsAddStock]), System.Convert.ToDateTime(txtHappenDay.Text),
				ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]),
				ConvertEx.ToString(_BLL.DataBindRow["TraderType"]),
				_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName],		// 用于检查表内是否已有该货
				new SearchGoodsCallBack(this.SearchStockCallBack), this.Name, false);	// 用于回填数据
		}

		/// <summary>
		/// Shared by the price and discount columns. It opens this customer's price history for the
		/// focused row's goods, and SearchHistoryPriceCallBack fills in the price that is picked.
		/// </summary>
		private void OnPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			GridControl gc = (GridControl)(sender as ButtonEdit).Parent;
			GridView gv = (GridView)gc.Views[0];
			string strGoodsID = gv.GetRowCellValue(gv.FocusedRowHandle, "GoodsID").ToString();
			// Without a goods code there is no history to show, so the user is told to choose a
			// goods record first and no dialog opens. A DBNull code also lands here, because it
			// became an empty string.
			if (string.IsNullOrEmpty(strGoodsID))
			{
				Msg.ShowInformation("请先选择商品档案才能选择历史价格");
				return;
			}
			Library.frmSearchPrice.Execute(ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), strGoodsID, new SearchPriceCallBack(this.SearchHistoryPriceCallBack));
		}
		#endregion

		#region 自定义操作
		/// <summary>
		/// Prints the document that is focused in the summary list, found by its key, through a
		/// print preview of the rptBusinessPS.frx report with a page header on every page.
		/// </summary>
		public override void DoPrintVoucher(IButtonInfo button)
		{
			string strDONO = GetSummaryFieldValue(tb_Business.__KeyName);
			Library.frmPreview.Execute(strDONO, "rptBusinessPS.frx", 1, PrintReportType.AllHasPageHeader, this);
		}
		#endregion

		#region ButtonStateChanged
		/// <summary>
		/// Called whenever the form's edit state changes. DataChanged, which is true while a
		/// document is being added or edited, turns the detail editors, the grid custom buttons and
		/// goods-grid editing on or off together.
		/// </summary>
		protected override void ButtonStateChanged(UpdateType currentState)
		{
			this.SetDetailEditorsAccessable(panelDetailPage, this.DataChanged);
			this.SetGridCustomButtonAccessable(gcDetail, this.DataChanged);
			this.SetGridCustomButtonAccessable(gcDetailServices, this.DataChanged);
			gvDetail.OptionsBehavior.Editable = this.DataChanged;

			//单据不可填写的属性放这里
			txtAppDate.Enabled = false;
			txtAppUser.Enabled = false;
			txtAmount.Enabled = false;
			txtAmount_Payment.Enabled = false;
			txtAmount_Balance.Enabled = false;
			//数量设置
			this.txtQty.Enabled = false;
			this.txtQty_Extend.Enabled = false;

			//操作员
			txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
			txtHappenDay.Enabled = Loginer.CurrentUser.IsAdmin();
			txtCreatedDate.Enabled = Loginer.CurrentUser.IsAdmin();

			// The customer link is shown only while adding or editing.
			linkLabel1.Visible = this.IsAddOrEditMode;

			// An empty customer box shows a search prompt while editing and "<未记名>" (unnamed) when
			// only viewing.
			if (this.IsAddOrEditMode) txtCustomer.Properties.NullText = "请选择客户,支持关键字模糊过滤...";
			else txtCustomer.Properties.NullText = "<未记名>";

			//服务和消费列没有数据时停止显示该列
			TabPageServices.PageEnabled = (gvDetailServices.DataRowCount > 0) || this.DataChanged;
			TabPageGoods.PageEnabled = (gvDetail.DataRowCount > 0) || this.DataChanged;

			// Each tab caption shows the Qty column total. "0.#####" drops trailing zeros and
			// keeps up to five decimals, so 3.50000 shows as "服务项目[3.5]" and 12 shows as "[12]".
			TabPageServices.Text = "服务项目[" + ConvertEx.ToDecimal(gvDetailServices.Columns["Qty"].SummaryItem.SummaryValue).ToString("0.#####") + "]";
			TabPageGoods.Text = "商品列表[" + ConvertEx.ToDecimal(gvDetail.Columns["Qty"].SummaryItem.SummaryValue).ToString("0.#####") + "]";

			//非编辑模式不允许打印单据
			btnDoBarcode.Enabled = this.IsAddOrEditMode;

			//更改状态，直接放到工具栏上来了
			lbStateName.Text = UpdateTypeName;
		}
		#endregion
	}
}
