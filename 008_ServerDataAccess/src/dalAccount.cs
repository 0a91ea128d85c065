/*
 * Reads, deletes and reports on tb_Account money records. Each record is picked out by an order
 * prefix and may be tied to a tb_Business order through ConnectedID. The queries join tb_Business
 * and tb_Trader, so the trader shown comes from the linked order when there is one and from the
 * account row otherwise. The constructor stores the table and key names that Delete writes into
 * its tb_Log row, and CreateSqlGenerator gives the base class the ORM model for tb_Account. Every
 * method runs against the logged-in user's data database through DataProvider.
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
    /// <summary>
    /// 单据数据访问对象
    /// </summary>
    public class dalAccount : dalBaseBusiness
    {
       
        #region 构造函数
        /// <summary>
        /// Stores tb_Account's table and key names. Delete copies both into the TableName and
        /// KeyFieldName columns of its log row.
        /// </summary>
        public dalAccount(Loginer loginer) : base(loginer)
        {
            _SummaryKeyName = tb_Account.__KeyName;
            _SummaryTableName = tb_Account.__TableName;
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
            // Only tb_Account has a model here. Any other table name leaves tableType null and
            // throws, so a new table handled by this object needs its own mapping line.
            Type tableType = null;
            if (tableName == tb_Account.__TableName) tableType = typeof(tb_Account);
            if (tableType == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(tableType);
        }
        #endregion

        #region 模糊查询
        public DataTable GetSummaryByParam(string _CurrentFormName,
                                           string docNo, string docTraderID, string warehouseID, string account1, string account2,

                                           string CreatedBy,
                                           DateTime docDateFrom, DateTime docDateTo)
        {
            // The prefix becomes a leading LIKE on OrderID below, so the calling form decides
            // which kind of account record is listed.
            string orderIDPrefix = GetOrderIDPrefixByCurrentFormName(_CurrentFormName);
            StringBuilder sb = new StringBuilder();

            // The check is against empty only. A null docNo still adds this clause, and the
            // binding below turns it into an empty @DocNo, so '%'+''+'%' matches every row with a
            // non-null value in any of the three columns.
            if (docNo != string.Empty)
                sb.Append(" and (tb_Account." + tb_Account.ConnectedID + " like '%'+@DocNo+'%' or tb_Business." + tb_Business.OrderID + " like '%'+@DocNo+'%' or tb_Account." + tb_Account.Remark + " like '%'+@DocNo+'%')");

            if (docTraderID != string.Empty && docTraderID != null)
                sb.Append(" and (tb_Business." + tb_Business.TraderID + " =@TraderID)");
             
             

            if (account1 != string.Empty && account1 != null)
                sb.Append(" and " + tb_Account.AccountID + " =@AccountID");

            // As with docNo, a null CreatedBy adds this clause and binds an empty string, so only
            // rows whose CreatedBy equals '' match.
            if ( CreatedBy != string.Empty )
                sb.Append(" and tb_Account." + tb_Account.CreatedBy + " =@CreatedBy");

            // Style 112 renders the day as yyyymmdd, which compares as text in day order because
            // every value has the same eight digits. The time part is dropped, so both bounds are
            // inclusive whole days, and DateTime.MinValue means no bound.
            if (docDateFrom > DateTime.MinValue)
                sb.Append(" and Convert(varchar,tb_Account." + tb_Account.HappenDay + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue)
                sb.Append(" and Convert(varchar,tb_Account." + tb_Account.HappenDay + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");

            // ORDER BY goes into the same builder as the filters, and the builder is placed last
            // in the statement. Any new filter must therefore be appended above this line.
            sb.Append(" ORDER BY tb_Account.CreationDate ");

            // TraderID and TraderName come from the linked order when ConnectedID finds one.
            // Otherwise they fall back to the account's own TraderID, and to that ID as the name
            // when no trader row exists. Header joins the first two characters of OrderID and of
            // ConnectedID: an OrderID starting AR and a ConnectedID starting MR give ARMR, and a
            // null ConnectedID adds nothing. Amount_Payment is IsAddMoney times Amount, with a
            // null Amount counted as 0.
            string sqlString = "select isnull(tb_Business.TraderID,tb_Account.TraderID) as TraderID,isnull(tb_Trader.TraderName,isnull(tb_Business.TraderID,tb_Account.TraderID)) as TraderName,tb_Account.*,SUBSTRING(tb_Account.OrderID, 1, 2)+isnull(SUBSTRING(tb_Account.ConnectedID, 1, 2),'') AS Header,(IsAddMoney*isnull(tb_Account.Amount,0)) as Amount_Payment  from " + _SummaryTableName
                + " LEFT OUTER JOIN tb_Business ON tb_Account.ConnectedID = tb_Business.OrderID LEFT OUTER JOIN tb_Trader ON  isnull(tb_Business.TraderID,tb_Account.TraderID) = tb_Trader.TraderID"
                + " where tb_Account.OrderID like '" + orderIDPrefix + "%' " + sb.ToString();

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString);

            // Each parameter is added under the same test as its clause above. The two sets of
            // conditions must stay in step so every placeholder in the text is bound.
            if (docNo != string.Empty)
                sqlCmd.AddParam("@DocNo", SqlDbType.NVarChar, docNo ?? "");
            if (docTraderID != string.Empty && docTraderID != null)
                sqlCmd.AddParam("@TraderID", SqlDbType.VarChar, docTraderID);
            if (account1 != string.Empty && account1 != null)
                sqlCmd.AddParam("@AccountID", SqlDbType.VarChar, account1);
            if (CreatedBy != string.Empty)
                sqlCmd.AddParam("@CreatedBy", SqlDbType.NVarChar, CreatedBy ?? "");

            // The result table is named tb_Account so callers can find it by that name.
            DataTable tb = DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, tb_Account.__TableName);

            return tb;
        }
        #endregion

        #region 按编号获得摘要和明细数据
        /// <summary>
        /// 按编号获得摘要和明细数据
        /// </summary>
        /// <param name="docNo">编号</param>
        /// <returns></returns>
        public DataSet GetBusinessByKey(string docNo)
        {
            // Same columns and joins as the summary query, narrowed to one exact OrderID.
            string sqlString1 = " select isnull(tb_Business.TraderID,tb_Account.TraderID) as TraderID,isnull(tb_Trader.TraderName,isnull(tb_Business.TraderID,tb_Account.TraderID)) as TraderName,tb_Account.*,SUBSTRING(tb_Account.OrderID, 1, 2)+isnull(SUBSTRING(tb_Account.ConnectedID, 1, 2),'') AS Header,(IsAddMoney*isnull(tb_Account.Amount,0)) as Amount_Payment  from [tb_Account]  LEFT OUTER JOIN tb_Business ON tb_Account.ConnectedID = tb_Business.OrderID LEFT OUTER JOIN tb_Trader ON  isnull(tb_Business.TraderID,tb_Account.TraderID) = tb_Trader.TraderID             where tb_Account.OrderID=@DocNo1 ";

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString1);
            // The key is trimmed, so surrounding spaces in the caller's value do not stop the
            // match.
            sqlCmd.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(_Loginer.DataDBName, sqlCmd.SqlCommand);
            // Renames the single result table so callers can address it as tb_Account.
            ds.Tables[0].TableName = tb_Account.__TableName;
            return ds;
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据，返回：1,删除成功；0，删除失败；-2，删除时出现异常；-1，审核(或冲抵)单据失败；
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public DeleteResult Delete(string keyValue)
        {
            DeleteResult ret = DeleteResult.CreateDefault();

            // The delete and the log insert are sent as one batch in a single command. The log row
            // records the current user, the table and key names from the constructor, and the
            // trimmed key.
            string sqlString1 = "delete [tb_Account] where [OrderID]=@DocNo1 ";
            string sqlString2 = "insert into tb_Log(GUID,LogUser,LogDate,LogType,TableName,KeyFieldName,KeyFieldValue,IsMaster,Remark ) "
                          + " VALUES (@GUID,@UserID,GETDATE(),'Delete',@TableName,@KeyFieldName,@KeyFieldValue,'Y',@Remark) ";

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString1 + sqlString2);

            sqlCmd.AddParam("@DocNo1", SqlDbType.VarChar, keyValue.Trim());

            sqlCmd.AddParam("@GUID", SqlDbType.VarChar, Globals.GuidTo22String());
            sqlCmd.AddParam("@UserID", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            sqlCmd.AddParam("@TableName", SqlDbType.VarChar, this._SummaryTableName);
            sqlCmd.AddParam("@KeyFieldName", SqlDbType.VarChar, this._SummaryKeyName);
            sqlCmd.AddParam("@KeyFieldValue", SqlDbType.VarChar, keyValue.Trim());
            sqlCmd.AddParam("@Remark", SqlDbType.VarChar, "删除单据：" + keyValue.Trim());
            // The count from ExecuteNoQuery decides the outcome: non-zero keeps the default result
            // with a success text, and zero sets Result to 0.
            int result = DataProvider.Instance.ExecuteNoQuery(_Loginer.DataDBName, sqlCmd.SqlCommand);

            // OrderID is reported untrimmed, as the caller passed it.
            ret.OrderID = keyValue;
            if (result != 0)
                ret.Description = "操作成功,已删除:" + keyValue + ",并且存入日志.";
            else
            {
                ret.Description = "操作失败,未知原因,并未删除" + keyValue + "";
                ret.Result = 0;
            }

            return ret;
        }
        #endregion
       
        #region 报表数据
        public DataSet GetReportData(string orderID)
        {
            // Report data comes from the sp_RptAccount stored procedure. Only its first result set
            // is renamed, to tb_Account.
            SqlProcedure sqlCmd = SqlBuilder.BuildSqlProcedure("sp_RptAccount");
            sqlCmd.AddParam("@OrderID", SqlDbType.VarChar, orderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(_Loginer.DataDBName, sqlCmd.SqlCommand);
            ds.Tables[0].TableName = tb_Account.__TableName;
            return ds;
        }
        #endregion

    }
}
