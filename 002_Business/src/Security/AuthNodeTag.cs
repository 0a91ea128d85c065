/*
 * Holds the data attached to one node of the authorization tree: an ID, the text and tooltip shown
 * on the node, the data row it came from and the menu item it stands for. Values are set through
 * the constructor or the properties and read back unchanged; only MenuType is computed, from the
 * menu item's own tag.
 */
using System.Data;
using System.Windows.Forms;
using Common;

namespace Business.Security
{
    /// <summary>
    /// 授权树节点的标签(Tag)属性类.
    /// </summary>
    public class AuthNodeTag
    {
        #region 字段和属性

        private string _AuthID;
        /// <summary>
        /// 编号。
        /// </summary>
        public string AuthID
        {
            get { return this._AuthID; }
            set { this._AuthID = value; }
        }

        private string _AuthText;
        /// <summary>
        /// 授权节点上显示的文体。
        /// </summary>
        public string AuthText
        {
            get { return this._AuthText; }
            set { this._AuthText = value; }
        }

        private string _AuthTipText;
        /// <summary>
        /// 授权节点上显示的提示文本。
        /// </summary>
        public string AuthTipText
        {
            get { return this._AuthTipText; }
            set { this._AuthTipText = value; }
        }
        private DataRow _DataRow;
        /// <summary>
        /// 所对应的数据行对象。
        /// </summary>
        public DataRow DataRow
        {
            get { return this._DataRow; }
            set { this._DataRow = value; }
        }

        /// <summary>
        /// The menu item whose Tag supplies MenuType; it may be left null.
        /// </summary>
        private ToolStripItem _MenuItem;
        /// <summary>
        /// 菜单项。
        /// </summary>
        public ToolStripItem MenuItem
        {
            get { return this._MenuItem; }
            set { this._MenuItem = value; }
        }

        /// <summary>
        /// 菜单类型。
        /// </summary>
        public MenuType MenuType
        {
            get
            {
                // When there is no menu item, or it carries no tag, the node is treated as a
                // submenu; for example, a tag built with the parameterless constructor reports
                // MenuType.SubMenu.
                if (this._MenuItem != null && this._MenuItem.Tag != null)
                    return (this._MenuItem.Tag as MenuItemTag).MenuType;
                else
                    return MenuType.SubMenu;
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数。
        /// </summary>
        public AuthNodeTag()
        { }

        /// <summary>
        /// 根据入参构造一个授权树节点对象。
        /// </summary>
        /// <param name="authID">编号。</param>
        /// <param name="authText">授权节点上显示的文体。</param>
        /// <param name="authTipText">授权节点上显示的提示文本。</param>
        /// <param name="dataRow">所对应的数据行对象。</param>
        /// <param name="menuItem">菜单。</param>
        public AuthNodeTag(string authID, string authText, string authTipText, DataRow dataRow, ToolStripItem menuItem)
        {
            // Arguments are stored as given with no checks, so any of them may be null.
            this._AuthID = authID;
            this._AuthText = authText;
            this._AuthTipText = authTipText;
            this._DataRow = dataRow;
            this._MenuItem = menuItem;
        }
        #endregion
    }
}
