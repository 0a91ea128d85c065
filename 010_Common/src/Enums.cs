/*
 * Holds the shared enums and constants. Several enum names are synonyms with the same value, so a
 * check such as `== UpdateType.Add` also matches `Insert` or `AddNew`.
 */
namespace Common
{
    /// <summary>
    /// 数据操作状态。同义的名称取同一值。
    /// </summary>
    public enum UpdateType
    {
        None = 0,
        /// <summary>
        /// Every add synonym is 1 and every modify synonym is 2, so they compare equal and can be
        /// used interchangeably.
        /// </summary>
        Add = 1, Added = 1, AddNew = 1, Addnew = 1, Insert = 1,
        Modify = 2, Modified = 2, Edit = 2, Update = 2
    }

    /// <summary>
    /// 菜单类型：模块/子菜单，或打开窗体带操作权限的菜单项。
    /// </summary>
    public enum MenuType
    {
        SubMenu = 0, Sub = 0, Module = 0, ModuleHead = 0,
        /// <summary>
        /// All the item synonyms are 1, and all the submenu synonyms above are 0.
        /// </summary>
        FMenuItem = 1, Item = 1, Menu = 1, MenuForm = 1, StockItem = 1, Query = 1, Operate = 1
    }

    /// <summary>
    /// 模块编号。
    /// </summary>
    public enum ModuleID
    {
        Account = 1,
        DataDictionary = 3,
        Inventory = 5,
        Purchase = 6,
        SalesMgr = 7,
        SystemManage = 10
    }

    /// <summary>
    /// 库存同步方向（与IsAddStock相同：-1出库，1入库）。
    /// </summary>
    public enum SyncStockStatus
    {
        DownStock = -1
    }

    /// <summary>
    /// 单据的库存标志（IsAddStock）。
    /// </summary>
    public static class OperationFlag
    {
        public const int Empty = 0;
    }
}

namespace Common.Drawing
{
    internal static class NamespaceDoc { }
}

namespace Common.Attributes
{
    internal static class NamespaceDoc { }
}
