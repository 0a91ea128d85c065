/*
 * Sets grid column captions from a table's field definitions and hides any column whose field name
 * has no definition.
 */
using System;
using System.Data;
using Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Library
{
    public class ColumnFieldTool
    {

        public static void SetColumnFieldTitle(GridView view, string bindingTableName)
        {
            // Returns without changes when the grid has no data source.
            if (view.GridControl.DataSource == null) return;
            DataTable dt = Business.CommonData.GetTableFieldsDef(bindingTableName, true);
            view.BeginInit();
            DataRow[] rows;
            foreach (GridColumn gc in view.Columns)
            {
                // Doubling single quotes keeps quoted field names from breaking the filter; a null
                // field name matches as empty.
                rows = dt.Select("FieldName='" + (gc.FieldName ?? string.Empty).Replace("'", "''") + "'");
                // Only the first match's DisplayName is used.
                if (rows.Length > 0) gc.Caption = ConvertEx.ToString(rows[0]["DisplayName"]); else gc.VisibleIndex = -1;
            }
            view.EndInit();
        }


    }
}
