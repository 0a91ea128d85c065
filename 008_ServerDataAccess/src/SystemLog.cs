/*
 * Writes audit rows to tb_Log for one saved table. Each added row logs its key. Each modified row
 * logs, as name:old->new;, the columns that differ from the matching row of the original table.
 * Deleted rows write nothing, and neither does a table without the key column or a modified row
 * with no match or no differences. All log inserts run in one transaction in the current user's
 * data database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Common;

namespace Server.DataAccess
{
    /// <summary>
    /// 操作日志（tb_Log）：新增记下主键，修改记下改变的字段（原值->新值）。
    /// </summary>
    public static class SystemLog
    {
        public static void WriteLog(string guid, DataTable original, UpdateType updateType, DataTable changes, string tableName, string keyFieldName, bool isMaster)
        {
            if (changes == null) return;
            List<SqlCommand> commands = new List<SqlCommand>();
            foreach (DataRow row in changes.Rows)
            {
                if (row.RowState == DataRowState.Deleted || !changes.Columns.Contains(keyFieldName)) continue;
                string key = ConvertEx.ToString(row[keyFieldName]);
                StringBuilder remark = new StringBuilder();
                if (updateType == UpdateType.Modify)
                {
                    // Finds the old row with a DataTable filter on the key; single quotes in the
                    // key are doubled so that a key like O'1 stays one literal.
                    DataRow[] old = original == null || !original.Columns.Contains(keyFieldName) ? new DataRow[0]
                        : original.Select(keyFieldName + "='" + key.Replace("'", "''") + "'");
                    if (old.Length == 0) continue;
                    foreach (DataColumn col in changes.Columns)
                    {
                        // Columns missing from the original table and byte-array columns are not
                        // compared.
                        if (!original.Columns.Contains(col.ColumnName) || col.DataType == typeof(byte[])) continue;
                        object before = old[0][col.ColumnName], after = row[col];
                        if (!before.Equals(after)) remark.Append(col.ColumnName + ":" + ConvertEx.ToString(before) + "->" + ConvertEx.ToString(after) + ";");
                    }
                    if (remark.Length == 0) continue;
                }
                else
                    remark.Append("新增:" + key);

                SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("INSERT INTO tb_Log(GUID,LogUser,LogDate,LogType,TableName,KeyFieldName,KeyFieldValue,IsMaster,Remark) "
                    + "VALUES(@GUID,@LogUser,getdate(),@LogType,@TableName,@KeyFieldName,@KeyFieldValue,@IsMaster,@Remark)");
                // The first log row reuses the caller's guid; each later row gets a fresh one.
                cmd.AddParam("@GUID", SqlDbType.VarChar, commands.Count == 0 ? guid : Globals.GuidTo22String());
                cmd.AddParam("@LogUser", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
                cmd.AddParam("@LogType", SqlDbType.VarChar, updateType == UpdateType.Modify ? "Update" : "Add");
                cmd.AddParam("@TableName", SqlDbType.VarChar, tableName);
                cmd.AddParam("@KeyFieldName", SqlDbType.VarChar, keyFieldName);
                cmd.AddParam("@KeyFieldValue", SqlDbType.VarChar, key);
                cmd.AddParam("@IsMaster", SqlDbType.VarChar, isMaster ? "Y" : "N");
                // The remark is cut to its first 1000 characters.
                cmd.AddParam("@Remark", SqlDbType.NVarChar, remark.Length > 1000 ? remark.ToString(0, 1000) : remark.ToString());
                commands.Add(cmd.SqlCommand);
            }
            if (commands.Count > 0) dalBase.ExecuteInTransaction(Loginer.CurrentUser.DataDBName, commands);
        }
    }
}
