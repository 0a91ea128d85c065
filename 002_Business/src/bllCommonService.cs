/*
 * Static pass-through helpers that let forms read shared data from the data layer: orders, trader
 * and shop prices, statements, check status, account money, outstanding items, deposits, server
 * time and system options. Some methods create a dalCommonService bound to the current login user
 * and call its instance methods. The others call static dalCommonService methods that take no
 * user. No state is kept between calls, and each method returns what the data layer returns.
 */
using System;
using System.Data;
using Common;

namespace Business
{
    /// <summary>
    /// 这个服务主要是为了不同窗体之间数据重写交换的
    /// </summary>
    public class bllCommonService
    {
        #region 提交录单信息
        /// <summary>
        /// This is the one helper here that returns a whole DataSet rather than a single table,
        /// filtered by goods and warehouse.
        /// </summary>
        public static DataSet GetOrders(string goodsID, string WarehouseID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataSet ds = dalCommonService.GetOrders(goodsID, WarehouseID);

            return ds;
        }
        #endregion

        #region 最近交易商品单价
        /// <summary>
        /// Lookup by trader through a user-bound data-layer instance.
        /// </summary>
        public static DataTable GetTraderLatelyGoodsPriceBy(string TraderID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetTraderLatelyGoodsPriceBy(TraderID);

            return dataTable;
        }
        #endregion

        #region 厂商价格调整
        /// <summary>
        /// Also keyed only by trader, using a separate data-layer query from
        /// GetTraderLatelyGoodsPriceBy.
        /// </summary>
        public static DataTable GetTraderAdjustPriceBy(string TraderID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetTraderAdjustPriceBy(TraderID);

            return dataTable;
        }

        /// <summary>
        /// Keyed by warehouse rather than by trader.
        /// </summary>
        public static DataTable GetShopPriceBy(string WarehouseID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetShopPriceBy(WarehouseID);

            return dataTable;
        }
        #endregion

        #region 取单据对账情况
        /// <summary>
        /// Takes no filter; the data layer decides the scope of rows returned.
        /// </summary>
        public static DataTable GetStatementByOrder()
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetStatementByOrder();

            return dataTable;
        }
        #endregion

        #region 取某个关联单位的交易商品单价
        /// <summary>
        /// Both the trader and the connected unit are passed, so the result depends on the pair.
        /// </summary>
        public static DataTable GetSaledByTrader(string traderID, string connectedID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetSaledByTrader(traderID, connectedID);

            return dataTable;
        }
        #endregion

        #region 取单据核对情况
        /// <summary>
        /// HappenDay is optional; when it is omitted, null reaches the data layer.
        /// </summary>
        public static DataTable GetUnAppBy(string OrderID, DateTime? HappenDay = null)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetUnAppBy(OrderID, HappenDay);

            return dataTable;
        }

        /// <summary>
        /// Takes the same arguments as GetUnAppBy, including the optional HappenDay, but uses a
        /// separate data-layer query.
        /// </summary>
        public static DataTable GetApprovedBy(string OrderID, DateTime? HappenDay = null)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            DataTable dataTable = dalCommonService.GetApprovedBy(OrderID, HappenDay);

            return dataTable;
        }
        #endregion

        #region 合并账户查询
        /// <summary>
        /// Returns a single decimal for the account rather than a table.
        /// </summary>
        public static decimal GetMoneyBy(string AccountID)
        {
            Server.DataAccess.dalCommonService dalCommonService = new Server.DataAccess.dalCommonService(Common.Loginer.CurrentUser);
            decimal result = dalCommonService.GetMoneyBy(AccountID);

            return result;
        }
        #endregion

        #region 取顾客历史价格
        /// <summary>
        /// 取客户单的历史价格
        /// </summary>
        /// <returns></returns>
        public static DataTable GetHistoryPrice(string TraderID, string GoodsID)
        {
            // Calls a static data-layer method, so no user-bound instance is created.
            DataTable dataTable = Server.DataAccess.dalCommonService.GetHistoryPrice(TraderID, GoodsID);

            return dataTable;
        }
        #endregion

        #region 查询未清账
        public static DataTable SearchOutstanding(string keyString, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            // The keyword, date range and type string are forwarded unchanged.
            DataTable dataTable = Server.DataAccess.dalCommonService.SearchOutstanding(keyString, dateFrom, dateTo, outstandingType);

            return dataTable;
        }
        #endregion

        #region 取服务器当前时间
        public static DateTime GetServerDateTime()
        {
            // Gives forms the same server clock that bllBusiness and bllMyAccount use for their
            // timestamps.
            return Server.DataAccess.dalCommonService.GetServerDateTime();
        }
        #endregion

        #region 哪些天库存为负数
        public static DataTable GetBalalceByDays(DateTime DateFrom, DateTime DateTo, string goodsid, string warehouses)
        {
            // The warehouses are passed as one string, not as a list.
            DataTable dataTable = Server.DataAccess.dalCommonService.GetBalalceByDays(DateFrom, DateTo, goodsid, warehouses);

            return dataTable;
        }
        #endregion

        #region 账户明细
        public static DataTable GetStatementByMyAccount(DateTime dateFrom, DateTime dateTo, string accountID)
        {
            // The statement covers one account over the given date range.
            DataTable dataTable = Server.DataAccess.dalCommonService.GetStatementByMyAccount(dateFrom, dateTo, accountID);

            return dataTable;
        }
        #endregion

        #region 商品明细
        public static DataTable GetStatementByGoods(DateTime dateFrom, DateTime dateTo, string goodsID, string warehouses)
        {
            // Takes the same date range and single warehouses string as GetBalalceByDays, but is
            // keyed by goods.
            DataTable dataTable = Server.DataAccess.dalCommonService.GetStatementByGoods(dateFrom, dateTo, goodsID, warehouses);

            return dataTable;
        }
        #endregion

        #region 开单时填写的预收、付款
        public static DataTable GetDeposits(string OrderID)
        {
            // Deposits are looked up by order number only.
            DataTable dataTable = Server.DataAccess.dalCommonService.GetDeposits(OrderID);

            return dataTable;
        }
        #endregion

        #region 系统参数

        public static DataTable GetSysOptions()
        {
            // System options are read as one table.
            return Server.DataAccess.dalCommonService.GetSysOptions();
        }

        public static bool SaveSysOptions(DataTable data)
        {
            // The whole options table is handed back, and the data layer's success flag is
            // returned.
            return Server.DataAccess.dalCommonService.SaveSysOptions(data);
        }
        #endregion
    }
}
