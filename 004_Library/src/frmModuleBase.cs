/*
 * Gives module windows a base form. The constructor docks a container panel over the whole form.
 * Derived forms may return a menu through GetModuleMenu. SetSecurity walks a ToolStrip and all its
 * submenus, enabling each tagged non-module item only for an admin or for a user whose authority
 * table has a row matching that item's module ID and item name.
 */
using System.Data;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core;

namespace Library
{
    /// <summary>
    /// 模块主窗体：模块菜单（并入主窗体的菜单）、按用户权限设定菜单项是否可用，快捷按钮放在pnlContainer。
    /// </summary>
    public class frmModuleBase : frmBase
    {
        /// <summary>
        /// Nothing in this class assigns it, so ModuleID returns the enum's default value until
        /// something else sets it.
        /// </summary>
        protected ModuleID _ModuleID;
        protected string _ModuleName = "";
        protected DevExpress.XtraEditors.PanelControl pnlContainer;
        protected System.Windows.Forms.ImageList ilReports;

        public frmModuleBase()
        {
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.ilReports = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Name = "pnlContainer";
            this.Controls.Add(this.pnlContainer);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
        }

        public ModuleID ModuleID
        {
            get { return _ModuleID; }
        }

        /// <summary>模块的菜单。</summary>
        public virtual MenuStrip GetModuleMenu()
        {
            // Null means the module has no menu to merge.
            return null;
        }

        /// <summary>
        /// securityInfo为菜单（ToolStrip）时：管理员可用全部菜单项，其他用户只可用有权限的菜单项。
        /// </summary>
        public virtual void SetSecurity(object securityInfo)
        {
            // Any other kind of securityInfo, including null, is ignored and leaves every item as
            // it was.
            if (securityInfo is ToolStrip)
                SetItemsSecurity(((ToolStrip)securityInfo).Items);
        }

        private void SetItemsSecurity(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                MenuItemTag tag = item.Tag as MenuItemTag;
                // Untagged items and Module-type items keep their current Enabled state, but the
                // recursion below still visits their children.
                if (tag != null && tag.MenuType != MenuType.Module)
                {
                    // If the authority table is null, every tagged item is disabled for non-admin
                    // users.
                    DataTable authorities = SystemAuthentication.UserAuthorities;
                    item.Enabled = Loginer.CurrentUser.IsAdmin()
                        || (authorities != null && bllUser.GetDataRowByMenuName(authorities, tag.ModuleID, item.Name) != null);
                }
                // Recursion into DropDownItems reaches submenus at any depth.
                if (item is ToolStripMenuItem)
                    SetItemsSecurity(((ToolStripMenuItem)item).DropDownItems);
            }
        }
    }
}
