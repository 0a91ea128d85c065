/*
 * Shows selectable output fields as a two-level tree of groups and fields, built from the first
 * table of FDataSet, and turns the checked fields into a SELECT statement. InitData must run
 * first: it fills the tree, sets each field row's Check from a caption list and keeps the FROM
 * text. Checking a node writes back to Check, and group nodes pass their state to their fields.
 * Every change raises OnSelectedFieldsChangedEvent with the caption list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Common;

namespace Library.UserControls
{
    /// <summary>
    /// 查询的输出字段：按分组列出可选字段（FDataSet.Tables[0]：ID为SQL表达式或分组编号，ParentID为"0"的是分组，
    /// Department为字段标题即结果的列名，Check为是否选中），勾选的字段生成查询语句。
    /// </summary>
    public class ucSelectFields : UserControl
    {
        public const string NoFieldsCaption = "[请下拉选择输出字段...]";

        public delegate void OnSelectedFieldsChanged(string FieldsCaption);
        public event OnSelectedFieldsChanged OnSelectedFieldsChangedEvent;

        private readonly TreeView tvFields;
        private string _FromSql = "";
        /// <summary>
        /// Set while the tree or check states are changed in code, so AfterCheck ignores the events
        /// this causes.
        /// </summary>
        private bool _Loading;

        public ucSelectFields()
        {
            tvFields = new TreeView();
            tvFields.CheckBoxes = true;
            tvFields.Dock = DockStyle.Fill;
            tvFields.AfterCheck += OnAfterCheck;
            this.Controls.Add(tvFields);
            this.Name = "ucSelectFields";
        }

        /// <summary>可选字段。</summary>
        public DataSet FDataSet { get; set; }

        private DataTable Fields
        {
            get { return FDataSet == null || FDataSet.Tables.Count == 0 ? null : FDataSet.Tables[0]; }
        }

        /// <summary>选中保存过的字段（标题，逗号分隔），记下FROM子句，显示字段树。</summary>
        public void InitData(string checkedFields, string fromSql)
        {
            _FromSql = fromSql ?? "";
            List<string> names = new List<string>(ConvertEx.ToString(checkedFields).Split(','));
            _Loading = true;
            tvFields.Nodes.Clear();
            Dictionary<string, TreeNode> groups = new Dictionary<string, TreeNode>();
            // Rows are read in order: a field whose group row has not appeared yet goes to the top
            // level. A repeated group ID replaces the earlier group for later fields.
            foreach (DataRow row in Fields.Rows)
            {
                string id = ConvertEx.ToString(row["ID"]);
                string parentID = ConvertEx.ToString(row["ParentID"]);
                TreeNode node = new TreeNode(ConvertEx.ToString(row["Department"]));
                node.Tag = row;
                if (parentID == "0")
                {
                    groups[id] = node;
                    tvFields.Nodes.Add(node);
                    continue;
                }
                // Check is rewritten from the caption list, so a field is checked only when its
                // caption was saved; group rows' Check is not touched.
                row["Check"] = names.Contains(ConvertEx.ToString(row["Department"])) ? 1 : 0;
                node.Checked = ConvertEx.ToInt(row["Check"]) == 1;
                TreeNode group;
                if (groups.TryGetValue(parentID, out group)) group.Nodes.Add(node); else tvFields.Nodes.Add(node);
            }
            tvFields.ExpandAll();
            _Loading = false;
            RaiseChanged();
        }

        private void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_Loading) return;
            _Loading = true;
            DataRow row = (DataRow)e.Node.Tag;
            // A group sets all its fields and their Check to its own state; the group row's Check
            // is not changed.
            if (ConvertEx.ToString(row["ParentID"]) == "0")
            {
                foreach (TreeNode child in e.Node.Nodes)
                {
                    child.Checked = e.Node.Checked;
                    ((DataRow)child.Tag)["Check"] = e.Node.Checked ? 1 : 0;
                }
            }
            else
                row["Check"] = e.Node.Checked ? 1 : 0;
            _Loading = false;
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            if (OnSelectedFieldsChangedEvent != null) OnSelectedFieldsChangedEvent(GetFieldsCaption());
        }

        private List<DataRow> CheckedFields()
        {
            List<DataRow> rows = new List<DataRow>();
            if (Fields == null) return rows;
            foreach (DataRow row in Fields.Rows)
                if (ConvertEx.ToString(row["ParentID"]) != "0" && ConvertEx.ToInt(row["Check"]) == 1) rows.Add(row);
            return rows;
        }

        /// <summary>选中字段的标题（逗号分隔），没有选中时为"[请下拉选择输出字段...]"。</summary>
        public string GetFieldsCaption()
        {
            List<string> captions = new List<string>();
            foreach (DataRow row in CheckedFields())
                captions.Add(ConvertEx.ToString(row["Department"]));
            return captions.Count == 0 ? NoFieldsCaption : string.Join(",", captions.ToArray());
        }

        /// <summary>
        /// SELECT 字段表达式 AS [标题], … FROM子句 WHERE 1=1 条件（条件以" and "开头）。
        /// </summary>
        public string GetSql(string where)
        {
            // Example: fields (c.Name, Customer) and (o.Qty, Qty), fromSql "FROM Orders o JOIN
            // Customers c ON ..." and where " and o.Qty > 0" give SELECT c.Name AS [Customer],
            // o.Qty AS [Qty] FROM ... WHERE 1=1  and o.Qty > 0. WHERE 1=1 lets where be empty or
            // start with and.
            StringBuilder sql = new StringBuilder("SELECT ");
            List<DataRow> rows = CheckedFields();
            for (int i = 0; i < rows.Count; i++)
            {
                if (i > 0) sql.Append(", ");
                sql.Append(ConvertEx.ToString(rows[i]["ID"])).Append(" AS [").Append(ConvertEx.ToString(rows[i]["Department"])).Append("]");
            }
            sql.Append(" ").Append(_FromSql).Append(" WHERE 1=1 ").Append(where);
            return sql.ToString();
        }
    }
}
