// Stands in for DevExpress: DevExpress.XtraGrid.GridControl (shows its main view's rows in an inner DataGridView, hosts in-place editors, footer and navigator).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : IEnumerable
    {
        private readonly List<RepositoryItem> _items = new List<RepositoryItem>();
        public int Count { get { return _items.Count; } }
        public RepositoryItem this[int index] { get { return _items[index]; } }
        public void Add(RepositoryItem item) { if (!_items.Contains(item)) _items.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControlViewCollection : IEnumerable
    {
        private readonly List<BaseView> _items = new List<BaseView>();
        private readonly GridControl _grid;
        internal GridControlViewCollection(GridControl grid) { _grid = grid; }
        public int Count { get { return _items.Count; } }
        public BaseView this[int index] { get { return _items[index]; } }
        public void Add(BaseView view)
        {
            if (view == null || _items.Contains(view)) return;
            _items.Add(view);
            if (view.GridControl == null) view.GridControl = _grid;
        }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
        internal void Insert(BaseView view) { if (!_items.Contains(view)) _items.Insert(0, view); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>The grid's navigator bar; shows the visible custom buttons and raises ButtonClick (sender = navigator).</summary>
    public class GridControlNavigator : ControlNavigator
    {
        private readonly NavigatorButtons _buttons = new NavigatorButtons();
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = Padding.Empty };

        public GridControlNavigator()
        {
            Height = 26;
            Controls.Add(_panel);
            _buttons.Click = RaiseButtonClick;
            _buttons.CustomButtons.Changed += (s, e) => BuildButtons();
        }

        public NavigatorButtons Buttons { get { return _buttons; } }
        /// <summary>
        /// This is stored but never read in this stub. In DevExpress, this format sets the
        /// record-counter text that the navigator displays.
        /// </summary>
        public string TextStringFormat { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        private void RaiseButtonClick(NavigatorButtonBase button)
        {
            if (!button.Enabled) return;
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
        }

        private void BuildButtons()
        {
            foreach (Control c in _panel.Controls) c.Dispose();
            _panel.Controls.Clear();
            ImageList images = _buttons.ImageList as ImageList;
            // Only the custom buttons are built here. The DevExpress navigator also shows its
            // built-in record buttons, such as first, previous, next, last, append and remove,
            // which this stub lacks.
            foreach (NavigatorButtonBase nb in _buttons.CustomButtons)
            {
                if (!nb.Visible) continue;
                Button b = new Button { Tag = nb, Enabled = nb.Enabled, Height = 22, Margin = new Padding(1), TabStop = false };
                if (images != null && nb.ImageIndex >= 0 && nb.ImageIndex < images.Images.Count) { b.Image = images.Images[nb.ImageIndex]; b.Width = 26; }
                else { b.Text = string.IsNullOrEmpty(nb.Hint) ? nb.ImageIndex.ToString() : nb.Hint; b.AutoSize = true; }
                if (!string.IsNullOrEmpty(nb.Hint)) new ToolTip().SetToolTip(b, nb.Hint);
                b.Click += (s, e) => RaiseButtonClick((NavigatorButtonBase)((Control)s).Tag);
                _panel.Controls.Add(b);
            }
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private object _dataSource;
        private BaseView _mainView;
        private readonly GridControlViewCollection _views;
        private readonly RepositoryItemCollection _repositoryItems = new RepositoryItemCollection();
        private readonly GridControlNavigator _navigator = new GridControlNavigator { Dock = DockStyle.Bottom, Visible = false };
        internal readonly GridDisplay Display;
        private readonly GridFooter _footer;
        private bool _syncing, _layoutPending, _closing;
        private int _initLevel;
        private BaseEdit _editor;
        private ColumnView _editView;
        private GridColumn _editColumn;
        private DataRow _editRow;

        public GridControl()
        {
            _views = new GridControlViewCollection(this);
            Display = new GridDisplay(this) { Dock = DockStyle.Fill };
            _footer = new GridFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(Display);
            Controls.Add(_footer);
            Controls.Add(_navigator);
            Display.BringToFront();
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                CloseEditor(true);
                _dataSource = value;
                (MainView as ColumnView)?.BindList();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                CloseEditor(false);
                _mainView = value;
                if (value == null) return;
                _views.Insert(value);
                if (value.GridControl != this) value.GridControl = this;
                else (value as ColumnView)?.BindList();
            }
        }

        public GridControlViewCollection Views { get { return _views; } }
        public GridControlViewCollection ViewCollection { get { return _views; } }
        public RepositoryItemCollection RepositoryItems { get { return _repositoryItems; } }
        public GridControlNavigator EmbeddedNavigator { get { return _navigator; } }
        public bool UseEmbeddedNavigator { get { return _useNavigator; } set { _useNavigator = value; _navigator.Visible = value; } }
        private bool _useNavigator;

        // The designer sets RightToLeft = Yes on grids of a left-to-right UI; it is kept here and not applied.
        public new RightToLeft RightToLeft { get; set; }

        public void BeginInit() { _initLevel++; }
        public void EndInit() { if (--_initLevel <= 0) { _initLevel = 0; RebuildLayout(); } }

        public void RefreshDataSource()
        {
            ColumnView view = MainView as ColumnView;
            if (view == null) return;
            if (view.List == null && _dataSource != null) view.BindList();
            RefreshRows();
        }

        /// <summary>Double-click on a row / keys of the inner grid (used by lookup popups).</summary>
        internal event EventHandler RowActivated;
        internal event KeyEventHandler DisplayKeyDown;
        internal void RaiseRowActivated() { RowActivated?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDisplayKeyDown(KeyEventArgs e) { DisplayKeyDown?.Invoke(this, e); }

        internal void FocusDisplay() { if (_editor == null) Display.Focus(); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_editor == null && Display.CanFocus) Display.Focus();
        }

        #region layout
        internal GridView View { get { return MainView as GridView; } }

        internal void OnViewLayoutChanged(ColumnView view)
        {
            if (view != MainView) return;
            bool wasPending = _layoutPending;
            _layoutPending = true;
            if (_initLevel == 0 && IsHandleCreated && !wasPending) BeginInvoke((Action)(() => { if (_layoutPending) RebuildLayout(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RebuildLayout();
        }

        internal void EnsureLayout() { if (_layoutPending || Display.ColumnCount == 0 && View != null && View.VisibleColumns.Count > 0) RebuildLayout(); }

        internal void RebuildLayout()
        {
            _layoutPending = false;
            GridView view = View;
            CloseEditor(true);
            _syncing = true;
            try
            {
                Display.RowCount = 0;
                Display.Columns.Clear();
                if (view == null) return;
                bool autoWidth = view.OptionsView.ColumnAutoWidth;
                Display.AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in view.VisibleColumns)
                {
                    // Columns are made unsortable, and with AllowUserToOrderColumns off they
                    // cannot be dragged. A DevExpress GridView by default sorts on a header click
                    // and lets the user move columns.
                    DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.GetCaption(), Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, Width = Math.Max(c.Width, 20), MinimumWidth = Math.Max(c.MinWidth, 5)
                    };
                    if (autoWidth) dc.FillWeight = Math.Max(1, c.Width);
                    Display.Columns.Add(dc);
                }
                Display.RowHeadersVisible = view.OptionsView.ShowIndicator;
                Display.RowHeadersWidth = Math.Max(view.IndicatorWidth > 0 ? view.IndicatorWidth : 24, 4);
                // This stub uses one fixed light color for alternate rows whenever the odd-row or
                // even-row appearance is enabled. DevExpress takes these colors from the view's
                // OddRow and EvenRow appearances instead.
                Display.AlternatingRowsDefaultCellStyle.BackColor = view.OptionsView.EnableAppearanceOddRow || view.OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(240, 244, 250) : Color.Empty;
                _footer.Visible = view.OptionsView.ShowFooter;
            }
            finally { _syncing = false; }
            RefreshRows();
        }

        internal void OnViewDataChanged(ColumnView view)
        {
            if (view == MainView) RefreshRows();
        }

        internal void RefreshRows()
        {
            GridView view = View;
            if (view == null) return;
            if (_layoutPending) { RebuildLayout(); return; }
            _syncing = true;
            try
            {
                int count = Display.ColumnCount == 0 ? 0 : view.RowCount;
                if (Display.RowCount != count)
                {
                    if (Display.CurrentCell != null && Display.CurrentCell.RowIndex >= count) Display.CurrentCell = null;
                    Display.RowCount = count;
                }
            }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
            Display.Invalidate();
            _footer.Invalidate();
            SyncFocus(view);
        }

        /// <summary>Moves the inner grid's current cell to the view's focused row and column.</summary>
        internal void SyncFocus(ColumnView view)
        {
            if (view != MainView || _syncing) return;
            int row = view.FocusedRowHandle;
            int col = DisplayIndexOf(view.FocusedColumn);
            _syncing = true;
            try
            {
                if (row < 0 || row >= Display.RowCount || Display.ColumnCount == 0) { if (Display.CurrentCell != null) Display.CurrentCell = null; }
                else
                {
                    if (col < 0) col = Display.CurrentCell != null ? Display.CurrentCell.ColumnIndex : 0;
                    if (Display.CurrentCell == null || Display.CurrentCell.RowIndex != row || Display.CurrentCell.ColumnIndex != col)
                        Display.CurrentCell = Display[col, row];
                }
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            finally { _syncing = false; }
        }

        internal int DisplayIndexOf(GridColumn column)
        {
            if (column == null) return -1;
            for (int i = 0; i < Display.ColumnCount; i++) if (Display.Columns[i].Tag == column) return i;
            return -1;
        }

        internal GridColumn ColumnAt(int displayIndex) { return displayIndex >= 0 && displayIndex < Display.ColumnCount ? Display.Columns[displayIndex].Tag as GridColumn : null; }

        /// <summary>The user moved the inner grid's current cell: the view follows; other moves (rebinding) are undone.</summary>
        internal void OnDisplayCurrentCellChanged(bool byUser)
        {
            if (_syncing) return;
            ColumnView view = MainView as ColumnView;
            if (view == null) return;
            if (!byUser || Display.CurrentCell == null)
            {
                if (IsHandleCreated) BeginInvoke((Action)(() => SyncFocus(view))); else SyncFocus(view);
                return;
            }
            view.SetFocusFromDisplay(Display.CurrentCell.RowIndex, ColumnAt(Display.CurrentCell.ColumnIndex));
            if (view.FocusedRowHandle != Display.CurrentCell.RowIndex) SyncFocus(view);
        }

        internal GridHitInfo CalcHitInfo(Point pt)
        {
            EnsureLayout();
            DataGridView.HitTestInfo ht = Display.HitTest(pt.X - Display.Left, pt.Y - Display.Top);
            GridHitInfo info = new GridHitInfo();
            if (ht.RowIndex >= 0 && (ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader))
            {
                info.InRow = true;
                info.RowHandle = ht.RowIndex;
                info.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            }
            info.Column = ColumnAt(ht.ColumnIndex);
            return info;
        }

        internal void BestFit(GridView view)
        {
            if (view != MainView) return;
            EnsureLayout();
            if (!view.OptionsView.ColumnAutoWidth) Display.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion

        #region cell text and style
        internal void FormatCell(int row, int col, DataGridViewCellFormattingEventArgs e)
        {
            GridView view = View;
            GridColumn column = ColumnAt(col);
            if (view == null || column == null || row >= view.RowCount) return;
            object value = view.GetRowCellValue(row, column);
            string text = view.GetDisplayText(column, value);
            // Only the fore and back colors of the row-style appearance are applied in this stub.
            // DevExpress also applies other appearance settings, such as the font.
            AppearanceObject rowStyle = view.RaiseRowStyle(row);
            if (rowStyle != null)
            {
                if (rowStyle.ForeColor != Color.Empty) e.CellStyle.ForeColor = rowStyle.ForeColor;
                if (rowStyle.BackColor != Color.Empty) e.CellStyle.BackColor = rowStyle.BackColor;
            }
            // Only the column's cell fore color is honored here. Unlike in DevExpress, the
            // column's cell back color and font settings are ignored.
            if (column.AppearanceCell.Options.UseForeColor) e.CellStyle.ForeColor = column.AppearanceCell.ForeColor;
            // The stub uses only the handler's DisplayText and fore and back colors. In
            // DevExpress, a CustomDrawCell handler can also paint the cell itself through the
            // event's Graphics and mark it handled.
            if (view.HasCustomDrawCell)
            {
                AppearanceObject app = new AppearanceObject();
                RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(row, column, text, app);
                view.RaiseCustomDrawCell(ce);
                text = ce.DisplayText;
                if (app.ForeColor != Color.Empty) e.CellStyle.ForeColor = app.ForeColor;
                if (app.BackColor != Color.Empty) e.CellStyle.BackColor = app.BackColor;
            }
            if (e.CellStyle.ForeColor != Color.Empty) e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor == Color.Black ? Color.White : e.CellStyle.ForeColor;
            e.Value = text;
            e.FormattingApplied = true;
        }
        #endregion

        #region in-place editing
        internal BaseEdit ActiveEditor { get { return _editor; } }

        internal bool IsEditing(ColumnView view, int row, GridColumn column) { return _editor != null && _editView == view && _editColumn == column && view.GetDataRow(row) == _editRow; }

        internal void OnCellValueSet(ColumnView view, int row, GridColumn column, object value)
        {
            if (IsEditing(view, row, column)) _editor.SetEditValue(value, true);
            if (view == MainView) { Display.InvalidateRow(row); _footer.Invalidate(); }
        }

        /// <summary>Opens the cell editor (a real BaseEdit whose Parent is this grid) over the focused cell.</summary>
        internal void ShowEditor(ColumnView view)
        {
            if (_editor != null || view != MainView) return;
            EnsureLayout();
            GridColumn column = view.FocusedColumn;
            int row = view.FocusedRowHandle;
            int col = DisplayIndexOf(column);
            if (col < 0 || !view.CanEdit(column)) return;
            RepositoryItem item = view.GetEditingItem(row, column) ?? new RepositoryItemTextEdit();
            if (item is RepositoryItemCheckEdit)
            {
                RepositoryItemCheckEdit check = (RepositoryItemCheckEdit)item;
                if (column.OptionsColumn.ReadOnly || check.ReadOnly) return;
                bool isChecked = check.ToCheckState(view.GetRowCellValue(row, column)) == CheckState.Checked;
                view.SetRowCellValue(row, column, isChecked ? check.ValueUnchecked : check.ValueChecked);
                return;
            }
            BaseEdit editor = item.CreateEditor();
            editor.AttachProperties(item);
            editor.InplaceReadOnly = column.OptionsColumn.ReadOnly;
            editor.EditValue = view.GetRowCellValue(row, column);
            editor.BeginEditSession();
            Rectangle r = Display.GetCellDisplayRectangle(col, row, false);
            if (r.IsEmpty) { Display.FirstDisplayedScrollingRowIndex = row; r = Display.GetCellDisplayRectangle(col, row, false); }
            r.Offset(Display.Location);
            editor.Bounds = r;
            _editor = editor;
            _editView = view;
            _editColumn = column;
            _editRow = view.GetDataRow(row);
            editor.Validating += OnEditorValidating;
            editor.Validated += (s, e) => { if (!_closing && s == _editor) CloseEditor(false); };
            editor.KeyDown += OnEditorKeyDown;
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }

        private void OnEditorValidating(object sender, CancelEventArgs e)
        {
            if (_closing || sender != _editor || e.Cancel) return;
            if (!PostEditorValue()) e.Cancel = true;
        }

        /// <summary>Writes the editor's value into the row (raising CellValueChanged) when it differs.</summary>
        private bool PostEditorValue()
        {
            if (_editor == null) return true;
            object value = _editor.EditValue;
            int row = _editView.HandleOf(_editRow);
            if (row < 0) return true;
            object current = _editView.GetRowCellValue(row, _editColumn);
            DataTable table = _editView.Table;
            try
            {
                if (_editColumn.IsBound(table)) value = ColumnView.ToColumnType(table.Columns[_editColumn.FieldName], value);
                if (RepositoryItemLookUpEditBase.SameValue(value, current) && (value == null) == (current == null) || (value == null || value == DBNull.Value) && (current == null || current == DBNull.Value)) return true;
                _editView.SetRowCellValue(row, _editColumn, value);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                MessageBox.Show(ex.Message, "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Validates and posts the open editor; false when validation kept it open.</summary>
        internal bool PostEditor()
        {
            if (_editor == null || _closing || _editor.InValidation) return true;
            CancelEventArgs e = new CancelEventArgs();
            _editor.RaiseValidating(e);
            return !e.Cancel;
        }

        internal void CloseEditor(bool post)
        {
            if (_editor == null || _closing) return;
            if (post && !PostEditor()) return;
            BaseEdit editor = _editor;
            if (editor == null) return;
            _closing = true;
            try
            {
                bool hadFocus = editor.ContainsFocus;
                editor.CausesValidation = false;
                _editor = null;
                if (hadFocus) Display.Focus();
                Controls.Remove(editor);
                BeginInvokeIfPossible(editor.Dispose);
            }
            finally { _closing = false; }
        }

        internal void CloseEditorFromScroll() { if (_editor != null) CloseEditor(true); }
        internal void InvalidateFooter() { _footer.Invalidate(); }

        private void BeginInvokeIfPossible(Action a)
        {
            if (IsHandleCreated) BeginInvoke(a); else a();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != _editor) return;
            PopupBaseEdit popup = _editor as PopupBaseEdit;
            if (popup != null && popup.IsPopupOpen) return;
            ColumnView view = _editView;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                view.RaiseKeyDown(e);
                if (e.Handled || sender != _editor) return;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    _editor.SetEditValue(_editor.OldEditValue, true);
                    CloseEditor(false);
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    if (_editor is MemoEdit) return;
                    CloseEditor(true);
                    e.Handled = true;
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (_editor is MemoEdit) return;
                    int target = view.FocusedRowHandle + (e.KeyCode == Keys.Up ? -1 : 1);
                    CloseEditor(true);
                    if (_editor == null) view.FocusedRowHandle = target;
                    e.Handled = true;
                    break;
                case Keys.Tab:
                    CloseEditor(true);
                    if (_editor == null) Display.MoveColumn(e.Shift ? -1 : 1);
                    e.Handled = true;
                    break;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (_editor != null && (keyData & Keys.KeyCode) == Keys.Tab && _editor.ContainsFocus)
            {
                OnEditorKeyDown(_editor, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) (MainView as ColumnView)?.CloseEditor();
            base.Dispose(disposing);
        }
    }

    /// <summary>A DataGridView that knows whether a change comes from the user's mouse or keyboard.</summary>
    internal class InputDataGridView : DataGridView
    {
        private int _userInput;
        internal bool IsUserInput { get { return _userInput > 0; } }

        internal void AsUser(Action a)
        {
            _userInput++;
            try { a(); }
            finally { _userInput--; }
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            _userInput++;
            try { return base.ProcessKeyPreview(ref m); }
            finally { _userInput--; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            _userInput++;
            try { return base.ProcessDialogKey(keyData); }
            finally { _userInput--; }
        }

        protected override void OnMouseDown(MouseEventArgs e) { AsUser(() => base.OnMouseDown(e)); }
        protected override void OnKeyDown(KeyEventArgs e) { AsUser(() => base.OnKeyDown(e)); }
    }

    /// <summary>The DataGridView that draws the main view's rows (virtual mode; it never edits itself).</summary>
    internal class GridDisplay : InputDataGridView
    {
        private readonly GridControl _grid;

        public GridDisplay(GridControl grid)
        {
            _grid = grid;
            VirtualMode = true;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            StandardTab = true;
            RowTemplate.Height = 22;
        }

        private GridView View { get { return _grid.View; } }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e) { e.Value = ""; }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0) _grid.FormatCell(e.RowIndex, e.ColumnIndex, e);
            base.OnCellFormatting(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { e.Cancel = true; }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            _grid.OnDisplayCurrentCellChanged(IsUserInput);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            GridView view = View;
            if (view == null || e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex && view.FocusedRowHandle == e.RowIndex)
            {
                if (view.CanEdit(view.FocusedColumn)) view.ShowEditor();
                else _grid.RaiseRowActivated();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            View?.RaiseMouseDown(ToGrid(e));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            View?.RaiseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            View?.RaiseDoubleClick(ToGrid(e));
        }

        private MouseEventArgs ToGrid(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            GridView view = View;
            if (view != null)
            {
                view.RaiseKeyDown(e);
                if (!e.Handled) _grid.RaiseDisplayKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
                {
                    if (view.CanEdit(view.FocusedColumn)) view.ShowEditor();
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            GridView view = View;
            if (e.Handled || view == null || char.IsControl(e.KeyChar) || !view.CanEdit(view.FocusedColumn)) return;
            view.ShowEditor();
            TextEdit editor = _grid.ActiveEditor as TextEdit;
            if (editor != null && !editor.TextBox.ReadOnly)
            {
                editor.TextBox.Text = e.KeyChar.ToString();
                editor.TextBox.SelectionStart = 1;
                e.Handled = true;
            }
        }

        internal void MoveColumn(int step)
        {
            if (CurrentCell == null || ColumnCount == 0) return;
            int col = Math.Max(0, Math.Min(ColumnCount - 1, CurrentCell.ColumnIndex + step));
            try { AsUser(() => CurrentCell = this[col, CurrentCell.RowIndex]); }
            catch (InvalidOperationException) { }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            _grid.CloseEditorFromScroll();
            base.OnScroll(e);
            _grid.InvalidateFooter();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            _grid.InvalidateFooter();
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            GridView view = View;
            if (view == null || !RowHeadersVisible) return;
            string text = view.RaiseCustomDrawRowIndicator(e.RowIndex);
            if (string.IsNullOrEmpty(text)) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, text, Font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }

    /// <summary>Footer strip showing each visible column's summary under the column.</summary>
    internal class GridFooter : Control
    {
        private readonly GridControl _grid;

        public GridFooter(GridControl grid)
        {
            _grid = grid;
            Height = 22;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridDisplay d = _grid.Display;
            for (int i = 0; i < d.ColumnCount; i++)
            {
                GridColumn c = d.Columns[i].Tag as GridColumn;
                if (c == null || c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                Rectangle r = d.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = c.SummaryItem.GetDisplayText(c.SummaryItem.SummaryValue);
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X + 2, 0, r.Width - 4, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
