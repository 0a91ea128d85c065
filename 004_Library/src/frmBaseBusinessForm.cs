/*
 * Base form for business documents. It has a summary list page and an edit page, where the header
 * is bound to _BLL.DataBinder and the detail grid to the detail table of _BLL.CurrentBusiness.
 * Each toolbar action loads, clones, saves, deletes, approves or reverses a document through _BLL,
 * then refreshes the summary row and switches between view and edit mode. _UpdateType holds the
 * current mode and is read by the detail handlers. Goods search, barcode and history-price
 * callbacks fill detail rows. The editor Validating handlers recompute price, discount, quantity
 * and amount, and UpdateDetailAmount copies the grid totals into the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using Core;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Models;

namespace Library
{
    /// <summary>
    /// 业务单据窗体：单据列表页与编辑页（表头+明细表格），新增、修改、保存、取消、删除、审核、反审核、
    /// 复制、打印、收付款、条码、导入、批量操作，明细表格的商品/价格查询与数量、价格、折扣的计算。
    /// </summary>
    public class frmBaseBusinessForm : frmBaseDataForm
    {
        /// <summary>单据业务对象，子类在InitializeForm中设定。</summary>
        protected bllBaseBusiness _BLL;
        /// <summary>
        /// Status label placed on the navigator panel. It starts with the view-mode text.
        /// </summary>
        protected System.Windows.Forms.Label lbStateName;
        /// <summary>
        /// Label placed beside the status label. No text is set here.
        /// </summary>
        protected System.Windows.Forms.Label labOrderID;

        public frmBaseBusinessForm()
        {
            CreateTabPages();
            // Both labels are created in code and added to gcNavigator at fixed positions along
            // the top, 100 pixels apart.
            this.lbStateName = new System.Windows.Forms.Label();
            this.labOrderID = new System.Windows.Forms.Label();
            this.lbStateName.AutoSize = true;
            this.lbStateName.ForeColor = System.Drawing.Color.Blue;
            this.lbStateName.Location = new System.Drawing.Point(260, 6);
            this.lbStateName.Name = "lbStateName";
            this.lbStateName.Text = "[查看模式]";
            this.labOrderID.AutoSize = true;
            this.labOrderID.Location = new System.Drawing.Point(360, 6);
            this.labOrderID.Name = "labOrderID";
            this.gcNavigator.Controls.Add(this.lbStateName);
            this.gcNavigator.Controls.Add(this.labOrderID);
        }

        /// <summary>明细表格（DevGridView的明细）。</summary>
        protected GridView DetailView
        {
            // Null when there is no summary view or when its DetailView is not a GridView, so
            // callers test for null before using it.
            get { return _SummaryView == null ? null : _SummaryView.DetailView as GridView; }
        }

        protected DataTable DetailTable
        {
            // Indexes CurrentBusiness by the detail table name. It is valid only after _BLL has
            // loaded or created a document.
            get { return _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName]; }
        }

        #region 初始化

        /// <summary>
        /// 生成按钮，设定明细表格（增加/插入/删除按钮、按键、行号、自定义列），查看状态。不查询数据。
        /// </summary>
        protected override void InitializeForm()
        {
            // Layout, events and column customization are set up only when a detail grid exists.
            // The base initialization runs afterwards in either case.
            GridView detail = DetailView;
            if (detail != null && detail.GridControl != null)
            {
                DevStyle.SetGridControlLayout(detail.GridControl, true);
                DevStyle.SetDetailGridViewLayout(detail);
                // Add, insert and delete clicks on the grid's navigator go to
                // OnEmbeddedNavigatorButtonClick.
                detail.GridControl.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;
                detail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
                detail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
                frmGridCustomize.RegisterGrid(detail);
            }
            base.InitializeForm();
        }

        public override void InitButtons()
        {
            // Buttons are added in this order, which is the order they appear on the toolbar.
            AddCommonButtons();
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnCopy", ResImage._24_Copy, DoCopy) });
            Buttons.AddRange(GetBusinessButtons());
            GetPaymentButton();
            GetFinishButton();
            GetBarcodeButton();
            GetImportButton();
            AddPrintButtons();
            // Reflection finds the most-derived public DoPrintVoucher. The voucher item goes under
            // btnPrint only when a subclass overrides that method, so the empty base version never
            // shows a button.
            if (GetType().GetMethod("DoPrintVoucher").DeclaringType != typeof(frmBaseBusinessForm))
                ((ButtonInfo)Buttons.GetButtonByName("btnPrint")).Items.Add(CreateButton("btnPrintVoucher", ResImage._16_PrintDirect, DoPrintVoucher));
            AddExportButton();
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnModifyHistory", ResImage._24_List, DoShowModifyHistory) });
            GetMultiButtons();
            AddCloseButton();
        }

        /// <summary>审核、反审核。</summary>
        public virtual IButtonInfo[] GetBusinessButtons()
        {
            return new IButtonInfo[] {
                CreateButton("btnApproval", ResImage._24_Approval, DoApproval),
                CreateButton("btnUNDO", ResImage._24_UnCheck, DoUNDO) };
        }

        /// <summary>
        /// Empty hook. A subclass adds its own payment button here.
        /// </summary>
        public virtual void GetPaymentButton()
        {
        }

        /// <summary>
        /// Empty hook for a finish button.
        /// </summary>
        public virtual void GetFinishButton()
        {
        }

        public virtual void GetBarcodeButton()
        {
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnBarcode", ResImage._24_Barcode, DoBarcode) });
        }

        public virtual void GetImportButton()
        {
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnImport", ResImage._24_Import, DoMultiImport) });
        }

        /// <summary>批量操作（收付款、审核、反审核、打印、导出、删除），按钮名即frmMulti的操作。</summary>
        protected void GetMultiButtons()
        {
            // Every sub-button shares DoMulti. The button's Name is what tells frmMulti which
            // operation to run.
            List<IButtonInfo> items = new List<IButtonInfo>();
            foreach (string name in new string[] { "btnMultiPayment", "btnMultiApproval", "btnMultiUNDO", "btnMultiPrint", "btnMultiExport", "btnMultiDelete" })
                items.Add(CreateButton(name, null, DoMulti));
            Buttons.AddRange(new IButtonInfo[] { ToolbarRegister.CreateListButton("btnMulti", Caption("btnMulti"), ResImage._24_MutiApproval, new Size(57, 28), true, null, items) });
        }

        protected override void SetEditMode()
        {
            base.SetEditMode();
            // In edit mode the document-level actions are turned off and only barcode entry is
            // turned on.
            SetButtonsEnable(false, "btnCopy", "btnApproval", "btnUNDO", "btnPayment", "btnMulti", "btnModifyHistory", "btnFinish", "btnUnFinished");
            SetButtonsEnable(true, "btnBarcode");
        }

        protected override void SetViewMode()
        {
            base.SetViewMode();
            // Every data-dependent button needs at least one row in the summary view.
            bool hasData = _SummaryView != null && _SummaryView.RowCount > 0;
            // Each action checks ButtonAuthorized with its own numeric value. Copy, approval and
            // reversal also require _AllowDataOperate.
            _buttons.GetButtonByName("btnCopy").Enable = hasData && _AllowDataOperate && ButtonAuthorized(128);
            _buttons.GetButtonByName("btnPrintVoucher").Enable = hasData && ButtonAuthorized(32);
            _buttons.GetButtonByName("btnApproval").Enable = hasData && _AllowDataOperate && ButtonAuthorized(8);
            _buttons.GetButtonByName("btnUNDO").Enable = hasData && _AllowDataOperate && ButtonAuthorized(16);
            _buttons.GetButtonByName("btnPayment").Enable = hasData && _AllowDataOperate;
            _buttons.GetButtonByName("btnMulti").Enable = hasData && _AllowDataOperate;
            _buttons.GetButtonByName("btnModifyHistory").Enable = hasData;
            _buttons.GetButtonByName("btnFinish").Enable = hasData && _AllowDataOperate;
            _buttons.GetButtonByName("btnUnFinished").Enable = hasData && _AllowDataOperate;
            // Barcode entry is off in view mode, since DoBarcode works only while adding or
            // editing.
            _buttons.GetButtonByName("btnBarcode").Enable = false;
        }

        protected override void OnAddDetailKey()
        {
            // Appends a row, then returns focus to the last active editor if it can take focus.
            CreateOneDetail(0);
            if (_ActiveEditor != null && _ActiveEditor.CanFocus) _ActiveEditor.Focus();
        }

        #endregion

        #region 子类实现的方法

        /// <summary>
        /// Hook for binding the header editors. The base does nothing.
        /// </summary>
        protected virtual void DoBindingSummaryEditor(DataTable dataSource)
        {
        }

        protected virtual void DoBindingDetailGrid(DataSet dataSource)
        {
            if (DetailView != null && DetailView.GridControl != null)
            {
                // Clearing the source first makes the grid drop its old binding before the detail
                // table is assigned.
                DetailView.GridControl.DataSource = null;
                DetailView.GridControl.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
            }
        }

        /// <summary>
        /// Returning false ends DoSave with no message and leaves the form in edit mode.
        /// </summary>
        protected virtual bool ValidatingSummaryData(DataTable summary)
        {
            return true;
        }

        /// <summary>去掉没有商品编号的明细行。</summary>
        protected virtual bool ValidatingDetailData(DataTable detail)
        {
            // Walks backwards so that removing a row does not shift rows not yet visited. Rows
            // already marked Deleted are skipped, because reading their current values throws.
            // This removes blank rows, such as the empty trailing row that CreateOneDetail adds.
            for (int i = detail.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = detail.Rows[i];
                if (row.RowState != DataRowState.Deleted && ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                    detail.Rows.Remove(row);
            }
            return true;
        }

        /// <summary>
        /// Question asked before approval. A subclass can override the wording.
        /// </summary>
        public virtual string AppAskStr()
        {
            return "确定要审核单据吗？";
        }

        /// <summary>
        /// Question asked after a successful save. A yes runs DoApproval.
        /// </summary>
        public virtual string AppAskStrWhenSave()
        {
            return "保存成功！是否立即审核单据，否则存稿？";
        }

        /// <summary>
        /// 未审核的出库单据：不允许负库存的仓库中，各商品（按色号、仓库合计）的数量不能超过库存，不足时提示并返回false。
        /// </summary>
        public virtual bool IsCheckOrStock(DateTime happenday, string WarehouseID_Adjust)
        {
            // Only documents with a negative IsAddStock value that are not yet approved are
            // checked. All others pass at once.
            if (ConvertEx.ToInt(_BLL.DataBindRow[tb_Business.IsAddStock]) >= 0 || _BLL.IsApproved(_BLL.DataBindRow)) return true;
            DataTable detail = DetailTable;
            // ToTable(true, …) keeps distinct GoodsID/BatchNo/WarehouseID combinations from
            // non-deleted rows. Each combination is checked once even if it appears on several
            // lines.
            DataTable lines = new DataView(detail, "", "", DataViewRowState.CurrentRows).ToTable(true, tb_BusinessDetail.GoodsID, tb_BusinessDetail.BatchNo, tb_BusinessDetail.WarehouseID);
            foreach (DataRow line in lines.Rows)
            {
                // Column indexes follow the column order given to ToTable.
                string goodsID = ConvertEx.ToString(line[0]), batchNo = ConvertEx.ToString(line[1]), warehouseID = ConvertEx.ToString(line[2]);
                DataRow goods = FindGoods(goodsID);
                DataRow[] warehouse = DataDictCache.Cache.Warehouse.Select("WarehouseID='" + warehouseID.Replace("'", "''") + "'");
                // A combination is skipped when the goods is not cached, its AttributeCodes is not
                // "Goods", or its warehouse has IsAllowNegative "Y". A warehouse missing from the
                // cache is still checked.
                if (goods == null || ConvertEx.ToString(goods[tb_Goods.AttributeCodes]) != "Goods"
                    || (warehouse.Length > 0 && ConvertEx.ToString(warehouse[0]["IsAllowNegative"]) == "Y")) continue;
                // Quotes are doubled for DataTable filter literals. isnull(BatchNo,'') lets a null
                // batch match an empty batch number.
                string filter = "GoodsID='" + goodsID.Replace("'", "''") + "' and isnull(BatchNo,'')='" + batchNo.Replace("'", "''") + "' and WarehouseID='" + warehouseID.Replace("'", "''") + "'";
                // Sums Qty over every detail line with this combination. For example, lines of 3
                // and 4 give 7, which is compared with the cached StockQty. With no stock row the
                // stock counts as 0, so any positive quantity fails.
                decimal qty = ConvertEx.ToDecimal(detail.Compute("sum(Qty)", filter));
                DataRow[] stock = DataDictCache.Cache.Stock.Select(filter);
                decimal stockQty = stock.Length > 0 ? ConvertEx.ToDecimal(stock[0]["StockQty"]) : 0;
                if (qty > stockQty)
                {
                    // The warning shows both quantities with up to four decimals. The first
                    // shortfall stops the check and returns false.
                    Msg.Warning("商品【" + ConvertEx.ToString(goods[tb_Goods.GoodsName]) + "/" + goodsID + "/" + batchNo + "】库存" + stockQty.ToString("0.####")
                        + "，无法满足" + qty.ToString("0.####") + "，敬请核实！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>按单号找汇总表格中的行。</summary>
        public virtual int LocateFocusedRowHandleByDisplay(string docNo)
        {
            // Returns -1 when there is no summary grid.
            GridView view = SummaryGridView;
            if (view == null) return -1;
            // Searches the key column from handle 0. A negative handle means the document was not
            // found, and SaveCompleted tests for that.
            return view.LocateByValue(0, view.Columns.ColumnByFieldName(_BLL.KeyFieldName), docNo);
        }

        #endregion

        #region 新增、修改、查看、保存、取消、删除、复制

        public override void DoAdd(IButtonInfo sender)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Loads with key "-", as DoCancel does when it resets the edit page. NewBusiness
                // then creates the new document in CurrentBusiness.
                _BLL.GetBusinessByKey("-", true);
                _BLL.NewBusiness();
                DoBindingSummaryEditor(_BLL.DataBinder);
                DoBindingDetailGrid(_BLL.CurrentBusiness);
                // The mode is set to Add before the edit-mode and button refresh, so
                // ButtonStateChanged receives Add.
                _UpdateType = UpdateType.Add;
                SetEditMode();
                ButtonStateChanged(_UpdateType);
                ShowDetailPage(true);
                // Adds an empty first detail row. CreateOneDetail does this only in add or edit
                // mode, so the mode must already be set.
                CreateOneDetail(0);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        public override void DoViewContent(IButtonInfo sender)
        {
            AssertFocusedRow();
            // The key comes from the focused summary row. _UpdateType is not changed here, so each
            // caller decides the mode.
            _BLL.GetBusinessByKey(GetSummaryFieldValue(_BLL.KeyFieldName), true);
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            ShowDetailPage(true);
            ButtonStateChanged(_UpdateType);
        }

        public override void DoEdit(IButtonInfo sender)
        {
            AssertFocusedRow();
            // The document is loaded and shown before the approval check. An approved document
            // therefore stays on screen in view mode.
            DoViewContent(sender);
            // Approval is read from the summary row, not from the reloaded DataBindRow.
            if (_BLL.IsApproved(_SummaryView.GetDataRow(_SummaryView.FocusedRowHandle)))
            {
                Msg.Warning("单据已经审核，不能修改!");
                return;
            }
            _UpdateType = UpdateType.Modify;
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            ShowDetailPage(true);
            // Adds a blank row after the existing lines for new input.
            CreateOneDetail(0);
        }

        /// <summary>复制选中的单据为新单据。</summary>
        public virtual void DoCopy(IButtonInfo sender)
        {
            // Loads the selected document, and CloneBusiness makes it a new one. The header and
            // detail are rebound to the result, and the mode is Add, so DoSave inserts it under a
            // new key. Unlike DoAdd, no blank row is appended.
            DoViewContent(sender);
            _BLL.CloneBusiness();
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            _UpdateType = UpdateType.Add;
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            ShowDetailPage(true);
        }

        /// <summary>
        /// 保存单据：验证（Assertion抛出的异常只提示，保持编辑状态）、写日志、保存，成功后回到查看状态并询问是否审核。
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            try
            {
                UpdateLastControl();
                // Validation runs in order: header, then detail (which removes rows with no goods
                // ID), then stock. Any false return leaves the form in edit mode.
                if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;
                if (!ValidatingDetailData(DetailTable)) return;
                // When HappenDay cannot be converted, today's date is used.
                if (!IsCheckOrStock(ConvertEx.ToDateTime(_BLL.DataBindRow[tb_Business.HappenDay]) ?? DateTime.Today, "")) return;
                // A change is logged before saving. A new document is logged only after saving, at
                // the point where its key is known.
                if (_UpdateType == UpdateType.Modify) _BLL.WriteLog(_UpdateType);
                DataSet saveData = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
                SaveResult result = _BLL.Update(saveData, true);
                if (!result.Success)
                {
                    Msg.Warning("保存失败!" + result.Description);
                    return;
                }
                if (_UpdateType == UpdateType.Add)
                {
                    // The key returned by the save is written to the bound row. SaveCompleted and
                    // the log then use the saved document number.
                    _BLL.DataBindRow[_BLL.KeyFieldName] = result.KeyValue;
                    _BLL.WriteLog(_UpdateType);
                }
                // The summary row is updated from the saved header, and the header editors are
                // rebound.
                UpdateSummaryRow(_BLL.DataBindRow);
                DoBindingSummaryEditor(_BLL.DataBinder);
                SaveCompleted(sender);
            }
            catch (Exception ex)
            {
                // Any exception from validation or saving becomes a warning. SaveCompleted is not
                // reached, so the form stays in edit mode.
                Msg.Warning(ex.Message);
            }
        }

        /// <summary>
        /// 单据已保存：回到查看状态，定位到该单据，询问是否审核。
        /// </summary>
        protected void SaveCompleted(IButtonInfo sender)
        {
            // The key is read before the mode changes. Focus returns to that document's summary
            // row, because DoApproval works on the focused summary row.
            string docNo = ConvertEx.ToString(_BLL.DataBindRow[_BLL.KeyFieldName]);
            _UpdateType = UpdateType.None;
            SetViewMode();
            ButtonStateChanged(_UpdateType);
            int handle = LocateFocusedRowHandleByDisplay(docNo);
            if (handle >= 0) _SummaryView.FocusedRowHandle = handle;
            // The question is asked only for an unapproved document whose approval button
            // SetViewMode left enabled: rows exist, data operations are allowed, and the user is
            // authorized.
            if (!_BLL.IsApproved(_BLL.DataBindRow) && _buttons.GetButtonByName("btnApproval").Enable
                && Msg.AskQuestion(AppAskStrWhenSave()))
                DoApproval(sender);
        }

        public override void DoCancel(IButtonInfo sender)
        {
            // Declining changes nothing and keeps the edit mode.
            if (!Msg.AskQuestion("要取消修改吗?")) return;
            // Whether this was an add is captured before _UpdateType is reset.
            bool wasAdd = _UpdateType == UpdateType.Add;
            _UpdateType = UpdateType.None;
            SetViewMode();
            // A cancelled new document, or one with no focused row, is cleared with key "-" and
            // the list page is shown. Otherwise the focused document is reloaded, which discards
            // the edits.
            if (wasAdd || _SummaryView.FocusedRowHandle < 0)
            {
                _BLL.GetBusinessByKey("-", true);
                ButtonStateChanged(_UpdateType);
                ShowSummaryPage(true);
            }
            else
                DoViewContent(sender);
        }

        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // Approved documents cannot be deleted. The key is taken from the focused summary row.
            if (_BLL.IsApproved(row))
            {
                Msg.Warning("单据已经审核，不能删除!");
                return;
            }
            if (!Msg.AskQuestion("真的要删除这张单据吗?")) return;
            DeleteResult result = _BLL.Delete(ConvertEx.ToString(row[_BLL.KeyFieldName]));
            if (result.Success)
            {
                // The summary row is removed only after the delete succeeds.
                DeleteSummaryRow(_SummaryView.FocusedRowHandle);
                ShowSummaryPage(true);
            }
            else
                Msg.Warning("删除失败!" + result.Description);
        }

        #endregion

        #region 审核、反审核、收付款、历史、批量、导入、条码

        public virtual void DoApproval(IButtonInfo sender)
        {
            AssertFocusedRow();
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // An approved document is refused before any question is asked.
            if (_BLL.IsApproved(row))
            {
                Msg.Warning("单据已经审核!");
                return;
            }
            if (!Msg.AskQuestion(AppAskStr())) return;
            // The document is reloaded before the stock check, so the check uses its stored detail
            // lines. A shortfall cancels approval without a call to _BLL.
            DoViewContent(sender);
            if (!IsCheckOrStock(ConvertEx.ToDateTime(_BLL.DataBindRow[tb_Business.HappenDay]) ?? DateTime.Today, "")) return;
            // Approval is applied to the summary row. AfterApprove refreshes the display.
            ApproveResult result = _BLL.ApprovalBusiness(row);
            AfterApprove(result);
        }

        public virtual void DoUNDO(IButtonInfo sender)
        {
            AssertFocusedRow();
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            if (!_BLL.IsApproved(row))
            {
                Msg.Warning("单据未审核!");
                return;
            }
            if (!Msg.AskQuestion("确定要反审核单据吗？")) return;
            // Reversal does no stock check. It only needs the document to be approved and the user
            // to confirm.
            AfterApprove(_BLL.UNDOBusiness(row));
        }

        /// <summary>审核或反审核后刷新汇总行与编辑页。</summary>
        private void AfterApprove(ApproveResult result)
        {
            // A null result gives a generic message. A failed result shows its own description.
            if (result == null || !result.Success)
            {
                Msg.Warning(result == null ? "操作失败!" : result.Description);
                return;
            }
            // Modify is in force while the document is reloaded and its summary row refreshed,
            // then None before the edit page is shown again. PaymentCallBack follows the same
            // pattern, while ImportOrderCallBack uses Add to append a row.
            _UpdateType = UpdateType.Modify;
            _BLL.GetBusinessByKey(GetSummaryFieldValue(_BLL.KeyFieldName), true);
            UpdateSummaryRow(_BLL.DataBindRow);
            _UpdateType = UpdateType.None;
            DoViewContent(null);
            SetViewMode();
        }

        /// <summary>为选中的单据收付款（入库单付款，出库单收款）。</summary>
        public virtual void DoPayment(IButtonInfo sender)
        {
            AssertFocusedRow();
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // A positive IsAddStock passes -1 and any other value passes 1. The amount passed is
            // what is still open: 1000 with 400 already paid gives 600.
            int isAddMoney = ConvertEx.ToInt(row[tb_Business.IsAddStock]) > 0 ? -1 : 1;
            frmPayment.Execute(PaymentCallBack, this.Name, this.Text, isAddMoney, ConvertEx.ToDecimal(row[tb_Business.Amount]) - ConvertEx.ToDecimal(row[tb_Business.Amount_Payment]),
                ConvertEx.ToString(row[tb_Business.OrderID]), ConvertEx.ToString(row[tb_Business.TraderID]));
        }

        public virtual void PaymentCallBack(DataRow resultDataRow)
        {
            // A null row from the payment dialog means nothing is recorded.
            if (resultDataRow == null) return;
            // Uses whichever summary row is focused when the callback runs.
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            string result = _BLL.PaymentBusiness(row, resultDataRow);
            // Success is judged by whether the returned message contains "成功". Any other message
            // is shown as a warning.
            if (result.IndexOf("成功") > -1)
            {
                Msg.ShowInformation(result);
                _UpdateType = UpdateType.Modify;
                _BLL.GetBusinessByKey(GetSummaryFieldValue(_BLL.KeyFieldName), true);
                UpdateSummaryRow(_BLL.DataBindRow);
                _UpdateType = UpdateType.None;
                DoViewContent(null);
                SetViewMode();
            }
            else
                Msg.Warning(result);
        }

        /// <summary>单据的修改记录。</summary>
        public virtual void DoShowModifyHistory(IButtonInfo button)
        {
            AssertFocusedRow();
            // The MDI child is returned as a Form, so its type is checked before the log is shown.
            Form form = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog));
            if (form is frmModifyLog) (form as frmModifyLog).ShowModifyLog(this.Name);
        }

        /// <summary>批量操作：按钮名决定frmMulti的操作。</summary>
        public virtual void DoMulti(IButtonInfo button)
        {
            // The button name tells frmMulti which operation to run. Afterwards the summary is
            // searched again when a summary grid exists.
            frmMulti.Execute("", this.Name, button.Name, SummaryTable);
            if (SummaryGridView != null) DoSearchSummary();
        }

        /// <summary>从Excel导入单据（标题为单据列表与明细表格的列标题，每行一条明细）。</summary>
        public virtual void DoMultiImport(IButtonInfo button)
        {
            GridView summary = SummaryGridView;
            // Both grids are needed, because the import matches Excel columns to the captions of
            // both.
            if (summary == null || DetailView == null) return;
            DataTable data;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only .xls files are offered.
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                data = NPOIExcelHelper.Import(dialog.FileName, summary, DetailView);
            }
            // A null result from the import ends the action with no message.
            if (data == null) return;
            if (data.Rows.Count == 0)
            {
                Msg.ShowInformation("Excel表格中无数据!");
                return;
            }
            // A Remark column is added when the sheet lacks it, so later steps can rely on it.
            if (!data.Columns.Contains(tb_Business.Remark)) data.Columns.Add(tb_Business.Remark, typeof(string));
            string missing = "";
            // Each required field missing from the sheet is named by its detail-grid caption, then
            // its summary-grid caption, and otherwise by the field name. This builds a list such
            // as "[Price],".
            foreach (string field in new string[] { tb_Business.HappenDay, tb_BusinessDetail.WarehouseID, tb_Business.TraderID, tb_BusinessDetail.GoodsID, tb_BusinessDetail.Price })
            {
                DevExpress.XtraGrid.Columns.GridColumn column = DetailView.Columns[field] ?? summary.Columns[field];
                if (!data.Columns.Contains(field)) missing += "[" + (column == null ? field : column.Caption) + "],";
            }
            if (missing != "")
            {
                Msg.Warning("数据源中缺少字段:" + missing + "请检查！");
                return;
            }
            // The import dialog calls ImportOrderCallBack for each imported document.
            frmImportOrdersFromExcel.Execute(ImportOrderCallBack, data, summary, DetailView, _BLL, this.Name, this.Text);
        }

        /// <summary>导入的单据加入汇总表。</summary>
        public virtual void ImportOrderCallBack(DataRow resultDataRow)
        {
            // Nothing is done when there is no summary table.
            if (resultDataRow == null || SummaryTable == null) return;
            _UpdateType = UpdateType.Add;
            UpdateSummaryRow(resultDataRow);
            _UpdateType = UpdateType.None;
        }

        /// <summary>扫描（输入）条码，每行一个，数量为1。</summary>
        public virtual void DoBarcode(IButtonInfo button)
        {
            if (!IsAddOrEditMode) return;
            string text = InputBox("条码录入", "扫描或输入条码（每行一个）：");
            if (string.IsNullOrEmpty(text)) return;
            // Clone copies only the goods schema, so the result table starts empty with the same
            // columns.
            DataTable result = DataDictCache.Cache.Goods.Clone();
            foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each line is trimmed, quotes are doubled for the filter, and the code is matched
                // against Barcode or GoodsID. The first match is used. An unknown code gives a
                // warning, and the remaining lines are still processed.
                string code = line.Trim().Replace("'", "''");
                DataRow[] rows = DataDictCache.Cache.Goods.Select("Barcode='" + code + "' or GoodsID='" + code + "'");
                if (rows.Length == 0)
                {
                    Msg.Warning("条码[" + line.Trim() + "]不存在！");
                    continue;
                }
                result.ImportRow(rows[0]);
            }
            // Missing quantity and price columns are added. Every scanned row gets quantity 1 and
            // price 0, and the 0 price makes BarcodeScanCallBack take the row's existing price or
            // the tag price instead.
            foreach (string column in new string[] { "Qty", "_Qty", "Qty_", "Price" })
                if (!result.Columns.Contains(column)) result.Columns.Add(column, typeof(decimal));
            foreach (DataRow row in result.Rows)
            {
                row["Qty"] = 1; row["_Qty"] = 1; row["Qty_"] = 1; row["Price"] = 0;
            }
            // Scanning one code twice puts quantity 2 on a single line, unless an empty row comes
            // before that line.
            BarcodeScanCallBack(result);
        }

        private static string InputBox(string title, string prompt)
        {
            // Builds a modal dialog in code, which the using block disposes. AcceptsReturn lets
            // Enter add a new line in the box. The text is returned only on OK; otherwise the
            // result is null.
            using (Form form = new Form())
            {
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(320, 220);
                Label label = new Label { Text = prompt, Location = new Point(8, 8), AutoSize = true };
                TextBox box = new TextBox { Multiline = true, Location = new Point(8, 30), Size = new Size(304, 150), AcceptsReturn = true };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(156, 188) };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(236, 188) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }

        /// <summary>打印小票（POS）。</summary>
        public virtual void DoPrintVoucher(IButtonInfo button)
        {
        }

        public override void DoExport(IButtonInfo button)
        {
            // Exports the summary grid titled with the form caption, then passes the result to
            // OpenSelect.
            if (SummaryGridView != null)
                OpenSelect(ExcelHelp.ExportGridViewToExcel(SummaryGridView, this.Text));
        }

        #endregion

        #region 明细表格

        /// <summary>增加(0)或插入(1)一行明细，序号由GenerateSortID产生。</summary>
        protected virtual void CreateOneDetail(int buttonIndex)
        {
            // Does nothing outside add or edit mode, or without a detail grid.
            GridView view = DetailView;
            if (view == null || !IsAddOrEditMode) return;
            DataTable detail = DetailTable;
            // For an append, the view moves to its last row first.
            if (buttonIndex == 0) view.MoveLast();
            // An empty grid has no row to insert before, so the call becomes an append.
            if (view.RowCount == 0) buttonIndex = 0;
            DataRow row = detail.NewRow();
            // Queue is filled only when both the table and the grid have that column.
            // GenerateSortID computes the value from the grid column.
            if (detail.Columns.Contains(tb_BusinessDetail.Queue) && view.Columns.ColumnByFieldName(tb_BusinessDetail.Queue) != null)
                row[tb_BusinessDetail.Queue] = new GenerateSortID().Generate(view, view.Columns.ColumnByFieldName(tb_BusinessDetail.Queue));
            if (buttonIndex == 0)
            {
                // The new row is appended and focused as the last row.
                detail.Rows.Add(row);
                view.GridControl.RefreshDataSource();
                view.FocusedRowHandle = view.RowCount - 1;
            }
            else
            {
                detail.Rows.InsertAt(row, view.FocusedRowHandle);
                view.GridControl.RefreshDataSource();
                view.FocusedRowHandle = view.FocusedRowHandle - 1;
            }
            // Focus goes to the first visible column so typing can begin at once.
            if (view.VisibleColumns.Count > 0) view.FocusedColumn = view.VisibleColumns[0];
        }

        /// <summary>明细表格的增加、插入、删除按钮。</summary>
        protected virtual void OnEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            try
            {
                // The sender is the grid's embedded navigator, and its parent is the grid control.
                GridControl gridControl = (GridControl)((Control)sender).Parent;
                GridView view = (GridView)gridControl.Views[0];
                // Image index 0 appends and 1 inserts. These values are passed straight to
                // CreateOneDetail as buttonIndex.
                if (e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                    CreateOneDetail(e.Button.ImageIndex);
                else if (e.Button == gridControl.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    if (Msg.AskQuestion("真的要删除这条记录?"))
                    {
                        // After the delete, the totals are refreshed without recalculating any row
                        // amount.
                        view.DeleteRow(view.FocusedRowHandle);
                        UpdateDetailAmount(false);
                    }
                }
                // Marking the click handled stops the navigator's own action.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Any exception is shown rather than passed on.
                Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 行金额=单价×数量；表头的数量、金额取明细表格的合计。
        /// </summary>
        protected virtual void UpdateDetailAmount(bool IsEditDetail)
        {
            GridView view = DetailView;
            if (view == null) return;
            // With IsEditDetail and a focused row, the row amount is recalculated as Price×Qty,
            // rounded by ToDecimalAmount: 12.5 × 4 = 50. The grid totals are then refreshed so the
            // next step reads current sums.
            if (IsEditDetail && view.FocusedRowHandle >= 0)
            {
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                decimal amount = ConvertEx.ToDecimalAmount(ConvertEx.ToDecimal(row[tb_BusinessDetail.Price]) * ConvertEx.ToDecimal(row[tb_BusinessDetail.Qty]));
                view.SetFocusedRowCellValue(tb_BusinessDetail.Amount, amount);
                view.UpdateCurrentRow();
                view.UpdateTotalSummary();
            }
            // The header Amount and Qty take the grid column totals. This happens only where both
            // the grid column and the header column exist.
            foreach (string field in new string[] { tb_Business.Amount, tb_Business.Qty })
            {
                if (view.Columns[field] != null && _BLL.DataBinder.Columns.Contains(field))
                    _BLL.DataBindRow[field] = ConvertEx.ToDecimal(view.Columns[field].SummaryItem.SummaryValue);
            }
        }

        /// <summary>
        /// 在明细中找可以填入该商品的行：同商品同色号的行或第一个空行，没有时增加一行。
        /// </summary>
        protected int GetGvDetailFocusedRowHandle(DataRow resultRow)
        {
            GridView view = DetailView;
            string goodsID = ConvertEx.ToString(resultRow[tb_BusinessDetail.GoodsID]);
            string batchNo = resultRow.Table.Columns.Contains(tb_BusinessDetail.BatchNo) ? ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]) : "";
            // Returns the first row that either has no goods ID or has the same goods and batch,
            // so an earlier blank row wins over a later match. The warehouse is not compared.
            for (int i = 0; i < view.RowCount; i++)
            {
                string rowGoods = ConvertEx.ToString(view.GetRowCellValue(i, tb_BusinessDetail.GoodsID));
                if (rowGoods == "" || (rowGoods == goodsID && ConvertEx.ToString(view.GetRowCellValue(i, tb_BusinessDetail.BatchNo)) == batchNo))
                {
                    view.FocusedRowHandle = i;
                    return i;
                }
            }
            // When no row matches, a row is appended and the new focused handle is returned.
            CreateOneDetail(0);
            return view.FocusedRowHandle;
        }

        /// <summary>用户可用的仓库返回其编号，否则为""（"ALLStock"为全部库存）。</summary>
        protected string GetWarehouseID(string warehouseID)
        {
            // Returns "" for an empty ID, for a warehouse not in the cache, or for a non-admin
            // user whose comma-separated Warehouses list lacks it. With "W1,W2", "W2" passes and
            // "W3" does not. Matching is exact, so spaces in the list count.
            if (string.IsNullOrEmpty(warehouseID)) return "";
            if (DataDictCache.Cache.Warehouse.Select("WarehouseID='" + warehouseID.Replace("'", "''") + "'").Length == 0) return "";
            if (!Loginer.CurrentUser.IsAdmin() && Array.IndexOf(ConvertEx.ToString(Loginer.CurrentUser.Warehouses).Split(','), warehouseID) < 0)
                return "";
            return warehouseID;
        }

        /// <summary>查询商品：mode 0打开查询窗体，1按关键字（唯一时直接回填）。</summary>
        protected void SearchGoods(string key, int mode)
        {
            // Mode 0 passes an empty filter so the dialog opens unfiltered. Mode 1 passes the key.
            // The header context is passed as well: IsAddStock, HappenDay (today when unset),
            // TraderID, TraderType when the header has it, and the detail table.
            frmSearchGoods.Execute(mode == 0 ? "" : key, key, ConvertEx.ToInt(_BLL.DataBindRow[tb_Business.IsAddStock]),
                ConvertEx.ToDateTime(_BLL.DataBindRow[tb_Business.HappenDay]) ?? DateTime.Today,
                ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]),
                _BLL.DataBinder.Columns.Contains("TraderType") ? ConvertEx.ToString(_BLL.DataBindRow["TraderType"]) : "",
                DetailTable, SearchStockCallBack, this.Name, false);
        }

        /// <summary>
        /// 选中的商品回填到明细：同商品同色号同仓库的行已存在时定位（或累加数量），否则填入当前行，
        /// 在最后一行时再增加一个空行。
        /// </summary>
        public virtual void SearchStockCallBack(DataRow resultRow, bool IsLocateOrAskLocate)
        {
            if (resultRow == null) return;
            GridView view = DetailView;
            string goodsID = ConvertEx.ToString(resultRow[tb_Goods.GoodsID]);
            string batchNo = ConvertEx.ToString(resultRow[tb_BusinessDetail.BatchNo]);
            string warehouseID = resultRow.Table.Columns.Contains(tb_BusinessDetail.WarehouseID) ? ConvertEx.ToString(resultRow[tb_BusinessDetail.WarehouseID]) : "";
            // Captured before the loop. When not locating, the current row is excluded from the
            // duplicate search.
            int handle = view.FocusedRowHandle;
            for (int i = 0; i < view.RowCount; i++)
            {
                // An empty goods ID skips every row, so no duplicate is ever found.
                if (goodsID == "" || (i == handle && !IsLocateOrAskLocate)) continue;
                // Grid values are trimmed and both sides upper-cased, so goods, batch and
                // warehouse match regardless of case.
                if (ConvertEx.ToString(view.GetRowCellValue(i, tb_BusinessDetail.GoodsID)).Trim().ToUpper() != goodsID.ToUpper()
                    || ConvertEx.ToString(view.GetRowCellValue(i, tb_BusinessDetail.BatchNo)).Trim().ToUpper() != batchNo.ToUpper()
                    || ConvertEx.ToString(view.GetRowCellValue(i, tb_BusinessDetail.WarehouseID)).Trim().ToUpper() != warehouseID.ToUpper()) continue;
                // In locate mode the result's Qty is added to the existing row (5 plus 2 gives 7).
                // The extended quantities and amount are then recalculated, and nothing else is
                // filled.
                if (IsLocateOrAskLocate)
                {
                    view.FocusedRowHandle = i;
                    view.SetRowCellValue(i, tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(view.GetRowCellValue(i, tb_BusinessDetail.Qty)) + ConvertEx.ToDecimal(resultRow["Qty"]));
                    SetQtyExtend(view, i, resultRow);
                    view.UpdateCurrentRow();
                    UpdateDetailAmount(true);
                    return;
                }
                // Otherwise the user is asked. Yes focuses the duplicate row. No ends the search
                // and the goods go into the current row.
                if (Msg.AskQuestion("您选择的商品[" + ConvertEx.ToString(resultRow[tb_Goods.GoodsName]) + "/" + goodsID + "/" + batchNo + "]与第" + (i + 1) + "行重复，是否定位到该行？"))
                {
                    view.FocusedRowHandle = i;
                    return;
                }
                break;
            }
            // An exact, case-sensitive match on the current row means it already holds this goods
            // and batch, so nothing is written.
            if (ConvertEx.ToString(view.GetRowCellValue(handle, tb_BusinessDetail.GoodsID)) == goodsID
                && ConvertEx.ToString(view.GetRowCellValue(handle, tb_BusinessDetail.BatchNo)) == batchNo) return;
            // In locate mode, or with no focused row, GetGvDetailFocusedRowHandle picks an empty
            // or matching row, appending one if needed.
            if (IsLocateOrAskLocate || handle < 0)
            {
                handle = GetGvDetailFocusedRowHandle(resultRow);
                view.FocusedRowHandle = handle;
            }
            // The result row must have Qty, Price and Discount columns. They are read without
            // checking.
            FillDetailRow(view, handle, resultRow);
            view.SetRowCellValue(handle, tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(resultRow["Qty"]));
            SetQtyExtend(view, handle, resultRow);
            view.SetRowCellValue(handle, tb_BusinessDetail.Price, ConvertEx.ToDecimal(resultRow["Price"]));
            view.SetRowCellValue(handle, tb_BusinessDetail.Discount, ConvertEx.ToDecimal(resultRow["Discount"]));
            view.UpdateCurrentRow();
            UpdateDetailAmount(true);
            // When the filled row is last, a blank row is appended. Focus then moves back one row,
            // because CreateOneDetail focuses the new last row.
            if (view.FocusedRowHandle == view.RowCount - 1)
            {
                CreateOneDetail(0);
                view.FocusedRowHandle = view.FocusedRowHandle - 1;
            }
        }

        /// <summary>把商品资料写入明细行。</summary>
        private void FillDetailRow(GridView view, int handle, DataRow goods)
        {
            foreach (string field in new string[] { tb_Goods.GoodsID, tb_Goods.GoodsName, tb_Goods.Color, tb_BusinessDetail.BatchNo, tb_Goods.Specifications,
                tb_Goods.Unit, tb_Goods.Unit_Extend, tb_Goods.Unit_Rate, tb_Goods.Unit_Extend_Weight, tb_Goods.Unit_Area, tb_Goods.Barcode,
                tb_Goods.Brand, tb_Goods.TagPrice, tb_Goods.AttributeCodes })
            {
                // A field is copied only when both the source row and the detail table have it, so
                // missing fields are skipped rather than throwing.
                if (goods.Table.Columns.Contains(field) && DetailTable.Columns.Contains(field))
                    view.SetRowCellValue(handle, field, goods[field]);
            }
            string warehouseID = goods.Table.Columns.Contains(tb_BusinessDetail.WarehouseID) ? ConvertEx.ToString(goods[tb_BusinessDetail.WarehouseID]) : "";
            // The source warehouse is used when GetWarehouseID accepts it and it is not
            // "ALLStock". Otherwise LastWarehouseID is used, but only to fill an empty warehouse
            // cell.
            if (GetWarehouseID(warehouseID) != "" && warehouseID != "ALLStock")
                view.SetRowCellValue(handle, tb_BusinessDetail.WarehouseID, warehouseID);
            else if (goods.Table.Columns.Contains(tb_Goods.LastWarehouseID) && ConvertEx.ToString(goods[tb_Goods.LastWarehouseID]) != ""
                && ConvertEx.ToString(view.GetRowCellValue(handle, tb_BusinessDetail.WarehouseID)) == "")
                view.SetRowCellValue(handle, tb_BusinessDetail.WarehouseID, goods[tb_Goods.LastWarehouseID]);
        }

        /// <summary>件数=数量/单位比率，面积=数量×单位面积，重量=件数×单件重量。</summary>
        private void SetQtyExtend(GridView view, int handle, DataRow goods)
        {
            // A missing column or a value of zero or less skips its cell. For example, qty 24,
            // rate 12, unit area 0.5 and unit weight 3.2 give 2 pieces, area 12 and weight 6.4,
            // each rounded to 2 decimals.
            decimal qty = ConvertEx.ToDecimal(view.GetRowCellValue(handle, tb_BusinessDetail.Qty));
            decimal rate = goods.Table.Columns.Contains(tb_Goods.Unit_Rate) ? ConvertEx.ToDecimal(goods[tb_Goods.Unit_Rate]) : 0;
            decimal area = goods.Table.Columns.Contains(tb_Goods.Unit_Area) ? ConvertEx.ToDecimal(goods[tb_Goods.Unit_Area]) : 0;
            decimal weight = goods.Table.Columns.Contains(tb_Goods.Unit_Extend_Weight) ? ConvertEx.ToDecimal(goods[tb_Goods.Unit_Extend_Weight]) : 0;
            if (rate > 0) view.SetRowCellValue(handle, tb_BusinessDetail.Qty_Extend, ConvertEx.ToDecimalRound(qty / rate, 2));
            if (area > 0) view.SetRowCellValue(handle, tb_BusinessDetail.Qty_Area, ConvertEx.ToDecimalRound(qty * area, 2));
            if (rate > 0 && weight > 0) view.SetRowCellValue(handle, tb_BusinessDetail.Qty_Extend_Weight, ConvertEx.ToDecimalRound(qty / rate * weight, 2));
        }

        /// <summary>扫描或选择的多行商品逐行回填（数量累加）。</summary>
        public virtual void BarcodeScanCallBack(DataTable resultDataTable)
        {
            if (resultDataTable == null || resultDataTable.Rows.Count == 0) return;
            GridView view = DetailView;
            foreach (DataRow row in resultDataTable.Rows)
            {
                // Rows marked deleted, or with a quantity of zero or less, are skipped.
                if (row.RowState == DataRowState.Deleted || ConvertEx.ToDecimal(row["Qty"]) <= 0) continue;
                int handle = GetGvDetailFocusedRowHandle(row);
                FillDetailRow(view, handle, row);
                // The price is chosen in order: the price already on the row, then the source
                // row's price, then the tag price.
                decimal price = ConvertEx.ToDecimal(view.GetRowCellValue(handle, tb_BusinessDetail.Price));
                if (price <= 0) price = ConvertEx.ToDecimal(row[tb_BusinessDetail.Price]);
                if (price <= 0 && row.Table.Columns.Contains(tb_Goods.TagPrice)) price = ConvertEx.ToDecimal(row[tb_Goods.TagPrice]);
                decimal tagPrice = row.Table.Columns.Contains(tb_Goods.TagPrice) ? ConvertEx.ToDecimal(row[tb_Goods.TagPrice]) : 0;
                view.SetRowCellValue(handle, tb_BusinessDetail.Price, price);
                // Discount is price/tag price to 2 decimals, so 80 against 100 gives 0.8. It is 1
                // unless the product of the two is positive.
                view.SetRowCellValue(handle, tb_BusinessDetail.Discount, price * tagPrice > 0 ? ConvertEx.ToDecimalRound(price / tagPrice, 2) : 1);
                // The quantity is added to what the row already holds, so repeated goods build up
                // on one line.
                view.SetRowCellValue(handle, tb_BusinessDetail.Qty, ConvertEx.ToDecimal(view.GetRowCellValue(handle, tb_BusinessDetail.Qty)) + ConvertEx.ToDecimal(row["Qty"]));
                SetQtyExtend(view, handle, row);
                view.UpdateCurrentRow();
                UpdateDetailAmount(true);
            }
        }

        /// <summary>历史价格回填到选中的明细行。</summary>
        public virtual void SearchHistoryPriceCallBack(DataRow resultRow)
        {
            // Works only in add or edit mode with a focused detail row.
            if (resultRow == null || !IsAddOrEditMode) return;
            GridView view = DetailView;
            int handle = view.FocusedRowHandle;
            if (handle < 0) return;
            decimal price = ConvertEx.ToDecimal(resultRow[tb_BusinessDetail.Price]);
            decimal tagPrice = ConvertEx.ToDecimal(view.GetRowCellValue(handle, tb_Goods.TagPrice));
            view.SetRowCellValue(handle, tb_BusinessDetail.Price, price);
            // Uses the result's Discount when it is present and not DBNull. Otherwise the discount
            // is price/tag price, so 45 against 60 gives 0.75, or 1 when there is no tag price.
            if (resultRow.Table.Columns.Contains(tb_BusinessDetail.Discount) && resultRow[tb_BusinessDetail.Discount] != DBNull.Value)
                view.SetRowCellValue(handle, tb_BusinessDetail.Discount, resultRow[tb_BusinessDetail.Discount]);
            else
                view.SetRowCellValue(handle, tb_BusinessDetail.Discount, tagPrice > 0 ? ConvertEx.ToDecimalRound(price / tagPrice, 2) : 1);
            UpdateDetailAmount(true);
        }

        #endregion

        #region 明细表格编辑框的验证

        /// <summary>在明细中写值时不触发各行的计算（_UpdateType暂为None）。</summary>
        private void WriteCells(Action write)
        {
            // The finally block restores the saved mode even when a write throws.
            UpdateType old = _UpdateType;
            _UpdateType = UpdateType.None;
            try { write(); }
            finally { _UpdateType = old; }
        }

        /// <summary>输入的商品编号：按编号或条码查询（唯一时直接回填）。</summary>
        protected void OnGoodsID_Validating(object sender, CancelEventArgs e)
        {
            if (!IsAddOrEditMode) return;
            // Nothing happens for empty text, a missing grid, or text equal to the goods ID
            // already on the row.
            string text = ConvertEx.ToString((sender as BaseEdit).EditValue).Trim();
            GridView view = DetailView;
            if (text == "" || view == null || text == ConvertEx.ToString(view.GetFocusedRowCellValue(tb_BusinessDetail.GoodsID))) return;
            SearchGoods(text, 1);
        }

        /// <summary>单价：不能为负，折扣=单价/零售价。</summary>
        protected void OnPrice_Validating(object sender, CancelEventArgs e)
        {
            decimal price;
            // ReadCellNumber checks the mode and the range. On false nothing is written.
            if (!ReadCellNumber(sender, e, out price)) return;
            GridView view = DetailView;
            // The tag price is read before the writes. The discount is set only when the grid has
            // a Discount column: 80 against 100 gives 0.8, or 1 with no tag price.
            decimal tagPrice = ConvertEx.ToDecimal(view.GetFocusedRowCellValue(tb_Goods.TagPrice));
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(tb_BusinessDetail.Price, price);
                if (view.Columns[tb_BusinessDetail.Discount] != null)
                    view.SetFocusedRowCellValue(tb_BusinessDetail.Discount, tagPrice > 0 ? ConvertEx.ToDecimalRound(price / tagPrice, 2) : 1);
            });
            // Runs after WriteCells has restored the mode, so the row amount and header totals are
            // recalculated.
            UpdateDetailAmount(true);
        }

        /// <summary>折扣：单价=零售价×折扣。</summary>
        protected void OnDiscount_Validating(object sender, CancelEventArgs e)
        {
            decimal discount;
            if (!ReadCellNumber(sender, e, out discount)) return;
            GridView view = DetailView;
            decimal tagPrice = ConvertEx.ToDecimal(view.GetFocusedRowCellValue(tb_Goods.TagPrice));
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(tb_BusinessDetail.Discount, discount);
                // 0.85 × 120 gives a price of 102. With no tag price, the price is left unchanged.
                if (tagPrice > 0) view.SetFocusedRowCellValue(tb_BusinessDetail.Price, ConvertEx.ToDecimalRound(tagPrice * discount, 2));
            });
            UpdateDetailAmount(true);
        }

        /// <summary>数量（本列的字段）：件数=数量/单位比率，面积=数量×单位面积。</summary>
        protected void OnQty_Validating(object sender, CancelEventArgs e)
        {
            decimal qty;
            if (!ReadCellNumber(sender, e, out qty)) return;
            GridView view = DetailView;
            // The value goes to whichever column has focus. Extended quantities are recalculated
            // only for the Qty column and only when the goods is cached.
            string field = view.FocusedColumn == null ? tb_BusinessDetail.Qty : view.FocusedColumn.FieldName;
            DataRow goods = FindGoods(ConvertEx.ToString(view.GetFocusedRowCellValue(tb_BusinessDetail.GoodsID)));
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(field, ConvertEx.ToDecimalQty(qty));
                if (goods != null && field == tb_BusinessDetail.Qty) SetQtyExtend(view, view.FocusedRowHandle, goods);
            });
            UpdateDetailAmount(true);
        }

        /// <summary>件数：数量=件数×单位比率。</summary>
        protected void OnQty_Extend_Validating(object sender, CancelEventArgs e)
        {
            decimal qtyExtend;
            if (!ReadCellNumber(sender, e, out qtyExtend)) return;
            GridView view = DetailView;
            DataRow goods = FindGoods(ConvertEx.ToString(view.GetFocusedRowCellValue(tb_BusinessDetail.GoodsID)));
            // 3 pieces at a rate of 12 give a quantity of 36. A rate of zero, or unknown goods,
            // leaves Qty unchanged.
            decimal rate = goods == null ? 0 : ConvertEx.ToDecimal(goods[tb_Goods.Unit_Rate]);
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(tb_BusinessDetail.Qty_Extend, qtyExtend);
                if (rate > 0) view.SetFocusedRowCellValue(tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(qtyExtend * rate));
            });
            UpdateDetailAmount(true);
        }

        /// <summary>面积：数量=面积/单位面积。</summary>
        protected void OnQty_Area_Validating(object sender, CancelEventArgs e)
        {
            decimal qtyArea;
            if (!ReadCellNumber(sender, e, out qtyArea)) return;
            GridView view = DetailView;
            DataRow goods = FindGoods(ConvertEx.ToString(view.GetFocusedRowCellValue(tb_BusinessDetail.GoodsID)));
            // An area of 18 with a unit area of 0.5 gives a quantity of 36. A unit area of zero
            // leaves Qty unchanged.
            decimal area = goods == null ? 0 : ConvertEx.ToDecimal(goods[tb_Goods.Unit_Area]);
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(tb_BusinessDetail.Qty_Area, qtyArea);
                if (area > 0) view.SetFocusedRowCellValue(tb_BusinessDetail.Qty, ConvertEx.ToDecimalQty(qtyArea / area));
            });
            UpdateDetailAmount(true);
        }

        /// <summary>金额：单价=金额/数量，只更新合计。</summary>
        protected void OnAmount_Validating(object sender, CancelEventArgs e)
        {
            decimal amount;
            if (!ReadCellNumber(sender, e, out amount)) return;
            GridView view = DetailView;
            // The price becomes amount/qty rounded to 4 decimals: 100 over 3 gives 33.3333. A
            // quantity of zero leaves the price unchanged.
            decimal qty = ConvertEx.ToDecimal(view.GetFocusedRowCellValue(tb_BusinessDetail.Qty));
            WriteCells(delegate
            {
                view.SetFocusedRowCellValue(tb_BusinessDetail.Amount, ConvertEx.ToDecimalAmount(amount));
                if (qty != 0) view.SetFocusedRowCellValue(tb_BusinessDetail.Price, ConvertEx.ToDecimalRound(amount / qty, 4));
            });
            view.UpdateCurrentRow();
            view.UpdateTotalSummary();
            // false keeps the typed amount. Recalculating Price×Qty here would replace 100 with
            // 99.9999 before rounding.
            UpdateDetailAmount(false);
        }

        /// <summary>读明细编辑框的数字（0–999999），超出范围时提示并恢复原值。</summary>
        private bool ReadCellNumber(object sender, CancelEventArgs e, out decimal value)
        {
            // value is 0 on every early exit. Nothing is read outside add or edit mode or without
            // a focused detail row.
            value = 0;
            if (!IsAddOrEditMode || DetailView == null || DetailView.FocusedRowHandle < 0) return false;
            BaseEdit editor = sender as BaseEdit;
            // The sender must be a BaseEdit.
            value = ConvertEx.ToDecimal(editor.EditValue);
            // The range 0 to 999999 includes both ends. An out-of-range value restores the old
            // value, and setting e.Cancel keeps focus in the editor.
            if (value < 0 || value > 999999)
            {
                Msg.Warning("请输入正确的数字[0 - 999999]");
                editor.EditValue = editor.OldEditValue;
                e.Cancel = true;
                return false;
            }
            return true;
        }

        private static DataRow FindGoods(string goodsID)
        {
            // An empty ID returns null without querying. Otherwise the first cached match is
            // returned.
            if (goodsID == "") return null;
            DataRow[] rows = DataDictCache.Cache.Goods.Select("GoodsID='" + goodsID.Replace("'", "''") + "'");
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>数量按钮：显示该商品各仓库的库存。</summary>
        protected void OnQty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView view = DetailView;
            string goodsID = ConvertEx.ToString(view.GetFocusedRowCellValue(tb_BusinessDetail.GoodsID));
            // With no goods ID on the focused row, no message is shown.
            if (goodsID == "") return;
            System.Text.StringBuilder text = new System.Text.StringBuilder("商品[" + goodsID + "]库存：\n");
            // Each stock row lists its warehouse name (or the ID when the warehouse is not
            // cached), its batch and its quantity with up to four decimals.
            foreach (DataRow row in DataDictCache.Cache.Stock.Select("GoodsID='" + goodsID.Replace("'", "''") + "'"))
            {
                DataRow[] warehouse = DataDictCache.Cache.Warehouse.Select("WarehouseID='" + ConvertEx.ToString(row["WarehouseID"]).Replace("'", "''") + "'");
                text.Append((warehouse.Length > 0 ? ConvertEx.ToString(warehouse[0]["WarehouseName"]) : ConvertEx.ToString(row["WarehouseID"]))
                    + " " + ConvertEx.ToString(row["BatchNo"]) + "：" + ConvertEx.ToDecimal(row["StockQty"]).ToString("0.####") + "\n");
            }
            Msg.ShowInformation(text.ToString());
        }

        #endregion
    }
}
