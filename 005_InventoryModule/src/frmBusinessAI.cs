/*
 * Drives the stock adjust-in document form, which has a summary page for searching documents and a
 * detail page for editing one document and its goods lines. InitializeForm wires the business
 * object, binds every lookup to the cached dictionaries and runs a first search. Goods lines are
 * filled either one at a time from the goods cache (OnStockCode_Validating then
 * SearchStockCallBack) or all at once from a source document chosen through txtConnectedID
 * (BusinessDetailCallBack). Price or quantity edits recompute the line amount and the header
 * totals. DoSave commits the pending edit, drops blank lines, validates, submits through _BLL and
 * then posts attachments under the returned document number.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using Business;
using Library;
using DevExpress.XtraEditors;
using Core.Interfaces;
using Models;
using DevExpress.XtraEditors.Repository;

namespace InventoryModule
{
    public partial class frmBusinessAI : frmBaseBusinessForm
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public frmBusinessAI()
        {
            // Builds the controls declared in the designer part; the data wiring waits for the
            // Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Load handler; all binding is deferred to InitializeForm, so the designer controls
        /// already exist when it runs.
        /// </summary>
        private void frmBusinessDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // The business object, the summary/detail view pair, the active editor and the detail
            // group panel are assigned first, and base.InitializeForm is called only after all
            // four are set.
            _BLL = new bllBusiness(this.Name, 0);
            _SummaryView = new DevGridView(gvSummary, gvDetail);
            _ActiveEditor = gcDetail;
            _DetailGroupControl = panelControl1;

            base.InitializeForm();

            // Hands the search controls to the base form so the query and clear buttons act on
            // this filter set: date range, document number, both warehouses and the operator.
            BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DocDateFrom, txt_DocDateTo, txt_DocNo, txt_WarehouseAO, txt_Warehouse, txt_Salesman, gcFindGroup);
            // Both grid warehouse columns (source and target) show WarehouseName while storing
            // WarehouseID, so the summary grid displays names for ID values.
            foreach (RepositoryItemLookUpEdit edit in new RepositoryItemLookUpEdit[] { LookUpEditWarehouseID, LookUpEditWarehouseID_ })
                DataBinder.BindingLookupEditDataSource(edit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            // The same warehouse table backs the two header editors and the two search filters, so
            // all four offer the same choices.
            foreach (GridLookUpEdit edit in new GridLookUpEdit[] { txtWarehouse, txtWarehouse_, txt_Warehouse, txt_WarehouseAO })
                DataBinder.BindingLookupEditDataSource(edit, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            // Person, approver and creator columns in the summary grid all resolve user IDs to
            // UserName from the MyUser cache.
            foreach (RepositoryItemLookUpEdit edit in new RepositoryItemLookUpEdit[] { LookUpEditPerson, LookUpEditAppUser, LookUpEditCreatedBy })
                DataBinder.BindingLookupEditDataSource(edit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // The operator, creator and approver header editors and the operator search filter
            // also bind to users, storing UserID and showing UserName.
            foreach (LookUpEdit edit in new LookUpEdit[] { txtSalesman, txtCreatedBy, txtAppUser, txt_Salesman })
                DataBinder.BindingLookupEditDataSource(edit, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // Goods lookup uses GoodsID as both the display text and the stored value, so the
            // detail column shows the code itself.
            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");

            // Loads the business object with the key "-" before the first summary search runs.
            _BLL.GetBusinessByKey("-", true);
            DoSearchSummary();
        }

        /// <summary>
        /// Validates a goods code typed into a detail cell. A code that exists and is not already
        /// on another live line is copied into the focused row; otherwise the edit is cancelled
        /// with a warning.
        /// </summary>
        private void OnStockCode_Validating(object sender, CancelEventArgs e)
        {
            // Outside add or edit mode the check is skipped, and an empty cell is accepted without
            // lookup.
            if (!base.IsAddOrEditMode) return;
            if (string.IsNullOrEmpty((sender as ButtonEdit).Text)) return;
            string goodsID = (sender as ButtonEdit).EditValue.ToString().Trim();
            // Single quotes are doubled so that a code such as A'1 becomes GoodsID='A''1' in the
            // DataTable.Select filter expression.
            DataRow[] searchRows = DataDictCache.Cache.Goods.Select(" GoodsID='" + goodsID.Replace("'", "''") + "'");
            if (searchRows.Length > 0)//根据键值跳转
            {
                for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
                {
                    DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (Common.ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) ==
                        Common.ConvertEx.ToString(searchRows[0][tb_Goods.GoodsID]) && i != this.gvDetail.FocusedRowHandle)
                    {
                        e.Cancel = true;
                        Common.Msg.Warning("当前商品[" + searchRows[0][tb_Goods.GoodsID] + "]已存在,与第" + (i + 1).ToString() + "行重复！");
                        return;
                    }
                }
                // Only the first matching goods row is used to fill the line.
                SearchStockCallBack(searchRows[0]);
            }
            else
            {
                e.Cancel = true;
                Common.Msg.Warning("商品编号不存在！");
            }
        }
        /// <summary>
        /// Validating handler that cancels the edit with a warning when the focused row's Remark
        /// display text equals the trimmed editor text.
        /// </summary>
        private void AdjustInWarehouse_Validating(object sender, CancelEventArgs e)
        {
            if ((gvDetail.GetRowCellDisplayText(this.gvDetail.FocusedRowHandle,tb_BusinessDetail.Remark)) == (sender as ButtonEdit).Text.Trim())
            {
                e.Cancel = true;
                Common.Msg.Warning("调出仓库与调入仓库不能一样，请正确选择！");
            }
        }
        /// <summary>
        /// 回填商品信息到明细行中
        /// </summary>
        /// <param name="resultRow"></param>
        private void SearchStockCallBack(DataRow resultRow)
        {
            // Copies name, colour, specification, unit and purchase price from the goods row into
            // the focused detail row and starts the quantity at 1. The price and quantity writes
            // raise OnCellValueChanged, which recomputes the amount and totals.
            if (resultRow == null) return;
            int rowIndex = gvDetail.FocusedRowHandle;
            gvDetail.SetRowCellValue(rowIndex, colD_GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            gvDetail.SetRowCellValue(rowIndex, colD_GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(rowIndex, colD_Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(rowIndex, colD_Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(rowIndex, colD_Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            gvDetail.SetRowCellValue(rowIndex, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.PurchasePrice]));
            gvDetail.SetRowCellValue(rowIndex, colD_Qty, 1);
            // Commits the row edits to the bound DataRow so later reads of the row see the new
            // values.
            gvDetail.UpdateCurrentRow();
        }
        /// <summary>
        /// 捕获明细表事件变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A price or quantity change first recomputes this row's amount, then refreshes the
            // header totals from the grid's column summaries.
            if (e.Column == colD_Price || e.Column == colD_Qty)
            {
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }
            // After the goods code or colour changes, the focused row's GoodsID is compared with
            // every other non-blank row. On the first match the user is told, the changed cell is
            // cleared and the scan stops.
            if (e.Column == colD_GoodsID||e.Column==colD_Color)//选择、修改底部合计金额
            {
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    if (i != gvDetail.FocusedRowHandle && gvDetail.GetRowCellDisplayText(i,"GoodsID").ToString().Trim() != "" && ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                    {
                        Common.Msg.ShowInformation("当前行的商品[" + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 更新页面上的金额和数量
        /// </summary>
        private void UpdateTotalAmountAndQty()
        {
            // Totals come from the detail grid's Sum footer items on Amount and Qty, so they
            // reflect the rows the grid currently holds.
            decimal totalAmount = Common.ConvertEx.ToDecimal(this.colD_Amount.SummaryItem.SummaryValue);
            SetEditorBindingValue(this.txtAmount, totalAmount);
            decimal totalQty = Common.ConvertEx.ToDecimal(this.colD_Qty.SummaryItem.SummaryValue);
            SetEditorBindingValue(this.txtQty, totalQty);
        }

        /// <summary>
        /// 计算明细金额
        /// </summary>
        private void UpdateDetailAmount()
        {
            // Reads price and quantity from the focused row's DataRow and rounds the product to 2
            // places with midpoint away from zero. Example: price 12.345 and qty 3 give 37.035,
            // which becomes 37.04.
            decimal price = Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            decimal qty = Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            decimal amount = Math.Round(price * qty, 2, MidpointRounding.AwayFromZero);
            this.gvDetail.SetFocusedRowCellValue(this.colD_Amount, amount);
            this.gvDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// 保存前的数据验证
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            // Pushes any value still in an open editor into its data source, so the totals and
            // checks below see the last keystroke.
            UpdateLastControl();
            UpdateTotalAmountAndQty();
            // Header checks run before any detail rows are touched; if they fail, nothing is
            // removed.
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;

            // Drops lines with no goods code. Rows.Remove shifts the rest down, so i is stepped
            // back to revisit the same index; rows already marked deleted are left as they are.
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                if (Common.ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)//过滤没编辑的行
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    i--;
                }
            }

            // Detail validation runs only after blank lines are gone, so an empty trailing row
            // does not block saving.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;

            // In modify mode the change log is written before the update is submitted.
            if (_UpdateType == UpdateType.Modify) _BLL.WriteLog(_UpdateType); //写入修改日志
            DataSet submitData = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
            SaveResult svResult = _BLL.Update(submitData);
            // On success the attachments are stamped with the returned document number and saved.
            // A new document gets that number written into its bound key field, and a modified one
            // triggers a user notification. The summary row and header editors are refreshed
            // before the base completion step.
            if (svResult.Success)
            {
                PostAttachFiles(this.ucAttachment1.StorateStrategy.AttachmentStorage, svResult.DocNo);
                if (_UpdateType == UpdateType.Addnew)
                    _BLL.DataBindRow[tb_Business.__KeyName] = svResult.DocNo; //保存新增行主键
                if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();
                UpdateSummaryRow(_BLL.DataBindRow); //刷新当前行

                DoBindingSummaryEditor(_BLL.DataBinder);
                base.SaveCompleted(sender);
            }
            else
            {
                Common.Msg.Warning("保存失败!");
            }
        }

        /// <summary>
        /// 操作记录
        /// </summary>
        /// <param name="button"></param>
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            // Requires a focused summary row, then opens the modification-log child form filtered
            // by this form's Name.
            AssertFocusedRow();
            Form fmodify = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog));
            (fmodify as frmModifyLog).ShowModifyLog(this.Name);
        }

        //控件的可编辑状态随着按钮状态改变而改变
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // Detail editors and grid buttons follow DataChanged. Document number, approval fields
            // and the hidden totals stay locked in every state, and creator and creation date are
            // editable only for an administrator.
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);
            txtDONO.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            txtCreatedBy.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            txtCreationDate.Enabled = Common.Loginer.CurrentUser.IsAdmin();
            // Both warehouse header editors are always disabled, so the warehouses can change only
            // through data binding, such as a reload.
            txtWarehouse_.Enabled = false;//调出仓库不可编辑
            txtWarehouse.Enabled = false;//调入仓库不可编辑
            lbStateName.Text = this.UpdateTypeName;
            ucAttachment1.DoSetButtonState(_UpdateType);
        }

        public override void InitButtons()
        {
            // Starts from the base toolbar set before looking up the add and delete buttons by
            // name.
            base.InitButtons();
            IButtonInfo addButton = _buttons.GetButtonByName("btnAdd");
            _buttons.ToList().Remove(addButton);
            IButtonInfo delButton = _buttons.GetButtonByName("btnDelete");
            _buttons.ToList().Remove(delButton);
        }

        /// <summary>
        /// 设置业务自定义按钮
        /// </summary>
        /// <returns></returns>
        public override IButtonInfo[] GetBusinessButtons()
        {
            // Adds exactly two form-specific toolbar buttons, approve-and-confirm-receipt and
            // undo-approval, wired to DoApproval and DoUNDO.
            ArrayList buttons = new ArrayList();
            buttons.Add(ToolbarRegister.CreateButton("btnApproval", "审核确认收货", InventoryModule.Properties.Resources._24_Approval, new System.Drawing.Size(57, 28), true, DoApproval));
            buttons.Add(ToolbarRegister.CreateButton("btnUNDO", "反审核", InventoryModule.Properties.Resources._24_UnCheck, new System.Drawing.Size(57, 28), true, DoUNDO));
            IButtonInfo[] rtn = (IButtonInfo[])buttons.ToArray(typeof(IButtonInfo));
            return rtn;
        }

        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // Binds each header editor to its field in the summary table; a null table leaves the
            // current bindings untouched.
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(this.txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(this.txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(this.txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(this.txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(this.txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(this.txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(this.txtCreationDate, dataSource, tb_Business.CreationDate);
            // txtWarehouse binds WarehouseID and txtWarehouse_ binds TraderID, matching the
            // summary grid where WarehouseID is the target warehouse column and TraderID the
            // source warehouse column.
            DataBinder.BindingTextEdit(this.txtWarehouse, dataSource, tb_Business.WarehouseID);
            DataBinder.BindingTextEdit(this.txtWarehouse_, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(this.txtConnectedID, dataSource, tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(this.txtDONO, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(this.txtRemark, dataSource, tb_Business.Remark);
            DataBinder.BindingTextEdit(this.txtSalesman, dataSource, tb_Business.PersonID);
        }
        protected override void CreateOneDetail(int buttonIndex)
        {
            // buttonIndex 0 appends a row at the end and 1 inserts a row at the focused position.
            // With an empty grid the request always becomes an append, because there is no focused
            // row to insert before.
            if (buttonIndex == 0) gvDetail.MoveLast();//如果新增且是新增行，跳转到最后一行（想相应快捷菜单）
            if (gvDetail.RowCount == 0) buttonIndex = 0;//如果新增了明细行没有保存，则还是新增第1行
            DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
            // The new row's Queue value is generated from the existing Queue values in the detail
            // grid.
            string newQueue = new GenerateSortID().Generate(this.gvDetail, this.colD_Queue);
            row[tb_BusinessDetail.Queue] = newQueue;
            if (buttonIndex == 0)
            {
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(row);
                // The grid is refreshed after the row is added so RowCount includes it; only then
                // can focus be moved to the last handle.
                gcDetail.RefreshDataSource(); //增加行以后刷新一下，否则gridview还是为0行，也可以用make row visible解决
                gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
            }
            else
                if (buttonIndex == 1)
                {
                    // Inserting at the focused handle pushes the current row down, then focus is
                    // moved up one handle.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(row, this.gvDetail.FocusedRowHandle);
                    gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
                }
            // Focus is left on the first visible column so typing starts in the goods code cell.
            gvDetail.FocusedColumn = gvDetail.VisibleColumns[0];
        }

        public override string AppAskStrWhenSave()
        {
            // Prompt shown after a save, asking whether to approve and confirm receipt or keep the
            // document as a draft.
            return "保存成功！是否审核并确认收货，否则存稿？";
        }
        public override string AppAskStr()
        {
            return "是否审核并确定收货？";
        }
        //简单的验证摘要数据
        private bool ValidatingSummaryData(DataTable summary)
        {
            // Both editor checks go through Assertion.AssertEditorEmpty with their own messages;
            // the method returns true once both calls return.
            Assertion.AssertEditorEmpty(this.txtWarehouse, "仓库不能为空!");
            Assertion.AssertEditorEmpty(this.txtSalesman, "经办人不能为空!");
            return true;
        }

        //简单的验证明细数据
        private bool ValidatingDetailData(DataTable detail)
        {
            // Walks the grid rows by display text and stops at the first bad row: a missing goods
            // code, or a quantity that converts to 0. Focus goes to the offending cell before the
            // warning is shown.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (Common.ConvertEx.ToString(this.gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    this.gcDetail.Focus();
                    this.gvDetail.FocusedRowHandle = i;
                    this.gvDetail.FocusedColumn = colD_GoodsID;
                    Msg.Warning("货号不能为空!");
                    return false;
                }

                if (Common.ConvertEx.ToDecimal(this.gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.Qty)) == 0)
                {
                    this.gcDetail.Focus();
                    this.gvDetail.FocusedRowHandle = i;
                    this.gvDetail.FocusedColumn = colD_Qty;
                    Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 查询单据
        /// </summary>
        /// <returns></returns>
        protected override bool DoSearchSummary()
        {
            // Filters by the typed document number, both warehouse IDs, the operator ID and the
            // date range. The boolean and the two trailing nulls are passed as false, null and
            // null.
            DataTable summaryList = (_BLL as bllBusiness).GetSummaryByParam(
                              this.txt_DocNo.Text,
                              ConvertEx.ToString(this.txt_WarehouseAO.EditValue),
                              ConvertEx.ToString(this.txt_Warehouse.EditValue),
                              ConvertEx.ToString(this.txt_Salesman.EditValue),
                              this.txt_DocDateFrom.DateTime,
                              this.txt_DocDateTo.DateTime, false, null, null);
            base.DoBindingSummaryGrid(summaryList);
            base.ShowSummaryPage(true);
            // A non-empty document number not yet in the combo list is added to it, so earlier
            // searches can be picked again.
            if (!this.txt_DocNo.Properties.Items.Contains(this.txt_DocNo.Text.Trim()) &&
                 this.txt_DocNo.Text.Trim() != "")
                this.txt_DocNo.Properties.Items.Add(this.txt_DocNo.Text.Trim());
            // Returns true only when a table came back with at least one row.
            return summaryList != null && summaryList.Rows.Count > 0;
        }

        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // The data source is cleared before the new detail table is assigned, so the grid
            // rebinds from scratch.
            this.gcDetail.DataSource = null;
            this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
            // The attachment table from the same dataset becomes the attachment control's storage,
            // and the control then rebinds to it.
            DataTable attach = dataSource.Tables[tb_AttachFile.__TableName];
            this.ucAttachment1.StorateStrategy.AttachmentStorage = attach;
            this.ucAttachment1.DoBindDataSource();
        }

        #region 打印功能
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="button"></param>
        public override void DoPrint(IButtonInfo button)
        {
            // Print, preview and design all use the same report file and the key of the focused
            // summary row, and differ only in the PrintOption passed.
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(keyFieldValue, "rptBusinessAI.frx", PrintOption.QuickPrint, this);
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public override void DoPreview(IButtonInfo button)
        {
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(keyFieldValue, "rptBusinessAI.frx", PrintOption.Preview, this);
        }
        /// <summary>
        /// 打印设计
        /// </summary>
        /// <param name="button"></param>
        public override void DoPrintDesign(IButtonInfo button)
        {
            string keyFieldValue = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(keyFieldValue, "rptBusinessAI.frx", PrintOption.Designer, this);
        }
        #endregion

        public override void DoExport(IButtonInfo button)
        {
            // Exports the summary grid, not the detail lines, with the form caption as title, and
            // passes the result to OpenSelect.
            base.OpenSelect(Library.ExcelHelp.ExportGridViewToExcel(this.gvSummary, this.Text));
        }

        private void ucAttachment1_OnPostAttachmentData(object data)
        {
            this.AssertFocusedRow();
            // A new document has no key until it is saved, so uploads are skipped here; DoSave
            // posts them once the document number exists.
            if (this._UpdateType == UpdateType.Addnew) return;//主表不存在时不允许上传附件
            string docNo = this.GetSummaryFieldValue(tb_Business.__KeyName);
            this.PostAttachFiles(data as DataTable, docNo);
        }

        private void PostAttachFiles(DataTable files, string docNo)
        {
            // With an empty document number nothing is stamped or saved.
            if (docNo == string.Empty) return;
            foreach (DataRow attach in files.Rows)
            {
                // Only newly added attachment rows get the document key; rows loaded from storage
                // keep theirs.
                if (attach.RowState == DataRowState.Added)//新增行添加业务主键
                    attach[tb_AttachFile.DocID] = docNo;
            }
            this._BLL.SaveAttachedFile(files);
            // AcceptChanges after saving clears the Added state, so the same files are not stamped
            // and sent again on the next save.
            files.AcceptChanges();
        }

        /// <summary>
        /// 字段国际化
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            // Each text is looked up in the current language by key. Some keys are the bare
            // control name, while form-specific labels use this.Name plus "." plus the control
            // name.
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);

            #region 查询方案

            lab_AINO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_AINO.Name);
            lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateFrom.Name);
            lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateTo.Name);

            #endregion

            #region Summary表表头

            this.colAINO.SummaryItem.DisplayFormat = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            #endregion

            this.lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);

            this.labWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labWarehouse.Name);
            this.labWarehouseAO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labWarehouseAO.Name);

            // Grid column captions are set through SetLanToGrid for the summary grid, the detail
            // grid and the goods lookup's popup view.
            LanguageProvider.SetLanToGrid(gvSummary);
            LanguageProvider.SetLanToGrid(this.gvDetail);
            LanguageProvider.SetLanToGrid(this.CustomGridLookUpEditGoodsID.View);

            #region 表单编辑页面


            labAINO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAINO.Name);
            labOperator.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labOperator.Name);
            this.labHappenDay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            labCreatedBy.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreatedBy.Name);
            labCreationDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreationDate.Name);
            labAppUser.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppUser.Name);
            labAppDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppDate.Name);
            labQtyAI.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labQtyAI.Name);
            labAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAmount.Name);

            txtConnectedID.ToolTip = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + ".txtConnectedID.ToolTip");
            #endregion
        }

        #region 明细内横向关联
        /// <summary>
        /// 横向关联采购订单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the detail picker with this form's business object as the source, and
            // BusinessDetailCallBack receives the selected lines.
            frmSelectBusinessDetail.Execute(sender as DevExpress.XtraEditors.ButtonEdit,
                this._BLL as ISelectBusinessDetailable, //作为源表BLL(出库单)
                new BusinessDetailCallBack(BusinessDetailCallBack),
                this.Name);
        }
        /// <summary>
        /// 采购订单回填方法
        /// </summary>
        /// <param name="resultDataTable"></param>
        private void BusinessDetailCallBack(DataTable resultDataTable)
        {
            // An empty or null selection changes nothing, so the current lines survive.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;

            //先删除掉对应行
            for (int i = 0; i < this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow removeRow = this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (removeRow.RowState == DataRowState.Deleted) continue;
                // Delete on a newly added row detaches it and removes it from the collection, so i
                // is stepped back. Rows already stored stay in the table marked Deleted, and the
                // loop moves past them.
                removeRow.Delete();
                if (removeRow.RowState == DataRowState.Detached) i--;
            }
            // The source document number is taken from the first selected row's OrderID.
            this.SetEditorBindingValue(this.txtConnectedID, resultDataTable.Rows[0]["OrderID"]);
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow bdRow = resultDataTable.Rows[i];
                // Lines whose quantity converts to 0 are skipped, so no zero-quantity row is
                // created.
                if (ConvertEx.ToDecimal(bdRow["Qty"].ToString()) == 0) continue; //忽略缺货行
                // Each copied line is appended at the end, whatever row was focused, and the new
                // row becomes focused so its handle can be read next.
                this.CreateOneDetail(0);//新行不管当前行
                int newRowHandle = this.gvDetail.FocusedRowHandle;
                this.gvDetail.SetRowCellValue(newRowHandle, colD_GoodsID, bdRow["GoodsID"]);
                this.gvDetail.SetRowCellValue(newRowHandle, colD_GoodsName, bdRow["GoodsName"]);
                this.gvDetail.SetRowCellValue(newRowHandle, colD_Specifications, bdRow["Specifications"]);
                this.gvDetail.SetRowCellValue(newRowHandle, colD_Unit, bdRow["Unit"]);
                this.gvDetail.SetRowCellValue(newRowHandle, colD_Qty, bdRow["Qty"]);
                this.gvDetail.SetRowCellValue(newRowHandle, colD_Price, bdRow["Price"]);
                // Amount is copied from the source line; the price and quantity writes just before
                // it also raise OnCellValueChanged, which recomputes the amount from them.
                this.gvDetail.SetRowCellValue(newRowHandle, colD_Amount, bdRow["Amount"]);
                this.gvDetail.UpdateCurrentRow();
            }
        }
        #endregion
        /// <summary>
        /// 屏蔽条码按钮
        /// </summary>
        public override void GetBarcodeButton()
        {

        }
        /// <summary>
        /// 屏蔽导入按钮
        /// </summary>
        public override void GetImportButton()
        {

        }
        /// <summary>
        /// 重写定位方法：转移定位行以防刷新之后找不到新行
        /// </summary>
        public override int LocateFocusedRowHandleByDisplay(string docNo)
        {
            // Finds the summary row whose document-number column shows docNo, searching from row
            // 0, and returns its handle.
            int focusedHandle = this.gvSummary.LocateByDisplayText(0, this.colAINO, docNo);
            return focusedHandle;
        }
    }
}
