// Stands in for DevExpress: DevExpress.XtraEditors editors (BaseEdit, TextEdit, ButtonEdit and the popup editors).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned, UltraFlat, FadeIn }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Base of every editor: holds EditValue (bindable through Control.DataBindings) and its RepositoryItem.</summary>
    public class BaseEdit : Control
    {
        private RepositoryItem _properties;
        private object _editValue;
        private object _oldEditValue;
        private ToolTip _toolTip;
        private string _toolTipText;
        private DataTable _watchedTable;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.PropertiesChanged += OnRepositoryChanged;
            DataBindings.CollectionChanged += (s, e) => WatchBoundTable();
        }

        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        /// <summary>Shares a repository item's settings and events (in-place grid editors).</summary>
        internal void AttachProperties(RepositoryItem item)
        {
            _properties.PropertiesChanged -= OnRepositoryChanged;
            _properties = item;
            _properties.PropertiesChanged += OnRepositoryChanged;
            OnPropertiesChanged();
        }

        private void OnRepositoryChanged(object sender, EventArgs e) { OnPropertiesChanged(); }
        internal virtual void OnPropertiesChanged() { UpdateDisplay(); }

        public RepositoryItem Properties { get { return _properties; } }

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (!Focused && !ContainsFocus) _oldEditValue = value;
                SetEditValue(value, true);
            }
        }

        public object OldEditValue { get { return _oldEditValue; } }
        public event EventHandler EditValueChanged;

        internal void SetEditValue(object value, bool updateDisplay)
        {
            bool changed = !SameEditValue(_editValue, value);
            _editValue = value;
            if (updateDisplay) UpdateDisplay();
            if (changed) OnEditValueChanged();
        }

        private static bool SameEditValue(object a, object b)
        {
            if (a == null || b == null) return a == b;
            return a.GetType() == b.GetType() && a.Equals(b);
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Shows the current value (text, check state, picture).</summary>
        internal virtual void UpdateDisplay() { }

        internal bool IsEmptyValue { get { return _editValue == null || _editValue == DBNull.Value; } }
        internal bool IsReadOnly { get { return _properties.ReadOnly || _inplaceReadOnly; } }
        private bool _inplaceReadOnly;

        /// <summary>Read-only column of a grid: the value cannot change, the buttons still work.</summary>
        internal bool InplaceReadOnly { get { return _inplaceReadOnly; } set { _inplaceReadOnly = value; OnPropertiesChanged(); } }

        internal void RaiseValidating(CancelEventArgs e) { OnValidating(e); }
        private bool _sessionOpen;

        /// <summary>Starts an edit: OldEditValue keeps the value until the edit is validated.</summary>
        internal void BeginEditSession() { if (!_sessionOpen) { _oldEditValue = _editValue; _sessionOpen = true; } }

        /// <summary>
        /// This stub uses a Windows Forms ToolTip set on the editor and its current child controls,
        /// while DevExpress shows the tip through its own tooltip controller. Child controls added
        /// later get no tip.
        /// </summary>
        public string ToolTip
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_toolTip == null) _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value);
                foreach (Control c in Controls) _toolTip.SetToolTip(c, value);
            }
        }

        protected override void OnEnter(EventArgs e) { BeginEditSession(); base.OnEnter(e); }

        /// <summary>Turns typed text into the final value (lookups match it to a row).</summary>
        internal virtual void CommitText() { }

        /// <summary>True while the Validating handlers run (they may move the grid's focus).</summary>
        internal bool InValidation { get; private set; }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (InValidation) return;
            InValidation = true;
            try
            {
                CommitText();
                _properties.RaiseValidating(this, e);
                if (!e.Cancel) base.OnValidating(e);
            }
            finally { InValidation = false; }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            _oldEditValue = _editValue;
            _sessionOpen = false;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control inner = InnerFocusControl;
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        internal virtual Control InnerFocusControl { get { return null; } }

        internal void HookInner(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        // Keeps bound editors showing their field when the row's value is changed in code.
        private void WatchBoundTable()
        {
            if (_watchedTable != null) _watchedTable.ColumnChanged -= OnBoundColumnChanged;
            _watchedTable = null;
            if (DataBindings.Count == 0) return;
            object source = DataBindings[0].DataSource;
            _watchedTable = source as DataTable ?? (source as DataView)?.Table;
            if (_watchedTable != null) _watchedTable.ColumnChanged += OnBoundColumnChanged;
        }

        private void OnBoundColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (DataBindings.Count == 0) return;
            Binding b = DataBindings[0];
            if (!string.Equals(e.Column.ColumnName, b.BindingMemberInfo.BindingField, StringComparison.OrdinalIgnoreCase)) return;
            BindingManagerBase bm = b.BindingManagerBase;
            if (bm == null || bm.Position < 0 || bm.Position >= bm.Count) return;
            DataRowView current = bm.Current as DataRowView;
            if (current == null || current.Row != e.Row) return;
            object value = e.ProposedValue ?? DBNull.Value;
            if (SameEditValue(_editValue, value)) return;
            if (ContainsFocus && (RepositoryItemLookUpEditBase.SameValue(_editValue, value) || IsEmptyValue && value == DBNull.Value)) return;
            EditValue = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _watchedTable != null) _watchedTable.ColumnChanged -= OnBoundColumnChanged;
            if (disposing && _toolTip != null) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Single-line text editor on an inner TextBox; shows the display format when not focused.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox TextBox;
        private bool _updating;

        public TextEdit()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(TextBox);
            TextBox.TextChanged += OnInnerTextChanged;
            TextBox.GotFocus += (s, e) => UpdateDisplay();
            TextBox.LostFocus += (s, e) => UpdateDisplay();
            TextBox.Leave += (s, e) => CommitText();
            HookInner(TextBox);
            Size = new Size(100, 21);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        internal override Control InnerFocusControl { get { return TextBox; } }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }

        public override string Text
        {
            get { return Editing ? TextBox.Text : IsEmptyValue ? "" : GetDisplayText(); }
            set { EditValue = value; }
        }

        public void Select(int start, int length) { TextBox.Select(start, length); }
        public void SelectAll() { TextBox.SelectAll(); }

        /// <summary>True while the user types (text shown as edit text).</summary>
        internal bool Editing { get { return TextBox.Focused; } }

        internal override void OnPropertiesChanged()
        {
            TextBox.ReadOnly = IsReadOnly || TextEditorDisabled;
            if (Properties.MaxLength > 0) TextBox.MaxLength = Properties.MaxLength;
            base.OnPropertiesChanged();
        }

        internal virtual bool TextEditorDisabled { get { return false; } }

        internal override void UpdateDisplay()
        {
            string text = Editing ? GetEditText() : GetDisplayText();
            if (TextBox.Text == text) return;
            _updating = true;
            try { TextBox.Text = text; }
            finally { _updating = false; }
            TextBox.ForeColor = !Editing && IsEmptyValue ? SystemColors.GrayText : SystemColors.WindowText;
        }

        internal virtual string GetEditText() { return Properties.GetEditText(EditValue); }

        internal virtual string GetDisplayText()
        {
            if (IsEmptyValue)
            {
                string nullText = Properties.NullText;
                if (string.IsNullOrEmpty(nullText)) nullText = Properties.NullValuePrompt ?? "";
                return Properties.RaiseCustomDisplayText(EditValue, nullText);
            }
            return Properties.GetDisplayText(EditValue);
        }

        private void OnInnerTextChanged(object sender, EventArgs e)
        {
            if (_updating) return;
            OnUserTextChanged(TextBox.Text);
        }

        /// <summary>The user typed: the text becomes the value (DBNull when emptied over a non-text value).</summary>
        internal virtual void OnUserTextChanged(string text)
        {
            // The typed text is stored as a plain string, with no mask, format or type conversion.
            // In DevExpress, Mask settings restrict input and can turn it into a numeric or date
            // value.
            object value = text;
            if (text.Length == 0 && !(EditValue is string)) value = EditValue == null && DataBindings.Count == 0 ? (object)"" : DBNull.Value;
            SetEditValue(value, false);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); TextBox.Font = Font; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            TextBox.AcceptsReturn = true;
        }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Text editor with buttons at its right side; clicks raise ButtonClick (sender = this editor).</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel _buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(_buttonPanel);
            TextBox.BringToFront();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        internal override bool TextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        /// <summary>An editor made without buttons gets the usual one (drop-down for popup editors).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(OpensPopup ? ButtonPredefines.Combo : ButtonPredefines.Ellipsis));
        }

        internal override void OnPropertiesChanged()
        {
            BuildButtons();
            base.OnPropertiesChanged();
        }

        private void BuildButtons()
        {
            _buttonPanel.SuspendLayout();
            foreach (Control c in _buttonPanel.Controls) c.Dispose();
            _buttonPanel.Controls.Clear();
            int width = 0;
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = Properties.Buttons[i];
                if (!eb.Visible) continue;
                // Buttons show only a caption or a text glyph, and EditorButton.Image is never
                // drawn. In DevExpress, a Glyph button shows its image and the other kinds use
                // skin images.
                string caption = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : Glyph(eb.Kind);
                int w = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(caption, Font).Width + 6);
                Button b = new Button
                {
                    Text = caption, Dock = DockStyle.Left, Width = w, Enabled = eb.Enabled, TabStop = false,
                    FlatStyle = FlatStyle.System, Tag = eb, Margin = Padding.Empty
                };
                b.Click += (s, e) => PerformButtonClick((EditorButton)((Control)s).Tag);
                _buttonPanel.Controls.Add(b);
                width += w;
            }
            _buttonPanel.Width = width;
            _buttonPanel.ResumeLayout();
        }

        private static string Glyph(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Left: return "◄";
                case ButtonPredefines.Right: return "►";
                case ButtonPredefines.Up: return "▲";
                case ButtonPredefines.OK: return "√";
                default: return "…";
            }
        }

        /// <summary>Reacts to a button like a click: popup editors open on their drop-down button, Delete buttons clear the value.</summary>
        internal virtual void PerformButtonClick(EditorButton button)
        {
            if (!Enabled || !button.Enabled) return;
            if (!ContainsFocus) Focus();
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (OpensPopup) { ShowPopupCore(); return; }
            }
            Properties.RaiseButtonClick(this, button);
            if ((button.Kind == ButtonPredefines.Delete || button.Kind == ButtonPredefines.Clear) && OpensPopup && !IsReadOnly)
                EditValue = DataBindings.Count > 0 ? DBNull.Value : null;
        }

        internal virtual bool OpensPopup { get { return false; } }
        internal virtual void ShowPopupCore() { }
    }

    /// <summary>Base of the editors that drop down a window below themselves.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        internal PopupForm Popup;

        internal override bool OpensPopup { get { return true; } }

        public void ShowPopup() { ShowPopupCore(); }

        internal void ClosePopup() { if (Popup != null && Popup.Visible) Popup.Hide(); }

        internal bool IsPopupOpen { get { return Popup != null && Popup.Visible; } }

        internal override void ShowPopupCore() { ShowPopupCore(true); }

        /// <summary>Shows the popup content under the editor; focusContent false keeps typing in the editor.</summary>
        internal void ShowPopupCore(bool focusContent)
        {
            if (IsReadOnly || !Enabled || FindForm() == null) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            if (Popup == null)
            {
                Popup = new PopupForm();
                Popup.VisibleChanged += (s, e) => { if (!Popup.Visible) OnPopupClosed(); };
                Leave += (s, e) => ClosePopup();
                TextBox.LostFocus += (s, e) => BeginInvoke((Action)(() => { if (!ContainsFocus && Popup != null && !Popup.ContainsFocus) ClosePopup(); }));
                Form form = FindForm();
                if (form != null) { form.Deactivate += (s, e) => ClosePopupIfUnfocused(); form.VisibleChanged += (s, e) => ClosePopupIfUnfocused(); }
            }
            Size size = content.Size;
            Popup.SetContent(content);
            Popup.ShowBelow(this, focusContent, size);
            if (focusContent) content.Focus();
            else TextBox.Focus();
        }

        private void ClosePopupIfUnfocused()
        {
            if (IsHandleCreated) BeginInvoke((Action)(() => { if (Popup != null && !Popup.ContainsFocus && (FindForm() == null || !FindForm().Visible || Form.ActiveForm != Popup)) ClosePopup(); }));
        }

        internal virtual Control CreatePopupContent() { return null; }
        internal virtual void OnPopupClosed() { }

        /// <summary>Sets a value chosen in the popup as a user edit and closes the popup.</summary>
        internal void AcceptPopupValue(object value)
        {
            SetEditValue(value, true);
            ClosePopup();
            (TopLevelControl as Form)?.Activate();
            TextBox.Focus();
            TextBox.SelectAll();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { ShowPopupCore(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen) { ClosePopup(); e.Handled = true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Popup != null) Popup.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Borderless window that shows a popup editor's list under the editor.</summary>
    internal class PopupForm : Form
    {
        private bool _activateOnShow;

        public PopupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Deactivate += (s, e) => Hide();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { Hide(); e.Handled = true; } };
        }

        protected override bool ShowWithoutActivation { get { return !_activateOnShow; } }

        internal void SetContent(Control content)
        {
            if (Controls.Count == 1 && Controls[0] == content) return;
            while (Controls.Count > 0) Controls.RemoveAt(0);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }

        internal void ShowBelow(Control owner, bool activate, Size size)
        {
            Rectangle screen = Screen.FromControl(owner).WorkingArea;
            Point p = owner.PointToScreen(new Point(0, owner.Height));
            if (p.Y + size.Height > screen.Bottom) p.Y = Math.Max(screen.Top, owner.PointToScreen(Point.Empty).Y - size.Height);
            if (p.X + size.Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - size.Width);
            Bounds = new Rectangle(p, size);
            _activateOnShow = activate;
            if (!Visible)
            {
                Form form = owner.TopLevelControl as Form ?? owner.FindForm();
                if (Owner != form) Owner = form;
                Show();
            }
            if (activate) Activate();
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        internal override Control CreatePopupContent()
        {
            ListBox list = new ListBox { Width = Math.Max(Width, 120), IntegralHeight = false, Font = Font };
            foreach (object item in Properties.Items) list.Items.Add(item);
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), 10) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) AcceptPopupValue(list.SelectedItem); };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) AcceptPopupValue(list.SelectedItem);
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return list;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (TextEditorDisabled) ShowPopupCore();
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date; DateTime.MinValue when the editor is empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        internal override void OnUserTextChanged(string text)
        {
            if (text.Trim().Length == 0) SetEditValue(DataBindings.Count > 0 ? DBNull.Value : null, false);
            else
            {
                DateTime d;
                if (TryParseDate(text, out d)) SetEditValue(d, false);
            }
        }

        internal bool TryParseDate(string text, out DateTime d)
        {
            text = text.Trim();
            string[] formats = { Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString, Properties.Mask.EditMask };
            foreach (string f in formats)
                if (!string.IsNullOrEmpty(f) && !f.Contains("{") && DateTime.TryParseExact(text, f, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            int space = text.LastIndexOf(' ');
            return space > 0 && DateTime.TryParse(text.Substring(0, space), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        internal override Control CreatePopupContent()
        {
            // The popup is a Windows Forms MonthCalendar with no time editing and no Today or
            // Clear buttons, unlike the DevExpress calendar drop-down, which shows those buttons
            // by default.
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            cal.DateSelected += (s, e) => AcceptPopupValue(e.Start.Date + (EditValue is DateTime ? ((DateTime)EditValue).TimeOfDay : TimeSpan.Zero));
            cal.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) AcceptPopupValue(cal.SelectionStart.Date);
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return cal;
        }
    }

    /// <summary>Lookup editor: EditValue is the ValueMember key, the text is the row's DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        internal override void OnUserTextChanged(string text) { }

        /// <summary>Typed text picks the row whose display text matches (exactly, else as a prefix); empty text clears.</summary>
        internal override void CommitText()
        {
            string text = TextBox.Text.Trim();
            if (text == GetEditText()) return;
            if (text.Length == 0) { SetEditValue(DataBindings.Count > 0 ? DBNull.Value : null, true); return; }
            DataRowView row = FindRowByText(text);
            if (row != null) SetEditValue(row[KeyMember], true);
        }

        internal string KeyMember { get { return string.IsNullOrEmpty(Properties.ValueMember) ? Properties.DisplayMember : Properties.ValueMember; } }
        internal string TextMember { get { return string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember; } }

        internal DataRowView FindRowByText(string text)
        {
            DataView view = Properties.GetListView();
            if (view == null || !view.Table.Columns.Contains(TextMember) || !view.Table.Columns.Contains(KeyMember)) return null;
            DataRowView prefix = null;
            foreach (DataRowView r in view)
            {
                string s = Convert.ToString(r[TextMember]);
                if (string.Equals(s, text, StringComparison.OrdinalIgnoreCase)) return r;
                if (prefix == null && s.StartsWith(text, StringComparison.OrdinalIgnoreCase)) prefix = r;
            }
            return prefix;
        }

        internal override string GetEditText() { return IsEmptyValue ? "" : Properties.GetLookupText(EditValue); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        internal override Control CreatePopupContent()
        {
            DataView view = Properties.GetListView();
            if (view == null) return null;
            ListView list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Font = Font };
            if (Properties.Columns.Count > 0)
                foreach (LookUpColumnInfo c in Properties.Columns)
                {
                    if (c.Visible && view.Table.Columns.Contains(c.FieldName))
                        list.Columns.Add(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Math.Max(c.Width, 40));
                }
            if (list.Columns.Count == 0) list.Columns.Add(TextMember, TextMember, Math.Max(Width - 24, 80));
            foreach (DataRowView r in view)
            {
                ListViewItem item = null;
                foreach (ColumnHeader h in list.Columns)
                {
                    string text = view.Table.Columns.Contains(h.Name) ? Convert.ToString(r[h.Name]) : "";
                    if (item == null) item = new ListViewItem(text); else item.SubItems.Add(text);
                }
                item.Tag = r;
                list.Items.Add(item);
                if (!IsEmptyValue && RepositoryItemLookUpEditBase.SameValue(r[KeyMember], EditValue)) { item.Selected = true; item.Focused = true; }
            }
            int width = 4;
            foreach (ColumnHeader h in list.Columns) width += h.Width;
            list.Size = new Size(Math.Max(Properties.PopupWidth > 0 ? Properties.PopupWidth : width, Width), 200);
            Action accept = () => { if (list.SelectedItems.Count > 0) AcceptPopupValue(((DataRowView)list.SelectedItems[0].Tag)[KeyMember]); };
            list.ItemActivate += (s, e) => accept();
            list.MouseClick += (s, e) => accept();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) accept(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }

    /// <summary>Lookup whose popup is a grid showing Properties.View's columns over the list.</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        internal XtraGrid.GridControl PopupGrid;

        /// <summary>Rows shown in the popup for the typed text (all rows here; the multi-column search narrows them).</summary>
        internal virtual DataView GetPopupRows(string searchText)
        {
            DataView source = Properties.GetListView();
            return source == null ? null : new DataView(source.Table, source.RowFilter, source.Sort, DataViewRowState.CurrentRows);
        }

        internal override Control CreatePopupContent() { return CreateGridPopup(null); }

        internal Control CreateGridPopup(string searchText)
        {
            DataView rows = GetPopupRows(searchText);
            if (rows == null) return null;
            XtraGrid.Views.Grid.GridView view = Properties.View;
            if (PopupGrid == null)
            {
                PopupGrid = new XtraGrid.GridControl();
                PopupGrid.RowActivated += (s, e) => AcceptRow(Properties.View.FocusedRowHandle);
                PopupGrid.DisplayKeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { AcceptRow(Properties.View.FocusedRowHandle); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
                };
            }
            if (PopupGrid.MainView != view || view.GridControl != PopupGrid)
            {
                PopupGrid.MainView = view;
                view.GridControl = PopupGrid;
            }
            view.OptionsBehavior.Editable = false;
            Size size = Properties.PopupFormSize;
            PopupGrid.Size = new Size(Math.Max(size.Width > 0 ? size.Width : 300, Width), size.Height > 0 ? size.Height : 220);
            PopupGrid.DataSource = null;
            PopupGrid.DataSource = rows;
            if (!IsEmptyValue) view.FocusedRowHandle = view.LocateByValue(0, KeyMember, EditValue);
            return PopupGrid;
        }

        private void AcceptRow(int handle)
        {
            if (handle < 0) return;
            DataRow row = Properties.View.GetDataRow(handle);
            if (row != null && row.Table.Columns.Contains(KeyMember)) AcceptPopupValue(row[KeyMember]);
        }

        internal override void OnPopupClosed()
        {
            if (PopupGrid != null) PopupGrid.DataSource = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && PopupGrid != null) PopupGrid.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        internal override Control CreatePopupContent()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc == null) return null;
            if (pc.Parent != null) pc.Parent.Controls.Remove(pc);
            pc.Visible = true;
            return pc;
        }
    }

    /// <summary>Panel shown as the drop-down of a PopupContainerEdit; hidden where the designer puts it.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drop-down of check boxes; EditValue is the comma-separated list of checked values.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        internal override void OnUserTextChanged(string text) { }

        internal override Control CreatePopupContent()
        {
            // The list has no "(Select All)" item, unlike the DevExpress checked combo, which
            // shows one by default.
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = 180, Font = Font };
            string[] checkedValues = IsEmptyValue ? new string[0] : EditValue.ToString().Split(',');
            DataView view = Properties.GetListView();
            if (view != null)
            {
                string key = string.IsNullOrEmpty(Properties.ValueMember) ? Properties.DisplayMember : Properties.ValueMember;
                string text = string.IsNullOrEmpty(Properties.DisplayMember) ? key : Properties.DisplayMember;
                foreach (DataRowView r in view)
                {
                    string value = Convert.ToString(r[key]);
                    list.Items.Add(new ListItem(value, Convert.ToString(r[text])), Array.IndexOf(checkedValues, value) >= 0);
                }
            }
            foreach (object item in Properties.Items)
            {
                string value = Convert.ToString(item);
                list.Items.Add(new ListItem(value, value), Array.IndexOf(checkedValues, value) >= 0);
            }
            list.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
                foreach (ListItem li in list.CheckedItems) values.Add(li.Value);
                SetEditValue(values.Count == 0 ? null : string.Join(",", values), true);
            }));
            return list;
        }

        private class ListItem
        {
            public ListItem(string value, string text) { Value = value; Text = text; }
            public string Value;
            public string Text;
            public override string ToString() { return Text; }
        }
    }

    /// <summary>Check box whose EditValue maps to Checked through ValueChecked / ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = true };
        private bool _updating;

        public CheckEdit()
        {
            Controls.Add(_box);
            HookInner(_box);
            _box.CheckedChanged += (s, e) =>
            {
                if (_updating) return;
                SetEditValue(_box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false);
                OnCheckedChanged();
            };
            Size = new Size(75, 19);
            SetEditValue(Properties.ValueUnchecked, true);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        internal override Control InnerFocusControl { get { return _box; } }

        public bool Checked
        {
            get { return Properties.ToCheckState(EditValue) == CheckState.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public event EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged() { CheckedChanged?.Invoke(this, EventArgs.Empty); }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        internal override void OnPropertiesChanged()
        {
            _box.Text = Properties.Caption;
            _box.AutoCheck = !IsReadOnly;
            base.OnPropertiesChanged();
        }

        internal override void UpdateDisplay()
        {
            CheckState state = Properties.ToCheckState(EditValue);
            if (_box.CheckState == state) return;
            _updating = true;
            try { _box.CheckState = state; }
            finally { _updating = false; }
            OnCheckedChanged();
        }
    }

    /// <summary>Picture editor: EditValue is the picture as byte[] (ByteArray store mode) or an Image.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };

        public PictureEdit()
        {
            Controls.Add(_picture);
            HookInner(_picture);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return _picture.Image; }
            set
            {
                if (value == null) EditValue = null;
                else if (Properties.PictureStoreMode == PictureStoreMode.ByteArray)
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        value.Save(ms, value.RawFormat.Guid == Guid.Empty || value.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)
                            ? System.Drawing.Imaging.ImageFormat.Png : value.RawFormat);
                        EditValue = ms.ToArray();
                    }
                }
                else EditValue = value;
            }
        }

        internal override void UpdateDisplay()
        {
            object v = EditValue;
            if (v is Image) _picture.Image = (Image)v;
            else if (v is byte[] && ((byte[])v).Length > 0)
            {
                try { _picture.Image = Image.FromStream(new System.IO.MemoryStream((byte[])v)); }
                catch (ArgumentException) { _picture.Image = null; }
            }
            else _picture.Image = null;
        }
    }
}
