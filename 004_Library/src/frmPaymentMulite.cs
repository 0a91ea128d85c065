/*
 * Searches outstanding balances under one of four type codes (AR, AP, DG, DP) for an optional
 * trader and date range, shows them in a grid with a check-mark column, and can export that grid
 * to an .xls file. Callers never construct the form directly: Execute_Query opens it for browsing
 * with OK hidden, and Execute_SelectRow opens it as a picker that returns a row. The
 * OutstandingType setter keeps cmbType in step with _Type, and btnQuery_Click reads cmbType to
 * pick the type code. btnOk_Click sets _okClicked, which GetResult needs before it returns
 * anything.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Common;
using Business;
using AccountModule;
using Library;

namespace Library
{
	public class frmPaymentMulite : Library.frmBaseDialog
    {
        #region 窗体变量
        private OutstandingType _Type = OutstandingType.None;
        /// <summary>
        /// The setter maps the type onto the cmbType item order set in InitializeComponent (AR, AP,
        /// DG, DP at 0 to 3), so reordering those items breaks the mapping. None or any other value
        /// sets index -1, which clears the selection.
        /// </summary>
        public OutstandingType OutstandingType 
        {
            get { return _Type; }
            set
            {
                _Type = value;
                if (_Type == OutstandingType.AR) cmbType.SelectedIndex = 0;
                else if (_Type == OutstandingType.AP) cmbType.SelectedIndex = 1;
                else if (_Type == OutstandingType.DG) cmbType.SelectedIndex = 2;
                else if (_Type == OutstandingType.DP) cmbType.SelectedIndex = 3;
                else cmbType.SelectedIndex = -1;
            }
        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit txt_DateTo;
        private DevExpress.XtraEditors.DateEdit txt_DateFrom;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit DateEditHappenDay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtTrader;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.LabelControl lab_SupplierID;
        private DevExpress.XtraGrid.GridControl gcOutstand;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOutstand;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraGrid.Columns.GridColumn colD_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount_Payment;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount_Balance;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colHeader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditHeader;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 主成员
        /// <summary>
        /// The constructor is private, so the form is only created through the static Execute_
        /// methods. InitializeComponent must run first, because the Header binding casts
        /// colHeader.ColumnEdit, which the designer code assigns. Without that assignment, the cast
        /// would give null.
        /// </summary>
        private frmPaymentMulite()
        {
            InitializeComponent();

            //加载客户的数据源
            DataBinder.BindingLookupEditDataSource(this.txtTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(this.colHeader.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.OrderType, "OrderType", "Header");

            #region Grid
            DevStyle.SetGridControlLayout(this.gcOutstand, false);
            DevStyle.SetSummaryGridViewLayout(this.gvOutstand);

            //配置CheckMark
            GridCheckMarksSelection gridCheckMark = new GridCheckMarksSelection(this.gvOutstand);
            // Moves the check-mark column to the far left, ahead of OrderID at designer index 0.
            gridCheckMark.CheckMarkColumn.VisibleIndex = 0;
            #endregion
        }

        /// <summary>
        /// Only btnOk_Click sets this, so closing through Cancel or the window frame leaves it
        /// false.
        /// </summary>
        private bool _okClicked = false;

        private void frmQueryOutstanding_Load(object sender, System.EventArgs e)
        {

        }

        public static void Execute_Query(OutstandingType type)
        {
            frmPaymentMulite frmChild = new frmPaymentMulite();
            frmChild.OutstandingType = type;
            // The type combo can be changed only when the caller passes None. Otherwise the
            // caller's type stays fixed for every query.
            frmChild.cmbType.Enabled = (OutstandingType.None == type);
            // Hiding OK also turns off double-click confirmation, because
            // gvReceiptOutstand_DoubleClick checks btnOk.Visible.
            frmChild.btnOk.Visible = false;
            frmChild.ShowDialog();
        }

        public static DataRow Execute_SelectRow(string customerCode, OutstandingType type)
        {
            frmPaymentMulite frmChild = new frmPaymentMulite();
            frmChild.OutstandingType = type;
            frmChild.cmbType.Enabled = (OutstandingType.None == type);
            frmChild.txtTrader.EditValue = customerCode;
            // When a customer code is given, the grid is filled before the dialog appears. An
            // empty code leaves the grid empty until the user presses Query.
            if (!string.IsNullOrEmpty(customerCode)) frmChild.btnQuery_Click(frmChild.btnQuery, new EventArgs());
            frmChild.ShowDialog();
            // ShowDialog blocks until the form closes, so GetResult reads the grid's final focus.
            return frmChild.GetResult();
        }

        private DataRow GetResult()
        {
            if (!_okClicked) return null;
            // Returns the focused row, not the check-marked rows. A negative handle, meaning no
            // data row is focused, gives null even after OK.
            if (this.gvOutstand.FocusedRowHandle >= 0) return this.gvOutstand.GetDataRow(this.gvOutstand.FocusedRowHandle);
            return null;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			_okClicked = true;
			Close();
		}

        private void gvReceiptOutstand_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click confirms only in picker mode and only with a data row focused.
            if (btnOk.Visible && this.gvOutstand.FocusedRowHandle >= 0) btnOk_Click(btnOk, new EventArgs());
        }

        private void frmOutstandingPicker_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The Enter key confirms whenever a data row is focused.
            if (e.KeyChar == '\r' && this.gvOutstand.FocusedRowHandle >= 0) btnOk_Click(btnOk, new EventArgs());
        }

        private void frmOutstandingPicker_Activated(object sender, System.EventArgs e)
        {
            gcOutstand.Focus();
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Disabling the button blocks a second query while one runs. The finally block
                // turns it back on and restores the cursor even if SearchOutstanding throws, and
                // the exception still reaches the caller.
                this.btnQuery.Enabled = false;

                // The query reads the combo selection, which the OutstandingType setter keeps in
                // step with _Type. No selection therefore searches receivables.
                string type = "AR";
                if (cmbType.SelectedIndex == 0) type = "AR";
                else if (cmbType.SelectedIndex == 1) type = "AP";
                else if (cmbType.SelectedIndex == 2) type = "DG";
                else if (cmbType.SelectedIndex == 3) type = "DP";

                // The trader value and both dates are passed as they stand. Any filtering on empty
                // values is left to the service.
                DataTable dt = bllCommonService.SearchOutstanding(
                    ConvertEx.ToString(txtTrader.EditValue),
                    txt_DateFrom.DateTime,
                    txt_DateTo.DateTime, type
                    );

                // Each query replaces the whole data source, so earlier results and check marks
                // are not kept.
                this.gcOutstand.DataSource = dt;
                this.gcOutstand.RefreshDataSource();
            }
            finally
            {
                this.btnQuery.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEmpty_Click(object sender, System.EventArgs e)
        {
            // Only the inputs are cleared. The type combo and the current grid contents stay as
            // they are.
            this.txtTrader.EditValue = null;

            this.txt_DateFrom.EditValue = null;
            this.txt_DateTo.EditValue = null;
        }

        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            // With no rows, a message is shown and no file dialog opens.
            if (0 >= this.gvOutstand.RowCount)
            {
                MessageBox.Show("没有数据！");
                return;
            }
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Microsoft Excel(*.xls)|*.xls";
            if (DialogResult.OK == f.ShowDialog())
            {
                // Exports the grid view as currently displayed, and success is reported only after
                // the call returns.
                this.gvOutstand.ExportToXls(f.FileName);
                Msg.ShowInformation("导出文件 '" + f.FileName + "' 成功！");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is freed only on an explicit dispose, and the base dialog is always
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. cmbType, OK and Cancel sit below panelControl1, and the SetChildIndex
        /// calls fix their z-order above it. gridBand1 and gridBand2 are created but not added to
        /// gvOutstand.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateEditHappenDay = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gcOutstand = new DevExpress.XtraGrid.GridControl();
            this.gvOutstand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_TraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount_Payment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_SupplierID = new DevExpress.XtraEditors.LabelControl();
            this.txtTrader = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txt_DateTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DateFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditHappenDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditHappenDay.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOutstand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutstand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Size = new System.Drawing.Size(741, 493);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(416, 504);
            this.btnOk.Text = "确认支付(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(513, 504);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DateEditHappenDay
            // 
            this.DateEditHappenDay.AutoHeight = false;
            this.DateEditHappenDay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditHappenDay.Name = "DateEditHappenDay";
            this.DateEditHappenDay.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(741, 493);
            this.panelControl3.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.gcOutstand);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 56);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(741, 437);
            this.panelControl4.TabIndex = 5;
            // 
            // gcOutstand
            // 
            this.gcOutstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOutstand.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcOutstand.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcOutstand.EmbeddedNavigator.TextStringFormat = "";
            this.gcOutstand.Location = new System.Drawing.Point(0, 0);
            this.gcOutstand.MainView = this.gvOutstand;
            this.gcOutstand.Name = "gcOutstand";
            this.gcOutstand.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditHeader});
            this.gcOutstand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcOutstand.Size = new System.Drawing.Size(741, 437);
            this.gcOutstand.TabIndex = 2;
            this.gcOutstand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOutstand});
            // 
            // gvOutstand
            // 
            this.gvOutstand.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOutstand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue,
            this.colD_OrderID,
            this.colD_TraderID,
            this.colHeader,
            this.colD_Qty,
            this.colD_Amount,
            this.colD_Amount_Payment,
            this.colD_Amount_Balance,
            this.colD_Remark});
            this.gvOutstand.GridControl = this.gcOutstand;
            this.gvOutstand.IndicatorWidth = 30;
            this.gvOutstand.Name = "gvOutstand";
            this.gvOutstand.OptionsView.ColumnAutoWidth = false;
            this.gvOutstand.OptionsView.ShowGroupPanel = false;
            this.gvOutstand.OptionsView.ShowIndicator = false;
            this.gvOutstand.RowHeight = 20;
            this.gvOutstand.DoubleClick += new System.EventHandler(this.gvReceiptOutstand_DoubleClick);
            // 
            // colD_Queue
            // 
            this.colD_Queue.Caption = "#";
            this.colD_Queue.FieldName = "Queue";
            this.colD_Queue.Name = "colD_Queue";
            this.colD_Queue.OptionsColumn.AllowEdit = false;
            this.colD_Queue.OptionsColumn.ReadOnly = true;
            // 
            // colD_OrderID
            // 
            this.colD_OrderID.Caption = "业务单号";
            this.colD_OrderID.FieldName = "OrderID";
            this.colD_OrderID.Name = "colD_OrderID";
            this.colD_OrderID.OptionsColumn.AllowEdit = false;
            this.colD_OrderID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_OrderID.SummaryItem.FieldName = "GoodsID";
            this.colD_OrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_OrderID.Visible = true;
            this.colD_OrderID.VisibleIndex = 0;
            this.colD_OrderID.Width = 102;
            // 
            // colD_TraderID
            // 
            this.colD_TraderID.Caption = "来往单位";
            this.colD_TraderID.FieldName = "TraderName";
            this.colD_TraderID.Name = "colD_TraderID";
            this.colD_TraderID.OptionsColumn.AllowEdit = false;
            this.colD_TraderID.OptionsColumn.ReadOnly = true;
            this.colD_TraderID.Visible = true;
            this.colD_TraderID.VisibleIndex = 1;
            this.colD_TraderID.Width = 126;
            // 
            // colHeader
            // 
            this.colHeader.Caption = "业务类型";
            this.colHeader.ColumnEdit = this.LookUpEditHeader;
            this.colHeader.FieldName = "Header";
            this.colHeader.Name = "colHeader";
            this.colHeader.Visible = true;
            this.colHeader.VisibleIndex = 2;
            // 
            // LookUpEditHeader
            // 
            this.LookUpEditHeader.AutoHeight = false;
            this.LookUpEditHeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditHeader.Name = "LookUpEditHeader";
            this.LookUpEditHeader.NullText = "";
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 3;
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "单据金额";
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.OptionsColumn.AllowEdit = false;
            this.colD_Amount.OptionsColumn.ReadOnly = true;
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 4;
            this.colD_Amount.Width = 96;
            // 
            // colD_Amount_Payment
            // 
            this.colD_Amount_Payment.Caption = "实际支付";
            this.colD_Amount_Payment.FieldName = "Amount_Payment";
            this.colD_Amount_Payment.Name = "colD_Amount_Payment";
            this.colD_Amount_Payment.OptionsColumn.AllowEdit = false;
            this.colD_Amount_Payment.OptionsColumn.ReadOnly = true;
            this.colD_Amount_Payment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount_Payment.Visible = true;
            this.colD_Amount_Payment.VisibleIndex = 5;
            // 
            // colD_Amount_Balance
            // 
            this.colD_Amount_Balance.Caption = "欠款金额";
            this.colD_Amount_Balance.FieldName = "Amount_Balance";
            this.colD_Amount_Balance.Name = "colD_Amount_Balance";
            this.colD_Amount_Balance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount_Balance.Visible = true;
            this.colD_Amount_Balance.VisibleIndex = 6;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lab_DocDateTo);
            this.panelControl2.Controls.Add(this.lab_DocDateFrom);
            this.panelControl2.Controls.Add(this.lab_SupplierID);
            this.panelControl2.Controls.Add(this.txtTrader);
            this.panelControl2.Controls.Add(this.txt_DateTo);
            this.panelControl2.Controls.Add(this.txt_DateFrom);
            this.panelControl2.Controls.Add(this.btnEmpty);
            this.panelControl2.Controls.Add(this.btnQuery);
            this.panelControl2.Controls.Add(this.pictureBox3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(741, 56);
            this.panelControl2.TabIndex = 4;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(264, 33);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 394;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(71, 33);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 393;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_SupplierID
            // 
            this.lab_SupplierID.Location = new System.Drawing.Point(78, 8);
            this.lab_SupplierID.Name = "lab_SupplierID";
            this.lab_SupplierID.Size = new System.Drawing.Size(60, 14);
            this.lab_SupplierID.TabIndex = 392;
            this.lab_SupplierID.Text = "来往单位：";
            // 
            // txtTrader
            // 
            this.txtTrader.Location = new System.Drawing.Point(142, 5);
            this.txtTrader.Name = "txtTrader";
            this.txtTrader.Properties.AutoComplete = false;
            this.txtTrader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTrader.Properties.NullText = "";
            this.txtTrader.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtTrader.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtTrader.Size = new System.Drawing.Size(285, 21);
            this.txtTrader.TabIndex = 391;
            // 
            // txt_DateTo
            // 
            this.txt_DateTo.EditValue = null;
            this.txt_DateTo.Location = new System.Drawing.Point(334, 30);
            this.txt_DateTo.Name = "txt_DateTo";
            this.txt_DateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateTo.Size = new System.Drawing.Size(93, 21);
            this.txt_DateTo.TabIndex = 256;
            // 
            // txt_DateFrom
            // 
            this.txt_DateFrom.EditValue = null;
            this.txt_DateFrom.Location = new System.Drawing.Point(142, 30);
            this.txt_DateFrom.Name = "txt_DateFrom";
            this.txt_DateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateFrom.Size = new System.Drawing.Size(93, 21);
            this.txt_DateFrom.TabIndex = 255;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(513, 4);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 47);
            this.btnEmpty.TabIndex = 249;
            this.btnEmpty.Text = "清空(&E)";
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(443, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 47);
            this.btnQuery.TabIndex = 248;
            this.btnQuery.Text = "查询(&S)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ResImage.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 252;
            this.pictureBox3.TabStop = false;
            // 
            // cmbType
            // 
            this.cmbType.EditValue = "AR-应收款";
            this.cmbType.Location = new System.Drawing.Point(615, 514);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "AR-应收款",
            "AP-应付款",
            "DG-订金收入",
            "DP-订金支出"});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(114, 21);
            this.cmbType.TabIndex = 388;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 515);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "说明：按条件查询应收/应付款。";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Location = new System.Drawing.Point(238, 504);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(96, 31);
            this.btnExportExcel.TabIndex = 24;
            this.btnExportExcel.Text = "导出Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gridBand1.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
            this.gridBand1.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand1.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "款项基本资料";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 424;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
            this.gridBand2.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "金额以及欠款";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 268;
            // 
            // frmPaymentMulite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(741, 566);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.btnExportExcel);
            this.Name = "frmPaymentMulite";
            this.Text = "应收/应付款查询";
            this.Controls.SetChildIndex(this.btnExportExcel, 0);
            this.Controls.SetChildIndex(this.cmbType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditHappenDay.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditHappenDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOutstand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutstand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
