/*
 * Reads tb_Log, the table to which the Delete and FinishFlag methods of the other access objects
 * write one row per change. The constructor sets the key, table and model type that the dictionary
 * base class works with. GetSummaryDataByLog filters entries by text, user and date range.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;

namespace Server.DataAccess
{
    public class dalLog : dalBaseDataDict
    {
        #region <构造函数>
        public dalLog(Loginer loginer) : base(loginer)
        {
            _KeyName = tb_Log.__KeyName;
            _TableName = tb_Log.__TableName;
            _ModelType = typeof(tb_Log);
        }
        #endregion

        #region <创建SQL语句生成器>
        /// <summary>
        /// 創建SQL語句生成器
        /// </summary>
        /// <returns>SQL語句生成器</returns>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type tableType = null;
            if (tableName == tb_Log.__TableName) tableType = typeof(tb_Log);
            if (tableType == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(tableType);
        }
        #endregion

        #region <摘要查询>
        public DataTable GetSummaryDataByLog(string KeyString, string UserID, DateTime docDateFrom, DateTime docDateTo)
        {
            AssertTableName();
            StringBuilder sb = new StringBuilder();
            // 1=1 lets every optional filter start with AND.
            sb.Append("SELECT * FROM tb_Log WHERE 1=1 ");
            // Text matches the remark, table name, key field name or key value. A null KeyString
            // passes this empty test and is bound as an empty string.
            if (KeyString != "")
                sb.Append(" AND (Remark like '%'+@KeyString+'%' OR TableName LIKE '%'+@KeyString+'%' OR KeyFieldName LIKE '%'+@KeyString+'%' OR KeyFieldValue LIKE '%'+@KeyString+'%')");
            if (UserID != "")
                sb.Append(" AND LogUser = @UserID");

            // LogDate is compared as yyyymmdd text, over inclusive whole days, and
            // DateTime.MinValue means no bound. No ORDER BY is added, so row order is left to the
            // database.
            if (docDateFrom > DateTime.MinValue)
                sb.Append(" and Convert(varchar,LogDate,112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue)
                sb.Append(" and Convert(varchar,LogDate,112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");


            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());

            if (KeyString != "")
                sqlCmd.AddParam("@KeyString", SqlDbType.NVarChar, KeyString ?? "");
            if (UserID != "")
                sqlCmd.AddParam("@UserID", SqlDbType.NVarChar, UserID ?? "");

            return DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, _TableName);
        }

        #endregion


    }
}
