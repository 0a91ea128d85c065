/*
 * Adds an unbound check column to a DevExpress GridView. Clicking a row cell toggles that row.
 * Clicking elsewhere in the column, such as its header, checks every row, or clears them all if
 * every row is already checked. Checked state lives only in the grid cells, and SelectedTable
 * copies the checked rows into a new table with the source schema. GridCheckMarksSelection creates
 * such a column and wraps the same behaviour.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 表格的勾选列（不绑定字段）：单击勾选或取消一行，单击列标题全选或全不选；SelectedTable为勾选的行。
    /// </summary>
    public class ColumnHeaderCheckBox
    {
        private readonly GridView _View;
        private readonly GridColumn _Column;

        public ColumnHeaderCheckBox(GridView view, GridColumn checkColumn)
        {
            _View = view;
            _Column = checkColumn;
            // The cell gets a check editor and is made editable so it shows and accepts a tick.
            RepositoryItemCheckEdit edit = new RepositoryItemCheckEdit();
            _Column.ColumnEdit = edit;
            _Column.OptionsColumn.AllowEdit = true;
            _Column.OptionsColumn.ReadOnly = false;
            _View.MouseDown += OnMouseDown;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = _View.CalcHitInfo(e.Location);
            if (hit.Column != _Column) return;
            // A click inside a row toggles only that row. In an editable view nothing is set here,
            // and the return still skips the all-rows branch.
            if (hit.InRow)
            {
                // 可编辑的表格由勾选框自己改变勾选。
                if (!_View.OptionsBehavior.Editable) _View.SetRowCellValue(hit.RowHandle, _Column, !IsChecked(hit.RowHandle));
                return;
            }
            // With 5 rows and 3 checked, check is true and all 5 become checked. With all 5
            // checked it is false and all are cleared.
            bool check = SelectedCount < _View.RowCount;
            for (int i = 0; i < _View.RowCount; i++)
                _View.SetRowCellValue(i, _Column, check);
        }

        private int SelectedCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < _View.RowCount; i++)
                    if (IsChecked(i)) count++;
                return count;
            }
        }

        public bool IsChecked(int rowHandle)
        {
            // true.Equals treats null, DBNull and any non-bool value as unchecked, so rows never
            // touched read as unchecked.
            return true.Equals(_View.GetRowCellValue(rowHandle, _Column));
        }

        /// <summary>勾选的行（数据表的复制），没有数据源时为null。</summary>
        public DataTable SelectedTable
        {
            get
            {
                // A DataView source is unwrapped to its table, and any other source type gives
                // null.
                DataTable source = _View.DataSource is DataView ? ((DataView)_View.DataSource).Table : _View.DataSource as DataTable;
                if (source == null) return null;
                DataTable table = source.Clone();
                // The loop runs over the view's row indexes, so only rows the view currently shows
                // are copied, in view order. With none checked, an empty table with the same
                // columns is returned.
                for (int i = 0; i < _View.RowCount; i++)
                    if (IsChecked(i)) table.ImportRow(_View.GetDataRow(i));
                return table;
            }
        }
    }

    /// <summary>
    /// 表格的勾选列（CheckMarkColumn）。
    /// </summary>
    public class GridCheckMarksSelection
    {
        private readonly ColumnHeaderCheckBox _CheckBox;

        public GridCheckMarksSelection(GridView view)
        {
            // The generated column has a blank caption, a 24-pixel width and no field name. It is
            // added and made visible before ColumnHeaderCheckBox attaches the editor and mouse
            // handler.
            CheckMarkColumn = new GridColumn();
            CheckMarkColumn.Name = "colCheckMark";
            CheckMarkColumn.Caption = " ";
            CheckMarkColumn.Width = 24;
            view.Columns.Add(CheckMarkColumn);
            CheckMarkColumn.Visible = true;
            _CheckBox = new ColumnHeaderCheckBox(view, CheckMarkColumn);
        }

        public GridColumn CheckMarkColumn { get; private set; }

        public DataTable SelectedTable
        {
            get { return _CheckBox.SelectedTable; }
        }
    }
}
