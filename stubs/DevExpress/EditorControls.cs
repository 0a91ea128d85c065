// Stands in for DevExpress: DevExpress.XtraEditors.Controls (editor buttons, lookup columns, item collections, event types).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, Close, Glyph, Clear, Search, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This stub keeps only kind, caption, width, enabled, visible, image, tooltip and tag, and
        /// drops the other arguments. So, unlike DevExpress, an isLeft button is not placed at the
        /// editor's left side.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; _enabled = enabled; _visible = visible; Image = image; ToolTip = toolTip; Tag = tag;
        }

        private bool _enabled = true, _visible = true;
        private string _caption = "";
        internal event EventHandler Changed;

        internal ButtonPredefines Kind { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        internal int Width { get; set; } = -1;
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        internal Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> _items = new List<EditorButton>();
        internal event EventHandler Changed;
        public int Count { get { return _items.Count; } }
        public EditorButton this[int index] { get { return _items[index]; } }
        public void Add(EditorButton button) { _items.Add(button); button.Changed += (s, e) => OnChanged(); OnChanged(); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        public void Clear() { _items.Clear(); OnChanged(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        /// <summary>
        /// This stub drops formatType, formatString and alignment, so the popup column is not
        /// formatted or aligned the way DevExpress would do it.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : IEnumerable
    {
        private readonly List<LookUpColumnInfo> _items = new List<LookUpColumnInfo>();
        public int Count { get { return _items.Count; } }
        public LookUpColumnInfo this[int index] { get { return _items[index]; } }
        public void Add(LookUpColumnInfo column) { _items.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { _items.AddRange(columns); }
        public void Clear() { _items.Clear(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> _items = new List<object>();
        internal event EventHandler Changed;
        public int Count { get { return _items.Count; } }
        public object this[int index] { get { return _items[index]; } }
        public int Add(object item) { _items.Add(item); OnChanged(); return _items.Count - 1; }
        public void AddRange(object[] items) { _items.AddRange(items); OnChanged(); }
        public bool Contains(object item) { return _items.Contains(item); }
        public int IndexOf(object item) { return _items.IndexOf(item); }
        public void Insert(int index, object item) { _items.Insert(index, item); OnChanged(); }
        public void Remove(object item) { _items.Remove(item); OnChanged(); }
        public void Clear() { _items.Clear(); OnChanged(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, System.Windows.Forms.CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public System.Windows.Forms.CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
