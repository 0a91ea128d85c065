/*
 * Provides generic read, delete, key-rename, existence-check and save operations for one
 * dictionary table. A subclass sets the table name, key column and model type in its constructor.
 * Each keyed method first calls AssertTableName, then builds its SQL through KeyCommand, which
 * binds the key as @Key. The command runs against DBName, which subclasses may redirect to another
 * database. Update turns the rows of every table in a DataSet into commands through
 * CreateSqlGenerator and runs them in one transaction. GetDataDictByTableName and DownloadDicts
 * ignore the configured table and read the logged-in user's data database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Common;
using Models;

namespace Server.DataAccess
{
    /// <summary>
    /// 字典（基础资料）数据访问基类。
    /// </summary>
    public class dalBaseDataDict : dalBase
    {
        /// <summary>
        /// Key column name. It stays empty until a subclass sets it, and AssertTableName rejects it
        /// while empty.
        /// </summary>
        protected string _KeyName = string.Empty;
        protected string _TableName = string.Empty;
        /// <summary>
        /// Model type handed to the SQL generator. While it is null, CreateSqlGenerator throws for
        /// every table name.
        /// </summary>
        protected Type _ModelType = null;

        /// <summary>
        /// The default DBName and the dictionary queries take their database names from _Loginer.
        /// </summary>
        public dalBaseDataDict(Loginer loginer) : base(loginer)
        {
        }

        /// <summary>表所在的数据库（系统库的表在子类中改写）。</summary>
        protected virtual string DBName { get { return _Loginer.DataDBName; } }

        /// <summary>
        /// Only the class's own table gets a generator. Any other table name in a DataSet passed to
        /// Update throws here, and Update reports that as a failed save. dalUser overrides this to
        /// accept two tables.
        /// </summary>
        protected virtual IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            if (tableName == _TableName && _ModelType != null) return new GenerateSqlCmdByTableFields(_ModelType);
            throw new Exception(tableName + "表没有ORM模型！");
        }

        /// <summary>
        /// Runs before SQL is built, so a subclass that never set its names fails with this message
        /// instead of querying an empty bracketed identifier.
        /// </summary>
        protected void AssertTableName()
        {
            if (string.IsNullOrEmpty(_TableName) || string.IsNullOrEmpty(_KeyName))
                throw new Exception("没有指定数据表名或主键！");
        }

        private SqlCommandBase KeyCommand(string sql, string keyValue)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            cmd.AddParam("@Key", SqlDbType.VarChar, keyValue);
            return cmd;
        }

        public virtual DataTable GetSummaryData()
        {
            AssertTableName();
            // Table and column names are concatenated in brackets because identifiers cannot be
            // parameters. The returned DataTable is named after the table.
            return DataProvider.Instance.GetTable(DBName, "SELECT * FROM [" + _TableName + "]", _TableName);
        }

        public virtual DataTable GetDataByKey(string keyValue)
        {
            AssertTableName();
            SqlCommandBase cmd = KeyCommand("SELECT * FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue);
            return DataProvider.Instance.GetTable(DBName, cmd.SqlCommand, _TableName);
        }

        public virtual bool Delete(string keyValue)
        {
            AssertTableName();
            SqlCommandBase cmd = KeyCommand("DELETE FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue);
            // Returns false, without throwing, when no row has the key.
            return DataProvider.Instance.ExecuteNoQuery(DBName, cmd.SqlCommand) > 0;
        }

        public virtual bool Replace(string oldKeyValue, string newKeyValue)
        {
            AssertTableName();
            // @Key carries the old value and @NewKey the new one. For example,
            // Replace("A01","A02") rewrites key A01 to A02 and returns false if no row had A01.
            SqlCommandBase cmd = KeyCommand("UPDATE [" + _TableName + "] SET [" + _KeyName + "]=@NewKey WHERE [" + _KeyName + "]=@Key", oldKeyValue);
            cmd.AddParam("@NewKey", SqlDbType.VarChar, newKeyValue);
            return DataProvider.Instance.ExecuteNoQuery(DBName, cmd.SqlCommand) > 0;
        }

        /// <summary>主键是否已存在（true为已存在）。</summary>
        public virtual bool CheckNoExists(string keyValue)
        {
            AssertTableName();
            SqlCommandBase cmd = KeyCommand("SELECT COUNT(*) FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue);
            // True means the key is already present. GetAutoKeyValue relies on this to retry.
            return ConvertEx.ToInt(DataProvider.Instance.ExecuteScalar(DBName, cmd.SqlCommand)) > 0;
        }

        /// <summary>其他记录中fieldName等于fieldValue的主键（逗号分隔），没有则为""。</summary>
        public virtual string CheckOtherFieldsExists(string keyValue, string fieldValue, string fieldName)
        {
            AssertTableName();
            // Closing brackets in fieldName are doubled so it remains one bracketed identifier. A
            // null keyValue is bound as "" so the <> comparison still gets a string value.
            SqlCommandBase cmd = KeyCommand("SELECT [" + _KeyName + "] FROM [" + _TableName + "] WHERE [" + fieldName.Replace("]", "]]") + "]=@Value AND [" + _KeyName + "]<>@Key", keyValue ?? "");
            cmd.AddParam("@Value", SqlDbType.NVarChar, fieldValue ?? "");
            DataTable dt = DataProvider.Instance.GetTable(DBName, cmd.SqlCommand, _TableName);
            List<string> keys = new List<string>();
            // The first column is the key. For example, rows with keys K1 and K3 give "K1,K3", and
            // no rows give "".
            foreach (DataRow row in dt.Rows) keys.Add(ConvertEx.ToString(row[0]));
            return string.Join(",", keys.ToArray());
        }

        /// <summary>主键是否在referencingTable中被使用：Tables[0]有行即被使用。</summary>
        public virtual DataSet CheckIsUse(string referencingTable, string keyValue)
        {
            AssertTableName();
            // An empty name or this class's own table selects with WHERE 1=0, so Tables[0] is
            // empty and the key counts as unused. Otherwise the referencing table must have a
            // column named like this table's key column. In the 1=0 branch, @Key is bound but
            // unused.
            string sql = (referencingTable == "" || referencingTable == _TableName)
                ? "SELECT * FROM [" + _TableName + "] WHERE 1=0"
                : "SELECT * FROM [" + referencingTable + "] WHERE [" + _KeyName + "]=@Key";
            SqlCommandBase cmd = KeyCommand(sql, keyValue);
            return DataProvider.Instance.GetDataSet(DBName, cmd.SqlCommand);
        }

        public virtual string GetAutoKeyValue(string prefix)
        {
            // NextAutoKey comes from the base class. A key that already exists is regenerated
            // until a free one appears. With no table name, or a prefix of exactly two characters,
            // the first key is returned unchecked.
            string key = NextAutoKey(DBName, prefix);
            while (!string.IsNullOrEmpty(_TableName) && prefix.Length != 2 && CheckNoExists(key))
                key = NextAutoKey(DBName, prefix);
            return key;
        }

        /// <summary>保存数据集各表中新增、修改、删除的行（一个事务）。</summary>
        public virtual SaveResult Update(DataSet data, bool isShowErr)
        {
            SaveResult result = SaveResult.CreateDefault();
            try
            {
                // Every command is built before any is executed, so an unknown table name aborts
                // the save before anything is written.
                List<SqlCommand> commands = new List<SqlCommand>();
                foreach (DataTable table in data.Tables)
                {
                    IGenerateSqlCommand generator = CreateSqlGenerator(table.TableName);
                    foreach (DataRow row in table.Rows)
                    {
                        SqlCommand cmd = generator.GetCommand(row);
                        // Rows for which the generator returns no command are skipped.
                        if (cmd != null) commands.Add(cmd);
                    }
                }
                // All collected commands run through the base class in a single transaction.
                ExecuteInTransaction(DBName, commands);
                // The saved key is read from the first row of Tables[0]. It is skipped when that
                // row is deleted, because its current values can't be read, or when the key column
                // is absent. An empty DataSet throws here and ends as Success=false.
                DataTable main = data.Tables[0];
                if (main.Rows.Count > 0 && main.Rows[0].RowState != DataRowState.Deleted && main.Columns.Contains(_KeyName))
                    result.KeyValue = ConvertEx.ToString(main.Rows[0][_KeyName]);
                result.Success = true;
            }
            catch (Exception ex)
            {
                // Failures come back in the result rather than as exceptions. The message box
                // appears only when isShowErr is true.
                result.Success = false;
                result.Description = ex.Message;
                if (isShowErr) Msg.ShowException(ex);
            }
            return result;
        }

        /// <summary>取字典表数据；lastUpdateDate不为null时只取之后修改的行。按LastUpdateDate升序。</summary>
        public DataTable GetDataDictByTableName(string tableName, DateTime? lastUpdateDate)
        {
            string sql;
            // Stock rows are projected with Qty renamed to StockQty. Goods rows gain computed
            // columns Qty=0, Price=0 and Discount=1.
            if (tableName == "tb_Stock")
                sql = "SELECT GoodsID,BatchNo,WarehouseID,Qty AS StockQty,LastUpdateDate FROM tb_Stock";
            else if (tableName == tb_Goods.__TableName)
                sql = "SELECT tb_Goods.*,CAST(0 AS decimal(18,4)) AS Qty,CAST(0 AS decimal(18,4)) AS Price,CAST(1 AS decimal(18,2)) AS Discount FROM tb_Goods";
            else
                sql = "SELECT * FROM [" + tableName + "]";
            // Only rows changed strictly after the given time are returned. Because the ordering
            // is ascending, the last row holds the newest LastUpdateDate.
            if (lastUpdateDate != null) sql += " WHERE LastUpdateDate>@LastUpdateDate";
            sql += " ORDER BY LastUpdateDate";

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            if (lastUpdateDate != null) cmd.AddParam("@LastUpdateDate", SqlDbType.DateTime, lastUpdateDate.Value);
            // Uses the data database, not DBName, so subclasses that point DBName at the system
            // database still read dictionaries from the data database.
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, tableName);
        }

        /// <summary>下载常用字典：[0]账户，[1]仓库，[2]表字段定义。</summary>
        public DataSet DownloadDicts()
        {
            // Three statements in one batch produce three result tables in this order.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT * FROM tb_MyAccount;SELECT * FROM tb_Warehouse;SELECT * FROM tb_TableFields");
            return DataProvider.Instance.GetDataSet(_Loginer.DataDBName, cmd.SqlCommand);
        }
    }
}
