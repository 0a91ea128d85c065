/*
 * Maintains the users of the logged-in data set. The summary grid lists the users. Focusing a row
 * loads that user's DataSet, a user table plus a role table, through bllUser, binds it to the
 * detail editors and checks the authority tree. Add, Edit, Save, Cancel, Delete, Lock and Unlock
 * each switch `_UpdateType` and the view or edit mode. `_CurrentUser` carries the bound DataSet
 * from `BindUser` to `DoSave`, so a user must be bound before saving.
 */
using System;
using System.Data;
using Business;
using Business.Security;
using Common;
using Core.Interfaces;
using Library;
using Models;

namespace SystemModule
{
    /// <summary>
    /// 用户权限：当前账套的用户（新增、修改、删除、锁定、密码）及其权限树（由主窗体菜单生成）。
    /// </summary>
    public partial class frmUser : frmBaseDataForm
    {
        private bllUser _BLL;
        /// <summary>
        /// Replaced on every `BindUser` call. `DoSave` reads row 0 of its user table and hands the
        /// whole set to `CreateSaveData`.
        /// </summary>
        private DataSet _CurrentUser;

        public frmUser()
        {
            InitializeComponent();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtUserName;
            _KeyEditor = txtUserID;
            _DetailGroupControl = gcDetailEditor;
            // The business object gets the authority tree and the key editor, so
            // `InitAuthorityTree` and `ShowUserAutority` act directly on the form's tree.
            _BLL = new bllUser(tvAuthority, txtUserID);

            // Lookup values 0, 1 and 2 for cost-price access. `DoAdd` defaults a new user to 0.
            DataTable costPrice = new DataTable();
            costPrice.Columns.Add("Value", typeof(int));
            costPrice.Columns.Add("Name");
            costPrice.Rows.Add(0, "不可见");
            costPrice.Rows.Add(1, "可见");
            costPrice.Rows.Add(2, "可见可改");
            DataBinder.BindingLookupEditDataSource(txtHasCostPriceAuthority, costPrice, "Name", "Value");
            ucWarehouses.BindingDataSource(DataDictCache.Cache.Warehouse, tb_Warehouse.WarehouseID, tb_Warehouse.WarehouseName);
            ucAccounts.BindingDataSource(DataDictCache.Cache.MyAccount, tb_MyAccount.AccountID, tb_MyAccount.AccountName);

            base.InitializeForm();
            _BLL.InitAuthorityTree();
            // Reloads details only in view mode and only for row handles of 0 or more, so moving
            // the focus while adding or editing leaves the unsaved values in the editors.
            gvSummary.FocusedRowChanged += delegate { if (!IsAddOrEditMode && gvSummary.FocusedRowHandle >= 0) DoViewContent(null); };
            ShowSummary();
        }

        public override void InitButtons()
        {
            AddCommonButtons();
            // The lock and unlock buttons sit between the common buttons and the close button, and
            // call `DoLock` and `DoUnLock`.
            Buttons.AddRange(new IButtonInfo[] {
                ToolbarRegister.CreateButton("btnLock", "锁定", ResImage._24_UnCheck, new System.Drawing.Size(57, 28), true, DoLock),
                ToolbarRegister.CreateButton("btnUnLock", "解锁", ResImage._24_Approval, new System.Drawing.Size(57, 28), true, DoUnLock) });
            AddCloseButton();
        }

        protected override void SetViewMode()
        {
            base.SetViewMode();
            // Both buttons are enabled only when the grid has at least one row and
            // `ButtonAuthorized(2)` returns true.
            SetButtonsEnable(_SummaryView != null && _SummaryView.RowCount > 0 && ButtonAuthorized(2), "btnLock", "btnUnLock");
        }

        protected override void SetEditMode()
        {
            base.SetEditMode();
            SetButtonsEnable(false, "btnLock", "btnUnLock");
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(_DetailGroupControl, IsAddOrEditMode);
            // The user ID can be typed only while adding, so a modified user keeps its key. This
            // is why `DoSave` checks for duplicates only on Add.
            SetControlAccessable(_KeyEditor, currentState == UpdateType.Add);
            ucWarehouses.Enabled = ucAccounts.Enabled = IsAddOrEditMode;
            // The grid is disabled during add or edit, so the focus cannot move to another user
            // mid-edit.
            gcSummary.Enabled = !IsAddOrEditMode;
        }

        public override void ShowSummary()
        {
            // Shows only the users whose data set matches the current login's `DataSetID`.
            DoBindingSummaryGrid(_BLL.GetUsers(Loginer.CurrentUser.DataSetID));
        }

        private void BindUser(DataSet user)
        {
            _CurrentUser = user;
            DataTable summary = user.Tables[tb_MyUser.__TableName];
            DataBinder.BindingTextEdit(txtUserID, summary, tb_MyUser.UserID);
            DataBinder.BindingTextEdit(txtUserName, summary, tb_MyUser.UserName);
            DataBinder.BindingTextEdit(txtPassword, summary, tb_MyUser.Password);
            DataBinder.BindingCheckEdit(chkFlagAdmin, summary, tb_MyUser.FlagAdmin);
            DataBinder.BindingTextEdit(txtHasCostPriceAuthority, summary, tb_MyUser.HasCostPriceAuthority);
            DataBinder.BindingControl(ucWarehouses, summary, tb_MyUser.Warehouses, "EditValue");
            DataBinder.BindingControl(ucAccounts, summary, tb_MyUser.Accounts, "EditValue");
            // Checks the tree nodes from the user's role table.
            _BLL.ShowUserAutority(user.Tables[tb_MyUserRole.__TableName]);
        }

        /// <summary>显示选中用户的资料与权限。</summary>
        public override void DoViewContent(IButtonInfo sender)
        {
            AssertFocusedRow();
            // Looks the user up by the `UserID` of the focused summary row.
            BindUser(_BLL.GetUserAuthorityByKey(GetSummaryFieldValue(tb_MyUser.UserID)));
        }

        public override void DoAdd(IButtonInfo sender)
        {
            DataSet user = _BLL.GetUserAuthorityByKey("");
            // `AddSummary` adds a row, and the row at index 0 then gets the defaults "N", which
            // matches `chkFlagAdmin`'s unchecked value, and cost price 0.
            _BLL.AddSummary(user.Tables[tb_MyUser.__TableName]);
            user.Tables[tb_MyUser.__TableName].Rows[0][tb_MyUser.FlagAdmin] = "N";
            user.Tables[tb_MyUser.__TableName].Rows[0][tb_MyUser.HasCostPriceAuthority] = 0;
            BindUser(user);
            _UpdateType = UpdateType.Add;
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            txtUserID.Focus();
        }

        public override void DoEdit(IButtonInfo sender)
        {
            // Reloads the user before entering Modify, so editing starts from the loaded values.
            DoViewContent(sender);
            _UpdateType = UpdateType.Modify;
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            txtUserName.Focus();
        }

        public override void DoSave(IButtonInfo sender)
        {
            // Runs before `txtUserID.Text` is read and before the empty-field checks.
            UpdateLastControl();
            string userID = txtUserID.Text.Trim();
            Assertion.AssertEditorEmpty(txtUserID, "用户编号不能为空!", true);
            Assertion.AssertEditorEmpty(txtUserName, "用户姓名不能为空!", true);
            if (_UpdateType == UpdateType.Add && _BLL.CheckNoExists(userID))
            {
                Msg.Warning("用户编号已存在!");
                return;
            }
            // The row is captured before `CreateSaveData`, so the failure branch can restore its
            // Added or Modified state.
            DataRow user = _CurrentUser.Tables[tb_MyUser.__TableName].Rows[0];
            SaveResult result = _BLL.SaveUser(_BLL.CreateSaveData(_CurrentUser));
            if (!result.Success)
            {
                // CreateSaveData accepted the user row and changed the rights table: undo both so a retry saves again.
                if (_UpdateType == UpdateType.Add) user.SetAdded(); else user.SetModified();
                _CurrentUser.Tables[tb_MyUserRole.__TableName].RejectChanges();
                Msg.Warning("保存失败!" + result.Description);
                return;
            }
            // Drops the cached user list after the save succeeds.
            DataDictCache.Cache.MyUser = null;
            _UpdateType = UpdateType.None;
            ShowSummary();
            // Refocuses the saved user in the refreshed grid by matching `userID` in `colUserID`,
            // then shows its stored data.
            _SummaryView.FocusedRowHandle = gvSummary.LocateByValue(0, colUserID, userID);
            DoViewContent(sender);
            SetViewMode();
            ButtonStateChanged(_UpdateType);
        }

        public override void DoCancel(IButtonInfo sender)
        {
            // Answering No leaves the form in its current mode with the edits intact.
            if (!Msg.AskQuestion("要取消修改吗?")) return;
            _UpdateType = UpdateType.None;
            SetViewMode();
            ButtonStateChanged(_UpdateType);
            // Rebinds the focused user so the cancelled edits are replaced by its loaded values.
            if (_SummaryView.FocusedRowHandle >= 0) DoViewContent(sender);
        }

        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            string userID = GetSummaryFieldValue(tb_MyUser.UserID);
            if (!Msg.AskQuestion("真的要删除用户" + userID + "吗?")) return;
            // The cache is cleared and the summary row removed only when the delete succeeds.
            if (_BLL.DeleteUserByKey(userID))
            {
                DataDictCache.Cache.MyUser = null;
                DeleteSummaryRow(_SummaryView.FocusedRowHandle);
            }
            else
                Msg.Warning("删除失败!");
        }

        public void DoLock(IButtonInfo sender)
        {
            SetLocked(true);
        }

        public void DoUnLock(IButtonInfo sender)
        {
            SetLocked(false);
        }

        /// <summary>
        /// If the lock or unlock call returns false, the method returns with nothing changed.
        /// Otherwise `IsLocked` in the grid row becomes "Y" or "N". `AcceptChanges` keeps that row
        /// from being left as a pending modification, and the row is redrawn.
        /// </summary>
        private void SetLocked(bool locked)
        {
            AssertFocusedRow();
            string userID = GetSummaryFieldValue(tb_MyUser.UserID);
            if (!(locked ? _BLL.LockUserByKey(userID) : _BLL.CleanLockUserByKey(userID))) return;
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            row[tb_MyUser.IsLocked] = locked ? "Y" : "N";
            row.AcceptChanges();
            _SummaryView.RefreshRow(_SummaryView.FocusedRowHandle);
        }
    }
}
