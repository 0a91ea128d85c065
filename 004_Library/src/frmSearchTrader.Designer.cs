using System;
using Common;
using Common.Drawing;
using Common.Attributes;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Business;
using Models;

namespace Library
{
	public partial class frmSearchTrader : frmBaseDialog
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit txtKey;
		private DevExpress.XtraGrid.GridControl gcDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TraderID;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TraderName;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemCustomGridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Tel;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TraderCategory;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private System.Windows.Forms.Label label4;
		protected DevExpress.XtraEditors.SimpleButton btnAddTrader;
		protected DevExpress.XtraEditors.SimpleButton btnDelTrader;
		private DevExpress.XtraGrid.Columns.GridColumn colD_JoinIn;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TradeTimes;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TradeAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Balance;
		private DevExpress.XtraGrid.Columns.GridColumn colD_TraderType;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderType;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Operator;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOperator;
		protected DevExpress.XtraEditors.SimpleButton btnAddMember;
		private DevExpress.XtraGrid.Columns.GridColumn colD_Address;
		private DevExpress.XtraGrid.Columns.GridColumn colD_InUse;
		private DevExpress.XtraEditors.CheckEdit chkShowNoInUse;

        private System.Data.DataRow _ReturnRow = null;
        private string _TraderType = "";
        private string oldEditValue = null;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			panel2 = new System.Windows.Forms.Panel();
			btnAddMember = new DevExpress.XtraEditors.SimpleButton();
			btnDelTrader = new DevExpress.XtraEditors.SimpleButton();
			btnAddTrader = new DevExpress.XtraEditors.SimpleButton();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			txtKey = new DevExpress.XtraEditors.TextEdit();
			gcDetail = new DevExpress.XtraGrid.GridControl();
			gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TraderID = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TraderName = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TraderType = new DevExpress.XtraGrid.Columns.GridColumn();
			LookUpEditTraderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			colD_Tel = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_Address = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TraderCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
			LookUpEditOperator = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			colD_JoinIn = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_TradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_Balance = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_InUse = new DevExpress.XtraGrid.Columns.GridColumn();
			colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCustomGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			chkShowNoInUse = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize )(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize )(txtKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(gcDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(gvDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(LookUpEditTraderType)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(LookUpEditOperator)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(repositoryItemCustomGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize )(chkShowNoInUse.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(gcDetail);
			this.panelControl1.Controls.Add(panel2);
			this.panelControl1.Size = new System.Drawing.Size(789, 490);
			this.panelControl1.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(684, 520);
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(587, 520);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "选择(&O)";
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// panel2
			// 
			panel2.BackColor = System.Drawing.SystemColors.Window;
			panel2.Controls.Add(this.btnAddMember);
			panel2.Controls.Add(btnDelTrader);
			panel2.Controls.Add(btnAddTrader);
			panel2.Controls.Add(label4);
			panel2.Controls.Add(label3);
			panel2.Controls.Add(txtKey);
			panel2.Dock = System.Windows.Forms.DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(789, 46);
			panel2.TabIndex = 0;
			// 
			// btnAddMember
			// 
			this.btnAddMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddMember.Image = ResImage._24_AddNew;
			this.btnAddMember.Location = new System.Drawing.Point(572, 9);
			this.btnAddMember.Name = "btnAddMember";
			this.btnAddMember.Size = new System.Drawing.Size(107, 32);
			this.btnAddMember.TabIndex = 233;
			this.btnAddMember.Text = "新增会员(&A)";
			this.btnAddMember.Visible = false;
			this.btnAddMember.Click += new EventHandler(this.btnAddMember_Click);
			// 
			// btnDelTrader
			// 
			btnDelTrader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnDelTrader.Image = ResImage._24_Delete;
			btnDelTrader.Location = new System.Drawing.Point(687, 9);
			btnDelTrader.Name = "btnDelTrader";
			btnDelTrader.Size = new System.Drawing.Size(90, 32);
			btnDelTrader.TabIndex = 22;
			btnDelTrader.Text = "删除(&D)";
			btnDelTrader.Click += new EventHandler(this.btnDelTrader_Click);
			// 
			// btnAddTrader
			// 
			btnAddTrader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnAddTrader.Image = ResImage._24_AddNew;
			btnAddTrader.Location = new System.Drawing.Point(443, 9);
			btnAddTrader.Name = "btnAddTrader";
			btnAddTrader.Size = new System.Drawing.Size(123, 32);
			btnAddTrader.TabIndex = 21;
			btnAddTrader.Text = "新增客户(&N)";
			btnAddTrader.Click += new EventHandler(this.btnAddTrader_Click);
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.DarkGray;
			label4.Location = new System.Drawing.Point(11, 26);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(65, 14);
			label4.TabIndex = 20;
			label4.Text = "(模糊匹配)";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(136)));
			label3.Location = new System.Drawing.Point(11, 9);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(72, 15);
			label3.TabIndex = 5;
			label3.Text = "查询内容：";
			// 
			// txtKey
			// 
			txtKey.EditValue = "这行值要留着方便触发：DoQuery，不留貌似";
			txtKey.Location = new System.Drawing.Point(89, 6);
			txtKey.Name = "txtKey";
			txtKey.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			txtKey.Properties.Appearance.Options.UseFont = true;
			txtKey.Size = new System.Drawing.Size(203, 34);
			txtKey.TabIndex = 0;
			txtKey.EditValueChanged += new EventHandler(this.txtKey_EditValueChanged);
			txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
			txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
			// 
			// gcDetail
			// 
			gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gcDetail.EmbeddedNavigator
			// 
			gcDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.First.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			gcDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gcDetail.EmbeddedNavigator.TextStringFormat = "";
			gcDetail.Location = new System.Drawing.Point(0, 46);
			gcDetail.MainView = gvDetail;
			gcDetail.Name = "gcDetail";
			gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			LookUpEditTraderType,
			LookUpEditOperator});
			gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			gcDetail.Size = new System.Drawing.Size(789, 444);
			gcDetail.TabIndex = 1;
			gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			gvDetail});
			// 
			// gvDetail
			// 
			gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colD_Queue,
			colD_TraderID,
			colD_TraderName,
			colD_TraderType,
			colD_Tel,
			colD_Address,
			colD_TraderCategory,
			colD_Operator,
			colD_JoinIn,
			colD_TradeTimes,
			colD_TradeAmount,
			colD_Balance,
			colD_InUse,
			colD_Remark});
			gvDetail.GridControl = gcDetail;
			gvDetail.IndicatorWidth = 30;
			gvDetail.Name = "gvDetail";
			gvDetail.OptionsView.ColumnAutoWidth = false;
			gvDetail.OptionsView.EnableAppearanceEvenRow = true;
			gvDetail.OptionsView.ShowGroupPanel = false;
			gvDetail.OptionsView.ShowIndicator = false;
			gvDetail.RowHeight = 20;
			gvDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDetail_CustomDrawCell);
			gvDetail.DoubleClick += new System.EventHandler(this.gvSummary_DoubleClick);
			gvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSummary_KeyDown);
			// 
			// colD_Queue
			// 
			colD_Queue.Caption = "#";
			colD_Queue.FieldName = "Queue";
			colD_Queue.Name = "colD_Queue";
			colD_Queue.OptionsColumn.AllowEdit = false;
			colD_Queue.OptionsColumn.ReadOnly = true;
			// 
			// colD_TraderID
			// 
			colD_TraderID.Caption = "编号";
			colD_TraderID.FieldName = "TraderID";
			colD_TraderID.Name = "colD_TraderID";
			colD_TraderID.OptionsColumn.AllowEdit = false;
			colD_TraderID.SummaryItem.DisplayFormat = "记录:{0}";
			colD_TraderID.SummaryItem.FieldName = "GoodsID";
			colD_TraderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			colD_TraderID.Visible = true;
			colD_TraderID.VisibleIndex = 0;
			colD_TraderID.Width = 102;
			// 
			// colD_TraderName
			// 
			colD_TraderName.Caption = "名称";
			colD_TraderName.FieldName = "TraderName";
			colD_TraderName.Name = "colD_TraderName";
			colD_TraderName.OptionsColumn.AllowEdit = false;
			colD_TraderName.OptionsColumn.ReadOnly = true;
			colD_TraderName.Visible = true;
			colD_TraderName.VisibleIndex = 1;
			colD_TraderName.Width = 126;
			// 
			// colD_TraderType
			// 
			colD_TraderType.Caption = "类型";
			colD_TraderType.ColumnEdit = LookUpEditTraderType;
			colD_TraderType.FieldName = "TraderType";
			colD_TraderType.Name = "colD_TraderType";
			colD_TraderType.Visible = true;
			colD_TraderType.VisibleIndex = 2;
			colD_TraderType.Width = 100;
			// 
			// LookUpEditTraderType
			// 
			LookUpEditTraderType.AutoHeight = false;
			LookUpEditTraderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			LookUpEditTraderType.Name = "LookUpEditTraderType";
			LookUpEditTraderType.NullText = "";
			// 
			// colD_Tel
			// 
			colD_Tel.Caption = "电话";
			colD_Tel.FieldName = "Tel";
			colD_Tel.Name = "colD_Tel";
			colD_Tel.Visible = true;
			colD_Tel.VisibleIndex = 3;
			colD_Tel.Width = 100;
			// 
			// colD_Address
			// 
			colD_Address.Caption = "地址";
			colD_Address.FieldName = "Address";
			colD_Address.Name = "colD_Address";
			colD_Address.Visible = true;
			colD_Address.VisibleIndex = 4;
			colD_Address.Width = 100;
			// 
			// colD_TraderCategory
			// 
			colD_TraderCategory.Caption = "等级";
			colD_TraderCategory.FieldName = "TraderCategory";
			colD_TraderCategory.Name = "colD_TraderCategory";
			colD_TraderCategory.Visible = true;
			colD_TraderCategory.VisibleIndex = 10;
			// 
			// colD_Operator
			// 
			colD_Operator.Caption = "业务负责";
			colD_Operator.ColumnEdit = LookUpEditOperator;
			colD_Operator.FieldName = "Operator";
			colD_Operator.Name = "colD_Operator";
			colD_Operator.Visible = true;
			colD_Operator.VisibleIndex = 7;
			// 
			// LookUpEditOperator
			// 
			LookUpEditOperator.AutoHeight = false;
			LookUpEditOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			LookUpEditOperator.Name = "LookUpEditOperator";
			LookUpEditOperator.NullText = "";
			// 
			// colD_JoinIn
			// 
			colD_JoinIn.Caption = "加入时间";
			colD_JoinIn.FieldName = "JoinIn";
			colD_JoinIn.Name = "colD_JoinIn";
			colD_JoinIn.Visible = true;
			colD_JoinIn.VisibleIndex = 9;
			// 
			// colD_TradeTimes
			// 
			colD_TradeTimes.Caption = "交易次数";
			colD_TradeTimes.FieldName = "TradeTimes";
			colD_TradeTimes.Name = "colD_TradeTimes";
			colD_TradeTimes.Visible = true;
			colD_TradeTimes.VisibleIndex = 5;
			// 
			// colD_TradeAmount
			// 
			colD_TradeAmount.Caption = "交易金额";
			colD_TradeAmount.FieldName = "TradeAmount";
			colD_TradeAmount.Name = "colD_TradeAmount";
			colD_TradeAmount.Visible = true;
			colD_TradeAmount.VisibleIndex = 6;
			// 
			// colD_Balance
			// 
			colD_Balance.Caption = "欠款|余额";
			colD_Balance.FieldName = "Balance";
			colD_Balance.Name = "colD_Balance";
			colD_Balance.Visible = true;
			colD_Balance.VisibleIndex = 8;
			// 
			// colD_InUse
			// 
			colD_InUse.Caption = "是否在用";
			colD_InUse.FieldName = "InUse";
			colD_InUse.Name = "colD_InUse";
			colD_InUse.Visible = true;
			colD_InUse.VisibleIndex = 12;
			// 
			// colD_Remark
			// 
			colD_Remark.Caption = "备注";
			colD_Remark.FieldName = "Remark";
			colD_Remark.Name = "colD_Remark";
			colD_Remark.Visible = true;
			colD_Remark.VisibleIndex = 11;
			colD_Remark.Width = 100;
			// 
			// repositoryItemCustomGridLookUpEdit1View
			// 
			repositoryItemCustomGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			repositoryItemCustomGridLookUpEdit1View.Name = "repositoryItemCustomGridLookUpEdit1View";
			repositoryItemCustomGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			repositoryItemCustomGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl7
			// 
			labelControl7.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
			labelControl7.Appearance.Options.UseForeColor = true;
			labelControl7.Location = new System.Drawing.Point(12, 500);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(348, 14);
			labelControl7.TabIndex = 232;
			labelControl7.Text = "提示：可按上下光标键快速选择记录，回车确定返回。解放鼠标...";
			// 
			// chkShowNoInUse
			// 
			chkShowNoInUse.EditValue = ((object)("N"));
			chkShowNoInUse.Location = new System.Drawing.Point(12, 520);
			chkShowNoInUse.Name = "chkShowNoInUse";
			chkShowNoInUse.Properties.Caption = "显示已停用";
			chkShowNoInUse.Properties.ValueChecked = ((object)("Y"));
			chkShowNoInUse.Properties.ValueGrayed = ((object)(""));
			chkShowNoInUse.Properties.ValueUnchecked = ((object)("N"));
			chkShowNoInUse.Size = new System.Drawing.Size(92, 19);
			chkShowNoInUse.TabIndex = 26;
			chkShowNoInUse.CheckedChanged += new System.EventHandler(this.chkShowNoQty_CheckedChanged);
			// 
			// frmSearchTrader
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(789, 565);
			this.Controls.Add(chkShowNoInUse);
			this.Controls.Add(labelControl7);
			this.Name = "frmSearchTrader";
			this.ShowInTaskbar = false;
			this.Text = "选择来往单位";
			this.Load += new System.EventHandler(this.frmSearchTrader_Load);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(labelControl7, 0);
			this.Controls.SetChildIndex(chkShowNoInUse, 0);
			((System.ComponentModel.ISupportInitialize )(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize )(txtKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize )(gcDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize )(gvDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize )(LookUpEditTraderType)).EndInit();
			((System.ComponentModel.ISupportInitialize )(LookUpEditOperator)).EndInit();
			((System.ComponentModel.ISupportInitialize )(repositoryItemCustomGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize )(chkShowNoInUse.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
