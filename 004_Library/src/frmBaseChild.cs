/*
 * Builds an MDI child form's toolbar from its Buttons collection and enables or disables the
 * buttons by permission bits. Subclasses fill Buttons in InitButtons, and OnLoad turns each entry
 * into a ToolStrip item once, with nested entries becoming drop-down menus. Clicks go through
 * DoButtonClick, which runs the button's method and shows any exception as a warning instead of
 * letting it escape. Permission checks compare the required bits against FormAuthorities, and an
 * admin user passes every check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Core.Interfaces;

namespace Library
{
    /// <summary>
    /// MDI子窗体：工具栏按钮（Buttons）、按钮权限（菜单项的FormAuthorities与用户权限）。
    /// 窗体载入后按Buttons生成自己的工具栏；按钮方法抛出的异常（如Assertion）在此捕获并提示。
    /// </summary>
    public class frmBaseChild : frmBase
    {
        /// <summary>
        /// Entries added here before OnLoad end up on the toolbar; lookups by name elsewhere expect
        /// the named buttons to be present.
        /// </summary>
        protected ButtonInfoCollection _buttons = new ButtonInfoCollection();
        private readonly ToolbarRegister _ToolbarRegister = new ToolbarRegister();
        /// <summary>
        /// Stays null until CreateToolbar builds the strip, and that null check is what stops a
        /// second strip from being created.
        /// </summary>
        private ToolStrip _ToolStrip;

        /// <summary>
        /// 按钮权限位：1新增 2修改 4删除 8审核 16反审核 32打印 64打印设计 128复制 256查看。
        /// </summary>
        protected static readonly Dictionary<string, int> ButtonAuthorities = new Dictionary<string, int>
        {
            { "btnAdd", 1 }, { "btnEdit", 2 }, { "btnDelete", 4 }, { "btnApproval", 8 }, { "btnUNDO", 16 },
            { "btnPrintDirect", 32 }, { "btnPrintPreview", 32 }, { "btnPrintDesign", 64 }, { "btnCopy", 128 }
        };

        public ButtonInfoCollection Buttons
        {
            get { return _buttons; }
        }

        public ToolbarRegister ToolbarRegister
        {
            get { return _ToolbarRegister; }
        }

        /// <summary>窗体的操作权限（由MdiTools按菜单项设置）。</summary>
        public int FormAuthorities { get; set; }

        /// <summary>子类在此添加工具栏按钮。</summary>
        public virtual void InitButtons()
        {
        }

        public virtual bool ButtonAuthorized(int authorityValue)
        {
            // Every required bit must be set in FormAuthorities. With FormAuthorities 7 (add,
            // edit, delete), asking for 2 gives 7 & 2 = 2 and passes; with 5 it gives 0 and fails.
            // An admin skips the check.
            return Loginer.CurrentUser.IsAdmin() || (authorityValue & FormAuthorities) == authorityValue;
        }

        /// <summary>没有权限的按钮不可用。</summary>
        public virtual void SetButtonAuthority()
        {
            // Only disables and never enables, so a button turned off elsewhere stays off; each
            // key here is looked up in Buttons by name.
            foreach (KeyValuePair<string, int> item in ButtonAuthorities)
            {
                if (!ButtonAuthorized(item.Value))
                    _buttons.GetButtonByName(item.Key).Enable = false;
            }
        }

        public virtual void DoClose(IButtonInfo sender)
        {
            this.Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after the base load, so any subclass setup done during load has already filled
            // Buttons.
            CreateToolbar();
        }

        /// <summary>按Buttons生成工具栏（只生成一次）。</summary>
        protected void CreateToolbar()
        {
            // With no buttons, no strip is added; a later call can still build one once buttons
            // exist.
            if (_ToolStrip != null || _buttons.ToList().Count == 0) return;
            _ToolStrip = new ToolStrip();
            _ToolStrip.Name = "tsToolbar";
            _ToolStrip.Dock = DockStyle.Top;
            _ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            _ToolStrip.ImageScalingSize = new Size(24, 24);
            foreach (IButtonInfo button in _buttons.ToList())
                _ToolStrip.Items.Add(CreateToolItem(button, false));
            this.Controls.Add(_ToolStrip);
        }

        private ToolStripItem CreateToolItem(IButtonInfo button, bool isChild)
        {
            ButtonInfo info = button as ButtonInfo;
            ToolStripItem item;
            // An entry with children becomes a drop-down whose items are built recursively as menu
            // items; leaf entries become plain buttons at the top level and menu items inside a
            // drop-down.
            if (info != null && info.Items.Count > 0)
            {
                ToolStripDropDownButton dropDown = new ToolStripDropDownButton();
                foreach (IButtonInfo child in info.Items)
                    dropDown.DropDownItems.Add(CreateToolItem(child, true));
                item = dropDown;
            }
            else if (isChild)
                item = new ToolStripMenuItem();
            else
                item = new ToolStripButton();
            item.Name = button.Name;
            item.Text = button.Caption;
            item.Enabled = button.Enable;
            if (info != null)
            {
                item.Image = info.Image;
                if (!isChild) item.TextImageRelation = TextImageRelation.ImageAboveText;
                // Stores the created item back on the button info, linking the entry to its
                // visible control.
                info.ToolItem = item;
                // Items without a method get no handler, so clicking them does nothing.
                if (info.Click != null)
                    item.Click += delegate { DoButtonClick(info); };
            }
            return item;
        }

        /// <summary>
        /// 执行按钮方法。异常（如Assertion的验证失败）只提示，窗体保持原状态。
        /// </summary>
        protected void DoButtonClick(ButtonInfo button)
        {
            // Checked again at click time, so a disabled or method-less entry does nothing.
            if (!button.Enable || button.Click == null) return;
            try
            {
                button.Click(button);
            }
            catch (Exception ex)
            {
                // Failures, such as a validation assertion, only show their message; whatever
                // state the method had reached is kept.
                Msg.Warning(ex.Message);
            }
        }
    }
}
