// Stands in for DevExpress: DevExpress.XtraEditors buttons, labels, panels, message box, checked list and the grid navigator types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                if (value == ImageLocation.MiddleLeft) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
                else if (value == ImageLocation.TopCenter) { ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; }
                else ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
        private ImageLocation _imageLocation;
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return _appearance; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_appearance.Options.UseForeColor && ForeColor != _appearance.ForeColor) ForeColor = _appearance.ForeColor;
            base.OnPaint(e);
        }
    }

    public class PanelControl : DevExpress.Utils.Controls.PanelBase, ISupportInitialize
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private BorderStyles _borderStyle = BorderStyles.Default;

        public AppearanceObject Appearance { get { return _appearance; } }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public void BeginInit() { }
        public void EndInit() { if (_appearance.Options.UseBackColor) BackColor = _appearance.BackColor; }
    }

    /// <summary>Panel with a caption bar showing Text.</summary>
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption bar is a fixed 20 pixels with a plain ControlLight fill in this stub, while
        /// DevExpress sizes and paints the caption from the skin and the caption font.
        /// </summary>
        private const int CaptionHeight = 20;

        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (!HasCaption) return r;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }

        private bool HasCaption { get { return !string.IsNullOrEmpty(Text); } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); PerformLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HasCaption) return;
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// This stub shows the plain Windows Forms MessageBox, unlike DevExpress, whose XtraMessageBox
    /// draws its own skinned dialog.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>List of check boxes over a DataTable/DataView; ItemCheck is raised after the check state changed.</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        private bool _silent;

        public CheckedListBoxControl()
        {
            Controls.Add(_list);
            _list.ItemCheck += (s, e) =>
            {
                if (_silent) return;
                int index = e.Index;
                CheckState state = e.NewValue;
                BeginInvoke((Action)(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, state))));
            };
            _list.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
            _list.MouseClick += (s, e) => OnMouseClick(e);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public bool CheckOnClick { get { return _list.CheckOnClick; } set { _list.CheckOnClick = value; } }
        public object DataSource { get { return _dataSource; } set { _dataSource = value; Reload(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; _list.DisplayMember = _displayMember; Reload(); } }
        /// <summary>
        /// ValueMember is only stored in this stub and never reaches the inner list, so items stay
        /// the bound rows themselves. DevExpress uses ValueMember to give each item its value.
        /// </summary>
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; } }
        public CheckedListBox.CheckedItemCollection CheckedItems { get { return _list.CheckedItems; } }

        public event Controls.ItemCheckEventHandler ItemCheck;
        public event EventHandler SelectedValueChanged;

        public void UnCheckAll()
        {
            _silent = true;
            try { for (int i = 0; i < _list.Items.Count; i++) _list.SetItemChecked(i, false); }
            finally { _silent = false; }
        }

        private void Reload()
        {
            _list.Items.Clear();
            IEnumerable rows = _dataSource is DataTable ? ((DataTable)_dataSource).DefaultView : _dataSource as IEnumerable;
            if (rows == null) return;
            foreach (object row in rows) _list.Items.Add(row);
        }
    }

    /// <summary>
    /// This stub's ControlNavigator has no members, unlike DevExpress, whose navigator draws
    /// navigation buttons and exposes them through Buttons.
    /// </summary>
    public class ControlNavigator : Control { }

    public class NavigatorButtonBase
    {
        private bool _enabled = true, _visible = true;
        internal event EventHandler Changed;
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public object Tag { get; set; }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int imageIndex, string hint) { ImageIndex = imageIndex; Hint = hint; }
    }

    public class NavigatorCustomButtons : IEnumerable
    {
        private readonly List<NavigatorButtonBase> _items = new List<NavigatorButtonBase>();
        internal event EventHandler Changed;
        public int Count { get { return _items.Count; } }
        public NavigatorButtonBase this[int index] { get { return _items[index]; } }
        public NavigatorCustomButton Add() { NavigatorCustomButton b = new NavigatorCustomButton(); Add(b); return b; }
        public void Add(NavigatorCustomButton button) { _items.Add(button); button.Changed += (s, e) => OnChanged(); OnChanged(); }
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (NavigatorCustomButton b in buttons) Add(b); }
        public void Clear() { _items.Clear(); OnChanged(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The navigator's buttons: built-in ones (only hidden here) and the custom buttons.</summary>
    public class NavigatorButtons
    {
        private readonly NavigatorCustomButtons _custom = new NavigatorCustomButtons();
        internal Action<NavigatorButtonBase> Click;

        public NavigatorButtonBase Append { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase CancelEdit { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase Edit { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase EndEdit { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase First { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase Last { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase Next { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase NextPage { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase Prev { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase PrevPage { get; } = new NavigatorButtonBase();
        public NavigatorButtonBase Remove { get; } = new NavigatorButtonBase();
        public NavigatorCustomButtons CustomButtons { get { return _custom; } }
        public object ImageList { get; set; }

        /// <summary>Acts as if the button were clicked.</summary>
        public void DoClick(NavigatorButtonBase button) { Click?.Invoke(button); }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
