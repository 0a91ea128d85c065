/*
 * Moves data between .xls workbooks and DataTables through NPOI's HSSF model. Import reads the
 * first sheet and turns each header title into a field name through the grid columns' captions. It
 * infers each column's type by scanning all data cells, then copies the rows, dropping rows that
 * have no values. Export writes one sheet per table: a header row from the matching grid's
 * captions, then the values. DataSetToExcel asks for the target file; DataTableToExcel takes it as
 * an argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Library
{
    /// <summary>
    /// Excel(.xls)导入导出：导入时按表格的列标题得到字段名；导出时列标题取表格的列标题。
    /// </summary>
    public static class NPOIExcelHelper
    {
        /// <summary>
        /// 读第一个工作表：第一行为标题（各表格列的标题或字段名），返回以字段名为列的数据表。
        /// 全为数字的列为decimal，日期列为DateTime，其余为字符串。
        /// </summary>
        public static DataTable Import(string fileName, params GridView[] captionViews)
        {
            // Any failure, from opening the file to parsing it, is shown to the user and null is
            // returned.
            try
            {
                IWorkbook workbook;
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    workbook = new HSSFWorkbook(stream);
                ISheet sheet = workbook.GetSheetAt(0);
                // The first physical row is the header; a sheet without rows gives an empty table
                // with no columns.
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header == null) return new DataTable();

                List<int> cells = new List<int>();
                List<string> names = new List<string>();
                // LastCellNum is one past the last cell. FirstCellNum is -1 for a row without
                // cells, which the i >= 0 test turns into an empty loop.
                for (int i = header.FirstCellNum; i >= 0 && i < header.LastCellNum; i++)
                {
                    string title = header.GetCell(i) == null ? "" : header.GetCell(i).ToString().Trim();
                    // Blank titles are ignored, and a title whose field name is already taken is
                    // dropped. So of two columns both titled Qty, only the first is imported.
                    if (title == "" || names.Contains(FieldName(captionViews, title))) continue;
                    cells.Add(i);
                    names.Add(FieldName(captionViews, title));
                }

                DataTable table = new DataTable(sheet.SheetName);
                for (int c = 0; c < cells.Count; c++)
                    table.Columns.Add(names[c], ColumnType(sheet, cells[c]));
                // Missing rows are skipped, and a row whose mapped cells are all empty is not
                // added.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    DataRow dataRow = table.NewRow();
                    bool hasValue = false;
                    for (int c = 0; c < cells.Count; c++)
                    {
                        // cells[c] maps table column c back to its sheet column; the two differ
                        // once blank or duplicate titles have been skipped.
                        object value = CellValue(row.GetCell(cells[c]), table.Columns[c].DataType);
                        if (value == DBNull.Value) continue;
                        dataRow[c] = value;
                        hasValue = true;
                    }
                    if (hasValue) table.Rows.Add(dataRow);
                }
                return table;
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                return null;
            }
        }

        /// <summary>标题对应的字段名：表格中标题相同的列的字段名，否则为标题本身。</summary>
        private static string FieldName(GridView[] views, string title)
        {
            // Views are checked in the order passed, skipping nulls. The first column whose
            // caption equals the title exactly and has a field name wins; otherwise the title
            // itself is the field name.
            foreach (GridView view in views)
                if (view != null)
                    foreach (GridColumn column in view.Columns)
                        if (column.Caption == title && column.FieldName != "") return column.FieldName;
            return title;
        }

        private static Type ColumnType(ISheet sheet, int cellIndex)
        {
            bool numeric = false, date = false;
            // Every data row is scanned. Example: 3, blank, 5.5 gives decimal, and any text cell
            // gives string at once. A date-formatted cell mixed with plain numbers gives string,
            // and so does a column of only blanks.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                ICell cell = sheet.GetRow(r) == null ? null : sheet.GetRow(r).GetCell(cellIndex);
                if (cell == null || cell.CellType == CellType.Blank) continue;
                // A formula counts as numeric when its cached result is numeric.
                if (cell.CellType != CellType.Numeric && !(cell.CellType == CellType.Formula && cell.CachedFormulaResultType == CellType.Numeric))
                    return typeof(string);
                if (DateUtil.IsCellDateFormatted(cell)) date = true; else numeric = true;
            }
            if (date && !numeric) return typeof(DateTime);
            return numeric && !date ? typeof(decimal) : typeof(string);
        }

        private static object CellValue(ICell cell, Type type)
        {
            if (cell == null || cell.CellType == CellType.Blank) return DBNull.Value;
            if (type == typeof(DateTime)) return cell.DateCellValue;
            if (type == typeof(decimal)) return Convert.ToDecimal(cell.NumericCellValue);
            // In a string column, numbers go through double.ToString, so 12 becomes "12" whatever
            // the cell's display format. Whitespace-only text becomes DBNull.
            string text = cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString() : cell.ToString();
            return text.Trim() == "" ? (object)DBNull.Value : text.Trim();
        }

        /// <summary>选择文件，把数据集导出为Excel（每个表一个工作表，标题取表格的列标题）。</summary>
        public static void DataSetToExcel(DataSet data, GridView headerView, GridView detailView)
        {
            // Nothing is exported for a null set or one without tables, and cancelling the dialog
            // writes nothing.
            if (data == null || data.Tables.Count == 0)
            {
                Msg.ShowInformation("没有可导出的数据!");
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.DefaultExt = "xls";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // The first table takes captions from headerView, the second from detailView; any
                // further tables use column names.
                WriteExcel(data, new GridView[] { headerView, detailView }, dialog.FileName);
                Msg.ShowInformation("导出完成：" + dialog.FileName);
            }
        }

        /// <summary>把数据集导出到指定文件（标题为字段名）。</summary>
        public static void DataTableToExcel(DataSet data, object headerView, object detailView, string fileName)
        {
            // Arguments that are not GridView become null, and those tables fall back to column
            // names as headers.
            WriteExcel(data, new GridView[] { headerView as GridView, detailView as GridView }, fileName);
        }

        private static void WriteExcel(DataSet data, GridView[] views, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            for (int t = 0; t < data.Tables.Count; t++)
            {
                DataTable table = data.Tables[t];
                GridView view = t < views.Length ? views[t] : null;
                // Tables without a name become Sheet1, Sheet2 and so on, by position.
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Sheet" + (t + 1) : table.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    // Captions are looked up by field name; a missing column or an empty caption
                    // falls back to the column name.
                    GridColumn column = view == null ? null : view.Columns.ColumnByFieldName(table.Columns[c].ColumnName);
                    header.CreateCell(c).SetCellValue(column != null && column.Caption != "" ? column.Caption : table.Columns[c].ColumnName);
                }
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    // Deleted rows are skipped because reading their current values throws.
                    if (table.Rows[r].RowState == DataRowState.Deleted) continue;
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        object value = table.Rows[r][c];
                        ICell cell = row.CreateCell(c);
                        // The cell is created before the DBNull check, so nulls leave an empty
                        // cell.
                        if (value == DBNull.Value) continue;
                        // Numbers are written as doubles. DateTime is written as text, so an
                        // exported date column comes back as string on Import.
                        if (value is decimal || value is double || value is int || value is long || value is float || value is short)
                            cell.SetCellValue(Convert.ToDouble(value));
                        else if (value is DateTime)
                            cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                        else
                            cell.SetCellValue(value.ToString());
                    }
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }
}
