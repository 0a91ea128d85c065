// Stands in for DevExpress: the GridLookUpEdit_MultiAutoSearch controls built on the DevExpress grid lookup (typing filters the popup rows on every shown column).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GridLookUpEdit_MultiAutoSearch
{
    public class CustomGridView : GridView { }

    public class CustomGridControl : DevExpress.XtraGrid.GridControl { }

    public class RepositoryItemCustomGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public new CustomGridView View { get { return (CustomGridView)base.View; } set { base.View = value; } }
        internal override GridView CreateViewInstance() { return new CustomGridView(); }
        internal override BaseEdit CreateEditor() { return new CustomGridLookUpEdit(); }
    }

    /// <summary>Grid lookup whose typed text opens the popup with the rows that contain the text in any shown column.</summary>
    public class CustomGridLookUpEdit : GridLookUpEdit
    {
        private bool _searching;

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCustomGridLookUpEdit(); }
        public new RepositoryItemCustomGridLookUpEdit Properties { get { return (RepositoryItemCustomGridLookUpEdit)base.Properties; } }

        internal override DataView GetPopupRows(string searchText)
        {
            DataView rows = base.GetPopupRows(searchText);
            if (rows == null || string.IsNullOrEmpty(searchText)) return rows;
            string filter = "";
            foreach (string field in SearchFields(rows.Table))
            {
                string term = "CONVERT([" + field.Replace("]", "\\]") + "], 'System.String') LIKE '%" + EscapeLike(searchText) + "%'";
                filter += (filter.Length == 0 ? "" : " OR ") + term;
            }
            if (filter.Length == 0) return rows;
            rows.RowFilter = string.IsNullOrEmpty(rows.RowFilter) ? filter : "(" + rows.RowFilter + ") AND (" + filter + ")";
            return rows;
        }

        /// <summary>The popup view's visible columns, else the display member.</summary>
        private System.Collections.Generic.List<string> SearchFields(DataTable table)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            foreach (GridColumn c in Properties.View.VisibleColumns)
                if (table.Columns.Contains(c.FieldName) && !fields.Contains(c.FieldName)) fields.Add(c.FieldName);
            if (fields.Count == 0 && table.Columns.Contains(TextMember)) fields.Add(TextMember);
            return fields;
        }

        private static string EscapeLike(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        internal override void OnUserTextChanged(string text)
        {
            if (!TextBox.Focused || IsReadOnly) return;
            _searching = true;
            ShowPopupCore(false);
        }

        internal override Control CreatePopupContent() { return CreateGridPopup(_searching ? TextBox.Text.Trim() : null); }

        internal override void OnPopupClosed() { _searching = false; base.OnPopupClosed(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && PopupGrid != null && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter))
            {
                GridView view = Properties.View;
                if (e.KeyCode == Keys.Enter)
                {
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);
                    if (row != null && row.Table.Columns.Contains(KeyMember)) AcceptPopupValue(row[KeyMember]);
                }
                else view.FocusedRowHandle += e.KeyCode == Keys.Up ? -1 : 1;
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
