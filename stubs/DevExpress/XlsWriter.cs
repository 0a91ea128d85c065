// Stands in for DevExpress: the grid and tree list export to .xls (written with NPOI's HSSF workbook).
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    internal static class XlsWriter
    {
        /// <summary>Writes the view's visible columns and rows: numbers as numbers, other cells as their display text.</summary>
        internal static void Write(string path, GridView view)
        {
            List<GridColumn> columns = view.VisibleColumns;
            List<string> headers = new List<string>();
            foreach (GridColumn c in columns) headers.Add(c.GetCaption());
            List<object[]> rows = new List<object[]>();
            for (int i = 0; i < view.RowCount; i++)
            {
                object[] cells = new object[columns.Count];
                for (int j = 0; j < columns.Count; j++)
                {
                    GridColumn c = columns[j];
                    object v = view.GetRowCellValue(i, c);
                    bool plainNumber = IsNumber(v) && (c.ColumnEdit == null || !(c.ColumnEdit is RepositoryItemLookUpEditBase || c.ColumnEdit is RepositoryItemCheckEdit));
                    cells[j] = plainNumber ? v : view.GetRowCellDisplayText(i, c);
                }
                rows.Add(cells);
            }
            Write(path, headers, rows);
        }

        internal static void Write(string path, IList<string> headers, IEnumerable<object[]> rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle headerStyle = book.CreateCellStyle();
            IFont bold = book.CreateFont();
            bold.Boldweight = (short)FontBoldWeight.Bold;
            headerStyle.SetFont(bold);
            IRow header = sheet.CreateRow(0);
            for (int j = 0; j < headers.Count; j++)
            {
                ICell cell = header.CreateCell(j);
                cell.SetCellValue(headers[j]);
                cell.CellStyle = headerStyle;
            }
            int r = 1;
            foreach (object[] values in rows)
            {
                IRow row = sheet.CreateRow(r++);
                for (int j = 0; j < values.Length; j++)
                {
                    object v = values[j];
                    if (v == null || v == DBNull.Value) continue;
                    ICell cell = row.CreateCell(j);
                    if (IsNumber(v)) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            // Every column gets the same width of 14 characters (NPOI counts widths in 1/256 of a
            // character), whereas the DevExpress grid export takes each column's width from the
            // grid.
            for (int j = 0; j < headers.Count; j++) sheet.SetColumnWidth(j, 14 * 256);
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        private static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;
        }
    }
}
