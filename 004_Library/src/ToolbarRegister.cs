/*
 * Holds toolbar button definitions for a form. ButtonInfo carries a button's name, image, click
 * handler and sub-buttons. It pushes later Caption and Enable changes to the ToolStripItem it is
 * shown as, when one is set. ButtonInfoCollection stores buttons and finds one by name at any
 * nesting level; ToolbarRegister only constructs ButtonInfo objects.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Interfaces;

namespace Library
{
    /// <summary>
    /// 工具栏按钮：名称、标题、图标、单击方法，下拉按钮带子按钮。Enable同步到工具栏上的按钮。
    /// </summary>
    public class ButtonInfo : IButtonInfo
    {
        /// <summary>
        /// Backing fields, so the setters below can also update ToolItem.
        /// </summary>
        private bool _Enable;
        private string _Caption;

        public ButtonInfo(string name, string caption, Image image, Size size, bool enabled, OnButtonClick click, List<IButtonInfo> items)
        {
            Name = name;
            _Caption = caption;
            Image = image;
            Size = size;
            _Enable = enabled;
            Click = click;
            // A null list becomes empty, so Find can descend into any ButtonInfo.
            Items = items ?? new List<IButtonInfo>();
        }

        public string Name { get; private set; }
        public Image Image { get; private set; }
        public Size Size { get; private set; }
        public OnButtonClick Click { get; private set; }
        public List<IButtonInfo> Items { get; private set; }
        /// <summary>工具栏上对应的按钮（未显示时为null）。</summary>
        public ToolStripItem ToolItem { get; set; }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; if (ToolItem != null) ToolItem.Text = value; }
        }

        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; if (ToolItem != null) ToolItem.Enabled = value; }
        }
    }

    /// <summary>
    /// 窗体的按钮容器。GetButtonByName从不返回null：找不到时返回一个不在工具栏上的按钮。
    /// </summary>
    public class ButtonInfoCollection
    {
        private readonly List<IButtonInfo> _Items = new List<IButtonInfo>();

        public void AddRange(IButtonInfo[] buttons)
        {
            // A null array is ignored and null entries are skipped.
            if (buttons == null) return;
            foreach (IButtonInfo button in buttons)
                if (button != null) _Items.Add(button);
        }

        public IButtonInfo GetButtonByName(string name)
        {
            IButtonInfo button = Find(_Items, name);
            // On a miss, a new disabled button with no image or handler is returned. It is not
            // stored, so changing it affects nothing on screen.
            return button ?? new ButtonInfo(name, name, null, Size.Empty, false, null, null);
        }

        /// <summary>
        /// Depth-first, checking a parent before its children. Only ButtonInfo items are searched
        /// below; other IButtonInfo types are not.
        /// </summary>
        private static IButtonInfo Find(List<IButtonInfo> items, string name)
        {
            foreach (IButtonInfo item in items)
            {
                if (item.Name == name) return item;
                ButtonInfo info = item as ButtonInfo;
                IButtonInfo child = info == null ? null : Find(info.Items, name);
                if (child != null) return child;
            }
            return null;
        }

        /// <summary>容器本身（移除按钮即从工具栏上去掉）。</summary>
        public List<IButtonInfo> ToList()
        {
            // The live list is returned, not a copy.
            return _Items;
        }
    }

    /// <summary>
    /// 创建工具栏按钮。
    /// </summary>
    public class ToolbarRegister
    {
        public IButtonInfo CreateButton(string name, string caption, Image img, Size size, bool enabled, OnButtonClick click)
        {
            return new ButtonInfo(name, caption, img, size, enabled, click, null);
        }

        public IButtonInfo CreateListButton(string name, string caption, Image img, Size size, bool enabled, OnButtonClick click, List<IButtonInfo> items)
        {
            return new ButtonInfo(name, caption, img, size, enabled, click, items);
        }
    }
}
