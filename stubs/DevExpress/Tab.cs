// Stands in for DevExpress: DevExpress.XtraTab (tab control and pages on the WinForms TabControl).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();

        /// <summary>A disabled page cannot be chosen by the user.</summary>
        public bool PageEnabled { get; set; } = true;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor;
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _current;
        private bool _setting;

        public void BeginInit() { }
        public void EndInit() { _current = SelectedTabPage; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                _setting = true;
                try { SelectedTab = value; }
                finally { _setting = false; }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set
            {
                _setting = true;
                try { SelectedIndex = value; }
                finally { _setting = false; }
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage page = e.TabPage as XtraTabPage;
            // A disabled page's tab is still drawn as usual, and only the user's switch to it is
            // cancelled. DevExpress also draws a disabled tab greyed out.
            if (!_setting && page != null && !page.PageEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = _current;
            _current = SelectedTabPage;
            if (prev != _current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, _current));
        }
    }
}
