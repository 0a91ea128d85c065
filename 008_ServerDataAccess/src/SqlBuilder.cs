/*
 * Wraps SqlCommand creation. SqlCommandBase holds a text command, SqlProcedure switches it to
 * stored-procedure type, and both add parameters through the shared AddParam. The wrapped
 * SqlCommand is then handed to DataProvider or a transaction to run.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Server.DataAccess
{
    /// <summary>
    /// SQL命令构造器。
    /// </summary>
    public static class SqlBuilder
    {
        public static SqlCommandBase BuildSqlCommandBase(string sqlText)
        {
            return new SqlCommandBase(sqlText);
        }

        public static SqlProcedure BuildSqlProcedure(string procName)
        {
            return new SqlProcedure(procName);
        }

        /// <summary>按值类型加参数（null为DBNull；decimal带上实际小数位）。</summary>
        internal static SqlParameter AddParam(SqlCommand cmd, string name, SqlDbType type, object value)
        {
            // Decimals get precision 38 and the value's own scale, read from bits 16 to 23 of the
            // decimal's flags word. Example: 12.50m has scale 2, so both decimal places are sent.
            SqlParameter p = cmd.Parameters.Add(name, type);
            p.Value = value ?? DBNull.Value;
            if (value is decimal)
            {
                p.Precision = 38;
                p.Scale = (byte)((decimal.GetBits((decimal)value)[3] >> 16) & 0xFF);
            }
            return p;
        }
    }

    /// <summary>
    /// SQL文本命令。
    /// </summary>
    public class SqlCommandBase
    {
        protected SqlCommand _SqlCommand;

        public SqlCommandBase(string sqlText)
        {
            _SqlCommand = new SqlCommand(sqlText);
        }

        public SqlCommand SqlCommand { get { return _SqlCommand; } }

        public void AddParam(string name, SqlDbType type, object value)
        {
            SqlBuilder.AddParam(_SqlCommand, name, type, value);
        }
    }

    /// <summary>
    /// 存储过程命令。
    /// </summary>
    public class SqlProcedure : SqlCommandBase
    {
        public SqlProcedure(string procName) : base(procName)
        {
            // Once CommandType is StoredProcedure, the text passed to the base is used as the
            // procedure name.
            _SqlCommand.CommandType = CommandType.StoredProcedure;
        }
    }
}
