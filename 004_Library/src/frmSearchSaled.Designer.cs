namespace Library
{
    partial class frmSearchSaled
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.gcDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Customer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Brand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_DO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_DR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty_DO_DR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_IsPdFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_AttributeCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCustomGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowNoQty = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsContinuation = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNoQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContinuation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcDetail);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl1.Size = new System.Drawing.Size(789, 490);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(587, 517);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "选择(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(684, 517);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtKey);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 37);
            this.panel2.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(298, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "(模糊匹配，匹配编号和名称)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(11, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "查询内容：";
            // 
            // txtKey
            // 
            this.txtKey.EditValue = "这行值要留着方便触发：DoQuery，不留貌似";
            this.txtKey.Location = new System.Drawing.Point(89, 6);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Properties.Appearance.Options.UseFont = true;
            this.txtKey.Size = new System.Drawing.Size(203, 25);
            this.txtKey.TabIndex = 0;
            this.txtKey.EditValueChanged += new System.EventHandler(this.txtKey_EditValueChanged);
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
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
            this.gcDetail.Location = new System.Drawing.Point(0, 37);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(789, 453);
            this.gcDetail.TabIndex = 1;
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
            this.colD_Color,
            this.colD_BatchNo,
            this.colD_Customer,
            this.colD_ConnectedID,
            this.colD_Brand,
            this.colD_Qty_DO,
            this.colD_Qty_DR,
            this.colD_Qty_DO_DR,
            this.colD_IsPdFlag,
            this.colD_Price,
            this.colD_AttributeCodes,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.OptionsView.ShowIndicator = false;
            this.gvDetail.RowHeight = 20;
            this.gvDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDetail_CustomDrawCell);
            this.gvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSummary_KeyDown);
            this.gvDetail.DoubleClick += new System.EventHandler(this.gvSummary_DoubleClick);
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
            this.colD_GoodsID.FieldName = "GoodsID";
            this.colD_GoodsID.Name = "colD_GoodsID";
            this.colD_GoodsID.OptionsColumn.AllowEdit = false;
            this.colD_GoodsID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_GoodsID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_GoodsID.Visible = true;
            this.colD_GoodsID.VisibleIndex = 0;
            this.colD_GoodsID.Width = 102;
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
            this.colD_Specifications.Visible = true;
            this.colD_Specifications.VisibleIndex = 2;
            // 
            // colD_Color
            // 
            this.colD_Color.Caption = "颜色";
            this.colD_Color.FieldName = "Color";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 6;
            // 
            // colD_BatchNo
            // 
            this.colD_BatchNo.Caption = "色号";
            this.colD_BatchNo.FieldName = "BatchNo";
            this.colD_BatchNo.Name = "colD_BatchNo";
            this.colD_BatchNo.OptionsColumn.AllowEdit = false;
            this.colD_BatchNo.OptionsColumn.ReadOnly = true;
            this.colD_BatchNo.Visible = true;
            this.colD_BatchNo.VisibleIndex = 4;
            this.colD_BatchNo.Width = 130;
            // 
            // colD_Customer
            // 
            this.colD_Customer.Caption = "客户名称";
            this.colD_Customer.FieldName = "TraderID";
            this.colD_Customer.Name = "colD_Customer";
            this.colD_Customer.Visible = true;
            this.colD_Customer.VisibleIndex = 5;
            // 
            // colD_ConnectedID
            // 
            this.colD_ConnectedID.Caption = "订单编号";
            this.colD_ConnectedID.FieldName = "ConnectedID";
            this.colD_ConnectedID.Name = "colD_ConnectedID";
            this.colD_ConnectedID.Visible = true;
            this.colD_ConnectedID.VisibleIndex = 7;
            // 
            // colD_Brand
            // 
            this.colD_Brand.Caption = "品牌";
            this.colD_Brand.FieldName = "Brand";
            this.colD_Brand.Name = "colD_Brand";
            this.colD_Brand.Visible = true;
            this.colD_Brand.VisibleIndex = 13;
            // 
            // colD_Qty_DO
            // 
            this.colD_Qty_DO.Caption = "出货数";
            this.colD_Qty_DO.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_Qty_DO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_Qty_DO.FieldName = "Qty_DO";
            this.colD_Qty_DO.Name = "colD_Qty_DO";
            this.colD_Qty_DO.Visible = true;
            this.colD_Qty_DO.VisibleIndex = 10;
            // 
            // colD_Qty_DR
            // 
            this.colD_Qty_DR.Caption = "退货数";
            this.colD_Qty_DR.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_Qty_DR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_Qty_DR.FieldName = "Qty_DR";
            this.colD_Qty_DR.Name = "colD_Qty_DR";
            this.colD_Qty_DR.Visible = true;
            this.colD_Qty_DR.VisibleIndex = 11;
            // 
            // colD_Qty_DO_DR
            // 
            this.colD_Qty_DO_DR.AppearanceCell.ForeColor = System.Drawing.SystemColors.Highlight;
            this.colD_Qty_DO_DR.AppearanceCell.Options.UseForeColor = true;
            this.colD_Qty_DO_DR.Caption = "可退数";
            this.colD_Qty_DO_DR.DisplayFormat.FormatString = "{0:#0.##;-#0.##;\'\'}";
            this.colD_Qty_DO_DR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colD_Qty_DO_DR.FieldName = "Qty_DO_DR";
            this.colD_Qty_DO_DR.Name = "colD_Qty_DO_DR";
            this.colD_Qty_DO_DR.Visible = true;
            this.colD_Qty_DO_DR.VisibleIndex = 9;
            // 
            // colD_IsPdFlag
            // 
            this.colD_IsPdFlag.Caption = "盘点状态";
            this.colD_IsPdFlag.FieldName = "IsPdFlag";
            this.colD_IsPdFlag.Name = "colD_IsPdFlag";
            this.colD_IsPdFlag.OptionsColumn.AllowEdit = false;
            this.colD_IsPdFlag.OptionsColumn.ReadOnly = true;
            this.colD_IsPdFlag.Visible = true;
            this.colD_IsPdFlag.VisibleIndex = 12;
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "退货价";
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.OptionsColumn.AllowEdit = false;
            this.colD_Price.OptionsColumn.ReadOnly = true;
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 3;
            this.colD_Price.Width = 100;
            // 
            // colD_AttributeCodes
            // 
            this.colD_AttributeCodes.Caption = "类别";
            this.colD_AttributeCodes.FieldName = "AttributeCodes";
            this.colD_AttributeCodes.Name = "colD_AttributeCodes";
            this.colD_AttributeCodes.Visible = true;
            this.colD_AttributeCodes.VisibleIndex = 8;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 14;
            // 
            // repositoryItemCustomGridLookUpEdit1View
            // 
            this.repositoryItemCustomGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemCustomGridLookUpEdit1View.Name = "repositoryItemCustomGridLookUpEdit1View";
            this.repositoryItemCustomGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemCustomGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(0, 500);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(348, 14);
            this.labelControl7.TabIndex = 232;
            this.labelControl7.Text = "提示：可按上下光标键快速选择商品，回车确定返回。解放鼠标...";
            // 
            // chkShowNoQty
            // 
            this.chkShowNoQty.EditValue = "N";
            this.chkShowNoQty.Location = new System.Drawing.Point(110, 520);
            this.chkShowNoQty.Name = "chkShowNoQty";
            this.chkShowNoQty.Properties.Caption = "显示不可退货的商品";
            this.chkShowNoQty.Properties.ValueChecked = "Y";
            this.chkShowNoQty.Properties.ValueGrayed = "";
            this.chkShowNoQty.Properties.ValueUnchecked = "N";
            this.chkShowNoQty.Size = new System.Drawing.Size(152, 19);
            this.chkShowNoQty.TabIndex = 26;
            this.chkShowNoQty.CheckedChanged += new System.EventHandler(this.chkShowNoQty_CheckedChanged);
            // 
            // chkIsContinuation
            // 
            this.chkIsContinuation.EditValue = "N";
            this.chkIsContinuation.Location = new System.Drawing.Point(12, 520);
            this.chkIsContinuation.Name = "chkIsContinuation";
            this.chkIsContinuation.Properties.Caption = "连续选择";
            this.chkIsContinuation.Properties.ValueChecked = "Y";
            this.chkIsContinuation.Properties.ValueGrayed = "";
            this.chkIsContinuation.Properties.ValueUnchecked = "N";
            this.chkIsContinuation.Size = new System.Drawing.Size(92, 19);
            this.chkIsContinuation.TabIndex = 233;
            // 
            // frmSearchSaled
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(789, 562);
            this.Controls.Add(this.chkIsContinuation);
            this.Controls.Add(this.chkShowNoQty);
            this.Controls.Add(this.labelControl7);
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "frmSearchSaled";
            this.ShowInTaskbar = false;
            this.Text = "选择销售历史";
            this.Load += new System.EventHandler(this.frmSearchSaled_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.chkShowNoQty, 0);
            this.Controls.SetChildIndex(this.chkIsContinuation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNoQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContinuation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colD_BatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemCustomGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraGrid.Columns.GridColumn colD_AttributeCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_DO_DR;
        private DevExpress.XtraEditors.CheckEdit chkShowNoQty;
        private DevExpress.XtraGrid.Columns.GridColumn colD_IsPdFlag;
        private DevExpress.XtraEditors.CheckEdit chkIsContinuation;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Customer;
        private DevExpress.XtraGrid.Columns.GridColumn colD_ConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_DO;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty_DR;
    }
}
