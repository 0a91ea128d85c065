// Stands in for DevExpress: DevExpress.XtraGrid.Columns (grid columns) and the column summary items of DevExpress.XtraGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn _owner;
        private bool _allowEdit = true, _readOnly;
        internal OptionsColumn(GridColumn owner) { _owner = owner; }
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; } }
        public bool AllowMove { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private string _fieldName = "", _caption = "";
        private int _visibleIndex = -1, _width = 75;
        private RepositoryItem _columnEdit;
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly OptionsColumn _options;
        private readonly GridColumnSummaryItem _summaryItem;
        private readonly AppearanceObject _appearanceCell = new AppearanceObject();
        private readonly AppearanceObject _appearanceHeader = new AppearanceObject();
        internal ColumnView View;
        internal int Order;

        public GridColumn()
        {
            _options = new OptionsColumn(this);
            _summaryItem = new GridColumnSummaryItem { Column = this };
        }

        public string Name { get; set; } = "";
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(); } }
        internal string GetCaption() { return string.IsNullOrEmpty(_caption) ? _fieldName : _caption; }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int ImageIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public OptionsColumn OptionsColumn { get { return _options; } }
        public GridColumnSummaryItem SummaryItem { get { return _summaryItem; } }
        public AppearanceObject AppearanceCell { get { return _appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return _appearanceHeader; } }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                _visibleIndex = value ? int.MaxValue / 2 : -1;
                Changed();
            }
        }

        /// <summary>Position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex < 0 || View == null ? _visibleIndex : View.VisibleColumns.IndexOf(this); }
            set
            {
                if (View != null && value >= 0)
                {
                    // Moving a column shifts the others the way the designer's indexes expect.
                    List<GridColumn> visible = new List<GridColumn>(View.VisibleColumns);
                    visible.Remove(this);
                    visible.Insert(Math.Min(value, visible.Count), this);
                    for (int i = 0; i < visible.Count; i++) visible[i]._visibleIndex = i;
                }
                else _visibleIndex = value < 0 ? -1 : value;
                Changed();
            }
        }

        internal int RawVisibleIndex { get { return _visibleIndex; } }

        private void Changed() { View?.OnColumnsChanged(); }

        /// <summary>True when the column reads a field of the bound table (else its values are kept by the view).</summary>
        internal bool IsBound(DataTable table) { return table != null && _fieldName.Length > 0 && table.Columns.Contains(_fieldName); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>, IEnumerable
    {
        private readonly List<GridColumn> _items = new List<GridColumn>();
        private readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        public int Count { get { return _items.Count; } }
        public GridColumn this[int index] { get { return _items[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in _items) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public void Add(GridColumn column)
        {
            if (column == null || _items.Contains(column)) return;
            column.View = _view;
            column.Order = _items.Count;
            _items.Add(column);
            _view.OnColumnsChanged();
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        public void Remove(GridColumn column)
        {
            if (!_items.Remove(column)) return;
            column.View = null;
            _view.OnColumnsChanged();
        }

        public void Clear()
        {
            foreach (GridColumn c in _items) c.View = null;
            _items.Clear();
            _view.OnColumnsChanged();
        }

        public int IndexOf(GridColumn column) { return _items.IndexOf(column); }
        public IEnumerator<GridColumn> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    /// <summary>A column's footer summary; SummaryValue is computed over the view's current rows.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumn Column;

        public object SummaryValue { get { return Column?.View == null ? null : Column.View.CalcSummary(SummaryType, string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName, Column); } }

        internal string GetDisplayText(object value)
        {
            if (value == null) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return f.Contains("{") ? string.Format(f, value) : (value is IFormattable ? ((IFormattable)value).ToString(f, null) : value.ToString()); }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The showInGroupColumnFooter argument is ignored in this stub, and the class has no
        /// property to keep it. In DevExpress, the constructor stores that column as the item's
        /// ShowInGroupColumnFooter, so the group summary appears under that column in the group
        /// footer.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItemCollection : IEnumerable
    {
        private readonly List<GridSummaryItem> _items = new List<GridSummaryItem>();
        public int Count { get { return _items.Count; } }
        public GridSummaryItem this[int index] { get { return _items[index]; } }
        public void Add(GridSummaryItem item) { _items.Add(item); }
        public void AddRange(GridSummaryItem[] items) { _items.AddRange(items); }
        public void Clear() { _items.Clear(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
