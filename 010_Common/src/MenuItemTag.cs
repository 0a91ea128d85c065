/*
 * Bundles a menu item's type, module number and permission bits; the constructor sets all three,
 * and they stay writable afterwards.
 */
namespace Common
{
    /// <summary>
    /// 菜单项的Tag：菜单类型、模块编号及窗体支持的操作权限（位值）。
    /// </summary>
    public class MenuItemTag
    {
        public MenuItemTag(MenuType menuType, int moduleID, int formAuthorities)
        {
            MenuType = menuType;
            ModuleID = moduleID;
            FormAuthorities = formAuthorities;
        }

        public MenuType MenuType { get; set; }
        public int ModuleID { get; set; }
        public int FormAuthorities { get; set; }
    }
}
