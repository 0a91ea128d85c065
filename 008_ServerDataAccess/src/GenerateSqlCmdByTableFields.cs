/*
 * Turns changed DataRows into parameterized INSERT, UPDATE or DELETE commands for one table. The
 * model type's public string constants serve as the schema: __TableName names the table, __KeyName
 * the key column, and every other constant not starting with __ a column. The constructor reads
 * the model once. GetCommand then picks the statement from the row's RowState. Names are
 * bracketed, and values go in as parameters typed from the value's runtime type or, for DBNull,
 * from the column's type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;

namespace Server.DataAccess
{
    /// <summary>
    /// 由数据行生成INSERT/UPDATE/DELETE命令。
    /// </summary>
    public interface IGenerateSqlCommand
    {
        /// <summary>按行状态生成命令（新增、修改、删除），未改变的行返回null。</summary>
        SqlCommand GetCommand(DataRow row);
    }

    /// <summary>
    /// 按ORM模型（Models.tb_X）的字段生成SQL命令：只用模型的字段，标识列[IdentityColumn]不插入不更新，
    /// 新增时空值不插入（取数据库默认值），以__KeyName为条件。
    /// </summary>
    public class GenerateSqlCmdByTableFields : IGenerateSqlCommand
    {
        private readonly string _TableName;
        private readonly string _KeyName;
        private readonly List<string> _Fields = new List<string>();
        private readonly List<string> _Identities = new List<string>();

        /// <summary>
        /// Only const string fields count. Example: constants __TableName="tb_A", __KeyName="ID",
        /// ID="ID" marked IdentityColumn and Name="Name" give table tb_A, key ID, fields [ID, Name]
        /// and identities [ID].
        /// </summary>
        public GenerateSqlCmdByTableFields(Type modelType)
        {
            foreach (FieldInfo f in modelType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!f.IsLiteral || f.FieldType != typeof(string)) continue;
                string value = (string)f.GetRawConstantValue();
                if (f.Name == "__TableName") _TableName = value;
                else if (f.Name == "__KeyName") _KeyName = value;
                else if (!f.Name.StartsWith("__"))
                {
                    _Fields.Add(value);
                    if (f.IsDefined(typeof(Models.IdentityColumnAttribute), false)) _Identities.Add(value);
                }
            }
        }

        /// <summary>
        /// Unchanged and detached rows return null, and the callers skip them.
        /// </summary>
        public SqlCommand GetCommand(DataRow row)
        {
            switch (row.RowState)
            {
                case DataRowState.Added: return GetInsertCommand(row);
                case DataRowState.Modified: return GetUpdateCommand(row);
                case DataRowState.Deleted: return GetDeleteCommand(row);
                default: return null;
            }
        }

        private SqlCommand GetInsertCommand(DataRow row)
        {
            SqlCommand cmd = new SqlCommand();
            StringBuilder fields = new StringBuilder(), values = new StringBuilder();
            foreach (string field in _Fields)
            {
                // A column is left out if it is an identity, absent from the row's table, or
                // DBNull, so the database supplies its own value or default.
                if (_Identities.Contains(field) || !row.Table.Columns.Contains(field) || row[field] == DBNull.Value) continue;
                if (fields.Length > 0) { fields.Append(","); values.Append(","); }
                fields.Append("[" + field + "]");
                values.Append("@" + field);
                AddValue(cmd, "@" + field, row.Table.Columns[field], row[field]);
            }
            cmd.CommandText = "INSERT INTO [" + _TableName + "](" + fields + ") VALUES(" + values + ")";
            return cmd;
        }

        private SqlCommand GetUpdateCommand(DataRow row)
        {
            SqlCommand cmd = new SqlCommand();
            StringBuilder sets = new StringBuilder();
            foreach (string field in _Fields)
            {
                // Unlike insert, DBNull values are written here, so clearing a cell sets the
                // column to NULL; identity columns are never set.
                if (_Identities.Contains(field) || !row.Table.Columns.Contains(field)) continue;
                if (sets.Length > 0) sets.Append(",");
                sets.Append("[" + field + "]=@" + field);
                AddValue(cmd, "@" + field, row.Table.Columns[field], row[field]);
            }
            cmd.CommandText = "UPDATE [" + _TableName + "] SET " + sets + " WHERE [" + _KeyName + "]=@__Key";
            // The WHERE parameter holds the original key, so a row whose key was edited still
            // updates the record it was loaded from.
            AddValue(cmd, "@__Key", row.Table.Columns[_KeyName], KeyValue(row));
            return cmd;
        }

        private SqlCommand GetDeleteCommand(DataRow row)
        {
            // A deleted row exposes only its original values, which KeyValue reads.
            SqlCommand cmd = new SqlCommand("DELETE FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@__Key");
            AddValue(cmd, "@__Key", row.Table.Columns[_KeyName], KeyValue(row));
            return cmd;
        }

        private object KeyValue(DataRow row)
        {
            // Added rows have no Original version, so the current value is used; modified and
            // deleted rows use the value from the last AcceptChanges.
            return row.HasVersion(DataRowVersion.Original) ? row[_KeyName, DataRowVersion.Original] : row[_KeyName];
        }

        private static void AddValue(SqlCommand cmd, string name, DataColumn column, object value)
        {
            // For null or DBNull the declared column type decides, so a null int column is still
            // sent as Int.
            Type t = (value == null || value == DBNull.Value) ? column.DataType : value.GetType();
            SqlBuilder.AddParam(cmd, name, ToSqlDbType(t), value);
        }

        /// <summary>
        /// Any type not listed, string included, maps to NVarChar.
        /// </summary>
        private static SqlDbType ToSqlDbType(Type t)
        {
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(double)) return SqlDbType.Float;
            if (t == typeof(float)) return SqlDbType.Real;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.VarBinary;
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            return SqlDbType.NVarChar;
        }
    }
}
