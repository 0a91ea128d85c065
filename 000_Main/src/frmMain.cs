/*
 * MDI shell shown after login: it fills its bars, checks the key, then finds module forms in the
 * program folder, moves each module's menu onto its own menu and lets the module apply rights.
 * Logout and exit both close it; only logout sets IsLogout, which the startup loop reads to show
 * login again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using Core.Interfaces;
using DevExpress.XtraBars;
using Library;

namespace Main
{
    /// <summary>
    /// 主窗体（MDI）：承载各模块主窗体，合并其菜单并按用户权限设置。
    /// </summary>
    public class frmMain : frmBase, IMdiForm
    {
        public frmMain()
        {
            InitializeComponent();

            LanguageProvider.LoadLanguageList(barLanguage);
            barNativeName.Caption = Loginer.CurrentUser.UserName + "（" + Loginer.CurrentUser.SysDBName + "）";
            LoadSystemOptions();

            Regedit(true);
            LoadModules(Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath));
            // Added after the modules so the window list item sits after every merged module menu.
            menuMain.Items.Add(menuWindow);
            // Called last so the merged module items are translated too.
            SetLanguage();
        }

        /// <summary>是否注销（回到登录）。</summary>
        public bool IsLogout { get; private set; }

        public MenuStrip MainMenu
        {
            get { return this.menuMain; }
        }

        /// <summary>
        /// isCheck: 读取加密锁（U盾）并设置注册状态；否则只刷新注册按钮。
        /// </summary>
        public void Regedit(bool isCheck)
        {
            if (isCheck)
            {
                Globals.RegVer = "-1";
                Globals.IsEffectKey = false;
                // The message picked depends only on whether any key was found: none found, or
                // found but not accepted.
                Globals.ReturnMsg = UKey.UKeyReader.FindKeys() == 0 ? "未检测到加密锁（U盾），请插入加密锁！" : "加密锁（U盾）无效！";
            }
            btnDoReg.Caption = Globals.RegVer == "-1" ? "未注册" : "已注册";
        }

        private void LoadSystemOptions()
        {
            DataRow[] rows = bllCommonService.GetSysOptions().Select("OptionID='IsRemberLatelySalePrice'");
            // False when the option row is missing; EditValue is compared upper-cased, so "y" and
            // "Y" both turn it on.
            SystemOptions.CurrentOptions.IsRemberLatelySalePrice = rows.Length > 0 && ConvertEx.ToString(rows[0]["EditValue"]).ToUpper() == "Y";
        }

        /// <summary>
        /// 加载程序（Main.exe）目录下各模块的主窗体（frmModuleBase的派生类）。
        /// </summary>
        private void LoadModules(string folder)
        {
            List<frmModuleBase> modules = new List<frmModuleBase>();
            string library = typeof(frmModuleBase).Assembly.GetName().Name;
            foreach (string file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f))
            {
                Assembly asm;
                // Native or non-.NET DLLs throw BadImageFormatException and are skipped; other
                // load errors escape the constructor.
                try { asm = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }

                // Only assemblies referencing the frmModuleBase assembly are scanned, so GetTypes
                // is not run on unrelated libraries.
                if (!asm.GetReferencedAssemblies().Any(a => a.Name == library))
                    continue;

                foreach (Type type in asm.GetTypes())
                    if (type.IsSubclassOf(typeof(frmModuleBase)) && !type.IsAbstract)
                        modules.Add((frmModuleBase)Activator.CreateInstance(type));
            }
            // Example: modules with IDs 3 and 1 are added as 1 then 3, so ModuleID, not file name,
            // fixes menu order.
            foreach (frmModuleBase module in modules.OrderBy(m => (int)m.ModuleID))
                AddModule(module);
        }

        private void AddModule(frmModuleBase module)
        {
            module.MdiParent = this;
            // Cancels user close requests only; closing as part of the MDI parent's close goes
            // through, so module forms stay open until the shell closes.
            module.FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = e.CloseReason == CloseReason.UserClosing; };

            MenuStrip menu = module.GetModuleMenu();
            if (menu != null)
            {
                // Mono's ToolStripManager.Merge takes only one source per target, so the items are moved.
                ToolStripItem[] items = new ToolStripItem[menu.Items.Count];
                // Items are copied out first because adding an item to menuMain takes it from its
                // old owner, which would change the collection mid-move.
                menu.Items.CopyTo(items, 0);
                menu.Items.Clear();
                menu.Visible = false;
                this.menuMain.Items.AddRange(items);
            }

            // The module sets its menu items from the user's rights and copies them onto its buttons.
            module.SetSecurity(this.menuMain);
            // SetSecurity runs after the move, so the rights are applied to items now living in
            // menuMain.
            module.WindowState = FormWindowState.Maximized;
            module.Show();
        }

        private void btnLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsLogout = true;
            this.Close();
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnDoReg_ItemClick(object sender, ItemClickEventArgs e)
        {
            Regedit(true);
            if (!Globals.IsEffectKey)
                Msg.Warning(Globals.ReturnMsg);
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            new bllUserLoginSystemAuth().Exit();
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            LanguageProvider.SetLanToBarManager(barManager1);
            LanguageProvider.SetLanToMenuStrip(menuMain);
        }

        #region 组件设计器生成的代码

        private MenuStrip menuMain;
        private ToolStripMenuItem menuWindow;
        private BarManager barManager1;
        private Bar barMain;
        private Bar barStatus;
        private BarSubItem barLanguage;
        private BarButtonItem btnLogout;
        private BarButtonItem btnExit;
        private BarButtonItem btnDoReg;
        private BarStaticItem barNativeName;

        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.menuWindow = new ToolStripMenuItem();
            this.barManager1 = new BarManager();
            this.barMain = new Bar(this.barManager1, "barMain");
            this.barStatus = new Bar(this.barManager1, "barStatus");
            this.barLanguage = new BarSubItem(this.barManager1, "语言");
            this.btnLogout = new BarButtonItem(this.barManager1, "注销");
            this.btnExit = new BarButtonItem(this.barManager1, "退出");
            this.btnDoReg = new BarButtonItem(this.barManager1, "未注册");
            this.barNativeName = new BarStaticItem();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.MdiWindowListItem = this.menuWindow;
            this.menuMain.Name = "menuMain";
            // 
            // menuWindow
            // 
            this.menuWindow.Name = "menuWindow";
            this.menuWindow.Tag = "IsSystemMenu";
            this.menuWindow.Text = "窗口(&W)";
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            // 
            // barMain
            // 
            this.barMain.DockStyle = BarDockStyle.Top;
            this.barMain.ItemLinks.Add(this.barLanguage);
            this.barMain.ItemLinks.Add(this.btnLogout);
            this.barMain.ItemLinks.Add(this.btnExit);
            // 
            // barStatus
            // 
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.ItemLinks.Add(this.barNativeName);
            this.barStatus.ItemLinks.Add(this.btnDoReg);
            // 
            // bar items
            // 
            this.barLanguage.Name = "barLanguage";
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.ItemClick += new ItemClickEventHandler(this.btnLogout_ItemClick);
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new ItemClickEventHandler(this.btnExit_ItemClick);
            this.btnDoReg.Name = "btnDoReg";
            this.btnDoReg.ItemClick += new ItemClickEventHandler(this.btnDoReg_ItemClick);
            this.barNativeName.Name = "barNativeName";
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.menuMain);
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "ERP";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
