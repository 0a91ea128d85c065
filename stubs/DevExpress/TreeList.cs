// Stands in for DevExpress: DevExpress.XtraTreeList (+ .Columns, .Nodes): a tree over the key/parent fields of a DataTable/DataView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// This is ignored in this stub: a double click is only passed on to OnDoubleClick and
        /// never expands or collapses a node, while DevExpress toggles the node when this is true.
        /// </summary>
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowButtons { get; set; } = true;
        /// <summary>
        /// This is only stored. No summary footer is drawn here, whatever this and the columns'
        /// SummaryFooter settings say, while DevExpress shows the footer with its computed
        /// summaries.
        /// </summary>
        public bool ShowSummaryFooter { get; set; }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node, object objectArgs) { Node = node; ObjectArgs = objectArgs; }
        public TreeListNode Node { get; }
        public object ObjectArgs { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

    /// <summary>
    /// Nodes are shown as rows of an inner DataGridView in virtual mode, and each first cell is
    /// indented with spaces and prefixed with ▸ or ▾ text. DevExpress paints tree lines and expand
    /// buttons itself.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeListColumnCollection _columns;
        private readonly RepositoryItemCollection _repositoryItems = new RepositoryItemCollection();
        private readonly TreeListNodes _nodes;
        private readonly XtraGrid.InputDataGridView _grid;
        private readonly List<TreeListNode> _visible = new List<TreeListNode>();
        private object _dataSource;
        private int _unboundLoad, _indicatorWidth = -1, _nextId;
        private bool _syncing;
        private TreeListNode _focused;

        public TreeList()
        {
            _columns = new TreeListColumnCollection(this);
            _nodes = new TreeListNodes(this, null);
            _grid = new XtraGrid.InputDataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditProgrammatically, RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None
            };
            _grid.RowTemplate.Height = 22;
            _grid.CellValueNeeded += (s, e) => e.Value = CellText(e.RowIndex, e.ColumnIndex);
            // Every cell edit is cancelled, so nothing can be edited in place even with
            // OptionsBehavior.Editable and OptionsColumn.AllowEdit left true. In DevExpress both
            // default to allowing edits.
            _grid.CellBeginEdit += (s, e) => e.Cancel = true;
            _grid.CellMouseClick += OnCellMouseClick;
            _grid.CurrentCellChanged += (s, e) =>
            {
                if (_syncing) return;
                if (_grid.IsUserInput && _grid.CurrentCell != null && _grid.CurrentCell.RowIndex < _visible.Count) _focused = _visible[_grid.CurrentCell.RowIndex];
                else if (IsHandleCreated) BeginInvoke((Action)SyncCurrentCell);
            };
            _grid.RowPostPaint += OnRowPostPaint;
            _grid.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + _grid.Left, e.Y + _grid.Top, e.Delta));
            _grid.MouseDoubleClick += (s, e) => OnDoubleClick(new MouseEventArgs(e.Button, e.Clicks, e.X + _grid.Left, e.Y + _grid.Top, e.Delta));
            _grid.Click += (s, e) => OnClick(e);
            _grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_grid);
        }

        public TreeListColumnCollection Columns { get { return _columns; } }
        public RepositoryItemCollection RepositoryItems { get { return _repositoryItems; } }
        public TreeListNodes Nodes { get { return _nodes; } }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public BorderStyles BorderStyle { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;

        public int IndicatorWidth
        {
            get { return _indicatorWidth; }
            set
            {
                if (_indicatorWidth == value) return;
                _indicatorWidth = value;
                if (value > 0 && _grid.RowHeadersWidth != value) _grid.RowHeadersWidth = Math.Max(value, 4);
            }
        }

        public void BeginInit() { }
        public void EndInit() { RebuildColumns(); }

        /// <summary>Rows become nodes: a row's parent is the row whose key equals its parent value; rows whose parent is RootValue (or not found) are roots.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            // Only a DataView or a DataTable is loaded, and other sources leave the tree empty.
            // Later changes to the table's rows are not picked up until DataSource is set again,
            // whereas DevExpress binds to lists and follows their changes.
            set { _dataSource = value; LoadData(); }
        }

        private void LoadData()
        {
            _nodes.ClearCore();
            _focused = null;
            DataView view = _dataSource as DataView ?? (_dataSource as DataTable)?.DefaultView;
            if (view != null)
            {
                DataTable table = view.Table;
                bool hasKeys = table.Columns.Contains(KeyFieldName) && table.Columns.Contains(ParentFieldName);
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                List<TreeListNode> all = new List<TreeListNode>();
                foreach (DataRowView rv in view)
                {
                    TreeListNode node = new TreeListNode(this, _nextId++) { Row = rv };
                    all.Add(node);
                    if (hasKeys)
                    {
                        string key = Convert.ToString(rv[KeyFieldName]);
                        if (!byKey.ContainsKey(key)) byKey[key] = node;
                    }
                }
                string root = RootValue == null || RootValue == DBNull.Value ? "" : Convert.ToString(RootValue);
                foreach (TreeListNode node in all)
                {
                    TreeListNode parent = null;
                    if (hasKeys)
                    {
                        string parentKey = Convert.ToString(node.Row[ParentFieldName]);
                        if (parentKey != root && byKey.TryGetValue(parentKey, out parent) && (parent == node || IsAncestor(node, parent))) parent = null;
                    }
                    (parent == null ? _nodes : parent.Nodes).AddCore(node);
                }
            }
            if (_columns.Count == 0) PopulateColumnsFromData();
            _focused = _nodes.Count > 0 ? _nodes[0] : null;
            RefreshDisplay();
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode candidateChild)
        {
            for (TreeListNode p = candidateChild.ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        private void PopulateColumnsFromData()
        {
            DataView view = _dataSource as DataView ?? (_dataSource as DataTable)?.DefaultView;
            if (view == null) return;
            int i = 0;
            foreach (DataColumn dc in view.Table.Columns)
                _columns.Add(new TreeListColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Visible = true, VisibleIndex = i++ });
        }

        public void ExpandAll() { foreach (TreeListNode n in AllNodes()) n.ExpandedCore = true; RefreshDisplay(); }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> stack = new Stack<TreeListNode>();
            for (int i = _nodes.Count - 1; i >= 0; i--) stack.Push(_nodes[i]);
            while (stack.Count > 0)
            {
                TreeListNode n = stack.Pop();
                yield return n;
                for (int i = n.Nodes.Count - 1; i >= 0; i--) stack.Push(n.Nodes[i]);
            }
        }

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set
            {
                _focused = value;
                for (TreeListNode p = value?.ParentNode; p != null; p = p.ParentNode) p.ExpandedCore = true;
                RefreshDisplay();
            }
        }

        public int GetVisibleIndexByNode(TreeListNode node) { return node == null ? -1 : _visible.IndexOf(node); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo ht = _grid.HitTest(pt.X - _grid.Left, pt.Y - _grid.Top);
            TreeListHitInfo info = new TreeListHitInfo();
            if (ht.RowIndex >= 0 && ht.RowIndex < _visible.Count) info.Node = _visible[ht.RowIndex];
            if (ht.ColumnIndex >= 0 && ht.ColumnIndex < _grid.ColumnCount) info.Column = _grid.Columns[ht.ColumnIndex].Tag as TreeListColumn;
            return info;
        }

        #region unbound nodes
        public void BeginUnboundLoad() { _unboundLoad++; }
        public void EndUnboundLoad() { if (--_unboundLoad <= 0) { _unboundLoad = 0; RefreshDisplay(); } }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent = null;
            foreach (TreeListNode n in AllNodes()) if (n.Id == parentNodeId) { parent = n; break; }
            return AppendNode(nodeData, parent);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, _nextId++) { Values = nodeData as object[] ?? new object[] { nodeData } };
            (parentNode == null ? _nodes : parentNode.Nodes).AddCore(node);
            if (_unboundLoad == 0) RefreshDisplay();
            return node;
        }
        #endregion

        #region display
        internal void RebuildColumns()
        {
            _grid.Columns.Clear();
            List<TreeListColumn> visible = _columns.VisibleColumns;
            _grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (TreeListColumn c in visible)
            {
                // SortMode is NotSortable for every column, so OptionsColumn.AllowSort has no
                // effect and clicking a header never sorts, unlike DevExpress.
                DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn { HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, Width = Math.Max(c.Width, 20) };
                // MinWidth plays no part here; the shown width is only kept at 20 or more, unlike
                // DevExpress, which keeps a column at least MinWidth wide.
                if (OptionsView.AutoWidth) dc.FillWeight = Math.Max(1, c.Width);
                _grid.Columns.Add(dc);
            }
            if (_indicatorWidth > 0) _grid.RowHeadersWidth = _indicatorWidth;
            RefreshDisplay();
        }

        internal void RefreshDisplay()
        {
            if (_unboundLoad > 0) return;
            if (_grid.ColumnCount != _columns.VisibleColumns.Count) { RebuildColumns(); return; }
            _visible.Clear();
            foreach (TreeListNode n in _nodes) AddVisible(n);
            _syncing = true;
            try { _grid.RowCount = _grid.ColumnCount == 0 ? 0 : _visible.Count; }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
            SyncCurrentCell();
            _grid.Invalidate();
        }

        private void SyncCurrentCell()
        {
            int index = _focused == null ? -1 : _visible.IndexOf(_focused);
            if (index < 0 || _grid.ColumnCount == 0) return;
            _syncing = true;
            try { _grid.CurrentCell = _grid[_grid.CurrentCell?.ColumnIndex ?? 0, index]; }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
        }

        private void AddVisible(TreeListNode node)
        {
            _visible.Add(node);
            if (node.ExpandedCore) foreach (TreeListNode c in node.Nodes) AddVisible(c);
        }

        private string CellText(int row, int col)
        {
            if (row < 0 || row >= _visible.Count || col < 0 || col >= _grid.ColumnCount) return "";
            TreeListNode node = _visible[row];
            TreeListColumn column = (TreeListColumn)_grid.Columns[col].Tag;
            string text = column.GetDisplayText(node.GetValue(column));
            if (col != 0) return text;
            string glyph = node.Nodes.Count == 0 || !OptionsView.ShowButtons ? "   " : node.ExpandedCore ? "▾ " : "▸ ";
            return new string(' ', node.Level * 4) + glyph + text;
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || e.RowIndex >= _visible.Count) return;
            TreeListNode node = _visible[e.RowIndex];
            int glyphStart = node.Level * 4 * TextRenderer.MeasureText(" ", _grid.Font).Width;
            if (node.Nodes.Count > 0 && e.X >= glyphStart && e.X < glyphStart + 16) { node.Expanded = !node.Expanded; }
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Only the DisplayText that the handler sets is drawn, on top of the default row
            // header. Handled is ignored and no graphics are handed to the handler, unlike
            // DevExpress, where Handled suppresses the default painting.
            if (CustomDrawNodeIndicator == null || !_grid.RowHeadersVisible || e.RowIndex >= _visible.Count) return;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
            CustomDrawNodeIndicator(this, new CustomDrawNodeIndicatorEventArgs(_visible[e.RowIndex], info));
            if (string.IsNullOrEmpty(info.DisplayText)) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, Font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        /// <summary>Writes the visible nodes' visible columns to an .xls file.</summary>
        public void ExportToXls(string filePath)
        {
            List<TreeListColumn> columns = _columns.VisibleColumns;
            List<string> headers = new List<string>();
            foreach (TreeListColumn c in columns) headers.Add(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption);
            List<object[]> rows = new List<object[]>();
            foreach (TreeListNode n in _visible)
            {
                object[] cells = new object[columns.Count];
                for (int j = 0; j < columns.Count; j++)
                {
                    object v = n.GetValue(columns[j]);
                    bool number = v is decimal || v is double || v is int || v is long || v is float || v is short;
                    cells[j] = number && !(columns[j].ColumnEdit is RepositoryItemLookUpEditBase) ? v : columns[j].GetDisplayText(v);
                }
                rows.Add(cells);
            }
            XtraGrid.XlsWriter.Write(filePath, headers, rows);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        private int _visibleIndex = -1;
        internal TreeList TreeList;
        internal int AbsoluteIndex;

        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public SummaryItemType SummaryFooter { get; set; }
        public string SummaryFooterStrFormat { get; set; }
        public bool AllNodesSummary { get; set; }
        public bool Visible { get { return _visibleIndex >= 0; } set { if (value != Visible) _visibleIndex = value ? int.MaxValue / 2 : -1; } }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value < 0 ? -1 : value; } }

        internal string GetDisplayText(object value)
        {
            if (ColumnEdit != null && !(ColumnEdit is RepositoryItemTextEdit && !(ColumnEdit is RepositoryItemLookUpEditBase))) return ColumnEdit.GetDisplayText(value);
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(Format.FormatString)) return Format.Format(value);
            return value is DateTime ? FormatInfo.FormatDate((DateTime)value) : value.ToString();
        }
    }

    public class TreeListColumnCollection : IEnumerable
    {
        private readonly List<TreeListColumn> _items = new List<TreeListColumn>();
        private readonly TreeList _tree;
        internal TreeListColumnCollection(TreeList tree) { _tree = tree; }
        public int Count { get { return _items.Count; } }
        public TreeListColumn this[int index] { get { return _items[index]; } }
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in _items) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }
        public void Add(TreeListColumn column) { column.TreeList = _tree; column.AbsoluteIndex = _items.Count; _items.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        internal List<TreeListColumn> VisibleColumns
        {
            get
            {
                List<TreeListColumn> list = new List<TreeListColumn>();
                foreach (TreeListColumn c in _items) if (c.Visible) list.Add(c);
                list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.AbsoluteIndex.CompareTo(b.AbsoluteIndex));
                return list;
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList _tree;
        internal DataRowView Row;
        internal object[] Values;
        internal bool ExpandedCore;

        internal TreeListNode(TreeList tree, int id)
        {
            _tree = tree;
            Id = id;
            Nodes = new TreeListNodes(tree, this);
        }

        /// <summary>
        /// Id, ParentNode, Level and Expanded are internal here; in DevExpress these node
        /// properties are public.
        /// </summary>
        internal int Id { get; }
        public TreeListNodes Nodes { get; }
        internal TreeListNode ParentNode { get; set; }
        internal int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        internal bool Expanded { get { return ExpandedCore; } set { ExpandedCore = value; _tree.RefreshDisplay(); } }

        /// <summary>Value by column, field name or column index.</summary>
        public object this[object columnID]
        {
            get { return GetValue(ResolveColumn(columnID), columnID); }
            set { SetValue(ResolveColumn(columnID), columnID, value); }
        }

        internal object GetValue(TreeListColumn column) { return GetValue(column, null); }

        private TreeListColumn ResolveColumn(object columnID)
        {
            if (columnID is TreeListColumn) return (TreeListColumn)columnID;
            if (columnID is int) return (int)columnID >= 0 && (int)columnID < _tree.Columns.Count ? _tree.Columns[(int)columnID] : null;
            return columnID == null ? null : _tree.Columns[columnID.ToString()];
        }

        private object GetValue(TreeListColumn column, object columnID)
        {
            string field = column != null ? column.FieldName : columnID as string;
            if (Row != null) return field != null && Row.Row.Table.Columns.Contains(field) ? Row[field] : null;
            int index = column != null ? column.AbsoluteIndex : -1;
            return Values != null && index >= 0 && index < Values.Length ? Values[index] : null;
        }

        private void SetValue(TreeListColumn column, object columnID, object value)
        {
            string field = column != null ? column.FieldName : columnID as string;
            if (Row != null) { if (field != null && Row.Row.Table.Columns.Contains(field)) Row.Row[field] = value ?? DBNull.Value; }
            else if (column != null && Values != null && column.AbsoluteIndex < Values.Length) Values[column.AbsoluteIndex] = value;
            _tree.RefreshDisplay();
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> _items = new List<TreeListNode>();
        private readonly TreeList _tree;
        private readonly TreeListNode _owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { _tree = tree; _owner = owner; }
        public int Count { get { return _items.Count; } }
        public TreeListNode this[int index] { get { return _items[index]; } }
        internal void AddCore(TreeListNode node) { node.ParentNode = _owner; _items.Add(node); }
        internal void ClearCore() { _items.Clear(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
