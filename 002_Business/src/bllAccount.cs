/*
 * Business logic for account documents stored in tb_Account, built on bllBaseBusiness. Every
 * fetch, save, delete and report goes through a new dalAccount created for Loginer.CurrentUser.
 * The constructor fixes the key and table names and the IsAddMoney flag that each new row
 * receives. NewBusiness appends to _CurrentBusiness, so that DataSet must already hold the account
 * table, as GetBusinessByKey leaves it when resetCurrent is true. CreateSaveData stamps the update
 * fields and saves the chosen account as the configured default, which the next NewBusiness
 * preselects.
 */
using System;
using System.Data;
using Server.DataAccess;
using Common;
using Models;

namespace Business
{
    /// <summary>
    /// 描 述：bllAccount。
    /// </summary>
    public class bllAccount : bllBaseBusiness
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="CurrentFormName"></param>
        /// <param name="IsAddMoney"></param>
        public bllAccount(string CurrentFormName, int IsAddMoney)
        {
            // Key field and summary table names are fixed to tb_Account before any other call can
            // use them.
            _KeyFieldName = tb_Account.__KeyName;
            _SummaryTableName = tb_Account.__TableName;
            _CurrentFormName = CurrentFormName;
            // Kept so that NewBusiness writes it into the IsAddMoney column of every row it
            // creates; one instance therefore creates rows of one kind only.
            _IsAddMoney = IsAddMoney;
        }
        protected int _IsAddMoney = 0;

        #region 业务单据打开、编辑、修改
        /// <summary>
        /// GetBusinessByKey: 按照指定键值内容查询对应的业务信息，并作为当前业务数据。
        /// </summary>
        /// <param name="keyValue">指定主键值</param>
        /// <param name="resetCurrent">是否重置当前的业务记录</param>
        /// <returns>业务数据</returns>
        public override DataSet GetBusinessByKey(string keyValue, bool resetCurrent)
        {
            DataSet dt = new dalAccount(Loginer.CurrentUser).GetBusinessByKey(keyValue);
            // Numeric defaults are applied before the DataSet is returned or made current, so both
            // paths see the same values.
            SetNumericDefaultValue(dt);
            // With resetCurrent false the edited document stays current; WriteLog relies on this
            // to read the stored version for comparison.
            if (resetCurrent)
                _CurrentBusiness = dt;
            return dt;
        }

        /// <summary>
        /// Delete: 删除记录
        /// </summary>
        /// <param name="keyValue">指定主键值</param>
        /// <returns>被影响行数</returns>
        public override DeleteResult Delete(string keyValue)
        {
            return new dalAccount(Loginer.CurrentUser).Delete(keyValue);
        }

        /// <summary>
        /// NewBusiness: 生成新单据
        /// </summary>
        public override void NewBusiness()
        {
            // Needs _CurrentBusiness to contain a table named after tb_Account; Rows.Add() with no
            // values appends an empty row in Added state.
            DataTable PayTable = _CurrentBusiness.Tables[tb_Account.__TableName];
            DataRow NewRow = PayTable.Rows.Add();
            // The date comes from the server clock; HappenDay gets only its short date string, the
            // stamp columns the full value.
            DateTime dt = dalCommonService.GetServerDateTime();
            NewRow[tb_Account.HappenDay] = dt.ToString("d");
            // Placeholder order number, the same text that bllBaseDataDict treats as a key still
            // to be generated.
            NewRow[tb_Account.OrderID] = "*自动编号*";
            NewRow[tb_Account.GUID] = Globals.GuidTo22String();
            NewRow[tb_Account.CreatedBy] = Loginer.CurrentUser.UserID;
            NewRow[tb_Account.CreationDate] = dt; 
            NewRow[tb_Account.LastUpdatedBy] = Loginer.CurrentUser.UserID;
            NewRow[tb_Account.LastUpdateDate] = dt;
            NewRow[tb_Account.AppFlag] ="N";
            NewRow[tb_Account.IsAddMoney] = _IsAddMoney;
            NewRow[tb_Account.Operator] = Loginer.CurrentUser.UserID;
            // Amount and Integral start as DBNull rather than zero.
            NewRow[tb_Account.Amount] = DBNull.Value; 
            NewRow[tb_Account.Integral] = DBNull.Value;
            string DefaultAccount = SystemConfig.CurrentConfig.DefaultAccount;
            // Both lists are wrapped in commas so only whole entries match: with Accounts "A1,A12"
            // and default "A1", ",A1,A12," contains ",A1,", while default "A" finds no ",A,".
            // Admins always get the default account.
            if (("," + Loginer.CurrentUser.Accounts + ",").IndexOf("," + DefaultAccount + ",") > -1  || Loginer.CurrentUser.IsAdmin())
            {
                NewRow[tb_Account.AccountID] = DefaultAccount;
            }
            else
            {
                // Otherwise the first of the user's accounts is used; splitting an empty Accounts
                // string yields one empty element, which takes the else branch.
                string[] SubAccounts = Loginer.CurrentUser.Accounts.Split(',');
                if (SubAccounts[0].ToString() != "")
                {
                    NewRow[tb_Account.AccountID] = SubAccounts[0].ToString();
                
                }
                else
                {
                    NewRow[tb_Account.AccountID] = null;
                }
            }
        }

       

        /// <summary>
        /// 复制单据: 即生成新单据，所有表的关联记录至为空
        /// </summary>
        public override void CloneBusiness()
        {
            // Turns the row bound to the UI into a new document; SetAdded only works on an
            // Unchanged row, and it makes the next save insert rather than update the source
            // record.
            DateTime dt = dalCommonService.GetServerDateTime();
            DataBinder.Rows[0].SetAdded();
            DataBinder.Rows[0][tb_Business.HappenDay] = dt.ToString("d");
            // The remark is built before OrderID is overwritten, so it still names the source,
            // e.g. "(复制:A001)"; any earlier remark is replaced.
            DataBinder.Rows[0][tb_Business.Remark] = "(复制:" + DataBinder.Rows[0][tb_Business.OrderID].ToString() + ")";
            DataBinder.Rows[0][tb_Business.OrderID] = "*自动编号*";
            DataBinder.Rows[0][tb_Business.GUID] = Globals.GuidTo22String();
            DataBinder.Rows[0][tb_Business.CreatedBy] = Loginer.CurrentUser.UserID;
            DataBinder.Rows[0][tb_Business.CreationDate] = dt;
            DataBinder.Rows[0][tb_Business.LastUpdatedBy] = Loginer.CurrentUser.UserID;
            DataBinder.Rows[0][tb_Business.LastUpdateDate] = dt;
            DataBinder.Rows[0][tb_Business.AppFlag] = "N";
            // Approval date and user are cleared and AppFlag reset to N, so the copy starts
            // unapproved.
            DataBinder.Rows[0][tb_Business.AppDate] = DBNull.Value;
            DataBinder.Rows[0][tb_Business.AppUser] = DBNull.Value;

        }
        #endregion

        #region 保存、更新和存储过程调用
        /// <summary>
        /// CreateSaveData: 插入或更新UI数据或DataSet数据至对应的DataSet。
        /// </summary>
        /// <param name="currentBusiness">业务单据主体对象</param>
        /// <param name="currentType">业务数据操作模式</param>
        /// <returns>SaveDataset</returns>
        public override DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType)
        {
            // Row state is updated from currentType before the save DataSet is built from
            // currentBusiness.
            UpdateSummaryRowState(DataBindRow, currentType);
            DataSet tempSaveData = DoCreateTempData(currentBusiness, tb_Account.__TableName);
            DataTable tempMainData = tempSaveData.Tables[0];
            // Update stamps go onto the first row of the first table of the save data.
            tempMainData.Rows[0][tb_Account.LastUpdateDate] = dalCommonService.GetServerDateTime();
            tempMainData.Rows[0][tb_Account.LastUpdatedBy] = Loginer.CurrentUser.UserID;

            // The saved account becomes the configured default and is written to settings;
            // NewBusiness reads it back for the next document.
            SystemConfig.CurrentConfig.DefaultAccount = tempMainData.Rows[0][tb_Account.AccountID].ToString();
            SystemConfig.WriteSettings(SystemConfig.CurrentConfig);
            return tempSaveData;
        }

        /// <summary>
        /// Save: 保存业务数据: 插入或更新UI数据至业务单据表中。
        /// </summary>
        /// <returns>SaveResult</returns>
        public override SaveResult Update(DataSet saveData, bool IsShowErr = true)
        {
            // Saving is handed to dalAccount along with the form name and the error-display flag.
            return ((dalBaseBusiness)new dalAccount(Loginer.CurrentUser)).Update(saveData, CurrentFormName, IsShowErr);
        }
        #endregion

        /// <summary>
        /// GetSummaryByParam: 按照指定内容查询业务单据汇总信息。
        /// </summary>
        /// <param name="docNo">指定单据号码</param>
        /// <param name="docTraderID">指定业务单位</param>
        /// <param name="warehouseID">指定仓库</param>
        /// <param name="account1">指定账户</param>
        /// <param name="account2">指定账户</param>
        /// <param name="createdBy">指定录单人</param>
        /// <param name="docDateFrom">指定录单日期起始时间</param>
        /// <param name="docDateTo">指定录单日期结束时间</param>
        /// <returns>业务单据数据表</returns>
        public DataTable GetSummaryByParam(string docNo, string docTraderID,string warehouseID, string account1,string account2, string createdBy, DateTime docDateFrom, DateTime docDateTo)
        {
           // Each text filter passes through Globals.RemoveInjection with limit 20 before the
           // query; the two dates go through unchanged.
           return new dalAccount(Loginer.CurrentUser).GetSummaryByParam(CurrentFormName, Globals.RemoveInjection(docNo, 20),Globals.RemoveInjection(docTraderID, 20), Globals.RemoveInjection(warehouseID, 20), Globals.RemoveInjection(account1, 20), Globals.RemoveInjection(account2, 20),Globals.RemoveInjection(createdBy, 20), docDateFrom, docDateTo);
        }

        #region 属性
        protected string _CurrentFormName;

        public string CurrentFormName { get { return _CurrentFormName; } }

        /// <summary>
        /// Order type list read from the shared data dictionary cache, not from the account table.
        /// </summary>
        public DataTable BusinessNameList { get { return DataDictCache.Cache.OrderType; } }
        #endregion
        #region 报表
        public DataSet GetReportData(string orderID)
        {
            return new dalAccount(Loginer.CurrentUser).GetReportData(orderID);
        }
        #endregion

        #region 编辑日志
        /// <summary>
        /// WriteLog：
        /// </summary>
        public override void WriteLog(UpdateType updateType)
        {
            if (updateType == UpdateType.Modified)
            {

                // The bound row's order number is the key used to reload the stored version.
                string OrderID = ((DataRow)DataBinder.Rows[0])[tb_Account.OrderID].ToString();
                // resetCurrent is false so the edited data stays current while the original is
                // read.
                DataSet originalBusiness = GetBusinessByKey(OrderID, false);
                // CreateSaveData also restamps the update fields and rewrites the default-account
                // setting, so logging an edit carries those side effects.
                DataSet saveData = CreateSaveData(CurrentBusiness, updateType);
                this.WriteLog(originalBusiness, saveData, updateType);
            }
            else if (updateType == UpdateType.Added)
            {
                // New documents have no original; the whole current DataSet is logged as the
                // change.
                this.WriteLog((DataSet)null, _CurrentBusiness, updateType);
            }
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="updateType"></param>
        public override void WriteLog(DataTable original, DataTable changes, UpdateType updateType)
        {
        }
        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="updateType"></param>
        public override void WriteLog(DataSet original, DataSet changes, UpdateType updateType)
        {
            // Only the first table of each DataSet is logged; Modified needs both DataSets
            // non-null, Added needs only changes, and other update types log nothing.
            string sItemID = Globals.GuidTo22String();
            if (updateType == UpdateType.Modified)
            {
                //写编辑日志
                Server.DataAccess.SystemLog.WriteLog(sItemID, original.Tables[0], updateType, changes.Tables[0], tb_Account.__TableName, tb_Account.__KeyName, true);
            }
            else if (updateType == UpdateType.Added)
            {
                //写编辑日志
                Server.DataAccess.SystemLog.WriteLog(sItemID, null, updateType, changes.Tables[0], tb_Account.__TableName, tb_Account.__KeyName, true);
            }


        }
        #endregion
    }
}
