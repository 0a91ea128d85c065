/*
 * Base for the data-access classes: it keeps the caller's Loginer and provides two static helpers.
 * One runs a batch of commands in a single transaction, and the other issues the next number from
 * the tb_AutoNumber counters.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Common;

namespace Server.DataAccess
{
    /// <summary>
    /// 数据访问层基类。
    /// </summary>
    public class dalBase
    {
        protected Loginer _Loginer;

        public dalBase(Loginer loginer)
        {
            _Loginer = loginer;
        }

        /// <summary>在一个事务中执行命令，返回影响的行数。</summary>
        internal static int ExecuteInTransaction(string dbName, IEnumerable<SqlCommand> commands)
        {
            // All commands share one connection and transaction. Any exception rolls back the
            // earlier commands and is rethrown, so either every command applies or none does; the
            // result sums the ExecuteNonQuery counts.
            int rows = 0;
            using (SqlConnection conn = DataProvider.Instance.CreateConnection(dbName))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    foreach (SqlCommand cmd in commands)
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        rows += cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
            }
            return rows;
        }

        /// <summary>取下一个自动编号：两位字母前缀的单据为前缀+yyMM+4位流水号（共10位），其他为前缀+6位流水号。</summary>
        internal static string NextAutoKey(string dbName, string prefix)
        {
            // Example: prefix SO becomes the counter SO plus the server's yyMM, and LastNo 7
            // returns that counter plus 0007; prefix ABC stays ABC, and LastNo 12 returns
            // ABC000012.
            bool isDoc = prefix.Length == 2;
            string counter = isDoc ? prefix + dalCommonService.GetServerDateTime().ToString("yyMM") : prefix;

            SqlCommandBase update = SqlBuilder.BuildSqlCommandBase("UPDATE tb_AutoNumber SET LastNo=LastNo+1 WHERE Prefix=@Prefix");
            update.AddParam("@Prefix", SqlDbType.VarChar, counter);
            // The counter is incremented first; if no row was updated, no counter exists yet, so
            // one is inserted starting at 1.
            if (DataProvider.Instance.ExecuteNoQuery(dbName, update.SqlCommand) == 0)
            {
                SqlCommandBase insert = SqlBuilder.BuildSqlCommandBase("INSERT INTO tb_AutoNumber(Prefix,LastNo) VALUES(@Prefix,1)");
                insert.AddParam("@Prefix", SqlDbType.VarChar, counter);
                DataProvider.Instance.ExecuteNoQuery(dbName, insert.SqlCommand);
            }
            SqlCommandBase select = SqlBuilder.BuildSqlCommandBase("SELECT LastNo FROM tb_AutoNumber WHERE Prefix=@Prefix");
            select.AddParam("@Prefix", SqlDbType.VarChar, counter);
            int no = ConvertEx.ToInt(DataProvider.Instance.ExecuteScalar(dbName, select.SqlCommand));
            // The format pads but never truncates, so a LastNo above 9999 gives more than four
            // digits.
            return counter + no.ToString(isDoc ? "0000" : "000000");
        }
    }
}
