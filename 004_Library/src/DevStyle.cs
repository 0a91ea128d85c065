/*
 * Applies shared DevExpress grid settings: navigator buttons for detail grids, a read-only summary
 * layout, a detail layout, and columns rebuilt from a query result. Each method changes the passed
 * grid or view in place.
 */
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 表格的统一样式：导航栏（明细表格的增加、插入、删除按钮），汇总与明细表格的显示选项，按查询结果生成列。
    /// </summary>
    public static class DevStyle
    {
        /// <summary>隐藏导航栏的内置按钮；showCustomButtons为true时显示增加(0)、插入(1)、删除(2)按钮。</summary>
        public static void SetGridControlLayout(GridControl gridControl, bool showCustomButtons)
        {
            // All eleven built-in navigator buttons are hidden and the record text is cleared, so
            // only custom buttons can appear.
            NavigatorButtons buttons = gridControl.EmbeddedNavigator.Buttons;
            foreach (NavigatorButtonBase button in new NavigatorButtonBase[] { buttons.Append, buttons.CancelEdit, buttons.Edit, buttons.EndEdit,
                buttons.First, buttons.Last, buttons.Next, buttons.NextPage, buttons.Prev, buttons.PrevPage, buttons.Remove })
                button.Visible = false;
            gridControl.EmbeddedNavigator.TextStringFormat = "";
            // Custom buttons are added only when none exist, so repeated calls do not duplicate
            // them. The navigator is shown only when showCustomButtons is true.
            if (showCustomButtons && buttons.CustomButtons.Count == 0)
            {
                buttons.CustomButtons.AddRange(new NavigatorCustomButton[] {
                    new NavigatorCustomButton(0, "增加一行(F12)"),
                    new NavigatorCustomButton(1, "插入一行"),
                    new NavigatorCustomButton(2, "删除当前行") });
            }
            gridControl.UseEmbeddedNavigator = showCustomButtons;
        }

        public static void SetSummaryGridViewLayout(GridView view)
        {
            // Summary grids are read-only, with a footer and alternating row colour.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.EnableAppearanceOddRow = true;
        }

        public static void SetDetailGridViewLayout(GridView view)
        {
            // Editable is left as it is here, and the focused cell is highlighted.
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsSelection.EnableAppearanceFocusedCell = true;
        }

        /// <summary>按查询结果的字段重建表格的列，数值列显示合计。</summary>
        public static void CreateColumnsByDataTable(GridView view, DataTable table, string formName)
        {
            // BeginInit and EndInit batch the rebuild. Existing columns are discarded and
            // recreated as col0, col1 and so on, with the data column name as both field and
            // caption, and all are read-only.
            view.BeginInit();
            view.Columns.Clear();
            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataColumn dataColumn = table.Columns[i];
                GridColumn column = new GridColumn();
                column.Name = "col" + i;
                column.FieldName = dataColumn.ColumnName;
                column.Caption = dataColumn.ColumnName;
                column.OptionsColumn.AllowEdit = false;
                // Only decimal, double, int and long get number formatting and a footer sum, while
                // types such as float or short show raw values. With "#,0.##", 1234.5 shows as
                // 1,234.5 and 1234 as 1,234.
                if (dataColumn.DataType == typeof(decimal) || dataColumn.DataType == typeof(double) || dataColumn.DataType == typeof(int) || dataColumn.DataType == typeof(long))
                {
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,0.##";
                    column.SummaryItem.SummaryType = SummaryItemType.Sum;
                    column.SummaryItem.DisplayFormat = "{0:#,0.##}";
                }
                view.Columns.Add(column);
                // VisibleIndex is set after Add, so columns appear in the data table's column
                // order.
                column.VisibleIndex = i;
            }
            view.OptionsView.ShowFooter = true;
            view.EndInit();
        }
    }
}
