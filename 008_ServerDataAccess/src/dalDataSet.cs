/*
 * Manages the rows of tb_DataSet and the SQL Server databases they describe. The constructor
 * points the inherited dictionary methods at tb_DataSet. DBName is overridden to the current
 * user's system database, where the inherited methods and the CREATE, DROP, BACKUP and RESTORE
 * statements run. ClearData and the script batches of CreateDB run against the named database
 * itself. Search builds the filtered query shared by both listing methods. BackupDataBusiness is
 * static and reads orders with their detail lines from the current data database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Common;
using Models;

namespace Server.DataAccess
{
    /// <summary>
    /// 多库管理（系统库tb_DataSet）：账套、建库、删库、单据导出。
    /// </summary>
    public class dalDataSet : dalBaseDataDict
    {
        public dalDataSet(Loginer loginer) : base(loginer)
        {
            _KeyName = tb_DataSet.__KeyName;
            _TableName = tb_DataSet.__TableName;
            _ModelType = typeof(tb_DataSet);
        }

        /// <summary>
        /// Reads the static Loginer.CurrentUser rather than the _Loginer given to the constructor.
        /// </summary>
        protected override string DBName { get { return Loginer.CurrentUser.SysDBName; } }

        /// <summary>
        /// where is appended verbatim after WHERE 1=1, so it must begin with " AND". Every other
        /// filter is added only when its argument is set. The same tests decide which parameters
        /// are bound, so the SQL text and the parameters stay in step.
        /// </summary>
        private DataTable Search(string where, string key, DateTime from, DateTime to, string inUse, string person)
        {
            StringBuilder sb = new StringBuilder("SELECT * FROM tb_DataSet WHERE 1=1" + where);
            // The key is matched as a substring of any of three columns.
            if (!string.IsNullOrEmpty(key)) sb.Append(" AND (DataSetID LIKE '%'+@Key+'%' OR DBName LIKE '%'+@Key+'%' OR Remark LIKE '%'+@Key+'%')");
            // Style 112 formats CreationDate as an 8-digit yyyymmdd string. ToCharYYYYMMDD yields
            // the same form, so string order equals date order and time of day is ignored.
            // DateTime.MinValue means no bound.
            if (from > DateTime.MinValue) sb.Append(" AND Convert(varchar,CreationDate,112)>=@From");
            if (to > DateTime.MinValue) sb.Append(" AND Convert(varchar,CreationDate,112)<=@To");
            if (!string.IsNullOrEmpty(inUse)) sb.Append(" AND InUse=@InUse");
            if (!string.IsNullOrEmpty(person)) sb.Append(" AND Person=@Person");
            sb.Append(" ORDER BY DataSetID");

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());
            if (!string.IsNullOrEmpty(key)) cmd.AddParam("@Key", SqlDbType.NVarChar, key);
            if (from > DateTime.MinValue) cmd.AddParam("@From", SqlDbType.VarChar, ConvertEx.ToCharYYYYMMDD(from));
            if (to > DateTime.MinValue) cmd.AddParam("@To", SqlDbType.VarChar, ConvertEx.ToCharYYYYMMDD(to));
            if (!string.IsNullOrEmpty(inUse)) cmd.AddParam("@InUse", SqlDbType.VarChar, inUse);
            if (!string.IsNullOrEmpty(person)) cmd.AddParam("@Person", SqlDbType.NVarChar, person);
            return DataProvider.Instance.GetTable(DBName, cmd.SqlCommand, _TableName);
        }

        public DataTable GetSummaryDataByKeys(string key, DateTime from, DateTime to, string inUse, string person)
        {
            return Search("", key, from, to, inUse, person);
        }

        /// <summary>未授权（没有注册码）的账套；hideUnInUse="Y"时只列出在用的。</summary>
        public DataTable GetDatabasesUnAuthorize(string key, DateTime from, DateTime to, string hideUnInUse)
        {
            // isnull treats a NULL and an empty RegeditKey alike. Any hideUnInUse other than "Y"
            // becomes "", which leaves InUse unfiltered.
            return Search(" AND isnull(RegeditKey,'')=''", key, from, to, hideUnInUse == "Y" ? "Y" : "", "");
        }

        /// <summary>
        /// Doubles closing brackets so the name stays one identifier; for example, a]b becomes
        /// [a]]b].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>建立数据库并执行数据库脚本db/ERPData.sql。</summary>
        public bool CreateDB(string dbName)
        {
            // The database is created through the system database connection. The setup script is
            // then read from db\ERPData.sql beside this assembly.
            DataProvider.Instance.ExecuteNoQuery(DBName, new SqlCommand("CREATE DATABASE " + QuoteName(dbName)));
            string script = File.ReadAllText(Path.Combine(Path.Combine(Path.GetDirectoryName(typeof(dalDataSet).Assembly.Location), "db"), "ERPData.sql"));
            // The script is split on lines holding only GO, since GO separates client batches and
            // is not T-SQL. Each non-blank batch runs against the new database. A failing batch
            // throws, and later batches do not run.
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim() != "") DataProvider.Instance.ExecuteNoQuery(dbName, new SqlCommand(batch));
            // Returns true whenever it returns; failures surface as exceptions.
            return true;
        }

        public bool DeleteDB(string dbName)
        {
            DataProvider.Instance.ExecuteNoQuery(DBName, new SqlCommand("DROP DATABASE " + QuoteName(dbName)));
            return true;
        }

        /// <summary>备份数据库dbName到文件。</summary>
        public bool BackupDB(string dbName, string fileName)
        {
            // The file path is bound as a parameter; the database name cannot be, so it is quoted.
            // WITH INIT overwrites backup sets already in the file. SQL Server resolves the path
            // on its own machine.
            SqlCommand cmd = new SqlCommand("BACKUP DATABASE " + QuoteName(dbName) + " TO DISK = @File WITH INIT");
            SqlBuilder.AddParam(cmd, "@File", SqlDbType.NVarChar, fileName);
            DataProvider.Instance.ExecuteNoQuery(DBName, cmd);
            return true;
        }

        /// <summary>从文件恢复数据库dbName。</summary>
        public bool RestoreDB(string dbName, string fileName)
        {
            // Pooled connections are cleared first because RESTORE needs the target database free
            // of other connections. WITH REPLACE overwrites the existing database.
            SqlConnection.ClearAllPools();
            SqlCommand cmd = new SqlCommand("RESTORE DATABASE " + QuoteName(dbName) + " FROM DISK = @File WITH REPLACE");
            SqlBuilder.AddParam(cmd, "@File", SqlDbType.NVarChar, fileName);
            DataProvider.Instance.ExecuteNoQuery(DBName, cmd);
            return true;
        }

        /// <summary>数据清理：删除单据、库存、日志，往来单位、账户、货品的累计值恢复为期初。</summary>
        public bool ClearData(string dbName)
        {
            List<SqlCommand> commands = new List<SqlCommand>();
            // Commands run in list order, so the detail tables are emptied before tb_Business.
            foreach (string table in new[] { "tb_BusinessDetail_Package", "tb_BusinessDetail", "tb_Business", "tb_Account", "tb_Stock", "tb_AttachFile", "tb_Log" })
                commands.Add(new SqlCommand("DELETE FROM " + table));
            commands.Add(new SqlCommand("UPDATE tb_Goods SET StockQtyALL=0,StockAmountALL=0,LastUpdateDate=getdate()"));
            commands.Add(new SqlCommand("UPDATE tb_Trader SET Balance=isnull(History_Balance,0),Integral=isnull(History_Integral,0),TradeAmount=0,TradeTimes=0,LatelyTradeDate=NULL,LastUpdateDate=getdate()"));
            commands.Add(new SqlCommand("UPDATE tb_MyAccount SET Balance=isnull(History_Balance,0),TradeTimes=isnull(History_TradeTimes,0),LastUpdateDate=getdate()"));
            // All deletes and resets run in one transaction against dbName.
            ExecuteInTransaction(dbName, commands);
            return true;
        }

        /// <summary>导出单据（orderIDs为"'A1','B2'"形式的单号列表）：tb_Business及tb_BusinessDetail。</summary>
        public static DataSet BackupDataBusiness(string orderIDs)
        {
            List<string> names = new List<string>();
            SqlCommand cmd = new SqlCommand();
            // Each id is trimmed of spaces and single quotes and bound as @P0, @P1 and so on. For
            // example, "'A1','B2'" becomes @P0=A1 and @P1=B2, giving IN (@P0,@P1).
            foreach (string id in (orderIDs ?? "").Split(','))
            {
                string value = id.Trim().Trim('\'');
                if (value == "") continue;
                names.Add("@P" + names.Count);
                SqlBuilder.AddParam(cmd, names[names.Count - 1], SqlDbType.VarChar, value);
            }
            // With no usable ids, the list is IN (''), which matches only an empty OrderID.
            string list = names.Count == 0 ? "''" : string.Join(",", names.ToArray());
            cmd.CommandText = "SELECT * FROM tb_Business WHERE OrderID IN (" + list + ") ORDER BY OrderID;"
                + "SELECT * FROM tb_BusinessDetail WHERE OrderID IN (" + list + ") ORDER BY OrderID,Queue";
            DataSet ds = DataProvider.Instance.GetDataSet(Loginer.CurrentUser.DataDBName, cmd);
            // Result tables are renamed to the model table names.
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
            return ds;
        }
    }
}
