/*
 * Searches traders in tb_Trader and records top-ups for members, customers or suppliers as
 * tb_Account entries. The search builds a WHERE clause from the filled filters, including a window
 * of upcoming birthdays. MemberRecharge picks order IDs by the calling form and inserts the
 * account row. It then approves that row through the sp_Approve procedure and returns the new
 * order ID with the procedure's result.
 */
using System;
using System.Text;
using System.Data;
using Common;
using Models;
using System.Data.SqlClient;

namespace Server.DataAccess
{
    public class dalTrader : dalBaseDataDict
    {
        #region <构造函数>
        public dalTrader(Loginer loginer) : base(loginer)
        {
            _KeyName = tb_Trader.__KeyName;
            _TableName = tb_Trader.__TableName;
            _ModelType = typeof(tb_Trader);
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
            if (tableName == tb_Trader.__TableName) tableType = typeof(tb_Trader);
            if (tableType == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(tableType);
        }
        #endregion
 

        #region <摘要查询>
        public DataTable GetSummaryDataByAttributeCodes(string keyString, int futureBirthdayByDay,string traderCategory, DateTime docDateFrom, DateTime docDateTo,string traderType)
        {
            AssertTableName();
            StringBuilder sb = new StringBuilder();
            // 1=1 lets each optional filter begin with AND.
            sb.Append("SELECT tb_Trader.* FROM tb_Trader WHERE 1=1 ");
            // The keyword matches contact person, ID, name, address, phone or mobile.
            if (!string.IsNullOrEmpty(keyString))
            {
                sb.Append(" AND (ContactPerson LIKE '%'+@KeyString+'%'");
                sb.Append(" or TraderID LIKE '%'+@KeyString+'%'");
                sb.Append(" or TraderName LIKE '%'+@KeyString+'%'");
                sb.Append(" or Address LIKE '%'+@KeyString+'%'");
                sb.Append(" or Tel LIKE '%'+@KeyString+'%'");
                sb.Append(" or Mobile LIKE '%'+@KeyString+'%')");
            }
           

            if (!string.IsNullOrEmpty(traderCategory))           
            sb.Append(" AND TraderCategory  =@TraderCategory");

            // Category must match exactly, while type is a partial match.
            if(!string.IsNullOrEmpty(traderType))
            sb.Append(" AND TraderType  LIKE '%'+@TraderType+'%'");

            // Keeps traders whose birthday falls within the next N days, today included; N of zero
            // or less skips this filter. The first term finds the anniversary in the current
            // calendar year and the second the one a year later. A birthday just after the new
            // year therefore still counts when searched near the end of the old one: its first
            // term is negative and its second small and positive.
            if (futureBirthdayByDay > 0)
            {
                sb.Append(" and (DATEDIFF(day,getdate(),DATEADD(year,DATEDIFF(year," + tb_Trader.Birthday + ",getdate())," + tb_Trader.Birthday + ")) between 0 and " + futureBirthdayByDay.ToString() +
                    " or DATEDIFF(day,getdate(),DATEADD(year,DATEDIFF(year," + tb_Trader.Birthday + ",getdate())+1," + tb_Trader.Birthday + ")) between 0 and " + futureBirthdayByDay.ToString() + ")");
            }

            // Creation dates compare as yyyymmdd text, inclusive, and DateTime.MinValue leaves
            // that end open.
            if (docDateFrom > DateTime.MinValue)
                sb.Append(" and Convert(varchar," + tb_Trader.CreationDate + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue)
                sb.Append(" and Convert(varchar," + tb_Trader.CreationDate + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");

            sb.Append(" ORDER BY CreationDate ");

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());

            if (!string.IsNullOrEmpty(keyString))
                sqlCmd.AddParam("@KeyString", SqlDbType.NVarChar, keyString);
            if (!string.IsNullOrEmpty(traderCategory))
                sqlCmd.AddParam("@TraderCategory", SqlDbType.NVarChar, traderCategory);
            if (!string.IsNullOrEmpty(traderType))
                sqlCmd.AddParam("@TraderType", SqlDbType.NVarChar, traderType);

            return DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, _TableName);
        }
        #endregion

        public virtual string MemberRecharge(DataRow summaryRow, DataRow resultDataRow,string _CurrentFormName)
        {
            // Inserts one account row. CreationDate is the database's time, while HappenDay is the
            // server time fetched below.
            string sqlString = "insert into tb_Account(GUID,OrderID,ConnectedID,TraderID,Operator,AccountID,  Amount,  HappenDay,CreationDate,CreatedBy,IsAddMoney ) "
            + " VALUES (@GUID,@OrderID,@ConnectedID,@TraderID,@Operator,@Account1, @Amount,   @HappenDay,   getdate(), @CreatedBy,@IsAddMoney) ";

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString);

            sqlCmd.AddParam("@GUID", SqlDbType.VarChar, Globals.GuidTo22String());

            string OrderID = "";
            string ConnectedID = "";
            // Customers get an AR order ID and suppliers an AP one. Members get an AR order ID
            // plus an MR ConnectedID, and any other form name leaves both as empty strings.
            if (_CurrentFormName == "frmCustomer")
                OrderID = GetAutoKeyValue("AR");
            else if (_CurrentFormName == "frmSupplier")
                OrderID = GetAutoKeyValue("AP");
            else  if (_CurrentFormName == "frmMember")
            {
                OrderID = GetAutoKeyValue("AR");
                ConnectedID = GetAutoKeyValue("MR");
            }
            
            

            sqlCmd.AddParam("@OrderID", SqlDbType.VarChar, OrderID);
            sqlCmd.AddParam("@ConnectedID", SqlDbType.VarChar, ConnectedID);
            // TraderID is read from summaryRow using tb_Account's column name, so that row must
            // carry a column of that name. Account, amount and IsAddMoney come from resultDataRow.
            sqlCmd.AddParam("@TraderID", SqlDbType.VarChar, summaryRow[tb_Account.TraderID]);
            sqlCmd.AddParam("@Operator", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            sqlCmd.AddParam("@Account1", SqlDbType.VarChar, resultDataRow[tb_Account.AccountID]);

            sqlCmd.AddParam("@Amount", SqlDbType.Decimal, resultDataRow[tb_Account.Amount]);
            sqlCmd.AddParam("@Integral", SqlDbType.Decimal, summaryRow[tb_Account.Integral]);

            sqlCmd.AddParam("@HappenDay", SqlDbType.DateTime, dalCommonService.GetServerDateTime());
            // IsAddMoney is converted with ConvertEx.ToInt and stored as an int.
            sqlCmd.AddParam("@IsAddMoney", SqlDbType.Int, ConvertEx.ToInt(resultDataRow[tb_Account.IsAddMoney]));
           
            sqlCmd.AddParam("@CreatedBy", SqlDbType.VarChar, Loginer.CurrentUser.UserID);

            int result = DataProvider.Instance.ExecuteNoQuery(_Loginer.DataDBName, sqlCmd.SqlCommand);

            SqlProcedure sqlCmd1 = SqlBuilder.BuildSqlProcedure("sp_Approve");

            // Approval runs only when the insert affected rows. Otherwise the method returns the
            // failure text and no approval is attempted.
            if (result > 0)
            { 
                sqlCmd1.AddParam("@AppFlag", SqlDbType.VarChar, "Y");
                sqlCmd1.AddParam("@AppUser", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
                sqlCmd1.AddParam("@AppDate", SqlDbType.DateTime, dalCommonService.GetServerDateTime());
                sqlCmd1.AddParam("@OrderID", SqlDbType.VarChar, OrderID);

                var val = DataProvider.Instance.ExecuteScalar(_Loginer.DataDBName, sqlCmd1.SqlCommand);
                // Returns the new OrderID, a comma, then the procedure's scalar result as text.
                return OrderID + "," + ConvertEx.ToString(val);
            }
            else
                return "失败,审核财务单据失败!";
        }

    }
}
