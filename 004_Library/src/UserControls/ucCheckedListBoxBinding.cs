/*
 * A CheckedListBox whose value is the comma-separated list of checked item values. It is exposed
 * as EditValue, with an EditValueChanged event for data binding. Set values that are not in the
 * list are kept and reported ahead of the checked ones. The _Setting flag stops changes made in
 * code from raising extra events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Library.UserControls
{
    /// <summary>
    /// 可勾选的列表，EditValue为勾选项的值（逗号分隔），可与数据字段绑定。
    /// </summary>
    public class ucCheckedListBoxBinding : UserControl
    {
        private readonly CheckedListBox chkList;
        private string _ValueMember = "";
        private string _Value = "";
        private bool _Setting;

        public event EventHandler EditValueChanged;

        public ucCheckedListBoxBinding()
        {
            chkList = new CheckedListBox();
            chkList.Dock = DockStyle.Fill;
            chkList.CheckOnClick = true;
            chkList.ItemCheck += delegate { BeginInvokeChanged(); };
            this.Controls.Add(chkList);
            this.Name = "ucCheckedListBoxBinding";
        }

        /// <summary>列表的数据源（值字段、显示字段）。</summary>
        public void BindingDataSource(DataTable dataSource, string valueMember, string displayMember)
        {
            // The current value survives a change of data source: it is read first and reapplied
            // to the new items.
            object value = EditValue;
            _ValueMember = valueMember;
            _Setting = true;
            chkList.DataSource = dataSource;
            chkList.DisplayMember = displayMember;
            chkList.ValueMember = valueMember;
            _Setting = false;
            EditValue = value;
        }

        /// <summary>勾选项的值，逗号分隔；所设的值中不在列表里的保留；没有时为""。</summary>
        public object EditValue
        {
            get
            {
                List<string> listed = new List<string>(), values = new List<string>();
                foreach (object item in chkList.Items) listed.Add(ItemValue(item));
                // Example: _Value "A,X" with items A, B, C, of which A and B are checked, gives
                // "X,A,B". X is kept as unlisted, A in _Value is skipped as listed, and A and B
                // come from the checked items.
                foreach (string value in _Value.Split(','))
                    if (value != "" && !listed.Contains(value)) values.Add(value);
                foreach (object item in chkList.CheckedItems) values.Add(ItemValue(item));
                return string.Join(",", values.ToArray());
            }
            set
            {
                // Returns without raising the event when the value is unchanged. Values are split
                // on commas without trimming, so "A, B" does not check B.
                if (ConvertEx.ToString(value) == ConvertEx.ToString(EditValue)) return;
                _Value = ConvertEx.ToString(value);
                List<string> values = new List<string>(ConvertEx.ToString(value).Split(','));
                _Setting = true;
                for (int i = 0; i < chkList.Items.Count; i++)
                {
                    chkList.SetItemChecked(i, values.Contains(ItemValue(chkList.Items[i])));
                }
                _Setting = false;
                OnEditValueChanged();
            }
        }

        private string ItemValue(object item)
        {
            return item is DataRowView ? ConvertEx.ToString(((DataRowView)item)[_ValueMember]) : ConvertEx.ToString(item);
        }

        private void BeginInvokeChanged()
        {
            // Posted through BeginInvoke so handlers run after the check state has changed; before
            // the handle exists, no event is raised.
            if (_Setting) return;
            // ItemCheck在勾选状态改变之前发生。
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(OnEditValueChanged));
        }

        private void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }
}
