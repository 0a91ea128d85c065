/*
 * Saves and restores a GridView's column layout as one XML file per form and view. WriteGridConfig
 * records each column's field name, caption, visibility, visible index and width. ApplyGridConfig
 * reads the file back and sets those values on columns found by field name, and
 * ReadGridColumnsName returns the visible field names in order. Nothing is cached: every call
 * rebuilds the path and rereads the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 表格的列设置（标题、显示、顺序、宽度），按窗体与表格保存在程序目录的GridConfig文件夹。
    /// </summary>
    public class GridConfig
    {
        private readonly GridView _View;

        public GridConfig(GridView view)
        {
            _View = view;
        }

        private string FileName
        {
            get
            {
                // The path is <exe folder>\GridConfig\<form name>.<view name>.xml. A view not yet
                // on a form gives a file name that starts with a dot.
                Form form = _View.GridControl == null ? null : _View.GridControl.FindForm();
                string name = (form == null ? "" : form.Name) + "." + _View.Name + ".xml";
                return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GridConfig"), name);
            }
        }

        /// <summary>保存的列设置，没有时为null。</summary>
        public DataTable ReadGridConfig()
        {
            if (!File.Exists(FileName)) return null;
            // Reading into the same schema that WriteGridConfig uses gives typed columns.
            DataTable table = CreateTable();
            table.ReadXml(FileName);
            return table;
        }

        /// <summary>保存的显示列（字段名，按顺序以逗号分隔），没有时为""。</summary>
        public string ReadGridColumnsName()
        {
            DataTable table = ReadGridConfig();
            if (table == null) return "";
            List<string> names = new List<string>();
            // Hidden columns are left out and the rest are sorted by VisibleIndex, giving for
            // example "OrderID,Amount".
            foreach (DataRow row in table.Select("Visible=true", "VisibleIndex"))
                names.Add(ConvertEx.ToString(row["FieldName"]));
            return string.Join(",", names.ToArray());
        }

        public void WriteGridConfig()
        {
            DataTable table = CreateTable();
            foreach (GridColumn column in _View.Columns)
                table.Rows.Add(column.FieldName, column.Caption, column.Visible, column.VisibleIndex, column.Width);
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            table.WriteXml(FileName);
        }

        public void DeleteGridConfig()
        {
            if (File.Exists(FileName)) File.Delete(FileName);
        }

        /// <summary>把保存的列设置用到表格上。</summary>
        public void ApplyGridConfig()
        {
            DataTable table = ReadGridConfig();
            if (table == null) return;
            // Rows are applied in ascending VisibleIndex, so each visible column is placed after
            // the ones before it. Saved fields that are no longer in the view are skipped, and
            // view columns missing from the file keep their current settings.
            foreach (DataRow row in table.Select("", "VisibleIndex"))
            {
                GridColumn column = _View.Columns.ColumnByFieldName(ConvertEx.ToString(row["FieldName"]));
                if (column == null) continue;
                column.Caption = ConvertEx.ToString(row["Caption"]);
                column.Width = ConvertEx.ToInt(row["Width"]);
                column.Visible = (bool)row["Visible"];
                if (column.Visible) column.VisibleIndex = ConvertEx.ToInt(row["VisibleIndex"]);
            }
        }

        private static DataTable CreateTable()
        {
            // This schema is the file format, because ReadGridConfig loads into it; the table and
            // column names must match what was written.
            DataTable table = new DataTable("GridColumn");
            table.Columns.Add("FieldName", typeof(string));
            table.Columns.Add("Caption", typeof(string));
            table.Columns.Add("Visible", typeof(bool));
            table.Columns.Add("VisibleIndex", typeof(int));
            table.Columns.Add("Width", typeof(int));
            return table;
        }
    }
}
