/*
 * Shared base for data forms: it builds the navigator bar and summary area, tracks the
 * add/modify/view state, and sets toolbar buttons and editor writability to match that state.
 * Subclasses set the summary view, detail panel and editors, then call InitializeForm, which
 * creates the buttons and hooks the summary grid. The Do* methods that subclasses override are
 * reached through toolbar clicks or RunButton. Summary-table helpers bind, focus, update and
 * remove rows after saves and deletes, and search-panel helpers wire query, clear and
 * Enter-to-search. Editor helpers commit pending input, write values into the bound row and set
 * read-only flags recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Library
{
    /// <summary>
    /// 数据窗体（资料、单据、查询）的公共部分：导航栏、汇总区、编辑状态、汇总表格的行操作、
    /// 编辑框的可写性与绑定值、查询栏、工具栏按钮的状态。
    /// </summary>
    public class frmBaseDataForm : frmBaseChild, IDataOperatable
    {
        protected DevExpress.XtraEditors.GroupControl gcNavigator;
        protected System.Windows.Forms.Label lblPrompt;
        protected System.Windows.Forms.PictureBox pictureBox1;
        protected System.Windows.Forms.Panel pnlSummary;
        /// <summary>
        /// Zero-width text box that exists only to receive focus, which forces the active editor to
        /// commit its value.
        /// </summary>
        protected System.Windows.Forms.TextBox txtFocusForSave;
        protected DevExpress.XtraTab.XtraTabControl tcBusiness;
        protected DevExpress.XtraTab.XtraTabPage tpSummary;
        protected DevExpress.XtraTab.XtraTabPage tpDetail;

        /// <summary>新增或编辑时的第一个编辑框（F12增加明细行后回到这里）。</summary>
        protected Control _ActiveEditor;
        /// <summary>主键编辑框：只在新增时可写。</summary>
        protected Control _KeyEditor;
        /// <summary>编辑区（在其中按任意键进入编辑状态）。</summary>
        protected Control _DetailGroupControl;
        /// <summary>
        /// Grid abstraction that holds the summary rows; most helpers return early or skip their
        /// work while it is null.
        /// </summary>
        protected ISummaryView _SummaryView;
        /// <summary>
        /// Every button-state and editor-writability rule is derived from this value.
        /// </summary>
        protected UpdateType _UpdateType = UpdateType.None;
        /// <summary>
        /// When false, view mode keeps add, import, edit and delete disabled regardless of
        /// permissions.
        /// </summary>
        protected bool _AllowDataOperate = true;
        /// <summary>
        /// Editors registered by the search panels, in which Enter runs a query instead of moving
        /// focus.
        /// </summary>
        private readonly List<Control> _SearchEditors = new List<Control>();

        public frmBaseDataForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.gcNavigator = new DevExpress.XtraEditors.GroupControl();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtFocusForSave = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            this.SuspendLayout();
            // pnlSummary
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.TabIndex = 121;
            // gcNavigator
            this.gcNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcNavigator.Name = "gcNavigator";
            this.gcNavigator.Size = new System.Drawing.Size(782, 26);
            this.gcNavigator.TabIndex = 123;
            this.gcNavigator.Controls.Add(this.lblPrompt);
            this.gcNavigator.Controls.Add(this.pictureBox1);
            // pictureBox1
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabStop = false;
            // lblPrompt
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblPrompt.Location = new System.Drawing.Point(28, 6);
            this.lblPrompt.Name = "lblPrompt";
            // txtFocusForSave
            this.txtFocusForSave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFocusForSave.Location = new System.Drawing.Point(0, 0);
            this.txtFocusForSave.Name = "txtFocusForSave";
            this.txtFocusForSave.Size = new System.Drawing.Size(0, 15);
            this.txtFocusForSave.TabIndex = 122;
            // frmBaseDataForm
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.gcNavigator);
            this.Controls.Add(this.txtFocusForSave);
            this.Name = "frmBaseDataForm";
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>资料与单据窗体：汇总区放两页，列表页(tpSummary)和编辑页(tpDetail)。</summary>
        protected void CreateTabPages()
        {
            // Only forms that call this get a tab control; code that touches tcBusiness checks for
            // null because other forms never create it.
            this.tcBusiness = new DevExpress.XtraTab.XtraTabControl();
            this.tpSummary = new DevExpress.XtraTab.XtraTabPage();
            this.tpDetail = new DevExpress.XtraTab.XtraTabPage();
            this.tcBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcBusiness.Name = "tcBusiness";
            this.tpSummary.Name = "tpSummary";
            this.tpSummary.Text = "数据列表";
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Text = "数据编辑";
            this.tcBusiness.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpSummary, this.tpDetail });
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.pnlSummary.Controls.Add(this.tcBusiness);
        }

        #region 编辑状态

        public string UpdateTypeName
        {
            get
            {
                // Any state other than Add or Modify is shown as view mode.
                if (UpdateType.Add == _UpdateType)
                    return "[新增模式]";
                else if (UpdateType.Modify == _UpdateType)
                    return "[修改模式]";
                else
                    return "[查看模式]";
            }
        }

        /// <summary>是否处于新增或修改状态。</summary>
        public bool IsAddOrEditMode
        {
            get { return _UpdateType == UpdateType.Add || _UpdateType == UpdateType.Modify; }
        }

        public bool DataChanged
        {
            // Reflects only the state, not whether any value was actually edited.
            get { return IsAddOrEditMode; }
        }

        public UpdateType UpdateType
        {
            get { return _UpdateType; }
        }

        /// <summary>汇总表格的数据源。</summary>
        protected DataTable SummaryTable
        {
            // Null when there is no view or when its data source is not a DataTable.
            get { return _SummaryView == null ? null : _SummaryView.DataSource as DataTable; }
        }

        /// <summary>汇总表格（DevGridView的主表）。</summary>
        protected GridView SummaryGridView
        {
            // Only a DevGridView exposes a GridView. With other views, export is skipped and new
            // rows are focused by position instead of by value.
            get { return _SummaryView is DevGridView ? ((DevGridView)_SummaryView).SummaryView : null; }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 子类先设定_BLL、_SummaryView、_ActiveEditor、_DetailGroupControl再调用。
        /// </summary>
        protected virtual void InitializeForm()
        {
            // Buttons must exist before SetViewMode and SetButtonAuthority run, because both look
            // them up by name.
            InitButtons();
            GridView summary = SummaryGridView;
            if (summary != null)
            {
                DevStyle.SetSummaryGridViewLayout(summary);
                frmGridCustomize.RegisterGrid(summary);
                summary.DoubleClick += OnSummaryGridDoubleClick;
                summary.KeyDown += OnSummaryGridKeyDown;
                // Re-applies view-mode button states whenever the focused row moves, unless the
                // user is editing.
                summary.FocusedRowChanged += delegate { if (!IsAddOrEditMode) SetViewMode(); };
            }
            SetViewMode();
            // Runs after SetViewMode, so missing permissions override the states it just set.
            SetButtonAuthority();
            ButtonStateChanged(_UpdateType);
            // Detail editors start read-only until an add or edit begins.
            SetDetailEditorsAccessable(_DetailGroupControl, false);
        }

        private void OnSummaryGridDoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // A mouse double-click outside a data row, such as on a header, is ignored.
            if (e is MouseEventArgs && !view.CalcHitInfo(((MouseEventArgs)e).Location).InRow) return;
            // Opens the record only when a real row is focused and no edit is in progress, so an
            // open edit is never replaced by a view.
            if (view.FocusedRowHandle >= 0 && !IsAddOrEditMode)
                RunButton(DoViewContent, "btnView");
        }

        private void OnSummaryGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && ((GridView)sender).FocusedRowHandle >= 0 && !IsAddOrEditMode)
                RunButton(DoViewContent, "btnView");
        }

        /// <summary>像工具栏按钮一样执行方法（异常只提示）。</summary>
        protected void RunButton(OnButtonClick method, string buttonName)
        {
            try
            {
                // Passes the named button's info as the sender, just as a toolbar click would.
                method(_buttons.GetButtonByName(buttonName));
            }
            catch (Exception ex)
            {
                Msg.Warning(ex.Message);
            }
        }

        /// <summary>F12增加明细行；在编辑区按任意字符键进入编辑状态。</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F12 is consumed only while editing; in view mode it goes through normal key
            // processing.
            if (keyData == Keys.F12 && IsAddOrEditMode)
            {
                OnAddDetailKey();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected virtual void OnAddDetailKey()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Starts an edit when a printable key is pressed inside the detail area. This happens
            // only while the edit page is shown in view mode and the edit button is enabled.
            // Control characters such as Enter or Tab do not trigger it.
            if (!IsAddOrEditMode && !char.IsControl(e.KeyChar) && _DetailGroupControl != null && _DetailGroupControl.ContainsFocus
                && tcBusiness != null && tcBusiness.SelectedTabPage == tpDetail && _buttons.GetButtonByName("btnEdit").Enable)
            {
                RunButton(DoEdit, "btnEdit");
            }
        }

        #endregion

        #region 工具栏按钮

        /// <summary>新增、修改、删除、保存、取消、查看。</summary>
        protected void AddCommonButtons()
        {
            // These names match the keys of ButtonAuthorities and the lookups in SetViewMode and
            // SetEditMode.
            Buttons.AddRange(new IButtonInfo[] {
                CreateButton("btnAdd", AddNewImg(), DoAdd),
                CreateButton("btnEdit", ResImage._24_Edit, DoEdit),
                CreateButton("btnDelete", ResImage._24_Delete, DoDelete),
                CreateButton("btnView", ResImage._24_View, DoViewContent),
                CreateButton("btnSave", ResImage._24_Save, DoSave),
                CreateButton("btnCancel", ResImage._24_Cancel, DoCancel) });
        }

        /// <summary>打印（直接打印、预览、设计）。</summary>
        protected void AddPrintButtons()
        {
            List<IButtonInfo> items = new List<IButtonInfo>();
            items.Add(CreateButton("btnPrintDirect", ResImage._16_PrintDirect, DoPrint));
            items.Add(CreateButton("btnPrintPreview", ResImage._16_PrintPreview, DoPreview));
            items.Add(CreateButton("btnPrintDesign", ResImage._16_PrintDesign, DoPrintDesign));
            // Print becomes one list button whose three children form its drop-down. The
            // children's permission bits are 32 for direct print and preview, and 64 for design.
            Buttons.AddRange(new IButtonInfo[] { ToolbarRegister.CreateListButton("btnPrint", Caption("btnPrint"), ResImage._24_PrintOrPreview, new Size(57, 28), true, null, items) });
        }

        protected void AddExportButton()
        {
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnExport", ResImage._24_Export.ToBitmap(), DoExport) });
        }

        protected void AddCloseButton()
        {
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnClose", ResImage._24_Exit1, DoClose) });
        }

        protected IButtonInfo CreateButton(string name, Image image, OnButtonClick click)
        {
            // All buttons share the same 57 by 28 size and take their caption from the current
            // language, keyed by button name.
            return ToolbarRegister.CreateButton(name, Caption(name), image, new Size(57, 28), true, click);
        }

        protected static string Caption(string name)
        {
            return LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, name);
        }

        public virtual Bitmap AddNewImg()
        {
            return ResImage._24_AddNew;
        }

        protected void SetButtonsEnable(bool value, params string[] names)
        {
            // Each name is looked up in Buttons, so a subclass that drops a button should also
            // override the mode methods that name it.
            foreach (string name in names)
                _buttons.GetButtonByName(name).Enable = value;
        }

        /// <summary>编辑状态：只能保存或取消。</summary>
        protected virtual void SetEditMode()
        {
            // Editing leaves only save and cancel available, so no other action can interrupt
            // unsaved data.
            SetButtonsEnable(false, "btnAdd", "btnEdit", "btnDelete", "btnView", "btnImport", "btnPrint", "btnExport");
            SetButtonsEnable(true, "btnSave", "btnCancel");
        }

        /// <summary>查看状态：按权限与是否有数据设定按钮。</summary>
        protected virtual void SetViewMode()
        {
            // The row count drives edit, delete, view, direct print, preview and export, all of
            // which need a record to act on.
            bool hasData = _SummaryView != null && _SummaryView.RowCount > 0;
            // Example: a non-admin with FormAuthorities 3 and rows present gets add, import, edit,
            // view and export enabled. Delete (4) and every print entry (32, 64) stay disabled.
            _buttons.GetButtonByName("btnAdd").Enable = _AllowDataOperate && ButtonAuthorized(1);
            _buttons.GetButtonByName("btnImport").Enable = _AllowDataOperate && ButtonAuthorized(1);
            _buttons.GetButtonByName("btnEdit").Enable = hasData && _AllowDataOperate && ButtonAuthorized(2);
            _buttons.GetButtonByName("btnDelete").Enable = hasData && _AllowDataOperate && ButtonAuthorized(4);
            _buttons.GetButtonByName("btnView").Enable = hasData;
            // The print menu is enabled if either printing or design is allowed, even when the
            // list is empty; in that case only design inside it is enabled.
            _buttons.GetButtonByName("btnPrint").Enable = ButtonAuthorized(32) || ButtonAuthorized(64);
            _buttons.GetButtonByName("btnPrintDirect").Enable = hasData && ButtonAuthorized(32);
            _buttons.GetButtonByName("btnPrintPreview").Enable = hasData && ButtonAuthorized(32);
            _buttons.GetButtonByName("btnPrintDesign").Enable = ButtonAuthorized(64);
            _buttons.GetButtonByName("btnExport").Enable = hasData;
            // Save and cancel are never available outside edit state.
            SetButtonsEnable(false, "btnSave", "btnCancel");
        }

        /// <summary>编辑状态改变后调用，子类据此设定编辑框。</summary>
        protected virtual void ButtonStateChanged(UpdateType currentState)
        {
        }

        public virtual void DoAdd(IButtonInfo sender) { }
        public virtual void DoEdit(IButtonInfo sender) { }
        public virtual void DoViewContent(IButtonInfo sender) { }
        public virtual void DoSave(IButtonInfo sender) { }
        public virtual void DoCancel(IButtonInfo sender) { }
        public virtual void DoDelete(IButtonInfo sender) { }

        /// <summary>按资料查询栏（关键字）查询。</summary>
        public virtual void ShowSummary() { }

        /// <summary>按单据查询栏查询，有数据返回true。</summary>
        protected virtual bool DoSearchSummary() { return false; }

        /// <summary>导出汇总表格到Excel，并在资源管理器中选中文件。</summary>
        public virtual void DoExport(IButtonInfo button)
        {
            if (SummaryGridView == null) return;
            // The export helper returns the written file path, which is then selected in the file
            // explorer.
            OpenSelect(ExcelHelp.ExportGridViewToExcel(SummaryGridView, this.Text));
        }

        /// <summary>汇总数据用报表rpt+窗体名.frx打印。</summary>
        public virtual void DoPrint(IButtonInfo button) { PrintSummary(0); }
        public virtual void DoPreview(IButtonInfo button) { PrintSummary(1); }
        public virtual void DoPrintDesign(IButtonInfo button) { PrintSummary(2); }

        /// <summary>
        /// Mode 0 prints directly, 1 previews and 2 opens the designer. The report file name is
        /// "rpt" plus the form Name, so a form named frmUnit uses rptfrmUnit.frx.
        /// </summary>
        private void PrintSummary(int mode)
        {
            if (SummaryTable == null) return;
            // Works on a copy, so renaming the table for the report leaves the grid's data source
            // untouched.
            DataTable data = SummaryTable.Copy();
            data.TableName = "tb_Report";
            frmPreview.Execute(data, "rpt" + this.Name + ".frx", this.Text, mode, this);
        }

        #endregion

        #region 汇总表格

        /// <summary>绑定汇总表格的数据源（先置空，同一个表也会重新绑定）。</summary>
        protected void DoBindingSummaryGrid(DataTable dataSource)
        {
            if (_SummaryView == null) return;
            // Clearing first forces the grid to rebind even when the same table instance is passed
            // again.
            _SummaryView.DataSource = null;
            _SummaryView.DataSource = dataSource;
            // Button states follow the new row count only in view mode; during an edit, the
            // edit-mode states are kept.
            if (!IsAddOrEditMode) SetViewMode();
        }

        protected void ShowSummaryPage(bool value)
        {
            if (tcBusiness != null)
                tcBusiness.SelectedTabPage = value ? tpSummary : tpDetail;
        }

        /// <summary>ShowDetailPage(false)显示列表页。</summary>
        protected void ShowDetailPage(bool value)
        {
            ShowSummaryPage(!value);
        }

        /// <summary>没有选中的汇总行时抛出异常。</summary>
        protected void AssertFocusedRow()
        {
            // The exception message reaches the user as a warning through DoButtonClick or
            // RunButton.
            if (_SummaryView == null || _SummaryView.FocusedRowHandle < 0 || _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle) == null)
                throw new Exception("请选择一条记录!");
        }

        /// <summary>选中的汇总行的字段值，没有时为""。</summary>
        protected string GetSummaryFieldValue(string fieldName)
        {
            // Returns an empty string when there is no focused row, no data row behind it, or no
            // such column, so callers never receive null.
            if (_SummaryView == null || _SummaryView.FocusedRowHandle < 0) return "";
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            if (row == null || !row.Table.Columns.Contains(fieldName)) return "";
            return ConvertEx.ToString(row[fieldName]);
        }

        /// <summary>
        /// 保存后更新汇总表：新增时追加一行并选中，修改时改写选中的行。
        /// </summary>
        protected void UpdateSummaryRow(DataRow source)
        {
            DataTable summary = SummaryTable;
            if (source == null || summary == null) return;
            // A new record is appended and then focused. AcceptChanges marks it unchanged, so it
            // does not show as a pending insert.
            if (_UpdateType == UpdateType.Add)
            {
                DataRow row = summary.NewRow();
                DataConverter.ReplaceDataRowChanges(source, row);
                summary.Rows.Add(row);
                row.AcceptChanges();
                GridView view = SummaryGridView;
                // Locates the new row by the value of the table's first column; if it is not
                // found, the last row is focused instead.
                int handle = view == null ? -1 : view.LocateByValue(0, view.Columns.ColumnByFieldName(summary.Columns[0].ColumnName), row[0]);
                _SummaryView.FocusedRowHandle = handle >= 0 ? handle : _SummaryView.RowCount - 1;
            }
            else if (_UpdateType == UpdateType.Modify)
            {
                // A modified record overwrites the focused row in place, and only that row is
                // redrawn.
                DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
                if (row == null) return;
                DataConverter.ReplaceDataRowChanges(source, row);
                row.AcceptChanges();
                _SummaryView.RefreshRow(_SummaryView.FocusedRowHandle);
            }
        }

        protected virtual void DeleteSummaryRow(int rowHandle)
        {
            if (rowHandle < 0) return;
            DataRow row = _SummaryView.GetDataRow(rowHandle);
            if (row != null && _SummaryView.DataSource is DataTable)
                ((DataTable)_SummaryView.DataSource).Rows.Remove(row);
            if (!IsAddOrEditMode) SetViewMode();
        }

        #endregion

        #region 查询栏

        /// <summary>资料查询栏：查询按钮、清空按钮、关键字（回车查询）。</summary>
        protected void BindingSummarySearchPanel(SimpleButton btnQuery, SimpleButton btnEmpty, ComboBoxEdit keyEditor, PanelControl groupControl)
        {
            // Clicking query, or pressing Enter in the keyword box, reloads the list through
            // ShowSummary.
            BindSearchPanel(btnQuery, btnEmpty, delegate { ShowSummary(); }, keyEditor);
        }

        /// <summary>单据查询栏：各参数都可以为null。</summary>
        protected void BindingSummarySearchPanel(SimpleButton btnQuery, SimpleButton btnEmpty, DateEdit docDateFrom, DateEdit docDateTo,
            ComboBoxEdit docNo, GridLookUpEdit trader, GridLookUpEdit warehouse, LookUpEdit createdBy, PanelControl groupControl)
        {
            // BindSearchPanel skips null editors, so a form can leave out any of these fields.
            BindSearchPanel(btnQuery, btnEmpty, delegate { DoSearchSummary(); }, docDateFrom, docDateTo, docNo, trader, warehouse, createdBy);
        }

        private void BindSearchPanel(SimpleButton btnQuery, SimpleButton btnEmpty, MethodInvoker search, params BaseEdit[] editors)
        {
            // Wraps the search with a wait cursor and reports any exception. The cursor is
            // restored in finally, even when the search throws.
            MethodInvoker safeSearch = delegate
            {
                try { Cursor.Current = Cursors.WaitCursor; search(); }
                catch (Exception ex) { Msg.ShowException(ex); }
                finally { Cursor.Current = Cursors.Default; }
            };
            if (btnQuery != null) btnQuery.Click += delegate { safeSearch(); };
            // The clear button only empties the non-null editors; it does not rerun the search.
            if (btnEmpty != null)
                btnEmpty.Click += delegate
                {
                    foreach (BaseEdit editor in editors)
                        if (editor != null) editor.EditValue = null;
                };
            foreach (BaseEdit editor in editors)
            {
                if (editor == null) continue;
                // Registered so that IsEnterToNextControl stops treating Enter in this editor as a
                // move to the next field.
                _SearchEditors.Add(editor);
                editor.KeyDown += delegate (object sender, KeyEventArgs e)
                {
                    // Handled is set so the Enter press is not processed any further after the
                    // search runs.
                    if (e.KeyCode == Keys.Enter) { safeSearch(); e.Handled = true; }
                };
            }
        }

        /// <summary>查询栏的编辑框中回车为查询。</summary>
        protected override bool IsEnterToNextControl(Control control)
        {
            // Contains also covers an editor's inner controls, so Enter in its embedded text box
            // is caught too.
            foreach (Control editor in _SearchEditors)
                if (editor == control || editor.Contains(control)) return false;
            return base.IsEnterToNextControl(control);
        }

        #endregion

        #region 编辑框

        /// <summary>让当前编辑框结束编辑，把值写入绑定的数据。</summary>
        protected void UpdateLastControl()
        {
            try
            {
                Control last = this.ActiveControl;
                if (last == null) return;
                // Moving focus to the hidden box makes the active editor validate and push its
                // value into the bound data; focus is then returned to that editor.
                this.txtFocusForSave.Focus();
                this.ActiveControl = last;
            }
            catch (Exception ex)
            {
                // A failure while committing is shown but does not stop the caller, so a save
                // continues with whatever value was already bound.
                Msg.ShowException(ex);
            }
        }

        protected void SetEditorBindingValue(Control bindingControl, object value)
        {
            SetEditorBindingValue(bindingControl, value, true);
        }

        /// <summary>
        /// 把值写入编辑框绑定的数据行（DataTable写第一行）；setEditorValue为false时编辑框不变。
        /// </summary>
        protected void SetEditorBindingValue(Control bindingControl, object value, bool setEditorValue)
        {
            // Uses only the control's first data binding; with no binding, only the editor's own
            // value can change.
            if (bindingControl.DataBindings.Count > 0)
            {
                object dataSource = bindingControl.DataBindings[0].DataSource;
                string fieldName = bindingControl.DataBindings[0].BindingMemberInfo.BindingField;
                // Null is stored as DBNull for table and view sources, while other data-source
                // objects get the raw value.
                object dataValue = value ?? DBNull.Value;
                // A DataTable or DataView source is always written at its first row, which matches
                // editors bound to a single record.
                if (dataSource is DataTable)
                    (dataSource as DataTable).Rows[0][fieldName] = dataValue;
                else if (dataSource is DataView)
                    (dataSource as DataView)[0][fieldName] = dataValue;
                else
                    DataConverter.SetValueOfObject(dataSource, fieldName, value);
            }
            if (setEditorValue)
            {
                // The reverse conversion: DBNull becomes null before it is shown in the editor.
                object editorValue = value == DBNull.Value ? null : value;
                if (bindingControl is BaseEdit)
                    (bindingControl as BaseEdit).EditValue = editorValue;
                else
                    DataConverter.SetValueOfObject(bindingControl, "EditValue", editorValue);
            }
        }

        /// <summary>设置编辑区内各控件的可写性。</summary>
        protected virtual void SetDetailEditorsAccessable(Control panel, bool value)
        {
            if (panel == null) return;
            for (int i = 0; i < panel.Controls.Count; i++)
                SetControlAccessable(panel.Controls[i], value);
        }

        /// <summary>
        /// 设置控件的可写性：ReadOnly属性，或编辑器Properties.ReadOnly，或表格各视图的Editable。
        /// </summary>
        protected void SetControlAccessable(Control control, bool value)
        {
            // Labels, navigators and user controls are skipped, along with everything inside them.
            if (control is Label || control is ControlNavigator || control is UserControl) return;
            if (control is BaseEdit)
            {
                RepositoryItem item = ((BaseEdit)control).Properties;
                item.ReadOnly = !value;
                // For button editors, the first button is enabled only while the editor is
                // writable.
                if (item is RepositoryItemButtonEdit && ((RepositoryItemButtonEdit)item).Buttons.Count > 0)
                    ((RepositoryItemButtonEdit)item).Buttons[0].Enabled = value;
                return;
            }
            if (control is GridControl)
            {
                // Every column view in the grid's Views collection gets the same Editable flag.
                foreach (object view in ((GridControl)control).Views)
                    if (view is ColumnView) ((ColumnView)view).OptionsBehavior.Editable = value;
                return;
            }
            if (control is TextBoxBase)
            {
                // The hidden focus box keeps its state, so it can still take focus.
                if (control != txtFocusForSave) ((TextBoxBase)control).ReadOnly = !value;
                return;
            }
            // Other containers are searched recursively down to their editors.
            foreach (Control child in control.Controls)
                SetControlAccessable(child, value);
        }

        /// <summary>表格的增加、插入、删除按钮是否可用。</summary>
        protected void SetGridCustomButtonAccessable(GridControl gridControl, bool value)
        {
            // Only the custom navigator buttons change; the built-in navigator buttons keep their
            // state.
            NavigatorCustomButtons buttons = gridControl.EmbeddedNavigator.Buttons.CustomButtons;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Enabled = value;
        }

        /// <summary>在资源管理器中选中文件。</summary>
        protected void OpenSelect(string path)
        {
            // Does nothing for an empty path or for a file that does not exist.
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return;
            try
            {
                System.Diagnostics.Process.Start("Explorer.exe", "/select," + path);
            }
            catch (Exception ex)
            {
                // If Explorer cannot be started, the path is shown in a message instead.
                Msg.ShowInformation("文件已导出：" + path + "\n" + ex.Message);
            }
        }

        #endregion
    }
}
