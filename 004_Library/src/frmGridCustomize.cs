/*
 * Lets the user edit a grid view's column captions, visibility, width and order, and saves these
 * settings through GridConfig. RegisterGrid applies any saved settings and adds a context-menu
 * entry that opens this dialog. The constructor copies the view's columns into a DataTable bound
 * to an editable grid, and MoveRow reorders that table. On OK, Apply writes the table back to the
 * view and saves it. Reset deletes the saved settings and closes, so the defaults appear only when
 * the form is reopened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 表格的列设置：标题、显示、宽度、顺序，保存后下次打开窗体时使用。
    /// </summary>
    public class frmGridCustomize : frmBaseDialog
    {
        private readonly GridView _View;
        private readonly DataTable _Columns;
        private DataGridView dgvColumns;
        private Button btnUp;
        private Button btnDown;
        private Button btnReset;

        /// <summary>使用保存的列设置，在表格的右键菜单中加入“自定义列”。</summary>
        public static void RegisterGrid(GridView view)
        {
            GridControl grid = view.GridControl;
            if (grid == null) return;
            new GridConfig(view).ApplyGridConfig();
            // An existing context menu is reused, so it keeps its own items and gains this entry.
            if (grid.ContextMenuStrip == null) grid.ContextMenuStrip = new ContextMenuStrip();
            ToolStripItem item = grid.ContextMenuStrip.Items.Add("自定义列...");
            item.Click += delegate { Execute(view); };
        }

        public static void Execute(GridView view)
        {
            using (frmGridCustomize form = new frmGridCustomize(view))
                form.ShowDialog();
        }

        private frmGridCustomize(GridView view)
        {
            _View = view;
            _Columns = new DataTable();
            _Columns.Columns.Add("FieldName", typeof(string));
            _Columns.Columns.Add("Caption", typeof(string));
            _Columns.Columns.Add("Visible", typeof(bool));
            _Columns.Columns.Add("Width", typeof(int));
            // Visible columns are added first, in their display order, so the table's row order
            // matches the screen; hidden columns follow at the end.
            foreach (GridColumn column in view.VisibleColumns)
                _Columns.Rows.Add(column.FieldName, column.Caption, true, column.Width);
            foreach (GridColumn column in view.Columns)
                if (!column.Visible) _Columns.Rows.Add(column.FieldName, column.Caption, false, column.Width);
            // Must run after _Columns is built, because it binds the editing grid to that table.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvColumns = new DataGridView();
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnReset = new Button();
            this.dgvColumns.Dock = DockStyle.Fill;
            this.dgvColumns.AllowUserToAddRows = false;
            this.dgvColumns.AllowUserToDeleteRows = false;
            this.dgvColumns.RowHeadersVisible = false;
            this.dgvColumns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvColumns.DataSource = _Columns;
            this.dgvColumns.DataBindingComplete += delegate
            {
                dgvColumns.Columns["FieldName"].Visible = false;
                dgvColumns.Columns["Caption"].HeaderText = "标题";
                dgvColumns.Columns["Visible"].HeaderText = "显示";
                dgvColumns.Columns["Width"].HeaderText = "宽度";
            };
            this.panelControl1.Controls.Add(this.dgvColumns);
            this.panelControl1.Size = new System.Drawing.Size(376, 300);
            this.btnUp.Text = "上移";
            this.btnUp.Location = new System.Drawing.Point(8, 318);
            this.btnUp.Click += delegate { MoveRow(-1); };
            this.btnDown.Text = "下移";
            this.btnDown.Location = new System.Drawing.Point(86, 318);
            this.btnDown.Click += delegate { MoveRow(1); };
            this.btnReset.Text = "恢复默认";
            this.btnReset.Location = new System.Drawing.Point(164, 348);
            this.btnReset.Click += delegate
            {
                new GridConfig(_View).DeleteGridConfig();
                Msg.ShowInformation("重新打开窗体后恢复默认的列。");
                Close();
            };
            this.btnOk.Location = new System.Drawing.Point(228, 318);
            this.btnOk.Click += delegate { Apply(); DialogResult = DialogResult.OK; };
            this.btnCancel.Location = new System.Drawing.Point(309, 318);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { btnUp, btnDown, btnReset });
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 380);
            this.Text = "自定义列";
        }

        private void MoveRow(int offset)
        {
            if (dgvColumns.CurrentRow == null) return;
            int index = dgvColumns.CurrentRow.Index, target = index + offset;
            // Moves past either end are ignored; for example, moving up from row 0 gives target -1
            // and nothing happens.
            if (target < 0 || target >= _Columns.Rows.Count) return;
            // Swaps the contents of the two rows instead of moving DataRow objects, so the bound
            // grid shows the new order in place.
            object[] values = _Columns.Rows[index].ItemArray;
            _Columns.Rows[index].ItemArray = _Columns.Rows[target].ItemArray;
            _Columns.Rows[target].ItemArray = values;
            // Keeps the moved row selected, so repeated clicks keep moving the same column.
            dgvColumns.CurrentCell = dgvColumns.Rows[target].Cells["Caption"];
        }

        /// <summary>把设置用到表格上并保存。</summary>
        private void Apply()
        {
            // Commits any cell still being edited, so the typed value reaches _Columns before it
            // is read.
            dgvColumns.EndEdit();
            int index = 0;
            foreach (DataRow row in _Columns.Rows)
            {
                GridColumn column = _View.Columns.ColumnByFieldName(ConvertEx.ToString(row["FieldName"]));
                // Rows whose field is no longer in the view are skipped.
                if (column == null) continue;
                column.Caption = ConvertEx.ToString(row["Caption"]);
                column.Width = ConvertEx.ToInt(row["Width"]);
                column.Visible = (bool)row["Visible"];
                // Only visible rows take an index, in table order; for rows A (shown), B (hidden)
                // and C (shown), A gets 0 and C gets 1.
                if (column.Visible) column.VisibleIndex = index++;
            }
            new GridConfig(_View).WriteGridConfig();
        }
    }
}
