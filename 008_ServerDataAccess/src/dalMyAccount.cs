/*
 * Looks up entries in tb_MyAccount by partial account ID or name. The constructor hands the table,
 * key and model type to the dictionary base class, and CreateSqlGenerator supplies the ORM model
 * for that table alone.
 */
#region using
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;
#endregion

namespace Server.DataAccess
{
    public class dalMyAccount : dalBaseDataDict
    {
        #region 构造函数
        public dalMyAccount(Loginer loginer) : base(loginer)
        {
            _KeyName = tb_MyAccount.__KeyName;
            _TableName = tb_MyAccount.__TableName;
            _ModelType = typeof(tb_MyAccount);
        }
        #endregion
        #region 创建SQL语句生成器
        /// <summary>
        /// 创建SQL语句生成器
        /// </summary>
        /// <param name="tableName">数据表名称</param>
        /// <returns>SQL语句生成器</returns>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type tableType = null;
            if (tableName == tb_MyAccount.__TableName) tableType = typeof(tb_MyAccount);
            if (tableType == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(tableType);
        }
        #endregion

        #region 模糊查询
        public DataTable SearchBy(string AccountID, string AccountName)
        {
            StringBuilder sb = new StringBuilder();
            // 1=1 lets each optional filter begin with AND.
            sb.Append("SELECT * FROM tb_MyAccount WHERE 1=1 ");
            // An empty string skips a filter. A null one passes the test and is bound as an empty
            // string, which matches any non-null value.
            if (AccountID != "")
                sb.Append(" AND AccountID like '%'+@AccountID+'%'");
            if (AccountName != "")
                sb.Append(" AND AccountName like '%'+@AccountName+'%'");


            // Results come back in creation order.
            sb.Append(" ORDER BY CreationDate ");

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());

            if (AccountID != "")
                sqlCmd.AddParam("@AccountID", SqlDbType.NVarChar, AccountID ?? "");
            if (AccountName != "")
                sqlCmd.AddParam("@AccountName", SqlDbType.NVarChar, AccountName ?? "");

            return DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, tb_MyAccount.__TableName);
        }
        #endregion

    }
}
