/*
 * Builds and saves a user's permission set and wraps user-maintenance and login calls to dalUser.
 * bllUser fills a TreeView from the MDI parent's main menu, with one node per menu item and child
 * action nodes for each permission bit a form allows. ShowUserAutority then checks nodes from a
 * stored authority table, check events cascade through the tree, and CreateSaveData turns the
 * tree's check state into added, updated and deleted rows beside the user row. InitAuthorityTree
 * must run before ShowUserAutority and CreateSaveData, since both walk the nodes it creates.
 * bllUserLoginSystemAuth logs in by copying the user row into Loginer.CurrentUser and loading
 * SystemAuthentication.UserAuthorities, which InitAction later reads.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;


using Common;
using Models;
using Core;
using Core.Interfaces;
using Server.DataAccess;


namespace Business.Security
{
    #region 设置系统用户
    /// <summary>
    /// Works on one user at a time. The tree and name control passed in are kept for the object's
    /// lifetime; the parameterless constructor leaves them null, so only methods that don't touch
    /// the tree can be used then.
    /// </summary>
    public class bllUser : bllBase
    {
        private TreeView _treeAuthority;
        private Control  _groupName;

        /// <summary>
        /// Permission definitions with AuthorityValue and AuthorityName columns; each nonzero
        /// AuthorityValue is a candidate action node.
        /// </summary>
        private DataTable _AuthorityItem = null;
        /// <summary>
        /// Per-menu overrides for action names, looked up by MenuName and TagValue; the table is
        /// also handed to each ActionNodeTag.
        /// </summary>
        private DataTable _FormTagCustomName = null; 

        public bllUser()
        {
            _AuthorityItem = DataDictCache.Cache.AuthorityItem;
            _FormTagCustomName =DataDictCache.Cache.FormTagCustomName;
        }
        public bllUser(System.Windows.Forms.TreeView treeAuthority, Control UserName):this()
        {
            _treeAuthority = treeAuthority;
            // The control's Text is written as UserID into every new authority row in
            // AddAuthority, so it must hold the user's key before saving.
            _groupName     = UserName;
        }

        public void AddSummary(DataTable summary)
        {
            // Defaults for a new user row: unlocked ("N"), created at the server's clock rather
            // than the client's, and tied to the logged-in user's data set.
            DataRow dr = summary.NewRow();
            dr[tb_MyUser.IsLocked]         = "N";
            dr[tb_MyUser.CreateTime]       = dalCommonService.GetServerDateTime();
            dr[tb_MyUser.DataSetID]        = Loginer.CurrentUser.DataSetID;
            summary.Rows.Add(dr);
        }
        
        #region 初始化
        private void InitAction(TreeNode node, ToolStripItem menuItem)
        {
            // Adds one action node under a form node for each permission bit the form supports and
            // the current user may grant. It returns early for items without a MenuItemTag, for
            // non-form items and for forms with no permission bits.
            if (menuItem.Tag == null || menuItem.Tag is MenuItemTag == false)
                return;

             MenuItemTag menuTag = menuItem.Tag as MenuItemTag;

            if (menuTag.MenuType != MenuType.FMenuItem)
                return;

            if (menuTag.FormAuthorities == 0)
                return;

            // The current user's own row for this form, from the authorities loaded at login; no
            // row means no bits (0).
            DataRow drAuthItem = GetDataRowByMenuName(SystemAuthentication.UserAuthorities, menuTag.ModuleID, menuItem.Name);

            int intAuth = drAuthItem == null ? 0 : Common.ConvertEx.ToInt(drAuthItem[tb_MyUserRole.Authorities]);

            int intTagAuth = menuTag.FormAuthorities;

            bool isAdmin = Loginer.CurrentUser.IsAdmin(); 

            foreach (DataRow dr in _AuthorityItem.Rows)
            {
                int authValue = int.Parse(dr["AuthorityValue"].ToString());

                if (authValue == 0) continue;

                // A value is kept when all its bits are in the form's mask and, unless the user is
                // admin, all are also in the user's own grant. Example: form mask 7, user grant 5:
                // value 4 passes both tests, value 2 fails (2 & 5 = 0), and value 8 fails the form
                // mask.
                if ((authValue & intTagAuth) == authValue && (isAdmin || (authValue & intAuth) == authValue))
                {
                    string sAuthName = dr["AuthorityName"].ToString();
                    // A custom name, when present, replaces the dictionary name.
                    DataRow customRow = GetCustomTagName(menuItem.Name, authValue);
                    if (customRow != null) sAuthName = customRow["TagName"].ToString();

                    TreeNode nodeChild = new TreeNode(sAuthName, 0, 0);

                    // The tag stores the bit and the user's permission row; ShowAction and
                    // GetActions read ActionValue back from it.
                    ActionNodeTag tag = new ActionNodeTag(authValue, drAuthItem);
                    tag.TagMenuNameRef = menuItem.Name;
                    tag.TagNameTable = _FormTagCustomName;
                    tag.TagNameDataRow = customRow;
                    tag.TagNameOld = sAuthName;

                    nodeChild.Tag = tag;
                    nodeChild.ImageIndex = 2;
                    nodeChild.SelectedImageIndex = 2;
                    nodeChild.Name       = sAuthName;

                    node.Nodes.Add(nodeChild);
                }
            }

        }

        /// <summary>
        /// Returns the first override row for this menu and bit, or null when there is none.
        /// </summary>
        private DataRow GetCustomTagName(string menuName, int tagValue)
        {
            DataRow[] rows = _FormTagCustomName.Select("MenuName='" + menuName + "' AND TagValue=" + tagValue.ToString());
            if (rows.Length != 0) return rows[0]; else return null;
        }


        /// <summary>
        /// Finds a permission row whose AuthorityID equals the menu name within the given module
        /// and returns the first match, or null. It is public and static, so it works with any
        /// authority table that has these columns.
        /// </summary>
        public static DataRow GetDataRowByMenuName(DataTable detailGroupAuths, int moduleID, string menuName)
        {
            DataRow[] drs = detailGroupAuths.Select(string.Format("AuthorityID='{0}' and ModuleID={1}", menuName, moduleID));
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        /// <summary>
        /// Appends a new permission row for a checked node that has none. Authorities is the sum of
        /// its checked action children and ModuleID comes from the menu tag; items without a
        /// MenuItemTag are stored with 0 for both.
        /// </summary>
        private void AddAuthority(DataTable auths, TreeNode node)
        {
            DataRow  drNew = auths.NewRow();

            int intAuth = 0;
            int intModuleID = 0;

            // Assumes node.Tag is an AuthNodeTag, as on every menu node InitAuthorityTree builds.
            AuthNodeTag tag = node.Tag as AuthNodeTag;
            
            drNew[tb_MyUserRole.UserID]   = this._groupName.Text;
            drNew[tb_MyUserRole.AuthorityID]     = tag.AuthID;
            drNew[tb_MyUserRole.AuthorityText]   = tag.AuthText;
            drNew[tb_MyUserRole.AuthorityTipText] = tag.AuthTipText;
            if (tag.MenuItem.Tag != null && tag.MenuItem.Tag is MenuItemTag)
            {
                intAuth = GetActions(node);
                intModuleID = ((tag.MenuItem.Tag as MenuItemTag).ModuleID);
            }

            drNew[tb_MyUserRole.Authorities] = intAuth;
            drNew[tb_MyUserRole.ModuleID] = intModuleID;

            auths.Rows.Add(drNew);
        }

        /// <summary>
        /// Walks the tree and edits the authority table in place: checked nodes without a row get a
        /// new row, unchecked nodes with a row are deleted, and deeper checked nodes get their
        /// Authorities updated.
        /// </summary>
        private DataTable GetGroupAuthorityChanges(DataTable auths)
        {

            foreach (TreeNode node in this._treeAuthority.Nodes)
            {
                AuthNodeTag nodeTag = node.Tag as AuthNodeTag;

                // Top-level nodes are only added or deleted; their Authorities value is not
                // recalculated here.
                if(nodeTag.DataRow == null && node.Checked)
                    AddAuthority(auths, node); 
                else if(nodeTag.DataRow != null && !node.Checked)
                    nodeTag.DataRow.Delete();

                if (node.Nodes.Count > 0)
                    GetGroupAuthorityChangesChild(node, auths);
            }

            // GetChanges yields null when nothing changed; an empty clone keeps the schema, so the
            // save set always has a second table.
            DataTable tblChanges = auths.GetChanges();
            return tblChanges == null ? auths.Clone() : tblChanges;

        }

        private void GetGroupAuthorityChangesChild(TreeNode node, DataTable auths)
        {
            foreach (TreeNode nodeChild in node.Nodes)
            {
                // Action nodes carry ActionNodeTag, so they are skipped here; GetActions folds
                // them into their parent's Authorities.
                if (nodeChild.Tag == null || nodeChild.Tag is AuthNodeTag == false)
                    continue;

                AuthNodeTag nodeTag = nodeChild.Tag as AuthNodeTag;

                if (nodeTag.DataRow == null && nodeChild.Checked) //新增
                    AddAuthority(auths, nodeChild);
                else if (nodeTag.DataRow != null && nodeChild.Checked) //更新
                {
                    int intAuths = GetActions(nodeChild);
                    int intOldAuths = int.Parse(nodeTag.DataRow[tb_MyUserRole.Authorities].ToString());
                    // Writing only on a difference keeps unchanged rows in the Unchanged state, so
                    // they stay out of GetChanges.
                    if (intAuths != intOldAuths)
                        nodeTag.DataRow[tb_MyUserRole.Authorities] = intAuths;
                }
                else if (nodeTag.DataRow != null && !nodeChild.Checked) //删除
                    nodeTag.DataRow.Delete();

                //逻辑子节点
                if (nodeChild.Nodes.Count > 0)
                    GetGroupAuthorityChangesChild(nodeChild, auths);
            }
        }

        /// <summary>
        /// Sums ActionValue over checked direct children only; grandchildren are not visited. With
        /// one bit per action this equals their bitwise OR, e.g. checked 1 and 4 give 5; no checked
        /// actions gives 0.
        /// </summary>
        private int GetActions(TreeNode node)
        {
            int authValue = 0;
            foreach (TreeNode nodeAuth in node.Nodes)
            {
                if (nodeAuth.Checked && nodeAuth.Tag != null && nodeAuth.Tag is ActionNodeTag )
                {
                    authValue += (nodeAuth.Tag as ActionNodeTag).ActionValue;
                }
            }

            return authValue;
        }

        /// <summary>选发生变化后，改变本身及此节点的一些状态</summary>
        /// 
        private void OnTreeAuthorityAfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user clicks and key presses cascade. Checking a node checks all descendants and
            // all ancestors; unchecking clears all descendants and clears the parent once none of
            // its children is still checked. Setting Checked from code raises AfterCheck with
            // action Unknown, so the cascade does not re-enter itself.
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
            {
                if (e.Node.Checked)
                {
                    TreeNodeSelectedChild(e.Node, true);
                    TreeNodeParentSelected(e.Node, true);
                }
                else if (e.Node.Checked == false)
                {
                    TreeNodeSelectedChild(e.Node, false);
                    TreeNodeChildsUnSelected(e.Node);
                }
            }
        }

        private void OnTreeAuthorityBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Blocks user changes to check boxes unless the hosting form is in Add or Modify mode;
            // if the form doesn't implement IDataOperatable, nothing is blocked.
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
            {
                Form parent = this._treeAuthority.FindForm();
                if (parent != null && parent is IDataOperatable)
                {
                    UpdateType type = (parent as IDataOperatable).UpdateType;
                    e.Cancel = type != UpdateType.Add && type != UpdateType.Modify;
                }
            }
        }

        /// <summary>
        /// 初始化树控件，加载权限对照项。
        /// 树写在窗体中不太方便权限主体间的操作，移到业务层，提高重用率。
        /// </summary>
        public void InitAuthorityTree()
        {
            try
            {
                // AfterCheck is detached while nodes are rebuilt and re-attached in finally, which
                // keeps a single AfterCheck subscription across repeated calls, even when building
                // throws.
                this._treeAuthority.BeforeCheck += new TreeViewCancelEventHandler(OnTreeAuthorityBeforeCheck);
                this._treeAuthority.AfterCheck -= new TreeViewEventHandler(OnTreeAuthorityAfterCheck);
                this._treeAuthority.Nodes.Clear();
                this._treeAuthority.BeginUpdate();

                // The tree's form must be an MDI child whose parent implements IMdiForm; that
                // parent's main menu is the source of the tree.
                IMdiForm mdiForm = (IMdiForm)(object)this._treeAuthority.FindForm().ParentForm;

                foreach (ToolStripItem item in mdiForm.MainMenu.Items)
                {
                    if (item is ToolStripSeparator)
                        continue;

                    // Items tagged IsSystemMenu, compared case-insensitively, are left out of the
                    // tree.
                    if (item.Tag != null && item.Tag.ToString().ToUpper() == "IsSystemMenu".ToUpper())
                    {
                        continue;
                    }

                    // Non-admin users get nodes only for enabled items, so they can assign only
                    // menu items enabled for them.
                    if (!Loginer.CurrentUser.IsAdmin() && !item.Enabled)
                    {
                        continue;
                    }
                    
                    // The tag keeps the menu item itself; later passes read its MenuItemTag for
                    // ModuleID and form permissions. DataRow stays null until ShowUserAutority
                    // fills it.
                    AuthNodeTag tag = new AuthNodeTag(item.Name, item.Text, item.ToolTipText , (DataRow)null, item);

                    TreeNode node = new TreeNode(item.Text, 0, 0);
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 0;
                    node.Tag = tag;
                    node.Name       = item.Name;

                    this._treeAuthority.Nodes.Add(node);

                    if (item is ToolStripMenuItem && (item as ToolStripMenuItem).DropDownItems.Count > 0)
                    {
                        this.InitAuthorityTreeChild(item as ToolStripMenuItem, node);
                        node.Expand();
                    }
                }

                this._treeAuthority.EndUpdate();

                // A lone root is expanded so its children are visible.
                if (this._treeAuthority.Nodes.Count == 1)
                    this._treeAuthority.Nodes[0].Expand();
            }
            finally
            {
                this._treeAuthority.AfterCheck += new TreeViewEventHandler(OnTreeAuthorityAfterCheck);
            }

        }

        /// <summary>
        /// Recursively adds nodes for drop-down items, also skipping items Globals.IsShowByItem
        /// rejects. Image 1 marks a form with permission bits, whose action nodes (image 2)
        /// InitAction adds; image 3 marks a form without bits or an item with no MenuItemTag.
        /// </summary>
        private void InitAuthorityTreeChild(ToolStripMenuItem parent, TreeNode parentNode)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripSeparator)
                    continue;

                if (!Loginer.CurrentUser.IsAdmin() && !item.Enabled)
                {
                    continue;
                }

                if (!Globals.IsShowByItem(item))
                {
                    continue;
                }

                TreeNode node = new TreeNode(item.Text, 0,0);

                AuthNodeTag tag = new AuthNodeTag(item.Name, item.Text, item.ToolTipText, (DataRow)null, item); ;
                
                node.Tag  = tag;
                node.Name = item.Name;

                parentNode.Nodes.Add(node);

                if (item.Tag != null && item.Tag is MenuItemTag)
                {
                    if ((item.Tag as MenuItemTag).FormAuthorities > 0)
                    {
                        node.ImageIndex         = 1;
                        node.SelectedImageIndex = 1;

                        this.InitAction(node, item);
                    }
                    else
                    {
                        node.ImageIndex         = 3;
                        node.SelectedImageIndex = 3;
                    }
                }
                else
                {
                    node.ImageIndex         = 3; //有部分为窗体集
                    node.SelectedImageIndex = 3;
                }

                // Sub-menus are still walked, so a node can hold both action nodes and child menu
                // nodes.
                if (item is ToolStripMenuItem && (item as ToolStripMenuItem).DropDownItems.Count > 0)
                    this.InitAuthorityTreeChild(item as ToolStripMenuItem, node);
            }

        }
        #endregion


        /// <summary>带出权限</summary>
        /// 
        public void ShowUserAutority(DataTable detailUserAuths)
        {
            try
            {
                // Loads a stored permission table into the tree: each menu node's DataRow is set
                // to its matching row, and the node is checked when a row exists. AfterCheck is
                // detached so these changes don't cascade, and errors are shown to the user
                // instead of thrown.
                this._treeAuthority.AfterCheck -= new TreeViewEventHandler(OnTreeAuthorityAfterCheck);

                foreach (TreeNode node in this._treeAuthority.Nodes)
                {
                    AuthNodeTag tag     = node.Tag as AuthNodeTag;

                    // Top-level items without a MenuItemTag are skipped and keep their previous
                    // check state and DataRow.
                    if (tag.MenuItem.Tag != null && tag.MenuItem.Tag is MenuItemTag)
                    {
                        int moduleID        = (tag.MenuItem.Tag as MenuItemTag).ModuleID;
                        DataRow authRow     = GetDataRowByMenuName(detailUserAuths, moduleID, tag.AuthID);

                        tag.DataRow         =  authRow; 
                        node.Checked        = (authRow != null);

                        if (node.Nodes.Count > 0)
                            ShowGroupAuthorityChild(node, detailUserAuths);
                    }
                }
            }
            catch (Exception err)
            {
                Msg.ShowException(err);
            }
            finally
            {
                this._treeAuthority.AfterCheck += new TreeViewEventHandler(OnTreeAuthorityAfterCheck);
            }
        }

        private void ShowGroupAuthorityChild(TreeNode node, DataTable detailGroupAuths)
        {
            foreach (TreeNode nodeChild in node.Nodes)
            {
                AuthNodeTag tag = nodeChild.Tag as AuthNodeTag;

                // Items without a MenuItemTag are stored with module 0 (see AddAuthority).
                bool hasMenuTag = tag.MenuItem.Tag != null && tag.MenuItem.Tag is MenuItemTag;
                int moduleID    = hasMenuTag ? (tag.MenuItem.Tag as MenuItemTag).ModuleID : 0;
                DataRow authRow = GetDataRowByMenuName(detailGroupAuths, moduleID, tag.AuthID);

                tag.DataRow     =  authRow; 
                nodeChild.Checked        = (authRow != null);

                // A checked child forces its ancestors checked, so an ancestor without its own row
                // still shows as checked and gets a row added by GetGroupAuthorityChanges on the
                // next save.
                if (nodeChild.Checked)
                    this.TreeNodeParentSelected(nodeChild, true);

                // Form nodes have action children, which are set from the stored bitmask instead
                // of being walked as menu nodes.
                if (hasMenuTag && tag.MenuType == MenuType.FMenuItem)
                {
                    this.ShowAction(nodeChild, authRow);
                }
                else if (nodeChild.Nodes.Count > 0)
                    this.ShowGroupAuthorityChild(nodeChild, detailGroupAuths);
            }
        }

        private void ShowAction(TreeNode node, DataRow row)
        {
            // Checks each action child whose bits are all contained in the row's Authorities.
            // Example: stored 5 checks actions 1 and 4 but not 2. A null row or a value of 0
            // clears them all.
            if (node == null) return;

            int authValue = 0;
            if (row != null)
                authValue = int.Parse(row[tb_MyUserRole.Authorities].ToString());

            foreach (TreeNode nodeAuth in node.Nodes)
            {
                if (authValue != 0)
                {
                    // Assumes every child of a form node has an ActionNodeTag.
                    int tagAuthrValue = (nodeAuth.Tag as ActionNodeTag).ActionValue;
                    nodeAuth.Checked = (tagAuthrValue & authValue) == tagAuthrValue;
                }
                else
                {
                    nodeAuth.Checked = false;
                }
            }
        }

        public void ShowUsers(ListBox list, DataTable users)
        {
            list.Items.Clear();
            foreach (DataRow row in users.Rows)
            {
                string groupDesc = string.Empty;
                // Each entry wraps the row, so a selection gives back the full user record; the
                // label is the UserName alone, since groupDesc stays empty.
                ItemObject obj = new ItemObject(row[tb_MyUser.UserName].ToString() + groupDesc, row);
                list.Items.Add(obj);
            }
        }
        #region 检查树
        /// <summary>递归选择树的子层。<summary>
        public void TreeNodeSelectedChild(TreeNode thChild, bool isChecked)
        {
            // Recursive, so every descendant gets the same state, not only direct children.
            foreach (TreeNode tnChild in thChild.Nodes)
            {
                tnChild.Checked = isChecked;
                this.TreeNodeSelectedChild(tnChild, isChecked);
            }
        }

        /// <summary>递归选父节点。<summary>
        private void TreeNodeParentSelected(TreeNode tnChild, bool isChecked)
        {
            // Walks up to the root, setting each ancestor.
            if (tnChild.Parent != null)
            {
                tnChild.Parent.Checked = isChecked;
                TreeNodeParentSelected(tnChild.Parent, isChecked);
            }
        }

        /// <summary>递归子结点反选时检查本层结点是否应反选<summary>
        private void TreeNodeChildsUnSelected(TreeNode tnChild)
        {
            // Looks one level up only: the unchecked node is itself among its parent's nodes, so
            // the parent is cleared only when all its siblings are unchecked too. Higher ancestors
            // are left as they are.
            if (tnChild.Parent == null) { return; }
            foreach (TreeNode tn in tnChild.Parent.Nodes)
                if (tn.Checked) { return; }
            tnChild.Parent.Checked = false;
        }
        #endregion


        /// <summary>
        /// 创建保存数据集
        /// </summary>
        /// <param name="currentBusiness">保存时的数据</param>
        /// <returns></returns>
        public DataSet CreateSaveData(DataSet currentBusiness)
        {
            // Builds a two-table set for saving: the user row with its Added or Modified state,
            // and only the changed authority rows.
            DataSet ds = new DataSet();

            //要取变更行的值（当前值），所以应该先保存（不可以用clone方法了）
            DataRowState rowState = currentBusiness.Tables[0].Rows[0].RowState;
            // SetAdded and SetModified work only on Unchanged rows, which AcceptChanges produces.
            // Example: a new user row is Added, becomes Unchanged, is copied, and the copy is
            // marked Added again. The source table itself stays accepted afterwards.
            currentBusiness.Tables[0].AcceptChanges();

            DataTable tblMain = currentBusiness.Tables[0].Copy();
            if (rowState == DataRowState.Added)
                tblMain.Rows[0].SetAdded();
            else if (rowState == DataRowState.Modified)
                tblMain.Rows[0].SetModified();


            // This also changes currentBusiness.Tables[1] in place (new rows, updates and
            // deletes); Copy gives the save set its own table.
            DataTable tblUserAuths = this.GetGroupAuthorityChanges(currentBusiness.Tables[1]).Copy();

            ds.Tables.Add(tblMain);
            ds.Tables.Add(tblUserAuths == null ? currentBusiness.Tables[1].Clone() : tblUserAuths);


            return ds;
        }
        /// <summary>锁定用户。<summary>
		public bool LockUserByKey(string UserID)
		{
			// Each of these wrappers creates a dalUser bound to the logged-in user and returns its
			// result unchanged.
			dalUser dal = new dalUser(Loginer.CurrentUser);
			return dal.LockUserByKey(UserID);
		}
		/// <summary>解除锁定用户。<summary>
		public bool CleanLockUserByKey(string UserID)
		{
			dalUser dal = new dalUser(Loginer.CurrentUser);
			return dal.CleanLockUserByKey(UserID);
		}
		/// <summary>强制用户退出系统。<summary>
		public bool ExitUserByKey(string UserID)
		{
			dalUser dal = new dalUser(Loginer.CurrentUser);
			return dal.ExitUserByKey(UserID);
		}
        /// <summary>得到当前账套中所有用户。</summary>
        public DataTable GetUsers(string DataSetID)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return dal.GetUsers(DataSetID);
        }
        

        #region IDataSource 成员
        /// <summary>查重。</summary>
        public bool CheckNoExists(string UserID)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return ((dalBaseDataDict)dal).CheckNoExists(UserID);
        }
        /// <summary>是否被使用。</summary>
        public DataSet CheckIsUse(string UserID)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return ((dalBaseDataDict)dal).CheckIsUse(tb_MyUser.__TableName, UserID);
        }
        /// <summary>检查其他字段是否有重复。<summary>
        public virtual string CheckOtherFieldsExists(string keyValue, string FieldValue, string FieldName)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return ((dalBaseDataDict)dal).CheckOtherFieldsExists(keyValue, FieldValue, FieldName);
        }
        #endregion


        /// <summary>得此用户的权限信息。</summary>
        public DataSet GetUserAuthorityByKey(string UserID)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return dal.GetUserAuthorityByKey(UserID);
        }


        /// <summary>删除指定用户。<summary>
        public bool DeleteUserByKey(string UserName)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return dal.DeleteUserByKey(UserName);
        }

        /// <summary>批量替换操作员名称。<summary>
        public virtual bool ReplaceUserByKey(string dbName, string oldKeyValue, string newKeyValue)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return dal.ReplaceUserByKey(dbName, oldKeyValue, newKeyValue);
        }

        /// <summary>保存用户。</summary>
        public SaveResult SaveUser(DataSet save)
        {
            dalUser dal = new dalUser(Loginer.CurrentUser);
            return ((dalBaseDataDict)dal).Update(save, true);
        }

        /// <summary>直接获取（可加快登录速度）</summary>
        /// 
        public DataTable GetUserDirect(string userID)
        {
            // A static call that needs no logged-in user.
            return dalUser.GetUserDirect(userID);
        }
        /// <summary> 直接修正密码 </summary>
        public bool ModifyPasswordDirect(string userID, string pwd)
        {
            return dalUser.ModifyPwdDirectory(userID, pwd);
        }

        
    }
    #endregion

    /// <summary>
    /// Handles login and logout through dalUser, keeping the shared Loginer.CurrentUser and
    /// SystemAuthentication.UserAuthorities in step with the session.
    /// </summary>
    public class bllUserLoginSystemAuth : ILoginAuthorization
	{
		#region ILoginAuthorization 成员

        /// <summary>退出系统</summary>
		public void Exit()
		{
			try
			{
				// Records the logout for the current user, then replaces CurrentUser with an empty
				// Loginer. Any failure is shown in a message box and not rethrown; if the first
				// call throws, the old CurrentUser stays.
				new dalUser(Loginer.CurrentUser).Exit(Loginer.CurrentUser.UserID);
				Loginer.CurrentUser = new Loginer();
			}
			catch(Exception ex)
			{
				Msg.ShowError("系统退出时错误：" + ex.ToString());
			}
		}
        /// <summary>登录修正前台状态数据</summary>
        public bool Login(string SysDBName, string UserID, string Password)
        {
            // No user is logged in yet, so the data layer gets a null Loginer. A null row returns
            // false and leaves CurrentUser untouched.
            DataRow dr = new dalUser((Loginer)null).Login(SysDBName, UserID, Password);
            if (dr == null)
                return false;
            else
            {
                // Copies the user's columns into the shared CurrentUser object, which later code
                // reads, such as AddSummary and every dalUser built with Loginer.CurrentUser.
                Loginer.CurrentUser.UserID           = ConvertEx.ToString(dr[tb_MyUser.UserID]);
                Loginer.CurrentUser.UserName         = ConvertEx.ToString(dr[tb_MyUser.UserName]);
                Loginer.CurrentUser.UserPassword     = ConvertEx.ToString(dr[tb_MyUser.Password]);
                Loginer.CurrentUser.FlagAdmin        = ConvertEx.ToString(dr[tb_MyUser.FlagAdmin]);
                Loginer.CurrentUser.Email            = ConvertEx.ToString(dr[tb_MyUser.Email]);
                Loginer.CurrentUser.Discount         = ConvertEx.ToDecimal(dr[tb_MyUser.Discount]);
                Loginer.CurrentUser.HasCostPriceAuthority      = ConvertEx.ToInt(dr[tb_MyUser.HasCostPriceAuthority]);
                Loginer.CurrentUser.Warehouses       = ConvertEx.ToString(dr[tb_MyUser.Warehouses]);
                Loginer.CurrentUser.Accounts         = ConvertEx.ToString(dr[tb_MyUser.Accounts]);

                Loginer.CurrentUser.SysDBName        = SysDBName;
                Loginer.CurrentUser.DataDBName       = ConvertEx.ToString(dr["DBName"]);
                // The data database's creation date is kept as an eight-digit yyyyMMdd string.
                Loginer.CurrentUser.DataDBCrDate     = Convert.ToDateTime(dr["DataDBCrDate"]).ToString("yyyyMMdd", DateTimeFormatInfo.CurrentInfo);
                Loginer.CurrentUser.DataSetID        = ConvertEx.ToString(dr["DataSetID"]);

                Loginer.CurrentUser.RegeditKey       = ConvertEx.ToString(dr["RegeditKey"]);
                Loginer.CurrentUser.LoginTime        = Convert.ToDateTime(dr["LoginTime"]);

                // Loaded after the user fields are set; InitAction reads this table to limit which
                // actions a non-admin can grant.
                SystemAuthentication.UserAuthorities = dalUser.GetUserAuthorities(ConvertEx.ToString(dr[tb_MyUser.UserID]));

                return true;
            }
        }

		#endregion
	}
}
