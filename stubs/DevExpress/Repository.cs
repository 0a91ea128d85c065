// Stands in for DevExpress: DevExpress.XtraEditors.Repository (the settings objects behind editors and grid column editors).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView }

    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private readonly AppearanceObject _appearance = new AppearanceObject();
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get { return _appearance; } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }
        public event CancelEventHandler Validating;
        /// <summary>
        /// BeginInit does nothing here, so each setter called between BeginInit and EndInit still
        /// raises PropertiesChanged at once, and EndInit raises it once more. DevExpress holds
        /// those notifications back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Makes an editor that edits with these settings (used for in-place grid editing).</summary>
        internal virtual BaseEdit CreateEditor() { return new TextEdit(); }

        /// <summary>Text that shows a value when it is not being edited.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value == DBNull.Value ? "" : value is DateTime d ? FormatInfo.FormatDate(d) : value.ToString();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly FormatInfo _editFormat = new FormatInfo();
        private readonly MaskProperties _mask = new MaskProperties();
        private string _nullText = "";

        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public FormatInfo EditFormat { get { return _editFormat; } }
        public MaskProperties Mask { get { return _mask; } }
        public string NullText { get { return _nullText; } set { _nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public int MaxLength { get; set; }
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal override BaseEdit CreateEditor() { return new TextEdit(); }

        internal override string GetDisplayText(object value)
        {
            string text = value == null || value == DBNull.Value ? NullText : DisplayFormat.Format(value);
            return RaiseCustomDisplayText(value, text);
        }

        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>Text shown while the value is edited.</summary>
        internal virtual string GetEditText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.Format(value);
            return value is DateTime d ? FormatInfo.FormatDate(d) : value.ToString();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection _buttons = new EditorButtonCollection();
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit() { _buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get { return _buttons; } }
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }
        public int ActionButtonIndex { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
        internal override BaseEdit CreateEditor() { return new ButtonEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection _items = new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get { return _items; } }
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }
        internal override BaseEdit CreateEditor() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit _vistaTime = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public RepositoryItemTimeEdit VistaTimeProperties { get { return _vistaTime; } }
        internal override BaseEdit CreateEditor() { return new DateEdit(); }

        internal override string GetEditText(object value)
        {
            if (!(value is DateTime)) return base.GetEditText(value);
            DateTime d = (DateTime)value;
            if (!string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.Format(d);
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.Format(d);
            return FormatInfo.FormatDate(d);
        }
    }

    /// <summary>Shared part of the lookups: a list (DataTable/DataView) whose ValueMember is the edit value and DisplayMember the text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>
        /// Only a DataView, a DataTable or the first table of a DataSet is read. Any other source,
        /// such as a list or a BindingSource, gives null and so no rows, while DevExpress lookups
        /// also bind to IList and BindingSource sources.
        /// </summary>
        internal DataView GetListView()
        {
            if (_dataSource is DataView) return (DataView)_dataSource;
            if (_dataSource is DataTable) return ((DataTable)_dataSource).DefaultView;
            if (_dataSource is DataSet && ((DataSet)_dataSource).Tables.Count > 0) return ((DataSet)_dataSource).Tables[0].DefaultView;
            return null;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            DataView view = GetListView();
            if (view == null || keyValue == null || keyValue == DBNull.Value) return null;
            string key = string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember;
            if (!view.Table.Columns.Contains(key)) return null;
            foreach (DataRowView row in view)
                if (SameValue(row[key], keyValue)) return row;
            return null;
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            return string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }

        /// <summary>The DisplayMember text of the row whose ValueMember equals the key.</summary>
        internal string GetLookupText(object keyValue)
        {
            DataRowView row = GetDataSourceRowByKeyValue(keyValue) as DataRowView;
            if (row == null)
                return keyValue == null || keyValue == DBNull.Value ? NullText : (GetListView() == null ? keyValue.ToString() : NullText);
            string display = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            return row.Row.Table.Columns.Contains(display) ? Convert.ToString(row[display]) : keyValue.ToString();
        }

        internal override string GetDisplayText(object value) { return RaiseCustomDisplayText(value, GetLookupText(value)); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection _columns = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection Columns { get { return _columns; } }
        public int PopupWidth { get; set; }
        internal override BaseEdit CreateEditor() { return new LookUpEdit(); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView _view;
        public GridView View { get { return _view ?? (_view = CreateViewInstance()); } set { _view = value; } }
        /// <summary>
        /// The value is only stored. CreateViewInstance always makes a plain GridView, so
        /// BandedView or AdvBandedView give no banded popup here as they do in DevExpress.
        /// </summary>
        public GridLookUpViewType ViewType { get; set; }
        public Size PopupFormSize { get; set; }
        public bool AutoComplete { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        internal virtual GridView CreateViewInstance() { return new GridView(); }
        internal override BaseEdit CreateEditor() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool PopupSizeable { get; set; } = true;
        internal override BaseEdit CreateEditor() { return new PopupContainerEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        private readonly ComboBoxItemCollection _items = new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get { return _items; } }
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public HighlightStyle HighlightedItemStyle { get; set; }
        internal override BaseEdit CreateEditor() { return new CheckedComboBoxEdit(); }
        /// <summary>
        /// The value's ToString is shown as it is, without looking up the checked items. DevExpress
        /// builds the text from the checked items' descriptions, joined by the separator.
        /// </summary>
        internal override string GetDisplayText(object value) { return value == null || value == DBNull.Value ? NullText : value.ToString(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        internal override BaseEdit CreateEditor() { return new CheckEdit(); }

        internal System.Windows.Forms.CheckState ToCheckState(object value)
        {
            if (RepositoryItemLookUpEditBase.SameValue(value, ValueChecked)) return System.Windows.Forms.CheckState.Checked;
            if (RepositoryItemLookUpEditBase.SameValue(value, ValueUnchecked)) return System.Windows.Forms.CheckState.Unchecked;
            if (value is bool) return (bool)value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            return ValueGrayed != null && RepositoryItemLookUpEditBase.SameValue(value, ValueGrayed) ? System.Windows.Forms.CheckState.Indeterminate
                : System.Windows.Forms.CheckState.Unchecked;
        }

        internal override string GetDisplayText(object value) { return ToCheckState(value) == System.Windows.Forms.CheckState.Checked ? "√" : ""; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        internal override BaseEdit CreateEditor() { return new PictureEdit(); }
        internal override string GetDisplayText(object value) { return ""; }
    }
}
