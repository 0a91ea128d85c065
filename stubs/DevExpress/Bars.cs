// Stands in for DevExpress: DevExpress.XtraBars (bars shown as ToolStrips on the manager's form) and DevExpress.XtraNavBar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    /// <summary>Base of bar items; every link of an item is a ToolStripItem that follows the item's properties.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private Image _glyph;
        private bool _enabled = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Manager = manager; _caption = caption ?? ""; }

        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Update(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; Update(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Update(); } }
        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick();
            return view;
        }

        internal ToolStripItem AddView(bool inMenu)
        {
            ToolStripItem view = CreateView(inMenu);
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = _caption;
            view.Image = _glyph;
            view.Enabled = _enabled;
        }

        internal void Update() { foreach (ToolStripItem v in Views) UpdateView(v); }

        internal void OnClick()
        {
            ItemClick?.Invoke(Manager ?? (object)this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(bool inMenu) { return new ToolStripLabel(); }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) { Manager = manager; }
        public bool Checked { get { return _checked; } set { _checked = value; Update(); } }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = _checked;
            else if (view is ToolStripButton) ((ToolStripButton)view).Checked = _checked;
        }
    }

    /// <summary>A drop-down of its own item links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption) { ItemLinks = new BarItemLinkCollection(this); }

        public BarItemLinkCollection ItemLinks { get; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (BarItemLink link in ItemLinks) view.DropDownItems.Add(link.Item.AddView(true));
            return view;
        }

        internal void OnLinkAdded(BarItemLink link)
        {
            foreach (ToolStripItem v in Views) ((ToolStripDropDownItem)v).DropDownItems.Add(link.Item.AddView(true));
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> _items = new List<BarItemLink>();
        private readonly object _owner;
        internal BarItemLinkCollection(object owner) { _owner = owner; }
        public int Count { get { return _items.Count; } }
        public BarItemLink this[int index] { get { return _items[index]; } }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            _items.Add(link);
            if (_owner is Bar) ((Bar)_owner).OnLinkAdded(link);
            else if (_owner is BarSubItem) ((BarSubItem)_owner).OnLinkAdded(link);
            return link;
        }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>A bar: a ToolStrip docked on the manager's form.</summary>
    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private BarDockStyle _dockStyle = BarDockStyle.Top;

        /// <summary>
        /// barName is discarded in this stub, whereas the DevExpress constructor stores it as the
        /// bar's BarName.
        /// </summary>
        public Bar(BarManager manager, string barName)
        {
            Manager = manager;
            ItemLinks = new BarItemLinkCollection(this);
            manager?.Bars.Add(this);
        }

        public BarManager Manager { get; }
        public BarItemLinkCollection ItemLinks { get; }

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set
            {
                _dockStyle = value;
                // None and Standalone both fall through to DockStyle.Top here. In DevExpress, None
                // leaves the bar floating and Standalone places it in a StandaloneBarDockControl.
                Strip.Dock = value == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : value == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : value == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
            }
        }

        internal void OnLinkAdded(BarItemLink link) { Strip.Items.Add(link.Item.AddView(false)); }
    }

    public class BarCollection : IEnumerable
    {
        private readonly List<Bar> _items = new List<Bar>();
        private readonly BarManager _manager;
        internal BarCollection(BarManager manager) { _manager = manager; }
        public int Count { get { return _items.Count; } }
        public Bar this[int index] { get { return _items[index]; } }
        public void Add(Bar bar) { if (_items.Contains(bar)) return; _items.Add(bar); _manager.Attach(bar); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>Puts its bars on Form.</summary>
    public class BarManager : Component
    {
        private Control _form;

        public BarManager() { Bars = new BarCollection(this); }

        public BarCollection Bars { get; }

        public Control Form
        {
            get { return _form; }
            set { _form = value; foreach (Bar b in Bars) Attach(b); }
        }

        internal void Attach(Bar bar)
        {
            if (_form != null && bar.Strip.Parent != _form) _form.Controls.Add(bar.Strip);
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
    }

    public class NavBarGroup : Component
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public Control ControlContainer { get; set; } = new Panel();
    }

    /// <summary>
    /// Groups and Items are plain lists that this stub never draws, unlike the DevExpress
    /// NavBarControl, which paints its groups and their item links.
    /// </summary>
    public class NavBarControl : Control
    {
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
    }
}
