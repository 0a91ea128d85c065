/*
 * Shared logic for data dictionary tables such as goods, traders, warehouses, users and accounts.
 * A derived class sets _SummaryTableName, _KeyFieldName and _DAL, all of which start empty or
 * null. GetSummaryData loads the list into _SummaryTable, and CreateDataBinder builds a one-row
 * _DataBinder for a new or chosen record. Update then fills generated keys, stamps and derived
 * fields and sends a copy to _DAL. Several steps branch on the table name, giving goods, traders
 * and tb_MyAccount extra handling, and Import merges external rows into _SummaryTable before
 * saving it. The edit log is written only when _WriteDataLog is true.
 */
using System;
using System.Data;
using System.Linq;
using Server.DataAccess;
using Common;
using Models;
using Core.Interfaces;

namespace Business
{
    /// <summary>
    /// 描 述：bllBaseDataDict。
    /// </summary>
    public class bllBaseDataDict : bllBase, ILogSupportable
    {
        /// <summary>
        /// Leaves _DAL null and both names empty; any method that reaches the database works only
        /// after a derived class assigns them.
        /// </summary>
        public bllBaseDataDict()
        {
        }

        /// <summary>
        /// 数据访问层实例
        /// </summary>
        protected dalBaseDataDict _DAL = null;
        /// <summary>
        /// 写操作日志开关
        /// 如需屏蔽某一部分写操作日志，
        /// 则在该面体的构造函数里将_WriteDataLog设置为False即可，切记。
        /// </summary>
        protected bool _WriteDataLog = false;
        /// <summary>
        /// 汇总表名
        /// </summary>
        protected string _SummaryTableName = string.Empty;
        /// <summary>
        /// 汇总表名
        /// </summary>
        public string SummaryTableName { get { return _SummaryTableName; } }

        /// <summary>
        /// 主键字段名
        /// </summary>
        protected string _KeyFieldName = string.Empty;
        /// <summary>
        /// 主键字段名
        /// </summary>
        public string KeyFieldName { get { return _KeyFieldName; } }
        /// <summary>
        /// 汇总信息表 
        /// 注意该表的列名要与数据表的列名相同
        /// </summary>
        protected DataTable _SummaryTable = null;
        /// <summary>
        /// 汇总信息表
        /// </summary>
        public DataTable SummaryTable { get { return _SummaryTable; } }
        /// <summary>
        /// UI编辑日志表
        /// </summary>
        protected DataTable _DataBinder = null;
        /// <summary>
        /// UI编辑日志表
        /// </summary>
        public DataTable DataBinder { get { return _DataBinder; } }
        
        /// <summary>
        /// CreateDataBinder: 建立编辑日志表
        /// </summary>
        public virtual void CreateDataBinder(DataRow sourceRow)
        {
            // A null sourceRow means a new record: the binder gets one blank row with the
            // placeholder key, InUse "Y" and creator and updater stamps.
            if (sourceRow == null)
            {
                // For goods the schema comes from the table GetDataByKey returns for an empty key;
                // other tables need _SummaryTable loaded, since it is cloned.
                if (_SummaryTableName == tb_Goods.__TableName)
                {
                    DataTable table = GetDataByKey("");
                    _DataBinder = (table.Clone());

                    // The table must have InUse, CreatedBy, CreationDate, LastUpdatedBy and
                    // LastUpdateDate columns, or these assignments throw.
                    _DataBinder.Rows.Add(_DataBinder.NewRow());
                    _DataBinder.Rows[0][KeyFieldName] = "*自动编号*";
                    _DataBinder.Rows[0]["InUse"] = "Y";
                }
                else
                {
                    _DataBinder = (_SummaryTable.Clone());
                    _DataBinder.Rows.Add(_DataBinder.NewRow());
                    _DataBinder.Rows[0][KeyFieldName] = "*自动编号*";
                    _DataBinder.Rows[0]["InUse"] = "Y";
                }

                _DataBinder.Rows[0]["CreatedBy"] = Loginer.CurrentUser.UserID;
                // Server time is read twice, so CreationDate and LastUpdateDate can differ
                // slightly.
                _DataBinder.Rows[0]["CreationDate"] = dalCommonService.GetServerDateTime();
                _DataBinder.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                _DataBinder.Rows[0]["LastUpdateDate"] = dalCommonService.GetServerDateTime();
            }
            else
            {
                // An existing record's values are copied into a fresh table of the same schema, so
                // edits in the binder leave sourceRow alone; the copied row starts in Added state
                // until Update resets it.
                _DataBinder = (sourceRow.Table.Clone());
                _DataBinder.Rows.Add(sourceRow.ItemArray);
            }
        }
        #region 保存
        /// <summary>
        /// 保存业务数据: 插入或更新UI数据至表中。
        /// </summary>
        /// <param name="updateType">数据操作模式</param>
        /// <returns>SaveResult</returns>
        public virtual SaveResult Update(UpdateType updateType, bool IsShowErr = true)
        {
            // Stays null unless logging is on.
            DataTable originalRow = null;
            //取出更改日志
            if (updateType == UpdateType.Modified)
            {
                // Edits restamp only the updater fields; the creator fields keep their values.
                _DataBinder.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                _DataBinder.Rows[0]["LastUpdateDate"] = dalCommonService.GetServerDateTime();
            }
            if (updateType == UpdateType.Added)
            {
                // Goods keys are prefixed with Category plus the first four characters of
                // ChsToABC.ConvertToPY(GoodsName + "0000"). Other tables use three characters of a
                // new GUID, taken from index 1. GetAutoKeyValue then completes the key from that
                // prefix.
                if (_DataBinder.Rows[0][KeyFieldName].ToString() == "*自动编号*")
                {
                    if (SummaryTableName == tb_Goods.__TableName)
                        _DataBinder.Rows[0][KeyFieldName] = GetAutoKeyValue(_DataBinder.Rows[0][tb_Goods.Category].ToString() + ChsToABC.ConvertToPY(_DataBinder.Rows[0][tb_Goods.GoodsName].ToString() + "0000").Substring(0, 4));
                    else
                        _DataBinder.Rows[0][KeyFieldName] = GetAutoKeyValue(Guid.NewGuid().ToString().Substring(1, 3));
                }
                // Keys, typed or generated, are stored without surrounding spaces.
                _DataBinder.Rows[0][KeyFieldName] = _DataBinder.Rows[0][KeyFieldName].ToString().Trim();
                // New traders start with Integral and Balance equal to their History_ opening
                // values; new tb_MyAccount rows do the same for TradeTimes and Balance.
                if (SummaryTableName == tb_Trader.__TableName)
                {
                    _DataBinder.Rows[0][tb_Trader.Integral] = _DataBinder.Rows[0][tb_Trader.History_Integral];
                    _DataBinder.Rows[0][tb_Trader.Balance] = _DataBinder.Rows[0][tb_Trader.History_Balance];
                }
                if (SummaryTableName == tb_MyAccount.__TableName)
                {
                    _DataBinder.Rows[0][tb_MyAccount.TradeTimes] = _DataBinder.Rows[0][tb_MyAccount.History_TradeTimes];
                    _DataBinder.Rows[0][tb_MyAccount.Balance] = _DataBinder.Rows[0][tb_MyAccount.History_Balance];
                }
            }
            // For goods, on every save, PinYin is padded with spaces, cut to 20 characters and
            // trimmed: a 25-letter result keeps its first 20, a 6-letter one stays 6.
            if (SummaryTableName == tb_Goods.__TableName)
                _DataBinder.Rows[0][tb_Goods.PinYin] = (ChsToABC.ConvertToPY(_DataBinder.Rows[0][tb_Goods.GoodsName].ToString()) + "                      ").Substring(0, 20).Trim();
            if (SummaryTableName == tb_Goods.__TableName )
               _DataBinder.Rows[0][tb_Goods.Barcode] = _DataBinder.Rows[0][tb_Goods.Barcode].ToString().Trim();

            // AcceptChanges clears the binder's edit history, then the row is set Modified or
            // Added so the data layer issues the matching command; other update types leave it
            // Unchanged.
            _DataBinder.AcceptChanges();
            if (updateType == UpdateType.Modified) _DataBinder.Rows[0].SetModified();
            if (updateType == UpdateType.Added) _DataBinder.Rows[0].SetAdded();
            //创建UI数据集
            DataSet updateData = new DataSet();
            // The data layer gets a copy, so the binder itself is still available for the log.
            updateData.Tables.Add(_DataBinder.Copy());
            string keyValue = ConvertEx.ToString(_DataBinder.Rows[0][_KeyFieldName]);
            // The stored row is read before the save, so the log compares old values with the new
            // ones.
            if (_WriteDataLog)
            {
                originalRow = _DAL.GetDataByKey(keyValue);
                //写编辑日志
                this.WriteLog(originalRow, _DataBinder, updateType);
            }
            return _DAL.Update(updateData, IsShowErr);
        }
        /// <summary>
        /// 保存明细更改
        /// </summary>
        /// <param name="detail"></param>
        protected virtual void UpdateDetailCommonValue(DataTable detail)
        {
            // One timestamp serves every row of the call. Deleted rows are skipped because their
            // values cannot be written.
            DateTime dt = dalCommonService.GetServerDateTime();
            foreach (DataRow row in detail.Rows)
            {
                if (row.RowState == System.Data.DataRowState.Deleted)
                {

                }
                else
                {
                    if (row.RowState == System.Data.DataRowState.Added)
                    {
                        // Each stamp is written only when the column exists, so tables without
                        // these columns pass through unchanged.
                        if (detail.Columns["CreatedBy"] != null) row["CreatedBy"] = Loginer.CurrentUser.UserID;
                        if (detail.Columns["CreationDate"] != null) row["CreationDate"] = dt;
                        if (detail.Columns["LastUpdatedBy"] != null) row["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                        if (detail.Columns["LastUpdateDate"] != null) row["LastUpdateDate"] = dt;
                    }
                    if (row.RowState == System.Data.DataRowState.Modified)
                    {
                        if (detail.Columns["LastUpdatedBy"] != null) row["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                        if (detail.Columns["LastUpdateDate"] != null) row["LastUpdateDate"] = dt;
                    }
                }
            }
        }
        /// <summary>
        /// 保存业务数据: 插入或更新UI数据至表中。
        /// </summary>
        /// <param name="data">需要保存的数据</param>
        /// <returns>SaveResult</returns>
        public virtual SaveResult Update(DataTable data)
        {
            //创建UI数据集
            DataSet updateData = new DataSet();
            // Stamps are applied to the copy, so the caller's table and its row states stay as
            // they were.
            updateData.Tables.Add(data.Copy());
            UpdateDetailCommonValue(updateData.Tables[0]);
            return _DAL.Update(updateData,true);
        }

        //导入
        public virtual SaveResult Import(DataTable tempDataTable)
        {
            // Reloads _SummaryTable from the database, so duplicate checks compare against stored
            // keys.
            GetSummaryData(true);
            for (int i = 0; i <= tempDataTable.Rows.Count - 1; i++)
            {
                // Rows with a blank key are skipped, and so are keys already in _SummaryTable,
                // including ones added earlier in this import; a repeated key keeps its first row.
                if (tempDataTable.Rows[i][KeyFieldName].ToString().Trim() == "")
                {
                    continue;
                }
                if (CheckNoExistsInSummaryTable(tempDataTable.Rows[i][KeyFieldName].ToString())) continue;
                DataRow NewRow = _SummaryTable.NewRow();
                for (int j = 0; j < _SummaryTable.Columns.Count; j++)
                {
                    // Only columns present in both tables are copied; InUse maps "否" or "NO" (any
                    // case) to "N" and anything else, blank included, to "Y".
                    if (tempDataTable.Columns.Contains(_SummaryTable.Columns[j].ColumnName.ToString()))
                    {
                        if (_SummaryTable.Columns[j].ColumnName.ToString() == "InUse")
                            NewRow[_SummaryTable.Columns[j].ColumnName.ToString()] = (tempDataTable.Rows[i][_SummaryTable.Columns[j].ColumnName.ToString()].ToString().Trim() == "否" || tempDataTable.Rows[i][_SummaryTable.Columns[j].ColumnName.ToString()].ToString().Trim().ToUpper() == "NO" ? "N" : "Y");
                        else
                            NewRow[_SummaryTable.Columns[j].ColumnName.ToString()] = tempDataTable.Rows[i][_SummaryTable.Columns[j].ColumnName.ToString()];
                    }
                }
                // Stamps overwrite any imported values in these four columns.
                NewRow["CreatedBy"] = Loginer.CurrentUser.UserID;
                NewRow["CreationDate"] = dalCommonService.GetServerDateTime();
                NewRow["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                NewRow["LastUpdateDate"] = dalCommonService.GetServerDateTime();
                _SummaryTable.Rows.Add(NewRow);
            }
            DataSet updateData = new DataSet();
            updateData.Tables.Add(_SummaryTable.Copy());

            // AcceptChanges runs after the copy is taken, so it does not change the row states
            // that are sent.
            _SummaryTable.AcceptChanges();
            return _DAL.Update(updateData,true);
        }
        #endregion

        /// <summary>
        /// CheckNoExistsInSummaryTable
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public virtual bool CheckNoExistsInSummaryTable(string keyValue)
        {
            // Linear scan of the in-memory table comparing key text exactly, case and spaces
            // included.
            for (int i = 0; i <= _SummaryTable.Rows.Count - 1; i++)
            {
                if (_SummaryTable.Rows[i][_KeyFieldName].ToString() == keyValue) return true;
            }
            return false;
        }

        /// <summary>
        /// GetSummaryData: 从数据库中获取汇总信息。
        /// </summary>
        /// <param name="resetCurrent">是否重新设置汇总表</param>
        /// <returns>DataTable</returns>
        public virtual DataTable GetSummaryData(bool resetCurrent)
        {
            // SetDefault is an empty hook here that a subclass can override to adjust the loaded
            // table before it is returned or made current.
            DataTable dt = _DAL.GetSummaryData();
            SetDefault(dt);
            if (resetCurrent) _SummaryTable = dt;
            return dt;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public virtual bool Delete(string keyValue)
        {
            return _DAL.Delete(keyValue);
        }

        /// <summary>
        /// Replace
        /// </summary>
        /// <param name="oldKeyValue"></param>        
        /// <param name="newKeyValue"></param>    
        /// <returns></returns>
        public virtual bool Replace(string oldKeyValue, string newKeyValue)
        {
            return _DAL.Replace(oldKeyValue, newKeyValue);
        }

        /// <summary>
        /// GetDataByKey
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public virtual DataTable GetDataByKey(string keyValue)
        {
            return _DAL.GetDataByKey(keyValue);
        }

        /// <summary>
        /// GetAutoKeyValue
        /// </summary>
        /// <param name="prefixStr"></param>
        /// <returns></returns>
        public virtual string GetAutoKeyValue(string prefixStr)
        {
            return _DAL.GetAutoKeyValue(prefixStr);
        }

        /// <summary>
        /// CheckNoExists
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public virtual bool CheckNoExists(string keyValue)
        {
            return _DAL.CheckNoExists(keyValue);
        }

        public virtual string CheckOtherFieldsExists(string keyValue, string FieldValue, string FieldName)
        {
            return _DAL.CheckOtherFieldsExists(keyValue, FieldValue, FieldName);
        }

        /// <summary>
        /// 检查汇总表是否有在明细表中被使用 
        /// </summary>
        /// <returns></returns>
        public virtual DataSet CheckIsUse(string keyValue)
        {
            // Picks the table searched for uses: traders in tb_Business, warehouses and goods in
            // tb_BusinessDetail, users and my-accounts in their own tables, any other table with
            // an empty name.
            if (SummaryTableName == "tb_Trader")
            {
                return _DAL.CheckIsUse("tb_Business", keyValue);
            }
            else if (SummaryTableName == "tb_Warehouse")
            {
                return _DAL.CheckIsUse("tb_BusinessDetail", keyValue);

            }
            else if (SummaryTableName == "tb_Goods")
            {
                return _DAL.CheckIsUse("tb_BusinessDetail", keyValue);

            }
            else if (SummaryTableName == "tb_MyUser")
            {
                return _DAL.CheckIsUse("tb_MyUser", keyValue);

            }
            else if (SummaryTableName == "tb_MyAccount")
            {
                return _DAL.CheckIsUse("tb_MyAccount", keyValue);

            }
            else
            {
                return _DAL.CheckIsUse("", keyValue);

            }
        }


        /// <summary>
        /// SetDefault
        /// </summary>
        /// <param name="data"></param>
        protected virtual void SetDefault(DataTable data)
        {
        }

        #region "日志"

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="updateType"></param>
        public void WriteLog(DataTable original, DataTable changes, UpdateType updateType)
        {
            string sItemID = Globals.GuidTo22String();
            // Each entry gets a new id and is logged under this instance's table and key names.
            Server.DataAccess.SystemLog.WriteLog(sItemID, original, updateType, changes, _SummaryTableName, _KeyFieldName, true);
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="updateType"></param>
        public void WriteLog(DataSet original, DataSet changes, UpdateType updateType)
        {

        }
        #endregion
    }
}
