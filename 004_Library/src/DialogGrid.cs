/*
 * Builds a read-only, docked GridControl with one GridView and adds it to the parent. Each column
 * spec "field|caption|width" becomes a grid column, shown in the order given.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>对话框中的只读表格：列为"字段|标题|宽度"。</summary>
    internal static class DialogGrid
    {
        public static GridView Create(Control parent, string name, params string[] columns)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.BeginInit();
            view.BeginInit();
            grid.Dock = DockStyle.Fill;
            grid.Name = "gc" + name;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.Name = "gv" + name;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            for (int i = 0; i < columns.Length; i++)
            {
                // "Qty|Quantity|60" gives field Qty, caption Quantity and width 60, while
                // "Qty|Quantity" gets the default width of 80. A spec without a caption throws,
                // and a non-numeric width makes int.Parse throw.
                string[] parts = columns[i].Split('|');
                GridColumn column = new GridColumn();
                column.Name = "col" + parts[0];
                column.FieldName = parts[0];
                column.Caption = parts[1];
                column.Width = parts.Length > 2 ? int.Parse(parts[2]) : 80;
                view.Columns.Add(column);
                column.VisibleIndex = i;
            }
            view.EndInit();
            grid.EndInit();
            // The grid is added to the parent only after EndInit, once its columns are complete.
            parent.Controls.Add(grid);
            return view;
        }
    }
}
