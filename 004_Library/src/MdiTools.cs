/*
 * Opens a form as a child of the main MDI window, or brings an already open form of the same type
 * to the front. The string overload looks up a type name across the loaded assemblies and a menu
 * item name in the main menu. It then passes both to the core overload. That overload creates the
 * form and attaches it to the MDI parent. For frmBaseChild forms it also sets a permission value
 * taken from the menu item's MenuItemTag and the current user's rights.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core;
using Core.Interfaces;

namespace Library
{
    /// <summary>
    /// 打开MDI子窗体：已打开的同类窗体直接激活，否则新建；按菜单项设定窗体的操作权限。
    /// </summary>
    public static class MdiTools
    {
        public static Form OpenChildForm(IMdiForm mdi, Type formType)
        {
            // Without a menu item no permissions are assigned, and Tag is left as the form sets
            // it.
            return OpenChildForm(mdi, formType, null, null);
        }

        public static Form OpenChildForm(IMdiForm mdi, Type formType, ToolStripMenuItem menuItem, object param)
        {
            try
            {
                if (formType == null) return null;
                // An existing form is reused as it is; menuItem and param are applied only to
                // newly created forms.
                Form form = FindOpenForm(mdi, formType);
                if (form == null)
                {
                    // Requires a public parameterless constructor; otherwise the exception is
                    // caught below, shown, and null is returned.
                    form = (Form)Activator.CreateInstance(formType);
                    // When mdi is null or is not an MDI container form, the new form opens as a
                    // top-level window.
                    if (mdi is Form && ((Form)mdi).IsMdiContainer) form.MdiParent = (Form)mdi;
                    if (form is frmBaseChild && menuItem != null)
                        ((frmBaseChild)form).FormAuthorities = GetFormAuthorities(menuItem);
                    if (param != null) form.Tag = param;
                    form.Show();
                }
                else
                {
                    if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
                    form.Activate();
                }
                return form;
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                return null;
            }
        }

        /// <summary>按类型全名（在已载入的程序集中查找）与菜单项名称（在主窗体菜单中查找）打开窗体。</summary>
        public static Form OpenChildForm(string formTypeName, string menuItemName, string param)
        {
            Type formType = null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Needs the namespace-qualified name. The first assembly that has the type wins,
                // and GetType(name, false) returns null instead of throwing.
                formType = assembly.GetType(formTypeName, false);
                if (formType != null) break;
            }
            if (formType == null)
            {
                Msg.Warning("找不到窗体：" + formTypeName);
                return null;
            }
            IMdiForm mdi = null;
            // The first open form implementing IMdiForm becomes the parent. With none, mdi stays
            // null, no menu item is looked up and no permissions are set.
            foreach (Form form in Application.OpenForms)
                if (form is IMdiForm) { mdi = (IMdiForm)form; break; }
            ToolStripMenuItem menuItem = mdi == null || mdi.MainMenu == null ? null : FindMenuItem(mdi.MainMenu.Items, menuItemName);
            return OpenChildForm(mdi, formType, menuItem, param);
        }

        private static Form FindOpenForm(IMdiForm mdi, Type formType)
        {
            System.Collections.IEnumerable forms = mdi is Form && ((Form)mdi).IsMdiContainer ? (System.Collections.IEnumerable)((Form)mdi).MdiChildren : Application.OpenForms;
            foreach (Form form in forms)
                if (form.GetType() == formType && !form.IsDisposed) return form;
            return null;
        }

        private static ToolStripMenuItem FindMenuItem(ToolStripItemCollection items, string name)
        {
            // Depth-first through submenus; items that are not menu items, such as separators, are
            // skipped.
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null) continue;
                if (menuItem.Name == name) return menuItem;
                ToolStripMenuItem child = FindMenuItem(menuItem.DropDownItems, name);
                if (child != null) return child;
            }
            return null;
        }

        /// <summary>管理员取菜单项支持的权限，其他用户取自己对该菜单项的权限。</summary>
        private static int GetFormAuthorities(ToolStripMenuItem menuItem)
        {
            // Returns 0 (no rights) when the item has no MenuItemTag, the rights table is missing,
            // or it has no row for this module and menu name. Administrators get the tag's full
            // value without a lookup.
            MenuItemTag tag = menuItem.Tag as MenuItemTag;
            if (tag == null) return 0;
            if (Loginer.CurrentUser.IsAdmin()) return tag.FormAuthorities;
            DataTable authorities = SystemAuthentication.UserAuthorities;
            DataRow row = authorities == null ? null : bllUser.GetDataRowByMenuName(authorities, tag.ModuleID, menuItem.Name);
            return row == null ? 0 : ConvertEx.ToInt(row["Authorities"]);
        }
    }
}
