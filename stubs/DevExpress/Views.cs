// Stands in for DevExpress: DevExpress.XtraGrid.Views.Base (BaseView, ColumnView: rows, focus, cell values, summaries) and its event types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates the DevExpress base grid view over an ADO.NET DataView taken from the GridControl's
    /// DataSource when the view becomes its main view, so row handles are simply positions in that
    /// view's current order, with no grouping or new-item row. Focus is one handle that
    /// OnListChanged shifts as rows are added, deleted or moved. Changing focus first posts and
    /// hides the editor and runs ValidateRow on the last edited row, refusing the move when
    /// validation fails. Cell writes go to the table for bound columns and to a per-column
    /// dictionary keyed by DataRow for unbound ones, and each change is reported to the
    /// GridControl. Summaries are computed on demand by converting each non-null value to decimal.
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { _gridControl = value; OnGridControlChanged(); }
        }

        internal virtual void OnGridControlChanged() { }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        public void Focus() { GridControl?.FocusDisplay(); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(MouseEventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
    }

    public class ColumnViewOptionsBehavior
    {
        private readonly ColumnView _view;
        private bool _editable = true;
        internal ColumnViewOptionsBehavior(ColumnView view) { _view = view; }
        public bool Editable { get { return _editable; } set { _editable = value; if (!value) _view.CloseEditor(); } }
    }

    /// <summary>A view over the GridControl's DataTable/DataView: row handles are positions in the view's current order.</summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection _columns;
        private readonly ColumnViewOptionsBehavior _optionsBehavior;
        private readonly Dictionary<GridColumn, Dictionary<DataRow, object>> _unbound = new Dictionary<GridColumn, Dictionary<DataRow, object>>();
        private DataView _list;
        private int _focused = GridControl.InvalidRowHandle;
        private GridColumn _focusedColumn;
        private DataRow _modifiedRow;
        internal int UpdateLevel;

        public ColumnView()
        {
            _columns = new GridColumnCollection(this);
            _optionsBehavior = new ColumnViewOptionsBehavior(this);
        }

        public GridColumnCollection Columns { get { return _columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return _optionsBehavior; } }

        public List<GridColumn> VisibleColumns
        {
            get
            {
                List<GridColumn> list = new List<GridColumn>();
                foreach (GridColumn c in _columns) if (c.Visible) list.Add(c);
                list.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : a.Order.CompareTo(b.Order));
                return list;
            }
        }

        public object DataSource
        {
            get { return GridControl?.DataSource; }
            set { if (GridControl != null) GridControl.DataSource = value; }
        }

        internal DataView List { get { return _list; } }
        internal DataTable Table { get { return _list?.Table; } }

        public override void EndInit() { OnColumnsChanged(); }

        internal void OnColumnsChanged() { if (UpdateLevel == 0) GridControl?.OnViewLayoutChanged(this); }

        internal override void OnGridControlChanged() { if (GridControl != null && GridControl.MainView == this) BindList(); }

        #region data list and focus
        /// <summary>Takes the GridControl's DataSource (DataTable or DataView) as the rows of this view.</summary>
        internal void BindList()
        {
            CloseEditor();
            if (_list != null) _list.ListChanged -= OnListChanged;
            object source = GridControl?.DataSource;
            _list = source as DataView ?? (source as DataTable)?.DefaultView ?? (source is DataSet && ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0].DefaultView : null);
            if (_list != null) _list.ListChanged += OnListChanged;
            if (_list != null && _columns.Count == 0) PopulateColumns(_list.Table);
            _modifiedRow = null;
            int old = _focused;
            _focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            GridControl?.OnViewDataChanged(this);
            RaiseFocusedRowChanged(old, _focused);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            int old = _focused;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    if (_focused < 0) _focused = 0;
                    else if (e.NewIndex <= _focused) _focused++;
                    break;
                case ListChangedType.ItemDeleted:
                    if (e.NewIndex < _focused) _focused--;
                    break;
                case ListChangedType.ItemMoved:
                    if (e.OldIndex == _focused) _focused = e.NewIndex;
                    else if (e.OldIndex < _focused && e.NewIndex >= _focused) _focused--;
                    else if (e.OldIndex > _focused && e.NewIndex <= _focused) _focused++;
                    break;
            }
            if (RowCount == 0) _focused = GridControl.InvalidRowHandle;
            else if (_focused >= RowCount || _focused < 0) _focused = RowCount - 1;
            GridControl?.OnViewDataChanged(this);
            bool rowChanged = e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex == old || e.ListChangedType == ListChangedType.Reset;
            if (_focused != old || rowChanged && _focused >= 0) RaiseFocusedRowChanged(old, _focused);
        }

        public int RowCount { get { return _list == null ? 0 : _list.Count; } }
        public int DataRowCount { get { return RowCount; } }

        public int FocusedRowHandle
        {
            get { return _focused; }
            set
            {
                // Any out-of-range value is clamped here, so with 3 rows -5 gives 0 and 10 gives
                // 2; DevExpress instead lets special negative handles such as
                // GridControl.NewItemRowHandle focus the new-item row.
                int h = RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, RowCount - 1));
                if (h == _focused) { GridControl?.SyncFocus(this); return; }
                if (!LeaveRow()) return;
                int old = _focused;
                _focused = h;
                GridControl?.SyncFocus(this);
                RaiseFocusedRowChanged(old, h);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn ?? (VisibleColumns.Count > 0 ? VisibleColumns[0] : null); }
            set
            {
                if (_focusedColumn == value) return;
                CloseEditor();
                _focusedColumn = value;
                GridControl?.SyncFocus(this);
            }
        }

        internal void SetFocusFromDisplay(int rowHandle, GridColumn column)
        {
            if (column != null) _focusedColumn = column;
            FocusedRowHandle = rowHandle;
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        private void RaiseFocusedRowChanged(int prev, int focused) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused)); }

        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        #endregion

        #region rows and cells
        internal DataRowView GetRowView(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? _list[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle) { return GetRowView(rowHandle)?.Row; }

        internal int HandleOf(DataRow row)
        {
            for (int i = 0; i < RowCount; i++) if (_list[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            DataRowView rv = GetRowView(rowHandle);
            if (rv == null || column == null) return null;
            if (column.IsBound(rv.Row.Table)) return rv[column.FieldName] ?? DBNull.Value;
            Dictionary<DataRow, object> values;
            object v;
            return _unbound.TryGetValue(column, out values) && values.TryGetValue(rv.Row, out v) ? v : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = _columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellValue(rowHandle, column);
            DataRowView rv = GetRowView(rowHandle);
            return rv != null && rv.Row.Table.Columns.Contains(fieldName) ? rv[fieldName] : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(_focused, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(_focused, fieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            DataRowView rv = GetRowView(rowHandle);
            if (rv == null || column == null) return;
            if (value == null) value = DBNull.Value;
            if (column.IsBound(rv.Row.Table))
            {
                if (rv.Row.RowState == DataRowState.Deleted || rv.Row.RowState == DataRowState.Detached) return;
                value = ToColumnType(rv.Row.Table.Columns[column.FieldName], value);
                rv.Row[column.FieldName] = value;
            }
            else
            {
                Dictionary<DataRow, object> values;
                if (!_unbound.TryGetValue(column, out values)) _unbound[column] = values = new Dictionary<DataRow, object>();
                values[rv.Row] = value;
                GridControl?.OnViewDataChanged(this);
            }
            _modifiedRow = rv.Row;
            GridControl?.OnCellValueSet(this, rowHandle, column, value);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = _columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            DataRowView rv = GetRowView(rowHandle);
            if (rv == null || !rv.Row.Table.Columns.Contains(fieldName)) return;
            rv.Row[fieldName] = ToColumnType(rv.Row.Table.Columns[fieldName], value);
            _modifiedRow = rv.Row;
        }

        /// <summary>Converts a value for a table column: null or blank text is DBNull for non-text columns, text becomes the column's type.</summary>
        internal static object ToColumnType(DataColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return DBNull.Value;
            Type type = column.DataType;
            if (type.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Trim().Length == 0) return type == typeof(string) ? value : DBNull.Value;
            return Convert.ChangeType(value is string ? ((string)value).Trim() : value, type);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(_focused, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(_focused, fieldName, value); }

        public event CellValueChangedEventHandler CellValueChanged;
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }

        /// <summary>The cell text as shown: lookup columns give the display member, others the column's display format.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || GetRowView(rowHandle) == null) return "";
            return GetDisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = _columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellDisplayText(rowHandle, column);
            object v = GetRowCellValue(rowHandle, fieldName);
            return v == null || v == DBNull.Value ? "" : v is DateTime ? FormatInfo.FormatDate((DateTime)v) : v.ToString();
        }

        internal string GetDisplayText(GridColumn column, object value)
        {
            RepositoryItem edit = column.ColumnEdit;
            bool ownFormat = !string.IsNullOrEmpty(column.DisplayFormat.FormatString);
            if (edit is RepositoryItemLookUpEditBase || edit is RepositoryItemCheckEdit || edit is RepositoryItemPictureEdit || edit != null && !ownFormat)
                return edit.GetDisplayText(value);
            if (value == null || value == DBNull.Value) return "";
            return ownFormat ? column.DisplayFormat.Format(value) : value is DateTime ? FormatInfo.FormatDate((DateTime)value) : value.ToString();
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (RepositoryItemLookUpEditBase.SameValue(GetRowCellValue(i, column), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        internal int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (RepositoryItemLookUpEditBase.SameValue(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (GetRowCellDisplayText(i, column) == text) return i;
            return GridControl.InvalidRowHandle;
        }

        public void DeleteRow(int rowHandle)
        {
            DataRowView rv = GetRowView(rowHandle);
            if (rv == null) return;
            CloseEditor();
            if (_modifiedRow == rv.Row) _modifiedRow = null;
            rv.Delete();
        }

        public void RefreshRow(int rowHandle) { GridControl?.OnViewDataChanged(this); }
        public void UpdateTotalSummary() { GridControl?.OnViewDataChanged(this); }

        /// <summary>Ends the edit of the focused row: posts the open editor, validates the row and commits it.</summary>
        public bool UpdateCurrentRow()
        {
            if (!PostEditor()) return false;
            HideEditor();
            if (!ValidateModifiedRow()) return false;
            DataRowView rv = GetRowView(_focused);
            if (rv != null && rv.IsEdit) rv.EndEdit();
            return true;
        }

        private bool LeaveRow()
        {
            if (!PostEditor()) return false;
            HideEditor();
            return ValidateModifiedRow();
        }

        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        private bool ValidateModifiedRow()
        {
            DataRow row = _modifiedRow;
            _modifiedRow = null;
            if (row == null || ValidateRow == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return true;
            int handle = _focused;
            ValidateRowEventArgs e = new ValidateRowEventArgs(handle, GetRowView(handle));
            ValidateRow(this, e);
            if (e.Valid) return true;
            InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(handle, e.ErrorText, e.Row);
            InvalidRowException?.Invoke(this, ie);
            if (ie.ExceptionMode == ExceptionMode.Ignore) return true;
            // Only an OK box is shown here and the row stays held for another try; the DevExpress
            // grid instead asks whether to correct the value and lets the user discard the
            // changes.
            if (ie.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(string.IsNullOrEmpty(ie.ErrorText) ? "Invalid row." : ie.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ie.ExceptionMode == ExceptionMode.ThrowException) throw new InvalidOperationException(ie.ErrorText);
            _modifiedRow = row;
            return false;
        }

        #endregion

        #region editing
        internal bool CanEdit(GridColumn column)
        {
            return _optionsBehavior.Editable && column != null && column.OptionsColumn.AllowEdit && GetRowView(_focused) != null;
        }

        public BaseEdit ActiveEditor { get { return GridControl?.ActiveEditor; } }
        public void ShowEditor() { GridControl?.ShowEditor(this); }
        public bool PostEditor() { return GridControl == null || GridControl.PostEditor(); }
        public void CloseEditor() { GridControl?.CloseEditor(true); }
        internal void HideEditor() { GridControl?.CloseEditor(false); }

        /// <summary>The repository item used to edit a cell: CustomRowCellEditForEditing's choice, else ColumnEdit, else a text editor.</summary>
        internal virtual RepositoryItem GetEditingItem(int rowHandle, GridColumn column) { return column.ColumnEdit; }
        #endregion

        #region summaries
        internal object CalcSummary(SummaryItemType type, string fieldName, GridColumn column)
        {
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            if (type == SummaryItemType.Count) return RowCount;
            decimal sum = 0, min = 0, max = 0;
            int count = 0;
            GridColumn valueColumn = string.Equals(fieldName, column.FieldName, StringComparison.OrdinalIgnoreCase) ? column : _columns.ColumnByFieldName(fieldName);
            for (int i = 0; i < RowCount; i++)
            {
                object v = valueColumn != null ? GetRowCellValue(i, valueColumn) : GetRowCellValue(i, fieldName);
                if (v == null || v == DBNull.Value) continue;
                decimal d;
                try { d = Convert.ToDecimal(v); }
                catch (FormatException) { continue; }
                catch (InvalidCastException) { continue; }
                if (count == 0 || d < min) min = d;
                if (count == 0 || d > max) max = d;
                sum += d;
                count++;
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Min: return count == 0 ? null : (object)min;
                case SummaryItemType.Max: return count == 0 ? null : (object)max;
                case SummaryItemType.Average: return count == 0 ? null : (object)(sum / count);
            }
            return null;
        }
        #endregion

        /// <summary>Makes one column per table field (popup views that have none).</summary>
        internal void PopulateColumns(DataTable table)
        {
            UpdateLevel++;
            try
            {
                int i = 0;
                foreach (DataColumn dc in table.Columns)
                    _columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Name = "col" + dc.ColumnName, VisibleIndex = i++ });
            }
            finally { UpdateLevel--; }
            OnColumnsChanged();
        }

    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle; Column = column; DisplayText = displayText; Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, string errorText, object row) { RowHandle = rowHandle; ErrorText = errorText; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
}
