/*
 * Runs the server-side queries for trade documents, stock balances, account statements, price
 * lookups and system options, and returns them as DataTables, one DataSet or one decimal. Most
 * methods build a command through SqlBuilder and pass it to DataProvider.Instance together with a
 * database name. Static members and some instance members take that name from
 * Common.Loginer.CurrentUser, while others use _Loginer, so only those others depend on the login
 * given to the constructor. GetServerDateTime keeps the database clock in static fields that all
 * callers share, and GetSaledByTrader uses it for its one-year window. SaveSysOptions writes an
 * edited options table back through a data adapter that has separate update, delete and insert
 * commands.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Server.DataAccess
{
    /// <summary>
    /// 放--公共数据访问
    /// </summary>
    public class dalCommonService : dalBase
    {
        /// <summary>
        /// The login goes to dalBase. Static members ignore it and read Common.Loginer.CurrentUser
        /// instead.
        /// </summary>
        public dalCommonService(Loginer user) : base(user)
        {}

        # region 历史价格
        /// <summary>
        /// 历史价格
        /// </summary>
        /// <param name="traderID">客户</param>
        /// <param name="goodsID">货品</param>
        /// <returns></returns>
        public static System.Data.DataTable GetHistoryPrice(string traderID, string goodsID)
        {
            // Only the first result set of the procedure is kept, so the procedure must return at
            // least one, or Tables[0] throws. The rename lets callers find the table by name.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_GetHistoryPrice");
            cmd.AddParam("@TraderID", SqlDbType.NVarChar, traderID);
            cmd.AddParam("@GoodsID", SqlDbType.NVarChar, goodsID);
            DataSet ds = DataProvider.Instance.GetDataSet(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
            ds.Tables[0].TableName = "tb_HistoryPrice";
            return ds.Tables[0];
        }
        #endregion

        #region 搜索未到期帐款
        /// <summary>
        /// 搜索未到期帐款
        /// </summary>
        public static DataTable SearchOutstanding(string key, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            //outstandingType:"AR"为应收账款,"AP"为应付账款"

            //取非报价单所有的已经过账的单据
            System.Text.StringBuilder sb = new StringBuilder();
            // The type picks one of three paths: "AR" or "AP" runs the ad hoc query below, an
            // empty string runs the statement procedure, and anything else, including null,
            // returns null.
            if (outstandingType == "AR" || outstandingType == "AP")
            {
                sb.Append("SELECT tb_Business.OrderID, SUBSTRING(tb_Business.OrderID, 1, 2) AS Header,tb_Business.TraderID,  tb_Business.HappenDay,  tb_Business.Qty, tb_Business.Amount, tb_Business.Amount_Payment,  tb_Business.Amount_Balance, tb_Business.Remark,  tb_Trader.TraderName FROM tb_Business LEFT OUTER JOIN  tb_Trader ON tb_Business.TraderID = tb_Trader.TraderID ");
                // For "AR" the group reads (IsAddStock = -1 or OrderID like 'RP%' or OrderID like
                // 'AR%'). For "AP" it reads (IsAddStock = 1 or OrderID like 'AP%'). The outer
                // parentheses make the balance and AppFlag conditions apply to every alternative.
                sb.Append("WHERE (tb_Business.IsAddStock = " + (outstandingType == "AR" ? "-1  or tb_business.OrderID like 'RP%' " : "1") + "  or tb_business.OrderID like '" + outstandingType + "%') AND tb_Business.Amount_Balance<>0  ");
                sb.Append("and tb_Business.AppFlag='Y' ");
                // A null key still adds this clause, because null is not string.Empty. The
                // parameter below then binds null as an empty string, so every pattern becomes
                // '%%'.
                if (key != string.Empty) sb.Append("and (tb_Trader.TraderName like '%' + @Key + '%' or tb_Business.TraderID like '%' + @Key + '%' or tb_Business.OrderID like '%' + @Key + '%' or tb_Business.Remark like '%' + @Key + '%' or tb_Trader.Mobile like '%' + @Key + '%' or tb_Trader.Tel like '%' + @Key + '%') ");
                // DateTime.MinValue means no lower bound. Style 112 turns HappenDay into an
                // eight-digit year-month-day string, which sorts like the date. This only holds if
                // ToCharYYYYMMDD yields the same eight-digit form. Because whole days are
                // compared, any time on dateTo still falls inside the upper bound.
                if (dateFrom > DateTime.MinValue) sb.Append(" and Convert(varchar,tb_Business.HappenDay,112) >='" + Common.ConvertEx.ToCharYYYYMMDD(dateFrom) + "'");
                if (dateTo > DateTime.MinValue) sb.Append(" and Convert(varchar,tb_Business.HappenDay,112) <='" + Common.ConvertEx.ToCharYYYYMMDD(dateTo) + "'");
                SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());
                // The parameter is bound on every call, but the SQL only refers to it when the key
                // clause was appended.
                cmd.SqlCommand.Parameters.AddWithValue("@Key", key ?? string.Empty);
                // The table is named after the type, so callers get OutstandingAR or
                // OutstandingAP.
                DataTable dt = DataProvider.Instance.GetTable(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand, "Outstanding" + outstandingType);
                return dt;
            }
            else if (outstandingType == "")
            {
                // On this path the key is passed as the trader ID, and both dates go to the
                // procedure as given, with no MinValue check.
                SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_StatementByTrader");
                cmd.AddParam("@StartDate", SqlDbType.DateTime, dateFrom);
                cmd.AddParam("@EndDate", SqlDbType.DateTime, dateTo);
                cmd.AddParam("@TraderID", SqlDbType.NVarChar, key);
                DataSet ds = DataProvider.Instance.GetDataSet(Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
                ds.Tables[0].TableName = "BalanceByTraderWithDay";
                return ds.Tables[0];
            }
            else
                return null;
        }
        #endregion

        #region 库存结存汇总
        /// <summary>
        /// 库存结存汇总
        /// </summary>
        /// <param name="dateFrom">开始日期</param>
        /// <param name="dateTo">结束日期</param>
        /// <param name="goodsid">货品</param>
        /// <param name="warehouses">仓库</param>
        /// <returns></returns>
        public static System.Data.DataTable GetBalalceByDays(System.DateTime dateFrom, System.DateTime dateTo, string goodsid, string warehouses)
        {
            // Goods and warehouse filters go to the procedure as single NVarChar values. Any
            // splitting or matching happens inside the procedure.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_BalanceByDays");
            cmd.AddParam("@StartTime", SqlDbType.DateTime, dateFrom);
            cmd.AddParam("@EndTime", SqlDbType.DateTime, dateTo);
            cmd.AddParam("@goodsid", SqlDbType.NVarChar, goodsid);
            cmd.AddParam("@warehouses", SqlDbType.NVarChar, warehouses);
            DataSet ds = DataProvider.Instance.GetDataSet(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
            ds.Tables[0].TableName = "BalanceByDaysTable";
            return ds.Tables[0];
        }
        #endregion

        #region 订金余额

        /// <summary>
        /// 订金余额
        /// </summary>
        public static System.Data.DataTable GetDeposits(string OrderID)
        {
            // Rows are linked through ConnectedID, not OrderID. The result therefore holds every
            // account entry that shares a ConnectedID with the given order.
            string SqlStr = "SELECT tb_Account.OrderID, tb_Account.ConnectedID,  tb_Account.Amount FROM tb_Account INNER JOIN tb_Business ON  tb_Account.ConnectedID = tb_Business.ConnectedID WHERE (tb_Business.OrderID = @OrderID) ";
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr);
            // A null order ID is bound as an empty string, which matches only documents whose
            // OrderID is empty.
            cmd.SqlCommand.Parameters.AddWithValue("@OrderID", OrderID ?? string.Empty);
            DataTable dt = DataProvider.Instance.GetTable(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand, "GetDeposits");
            return dt;
        }
        #endregion

        #region 我的财务对帐明细
        /// <summary>
        /// 我的财务对帐明细
        /// </summary>
        /// <param name="dateFrom">开始日期</param>
        /// <param name="dateTo">结束日期</param>
        /// <param name="accountID">账户</param>
        /// <returns></returns>
        public static System.Data.DataTable GetStatementByMyAccount(System.DateTime dateFrom, System.DateTime dateTo, string accountID)
        {
            // Same pattern as the other procedure wrappers: parameters in, first result set out,
            // renamed for the caller.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_StatementByMyAccount");
            cmd.AddParam("@StartDate", SqlDbType.DateTime, dateFrom);
            cmd.AddParam("@EndDate", SqlDbType.DateTime, dateTo);
            cmd.AddParam("@AccountID", SqlDbType.NVarChar, accountID);
            DataSet ds = DataProvider.Instance.GetDataSet(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
            ds.Tables[0].TableName = "StatementByMyAccount";
            return ds.Tables[0];
        }
        #endregion

        #region 取得货品明细账
        public static System.Data.DataTable GetStatementByGoods(System.DateTime dateFrom, System.DateTime dateTo, string goodsID, string warehouses)
        {
            // Mirrors GetBalalceByDays, with the same four arguments and NVarChar filters, but it
            // calls the per-goods statement procedure.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_StatementByGoods");
            cmd.AddParam("@StartDate", SqlDbType.DateTime, dateFrom);
            cmd.AddParam("@EndDate", SqlDbType.DateTime, dateTo);
            cmd.AddParam("@GoodsID", SqlDbType.NVarChar, goodsID);
            cmd.AddParam("@Warehouses", SqlDbType.NVarChar, warehouses);
            DataSet ds = DataProvider.Instance.GetDataSet(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
            ds.Tables[0].TableName = "GetStatementByGoods";
            return ds.Tables[0];
        }
        #endregion

        #region 取得服务器时间
        /// <summary>
        /// 取得服务器时间,有时间优化处理
        /// </summary>
        static double _SetverDateTimeUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
        /// <summary>
        /// Both static fields are shared by every caller in the process. The MinValue start forces
        /// a database read on the first call, whatever the update-time field holds.
        /// </summary>
        static DateTime _SetverDateTime = DateTime.MinValue;//开始时间,为了取实时动的服务器时间,如果连续调用,去读取本地时间
        public  static DateTime GetServerDateTime()
        {
            // The stored update time is a yyyyMMddHHmmss number, so this gap is a difference of
            // digits, not seconds. Within one minute it counts seconds. From hh:mm:30 to
            // hh:(mm+1):00 it rises by 70, so a refresh can come after only 30 seconds. Between
            // refreshes the same stored value is returned; it does not advance.
            if (_SetverDateTime == DateTime.MinValue || Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss")) - _SetverDateTimeUpdateTime > 60)
            {
                // The refresh time is recorded before the query runs. If the query throws, the old
                // server time is kept and the next check is measured from this new stamp.
                _SetverDateTimeUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
                string SqlStr ="SELECT GETDATE()";
                SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr);
                // The scalar from SELECT GETDATE() on the data database becomes the cached time.
                object obj = DataProvider.Instance.ExecuteScalar(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
                _SetverDateTime = Convert.ToDateTime(obj);
            }
            return _SetverDateTime;
        }
        #endregion

        #region 获取所有的系统配置信息
        /// <summary>
        /// 获取所有的系统配置
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetSysOptions()
        {
            // Options are read from the system database and filtered by the current user's
            // DataSetID. The table returned here is the shape SaveSysOptions writes back, so it
            // must contain isid, DataSetID, OptionID, OptionName and EditValue.
            DataTable dt = DataProvider.Instance.GetTable(Common.Loginer.CurrentUser.SysDBName, "SELECT * from tb_Options  where DataSetID='" + Common.Loginer.CurrentUser.DataSetID + "' ", "tb_Options");
            return dt;
        }
        #endregion

        #region  保存所有的系统配置信息
        /// <summary>
        /// 保存所有的系统配置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Boolean SaveSysOptions(System.Data.DataTable data)
        {
            #region 数据存入数据库
            //SQL语索变量赋值
            string SqlDelStr = "UPDATE tb_Options SET DataSetID=@DataSetID,OptionID=@OptionID,OptionName=@OptionName ,EditValue=@EditValue WHERE isid=@isid ";   //更新
            // SqlUpStr holds the DELETE and feeds cmdDelete. SqlDelStr above holds the UPDATE used
            // by cmdUpdate.
            string SqlUpStr = "DELETE tb_Options WHERE isid=@isid";   //删除
            string SqlInStr = "INSERT INTO tb_Options(DataSetID,OptionID,OptionName,EditValue) VALUES (@DataSetID,@OptionID,@OptionName,@EditValue)";  //新增
            //需要修改数据的链接
            System.Data.SqlClient.SqlConnection connUpdate = DataProvider.Instance.CreateConnection(Common.Loginer.CurrentUser.SysDBName);
            //修改 - 语句 -传递参数
            System.Data.SqlClient.SqlCommand cmdUpdate = new SqlCommand(SqlDelStr, connUpdate);
            // The fourth argument names the source column, so the adapter fills each parameter
            // from that column of the row being saved. isid selects the target row, and every
            // other column, DataSetID included, is rewritten.
            cmdUpdate.Parameters.Add("@isid", System.Data.SqlDbType.Int, 4, "isid");
            cmdUpdate.Parameters.Add("@DataSetID", System.Data.SqlDbType.VarChar, 30, "DataSetID");
            cmdUpdate.Parameters.Add("@OptionID", System.Data.SqlDbType.VarChar, 30, "OptionID");
            cmdUpdate.Parameters.Add("@OptionName", System.Data.SqlDbType.VarChar, 100, "OptionName");
            cmdUpdate.Parameters.Add("@EditValue", System.Data.SqlDbType.VarChar, 100, "EditValue");

            //删除 - 语句 -传递参数
            System.Data.SqlClient.SqlCommand cmdDelete = new SqlCommand(SqlUpStr, connUpdate);
            // Deletes match on isid alone.
            cmdDelete.Parameters.Add("@isid", System.Data.SqlDbType.Int, 4, "isid");

            //添加 - 语句 -传递参数
            System.Data.SqlClient.SqlCommand cmdInsert = new SqlCommand(SqlInStr, connUpdate);
            // isid is not sent on insert, so new rows depend on the database to supply it.
            cmdInsert.Parameters.Add("@DataSetID", System.Data.SqlDbType.VarChar, 30, "DataSetID");
            cmdInsert.Parameters.Add("@OptionID", System.Data.SqlDbType.VarChar, 30, "OptionID");
            cmdInsert.Parameters.Add("@OptionName", System.Data.SqlDbType.VarChar, 100, "OptionName");
            cmdInsert.Parameters.Add("@EditValue", System.Data.SqlDbType.VarChar, 100, "EditValue");


            //更新数据
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            // All three commands share one connection from CreateConnection. The adapter chooses
            // among them by each row's RowState, and unchanged rows are skipped.
            da.UpdateCommand = cmdUpdate;
            da.DeleteCommand = cmdDelete;
            da.InsertCommand = cmdInsert;
            // Update returns the number of rows affected. An update or delete that hits no row
            // raises DBConcurrencyException instead of producing a count.
            int count = da.Update(data);
            // A table with no pending changes gives zero, so it reports false even though nothing
            // failed.
            if (count > 0)
                return true;
            return false;

            #endregion
        }
        #endregion

        //取得未结清的单据
        public DataSet GetOrders(string goodsID, string WarehouseID)
        {
            StringBuilder SqlStr = new StringBuilder();
            // Nulls in Amount and Amount_Payment count as zero, so a document with both null is
            // left out. A null FinishFlag counts as unfinished.
            SqlStr.Append("select *,Amount_Balance from tb_Business  LEFT OUTER JOIN tb_Trader ON tb_Business.TraderID = tb_Trader.TraderID where ((isnull(Amount,0)-isnull(Amount_Payment,0))<>0) and (FinishFlag <> 'Y' or FinishFlag is null) ");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            // This query runs against the data database named on the instance's login.
            return DataProvider.Instance.GetDataSet(_Loginer.DataDBName, cmd.SqlCommand);
        }

        #region 取得当前客户上次采购明细
        /// <summary>
        /// 取得当前客户上次采购明细
        /// </summary>
        public System.Data.DataTable GetTraderLatelyGoodsPriceBy(string TraderID)
        {
            // The result holds one row per goods and batch for this trader, taken from approved
            // documents of any type.
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Append("select GoodsID,BatchNo,Price,Happenday ");
            SqlStr.Append("from tb_BusinessDetail a inner join tb_Business a1 on a.OrderID = a1.OrderID  ");
            SqlStr.Append("where  AppFlag = 'Y' ");
            SqlStr.Append(" and TraderID=@TraderID");
            // The correlated subquery keeps only the detail row with the highest isid for the same
            // trader, goods and batch. A null batch matches an empty one. For example, rows with
            // isid 10 and 25 for the same goods give only the row with isid 25.
            SqlStr.Append(" and a.isid = (select max(b.isid)  from tb_BusinessDetail b inner join tb_Business b1 on b.OrderID = b1.OrderID where AppFlag = 'Y' and a1.TraderID = b1.TraderID and a.GoodsID = b.GoodsID and isnull(a.BatchNo,'') = isnull(b.BatchNo,'') ) ");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            // A null trader ID is bound as an empty string, which matches only rows whose TraderID
            // is empty.
            cmd.SqlCommand.Parameters.AddWithValue("@TraderID", TraderID ?? string.Empty);
            return DataProvider.Instance.GetTable(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand, "tb_TraderLatelyGoodsPrice");
        }
        #endregion

        #region 取得当前客户商品价格调整
        /// <summary>
        /// 商品价格调整
        /// </summary>
        public System.Data.DataTable GetTraderAdjustPriceBy(string TraderID)
        {
            StringBuilder SqlStr = new StringBuilder();

            // Returns the approved detail rows of QO documents for this trader that are in force
            // today, judged by the database clock.
            SqlStr.Append("select tb_BusinessDetail.isid,tb_BusinessDetail.OrderID,GoodsID,Price,HappenDay ");
            SqlStr.Append("from tb_BusinessDetail inner join tb_Business on tb_BusinessDetail.OrderID=tb_Business.OrderID  ");
            SqlStr.Append("where tb_Business.OrderID like 'QO%' ");
            SqlStr.Append("and Convert(varchar,getdate(),112)>=Convert(varchar,Happenday,112) ");//格式为20101231 
            // Comparing in style 112 counts whole days, so a document is still valid on its
            // FinishDate. A null FinishDate is replaced by a far-future string, which leaves it
            // open-ended.
            SqlStr.Append("and Convert(varchar,getdate(),112)<=isnull(Convert(varchar,FinishDate,112),'29991231') ");
            SqlStr.Append(" and AppFlag='Y'");
            SqlStr.Append(" and TraderID=@TraderID");
            // Newest first, so the first row met for a goods comes from the most recent qualifying
            // document.
            SqlStr.Append(" Order By HappenDay desc,tb_BusinessDetail.OrderID desc,GoodsID");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            cmd.SqlCommand.Parameters.AddWithValue("@TraderID", TraderID ?? string.Empty);
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, "tb_TraderAdjustPrice");
        }
        #endregion

        #region 商品促销单体价格调整
        /// <summary>
        /// 商品促销单体价格调整
        /// </summary>
        public System.Data.DataTable GetShopPriceBy(string WarehouseID)
        {
            StringBuilder SqlStr = new StringBuilder();
            // Returns the approved, unfinished SP document prices for one warehouse that are
            // active right now, to the second.
            SqlStr.Append("select tb_BusinessDetail.OrderID,GoodsID,Price ");
            SqlStr.Append("from tb_BusinessDetail inner join tb_Business on tb_BusinessDetail.OrderID=tb_Business.OrderID  ");
            SqlStr.Append("where tb_Business.OrderID like 'SP%' ");
            SqlStr.Append("and Convert(varchar,getdate(),20)>=Convert(varchar,Happenday,20) ");//格式为2010-12-31 16:00:45
            // Style 20 output contains dashes, and the fallback does not. The strings are compared
            // character by character, so a current timestamp whose year starts with 20 sorts below
            // the fallback. A null FinishDate therefore never ends the window.
            SqlStr.Append("and Convert(varchar,getdate(),20)<=isnull(Convert(varchar,FinishDate,20),'299912310000') ");
            SqlStr.Append(" and AppFlag='Y'");
            // A null FinishFlag counts as unfinished, so only rows flagged 'Y' are excluded.
            SqlStr.Append(" and (FinishFlag <> 'Y' or FinishFlag is null) ");
            SqlStr.Append(" and WarehouseID=@WarehouseID");
            SqlStr.Append(" Order By HappenDay desc,tb_BusinessDetail.OrderID desc,GoodsID");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            // A null warehouse ID is bound as an empty string.
            cmd.SqlCommand.Parameters.AddWithValue("@WarehouseID", WarehouseID ?? string.Empty);
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, "tb_ShopPrice");
        }
        #endregion

        #region 订单跟踪报表

        /// <summary>
        /// 取得订单跟踪报表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetStatementByOrder()
        {
            // The procedure's first result set is renamed so callers can find it.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_StatementByOrder");
            cmd.AddParam("@TraderID", SqlDbType.NVarChar, "参数");
            DataSet ds = DataProvider.Instance.GetDataSet(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand);
            ds.Tables[0].TableName = "tb_StatementByOrder";
            return ds.Tables[0];
        }

        #endregion


        #region 取得当前客户销售记录

        #region 取得当前客户销售记录
        /// <summary>
        /// 取得当前客户销售记录
        /// </summary>
        public System.Data.DataTable GetSaledByTrader(string traderID, string connectedID)
        {
            // The window end is the cached server time, which can lag real time by up to the
            // refresh gap in GetServerDateTime.
            DateTime dateToday = GetServerDateTime();
            // 366 days back from the server date.
            DateTime dateFrom = dateToday.AddDays(Convert.ToDouble(-366));//计算一年的时间

            StringBuilder SqlStr = new StringBuilder();

            SqlStr.Append("select  isnull(tb_Business.ConnectedID,'') as ConnectedID,tb_Business.TraderID,tb_BusinessDetail.GoodsID,isnull(tb_BusinessDetail.BatchNo,'') as BatchNo,");
            /*一年内有购买的明细 begin*/
            SqlStr.Append("max(case when substring(tb_BusinessDetail.OrderID,1,2)='DO' then HappenDay else null end) as HappenDay_DO,");//为copy采购单
            // Qty_DO and Qty_DR add up the DO and DR quantities of each group separately.
            SqlStr.Append("sum((case when substring(tb_BusinessDetail.OrderID,1,2)='DO' then isnull(tb_BusinessDetail.Qty,0) else 0 end)) as Qty_DO,");
            SqlStr.Append("sum((case when substring(tb_BusinessDetail.OrderID, 1, 2) = 'DR' then isnull(tb_BusinessDetail.Qty, 0) else 0 end)) as Qty_DR,");//为copy销退单
            // Each quantity is signed by the document's IsAddStock and negated. If an outgoing row
            // carries -1 and a returning row 1, a sale of 5 and a return of 2 give 5 - 2 = 3.
            SqlStr.Append("sum(isnull(tb_BusinessDetail.Qty, 0) * tb_Business.IsAddStock * -1) as Qty_DO_DR ,");//copy销售单-销退单
            // Price is the highest price in the group, not the latest one.
            SqlStr.Append("max(isnull(tb_BusinessDetail.Price, 0)) as Price ");
            /*一年内有购买的明细 end*/

            SqlStr.Append(" from tb_BusinessDetail");
            // Detail rows with no matching header get Happenday 1900-01-01 through isnull. That
            // falls before the window, so they drop out.
            SqlStr.Append(" LEFT  OUTER JOIN  tb_Business ON tb_BusinessDetail.OrderID = tb_Business.OrderID");
            SqlStr.Append(" LEFT OUTER JOIN tb_Goods ON dbo.tb_BusinessDetail.GoodsID = dbo.tb_Goods.GoodsID ");
            SqlStr.Append(" WHERE (tb_BusinessDetail.OrderID like 'DO%' or tb_BusinessDetail.OrderID like 'DR%' ) and    Convert(varchar,isnull(tb_Business.Happenday,'1900-01-01'),112) >='" + Common.ConvertEx.ToCharYYYYMMDD(dateFrom) + "' ");/* 一年内的历史记录*/
            // An empty or null filter omits its clause. Both parameters are still bound below, as
            // empty strings when null.
            if (!string.IsNullOrEmpty(traderID)) SqlStr.Append(" and tb_Business.TraderID=@TraderID");
            if (!string.IsNullOrEmpty(connectedID)) SqlStr.Append(" and tb_Business.ConnectedID=@ConnectedID");
            // Grouping on isnull makes a null ConnectedID or BatchNo share a group with an empty
            // one.
            SqlStr.Append(" group by  isnull(tb_Business.ConnectedID,''),tb_Business.TraderID,tb_BusinessDetail.GoodsID,isnull(tb_BusinessDetail.BatchNo,'') ");

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            cmd.SqlCommand.Parameters.AddWithValue("@TraderID", traderID ?? string.Empty);
            cmd.SqlCommand.Parameters.AddWithValue("@ConnectedID", connectedID ?? string.Empty);
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, "tb_SaledByTrader");
        }
        #endregion
        #endregion

        #region 检查单据(月结)中使用产品
        /// <summary>
        /// 发票中使用产品信息(ProductCode使用相同的)
        /// </summary>
        public System.Data.DataTable GetUnAppBy(string OrderID, DateTime? docDateTo = null)
        {
            // Returns detail rows of other unapproved, stock-affecting documents that use the same
            // goods-and-batch key as the given order.
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Append(" SELECT A.*,B.GoodsName,B.Barcode,B.Specifications,B.Brand,isnull(B.TagPrice,0) as TagPrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount ");
            SqlStr.Append(" FROM tb_BusinessDetail A ");
            SqlStr.Append(" LEFT JOIN tb_Goods    B ON A.GoodsID=B.GoodsID   ");
            SqlStr.Append(" LEFT JOIN tb_Business C ON A.OrderID=C.OrderID   ");
            // A null AppFlag fails AppFlag <> 'Y', so such documents are excluded. Filtering on C
            // also drops details that have no header.
            SqlStr.Append(" WHERE  C.AppFlag <> 'Y' and C.IsAddStock <>0     ");
            
            SqlStr.Append(" and A.OrderID <> @OrderID");
            // With no docDateTo there is no upper date bound. When one is given, it is inclusive
            // by day.
            if (docDateTo != null) SqlStr.Append(" and Convert(varchar,C.HappenDay,112) <='" + Common.ConvertEx.ToCharYYYYMMDD(Convert.ToDateTime(docDateTo)) + "'");
            // The key joins GoodsID with the batch, and a null batch counts as empty. Rows of the
            // given order itself are excluded above.
            SqlStr.Append(" and(A.GoodsID + isnull(A.BatchNo, '')) in (select GoodsID + isnull(BatchNo, '') from tb_BusinessDetail where OrderID=@OrderID ) ");
            SqlStr.Append(" ORDER BY Queue ");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            cmd.SqlCommand.Parameters.AddWithValue("@OrderID", OrderID ?? string.Empty);
            return DataProvider.Instance.GetTable(Common.Loginer.CurrentUser.DataDBName, cmd.SqlCommand, "GetUnAppBy");
        }

        /// <summary>
        /// 发票中使用产品信息(ProductCode使用相同的)
        /// </summary>
        public System.Data.DataTable GetApprovedBy(string OrderID, DateTime? docDateFrom = null)
        {
            // Same lookup as GetUnAppBy, but over approved documents, and the result carries the
            // same table name.
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Append(" SELECT A.*,B.GoodsName,B.Barcode,B.Specifications,B.Brand,isnull(B.TagPrice,0) as TagPrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount ");
            SqlStr.Append(" FROM tb_BusinessDetail A ");
            SqlStr.Append(" LEFT JOIN tb_Goods    B ON A.GoodsID=B.GoodsID   ");
            SqlStr.Append(" LEFT JOIN tb_Business C ON A.OrderID=C.OrderID   ");
            SqlStr.Append(" WHERE  C.AppFlag = 'Y' and C.IsAddStock <>0     ");
           
            SqlStr.Append(" and A.OrderID <> @OrderID");
            // The lower bound is strict: documents dated on docDateFrom itself are excluded.
            if (docDateFrom != null) SqlStr.Append(" and Convert(varchar,C.HappenDay,112) >'" + Common.ConvertEx.ToCharYYYYMMDD(Convert.ToDateTime(docDateFrom)) + "'");
            SqlStr.Append(" and(A.GoodsID + isnull(A.BatchNo, '')) in (select GoodsID + isnull(BatchNo, '') from tb_BusinessDetail where OrderID=@OrderID ) ");
            SqlStr.Append(" ORDER BY Queue ");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            cmd.SqlCommand.Parameters.AddWithValue("@OrderID", OrderID ?? string.Empty);
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, "GetUnAppBy");
        }

        #endregion

        #region 账户余额
        /// <summary>
        /// 账户余额
        /// </summary>
        /// <param name="AccountID"></param>
        /// <returns></returns>
        public decimal GetMoneyBy(string AccountID)
        {
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Append("SELECT isnull(Balance,0) as Balance FROM tb_MyAccount WHERE AccountID=@AccountID");
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(SqlStr.ToString());
            cmd.SqlCommand.Parameters.AddWithValue("@AccountID", AccountID ?? string.Empty);
            // If no account matches, ExecuteScalar returns null and Convert.ToDecimal turns it
            // into 0. A null Balance is already 0 through isnull.
            return Convert.ToDecimal(DataProvider.Instance.ExecuteScalar(_Loginer.DataDBName, cmd.SqlCommand));
        }
        #endregion
         
    }
}
