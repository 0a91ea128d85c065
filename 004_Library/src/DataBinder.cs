/*
 * Binds editors to data rows one way through WinForms Binding and writes edits back by hand. Each
 * binding is created with DataSourceUpdateMode.Never, and a Writer hooked to the control's
 * "<property>Changed" event converts the control value and stores it in the bound DataRow. Writers
 * are kept per control, so rebinding replaces the old handler instead of adding another. Helpers
 * also fill lookup editors' data sources and combo box items from distinct column values.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Library
{
    /// <summary>
    /// 编辑框与数据的绑定：数据行的值显示在编辑框，编辑框的值改变时写回数据行。
    /// 下拉框的数据源；组合框的候选项。
    /// </summary>
    public static class DataBinder
    {
        /// <summary>
        /// The weak table does not keep a control alive, even though each Writer references its
        /// control.
        /// </summary>
        private static readonly ConditionalWeakTable<Control, Writer> _Writers = new ConditionalWeakTable<Control, Writer>();

        /// <summary>编辑框的值改变时写回数据行（写回时不再把数据推回编辑框，以免打断输入）。</summary>
        private class Writer
        {
            public Control Control;
            public EventInfo Changed;
            public void OnChanged(object sender, EventArgs e)
            {
                // Only the first binding is used, which is the only one BindingControl leaves.
                // During the write, ControlUpdateMode is Never so the row change is not pushed
                // back into the control mid-typing. The finally block restores OnPropertyChanged
                // even if WriteValue throws.
                if (Control.DataBindings.Count == 0) return;
                Binding binding = Control.DataBindings[0];
                binding.ControlUpdateMode = ControlUpdateMode.Never;
                try { WriteValue(Control); }
                finally { binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged; }
            }
        }

        /// <summary>编辑器绑定EditValue，其他控件（如Label）绑定Text。</summary>
        public static void BindingTextEdit(Control edit, object dataSource, string bindField)
        {
            // BaseEdit covers the DevExpress editors. Any other control, such as a Label or
            // TextBox, binds Text.
            BindingControl(edit, dataSource, bindField, edit is BaseEdit ? "EditValue" : "Text");
        }

        /// <summary>CheckEdit的EditValue按ValueChecked/ValueUnchecked对应"Y"/"N"。</summary>
        public static void BindingCheckEdit(Control edit, object dataSource, string bindField)
        {
            BindingControl(edit, dataSource, bindField, "EditValue");
        }

        public static void BindingControl(Control control, object dataSource, string bindField, string propertyName)
        {
            // Clearing first leaves exactly one binding, which Writer and WriteValue rely on when
            // they read DataBindings[0]. Because of DataSourceUpdateMode.Never, the Binding itself
            // never writes back; Writer does that.
            control.DataBindings.Clear();
            control.DataBindings.Add(new Binding(propertyName, dataSource, bindField, true, DataSourceUpdateMode.Never));

            Writer writer;
            // Any existing writer's handler is detached and removed first, so binding the same
            // control twice does not write each change twice.
            if (_Writers.TryGetValue(control, out writer))
            {
                if (writer.Changed != null) writer.Changed.RemoveEventHandler(control, new EventHandler(writer.OnChanged));
                _Writers.Remove(control);
            }
            // The event is looked up by name, for example EditValueChanged or TextChanged. If the
            // control has no such event, Changed is null and no write-back happens.
            writer = new Writer { Control = control, Changed = control.GetType().GetEvent(propertyName + "Changed") };
            _Writers.Add(control, writer);
            if (writer.Changed != null) writer.Changed.AddEventHandler(control, new EventHandler(writer.OnChanged));
        }

        /// <summary>把控件的值写入绑定的数据行（类型转换失败时不写）。</summary>
        private static void WriteValue(Control control)
        {
            if (control.DataBindings.Count == 0) return;
            Binding binding = control.DataBindings[0];
            // Without a row, or with a missing or read-only column, the method ends silently
            // without writing.
            DataRow row = GetBoundRow(binding);
            string field = binding.BindingMemberInfo.BindingField;
            if (row == null || !row.Table.Columns.Contains(field)) return;
            DataColumn column = row.Table.Columns[field];
            if (column.ReadOnly) return;
            PropertyInfo property = control.GetType().GetProperty(binding.PropertyName);
            object value = property == null ? null : property.GetValue(control, null);
            object dataValue;
            // A failed conversion leaves the row as it was. The equality check skips the
            // assignment, and the column events it raises, when the value is unchanged.
            if (!TryConvert(value, column.DataType, out dataValue)) return;
            if (!object.Equals(row[column], dataValue))
                row[column] = dataValue;
        }

        private static DataRow GetBoundRow(Binding binding)
        {
            // The binding manager's current item is preferred. Without one, it falls back to the
            // first row of a DataTable or DataView source, and returns null when these are empty
            // or of another type.
            if (binding.BindingManagerBase != null && binding.BindingManagerBase.Count > 0 && binding.BindingManagerBase.Current is DataRowView)
                return ((DataRowView)binding.BindingManagerBase.Current).Row;
            if (binding.DataSource is DataTable && ((DataTable)binding.DataSource).Rows.Count > 0)
                return ((DataTable)binding.DataSource).Rows[0];
            if (binding.DataSource is DataView && ((DataView)binding.DataSource).Count > 0)
                return ((DataView)binding.DataSource)[0].Row;
            return null;
        }

        private static bool TryConvert(object value, Type type, out object result)
        {
            // Empty input maps to DBNull: null, DBNull, or blank text for a non-string column ("
            // " into an int column gives DBNull). Blank text into a string column is kept as is.
            // Otherwise "12.5" into a decimal column gives 12.5m, while "abc" into an int column
            // throws inside and returns false.
            result = DBNull.Value;
            if (value == null || value == DBNull.Value) return true;
            if (value is string && ((string)value).Trim() == "" && type != typeof(string)) return true;
            if (type.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                if (type == typeof(string)) result = value.ToString();
                else if (type == typeof(DateTime)) result = Convert.ToDateTime(value);
                else result = Convert.ChangeType(value, type);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void BindingLookupEditDataSource(LookUpEdit edit, object dataSource, string displayMember, string valueMember)
        {
            BindingLookupEditDataSource(edit.Properties, dataSource, displayMember, valueMember);
        }

        public static void BindingLookupEditDataSource(RepositoryItemLookUpEdit edit, object dataSource, string displayMember, string valueMember)
        {
            // A null repository item is ignored, and the display and value members are set before
            // the data source.
            if (edit == null) return;
            edit.DisplayMember = displayMember;
            edit.ValueMember = valueMember;
            edit.DataSource = dataSource;
        }

        public static void BindingLookupEditDataSource(GridLookUpEdit edit, object dataSource, string displayMember, string valueMember)
        {
            BindingLookupEditDataSource(edit.Properties, dataSource, displayMember, valueMember);
        }

        public static void BindingLookupEditDataSource(RepositoryItemGridLookUpEdit edit, object dataSource, string displayMember, string valueMember)
        {
            if (edit == null) return;
            edit.DisplayMember = displayMember;
            edit.ValueMember = valueMember;
            edit.DataSource = dataSource;
        }

        /// <summary>组合框的候选项：数据表中该字段不重复的非空值。</summary>
        public static void LoadComboEditItem(ComboBoxEdit edit, DataTable dataSource, string fieldName, bool clearItems)
        {
            LoadComboEditItem(edit, dataSource, fieldName, clearItems, null);
        }

        /// <summary>traderType不为空时只取该往来单位类型的行。</summary>
        public static void LoadComboEditItem(ComboBoxEdit edit, DataTable dataSource, string fieldName, bool clearItems, string traderType)
        {
            // Nothing happens without a table or when the field is missing. With clearItems false,
            // new values are appended to the existing items.
            if (dataSource == null || !dataSource.Columns.Contains(fieldName)) return;
            if (clearItems) edit.Properties.Items.Clear();
            DataView view = new DataView(dataSource);
            // The filter applies only when the table has a TraderType column. It is a substring
            // LIKE match with single quotes doubled, so traderType "C" keeps rows whose TraderType
            // contains C.
            if (!string.IsNullOrEmpty(traderType) && dataSource.Columns.Contains("TraderType"))
                view.RowFilter = "TraderType like '%" + traderType.Replace("'", "''") + "%'";
            // ToTable(true, ...) yields distinct raw values. After trimming, blanks and values
            // already in the list are skipped, so " A" and "A" end up as one item.
            foreach (DataRow row in view.ToTable(true, fieldName).Rows)
            {
                string value = ConvertEx.ToString(row[0]).Trim();
                if (value != "" && !edit.Properties.Items.Contains(value))
                    edit.Properties.Items.Add(value);
            }
        }
    }
}
