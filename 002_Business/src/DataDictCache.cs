/*
 * Holds the business system's lookup data in one lazily created shared instance, reached through
 * the static Cache property. Fixed code lists (authority levels, flags, order types and so on) are
 * built in memory on first read and kept. Server-backed tables come from dalBaseDataDict, dalUser
 * and dalCommonService using Loginer.CurrentUser. Trader, Goods and Stock reload fully after five
 * minutes and otherwise pull only rows changed since a stored LastUpdateDate, no more than once
 * per ten seconds. RefreshCache, UpdateCacheRow and DeleteCacheRow edit those cached tables in
 * place, and GetCacheTableData picks the table by name.
 */
namespace Business
{
    using System;
    using System.Data;
    using Common;
    using Server.DataAccess;
    using Models;

    /// <summary>
    /// 以下是整个业务系统的字典和基本信息，首次访问时初始化并缓存
    /// 对于基础数据，包括客户、商品、库存等，会逐行缓存，每10秒钟同步一次变化的数据，每5分钟重新加载一次
    /// </summary>
    public class DataDictCache
    {
        /// <summary>
        /// Private, so outside code cannot create a second instance and goes through the Cache
        /// property instead.
        /// </summary>
        private DataDictCache()
        {
        }
        /// <summary>
        /// The shared instance. The getter creates it on first read, and the setter can replace it
        /// or set it to null so the next read builds and downloads a fresh one.
        /// </summary>
        public static DataDictCache Cache
        {
            set { _Cache = value; }
            get
            {
                if (_Cache == null)
                {
                    _Cache = new DataDictCache();
                    // Fills MyAccount, Warehouse and TableFields at creation, so those three
                    // properties have data as soon as Cache returns.
                    _Cache.DownloadBaseCacheData();
                }
                return DataDictCache._Cache;
            }
        }

        /// <summary>
        /// Backing field for BusinessTables. It stays null until the first get, and the setter can
        /// swap in a different table.
        /// </summary>
        private DataTable _BusinessTables = null;
        /// <summary>
        /// Maps each form to its key field and up to five physical tables, each paired with a
        /// display name. ModuleID groups the forms, with 1 for base data and 2 for documents.
        /// </summary>
        public DataTable BusinessTables
        {
            get
            {
                if (_BusinessTables == null)
                {
                    _BusinessTables = new DataTable();
                    _BusinessTables.Columns.Add("ModuleID", typeof(int));
                    _BusinessTables.Columns.Add("ModuleName");
                    _BusinessTables.Columns.Add("FormCaption");
                    _BusinessTables.Columns.Add("KeyFieldName");
                    _BusinessTables.Columns.Add("Table1");
                    _BusinessTables.Columns.Add("Table1Name");
                    _BusinessTables.Columns.Add("Table2");
                    _BusinessTables.Columns.Add("Table2Name");
                    _BusinessTables.Columns.Add("Table3");
                    _BusinessTables.Columns.Add("Table3Name");
                    _BusinessTables.Columns.Add("Table4");
                    _BusinessTables.Columns.Add("Table4Name");
                    _BusinessTables.Columns.Add("Table5");
                    _BusinessTables.Columns.Add("Table5Name");

                    // Rows.Add fills columns from the left, so a form with fewer tables leaves the
                    // remaining TableN/TableNName columns as DBNull. Goods uses three pairs, and
                    // the Trader row below uses one.
                    _BusinessTables.Rows.Add(1, "基础数据", "商品资料", "GoodsID", "tb_Goods", "基础资料", "tb_GoodsColor", "颜色资料", "tb_GoodsBarcode", "条码资料");
                    _BusinessTables.Rows.Add(1, "基础数据", "客户资料", "TraderID", "tb_Trader", "客户资料");

                    _BusinessTables.Rows.Add(2, "单据数据", "业务单据", "OrderID", "tb_Business", "单据主表", "tb_BusinessDetail", "单据明细");
                    _BusinessTables.Rows.Add(2, "单据数据", "财务单据", "OrderID", "tb_Account", "单据主表");
                }

                return _BusinessTables;
            }
            set { _BusinessTables = value; }
        }

        /// <summary>
        /// Stays null until DownloadBaseCacheData stores the third table of the downloaded DataSet
        /// here, renamed "TableFields".
        /// </summary>
        private DataTable _TableFields = null;
        /// <summary>
        /// 表字段（类型、名称等）
        /// </summary>
        public DataTable TableFields
        {
            get
            {
                return _TableFields;
            }
        }

        /// <summary>
        /// Set only by DownloadBaseCacheData, from the first downloaded table. GetCacheTableData
        /// returns it for the tb_MyAccount name.
        /// </summary>
        private DataTable _MyAccount = null;
        /// <summary>
        /// 帐本（财务类）
        /// </summary>
        public DataTable MyAccount
        {
            get
            {
                return _MyAccount;
            }
        }

        /// <summary>
        /// Set only by DownloadBaseCacheData, from the second downloaded table. RefreshCache and
        /// the row methods can reach it through the tb_Warehouse name.
        /// </summary>
        private DataTable _Warehouse = null;
        /// <summary>
        /// 仓库（存储类）
        /// </summary>
        public DataTable Warehouse
        {
            get
            {
                return _Warehouse;
            }
        }

        private DataTable _MyUser = null;
        /// <summary>
        /// Time of the last user load, stored as the local time written as the digits
        /// yyyyMMddHHmmss and read as a double. It starts at construction time, but the null check
        /// below still forces the first load.
        /// </summary>
        private double _MyUserLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
        /// <summary>
        /// 员工资料,每隔5分钟重新加载一次
        /// </summary>
        public DataTable MyUser
        {
            get
            {
                // Reloads when nothing is cached yet or when the current time, in the same digit
                // form, exceeds the stored number by more than 5 * 60. Otherwise it returns the
                // cached table without a server call.
                if (_MyUser == null || Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss")) - _MyUserLastUpdateTime > 5 * 60)//5分钟
                {
                    _MyUserLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
                    // Loads users for the logged-in user's DataSetID. Because the timestamp is set
                    // first, a failed load still delays the next attempt.
                    _MyUser = new dalUser(Loginer.CurrentUser).GetUsers(Loginer.CurrentUser.DataSetID);
                }
 
                return _MyUser;
            }
            set { _MyUser = value; }
        }

        private DataTable _SystemOptions = null;
        /// <summary>
        /// Same digit-number timestamp scheme as the MyUser fields, applied to the system options
        /// table.
        /// </summary>
        private double _SystemOptionsLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
        /// <summary>
        /// 系统设置选项,每隔5分钟重新加载一次
        /// </summary>
        public DataTable SystemOptions
        {
            get
            {
                if (_SystemOptions == null || Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss")) - _SystemOptionsLastUpdateTime > 5 * 60)//5分钟
                {
                    _SystemOptionsLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
                    // Loaded through the static service and not tied to the current user, unlike
                    // the MyUser load.
                    _SystemOptions = dalCommonService.GetSysOptions();
                }

                return _SystemOptions;
            }
            set { _SystemOptions = value; }
        }

        private DataTable _OnlineUsers = null;
        /// <summary>
        /// Same digit-number timestamp scheme as the MyUser fields, applied to the online user
        /// list.
        /// </summary>
        private double _OnlineUsersLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
        /// <summary>
        /// 在线用户,每隔5分钟重新加载一次
        /// </summary>
        public DataTable OnlineUsers
        {
            get
            {
                if (_OnlineUsers == null || Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss")) - _OnlineUsersLastUpdateTime > 5 * 60)//5分钟
                {
                    _OnlineUsersLastUpdateTime = Convert.ToDouble(DateTime.Now.ToString("yyyyMMddHHmmss"));
                    // Queries online users across the current login's system and data databases,
                    // passing an empty string as the third argument.
                    _OnlineUsers = dalUser.GetOnlineUsers(Loginer.CurrentUser.SysDBName, Loginer.CurrentUser.DataDBName, "");
                }
                
                return _OnlineUsers;
            }
            set { _OnlineUsers = value; }
        }

        /// <summary>
        /// Cached trader table. It is null until the Trader getter first runs, so GetCacheTableData
        /// returns null for tb_Trader before that.
        /// </summary>
        private DataTable _Trader = null;
        /// <summary>
        /// Time of the last full or incremental read. It decides whether the next get reloads
        /// fully, syncs incrementally or returns the cache as is.
        /// </summary>
        private DateTime _TraderLastReadDateTime = DateTime.Now;
        /// <summary>
        /// Sync point: the newest LastUpdateDate seen so far. It is passed to the server so that
        /// only rows changed after it are returned.
        /// </summary>
        private DateTime? TraderLastUpdateDate = null;
        /// <summary>
        /// 客户/供货 往来单位
        /// </summary>
        public DataTable Trader
        {
            get
            {
                // Elapsed time since the last read. For example, 4 s returns the cache untouched,
                // 30 s runs an incremental sync, and 301 s runs a full reload.
                TimeSpan span = DateTime.Now.Subtract(_TraderLastReadDateTime);
                // A null date asks the server for the whole table, which replaces the cached
                // DataTable object entirely.
                if (_Trader == null || span.TotalSeconds > 5 * 60) //5分钟重新加载一次
                {
                    _TraderLastReadDateTime = DateTime.Now;
                    _Trader = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName(tb_Trader.__TableName, null);
                    // The sync point is taken from the last row of the full load. An empty result
                    // leaves the previous value, which may still be null.
                    if (_Trader.Rows.Count > 0)
                        TraderLastUpdateDate = ConvertEx.ToDateTime(_Trader.Rows[_Trader.Rows.Count - 1]["LastUpdateDate"]);
                }
                else if (span.TotalSeconds > 10)//10秒钟从后台同步一次数据
                {
                    // Incremental sync. The read time is reset first, then rows changed since
                    // TraderLastUpdateDate are fetched.
                    _TraderLastReadDateTime = DateTime.Now;
                    DataTable dt = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName(tb_Trader.__TableName, TraderLastUpdateDate);
                    // All changed rows are removed by TraderID before any are re-added. A modified
                    // trader therefore ends up as one current row and not a duplicate, and a new
                    // trader simply has nothing to remove.
                    foreach (DataRow dr in dt.Rows)
                        DeleteCacheRow(tb_Trader.__TableName, tb_Trader.TraderID, dr[tb_Trader.TraderID].ToString());
                    foreach (DataRow dr in dt.Rows)
                    {
                        UpdateCacheRow(dr, UpdateType.Insert, tb_Trader.__TableName, tb_Trader.TraderID);
                        // The explicit null test is needed because comparing a DateTime with a
                        // null DateTime? is false, so the first row would otherwise never set the
                        // sync point. The value only moves forward, to the maximum seen.
                        if ((ConvertEx.ToDateTime(dr["LastUpdateDate"]) > TraderLastUpdateDate) || TraderLastUpdateDate == null)
                            TraderLastUpdateDate = ConvertEx.ToDateTime(dr["LastUpdateDate"]);
                    }
                }
                return _Trader;
            }
        }

        private DataTable _Goods = null;
        private DateTime _GoodsLastReadDateTime = DateTime.Now;
        /// <summary>
        /// Sync point for Goods, used the same way as TraderLastUpdateDate.
        /// </summary>
        private DateTime? GoodsLastUpdateDate = null;
        /// <summary>
        /// 商品资料
        /// 逐行缓存，只缓存变化的
        /// </summary>
        public DataTable Goods
        {
            get
            {
                // Same 10-second and 5-minute timing as Trader, tracked by _GoodsLastReadDateTime.
                TimeSpan span = DateTime.Now.Subtract(_GoodsLastReadDateTime);
                if (_Goods == null || span.TotalSeconds > 5 * 60) //5分钟重新加载一次
                {
                    _GoodsLastReadDateTime = DateTime.Now;
                    _Goods = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName(tb_Goods.__TableName, null);
                    if (_Goods.Rows.Count > 0)
                        GoodsLastUpdateDate = ConvertEx.ToDateTime(_Goods.Rows[_Goods.Rows.Count - 1]["LastUpdateDate"]);
                }
                else if (span.TotalSeconds > 10)//10秒钟从后台同步一次数据
                {
                    _GoodsLastReadDateTime = DateTime.Now;
                    //服务器端获取修改过的或新增的数据
                    DataTable dt = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName(tb_Goods.__TableName, GoodsLastUpdateDate);
                    //易损耗数据，移除原有数据（删除或修改）
                    foreach (DataRow dr in dt.Rows)
                        DeleteCacheRow(tb_Goods.__TableName, tb_Goods.__KeyName, dr["GoodsID"].ToString());
                    //加入新数据（增加或修改）
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Re-adds each changed row through UpdateCacheRow. That call looks up the
                        // table by name again, and the name resolves to _Goods.
                        UpdateCacheRow(dr, UpdateType.Insert, tb_Goods.__TableName, tb_Goods.__KeyName);
                        if ((ConvertEx.ToDateTime(dr["LastUpdateDate"]) > GoodsLastUpdateDate) || GoodsLastUpdateDate == null)
                            GoodsLastUpdateDate = ConvertEx.ToDateTime(dr["LastUpdateDate"]);
                    }
                }
                return _Goods;
            }
        }

        /// <summary>
        /// Stock has no single key column. A row is identified by GoodsID, BatchNo and WarehouseID
        /// together.
        /// </summary>
        private DataTable _Stock = null;
        private DateTime _StockLastReadDateTime = DateTime.Now;
        private DateTime? StockLastUpdateDate = null;
        /// <summary>
        /// 实时库存资料
        /// 逐行缓存，只缓存变化的数据
        /// </summary>
        public DataTable Stock
        {
            get
            {
                TimeSpan span = DateTime.Now.Subtract(_StockLastReadDateTime);
                if (_Stock == null || span.TotalSeconds > 5 * 60) //5分钟重新加载一次
                {
                    _StockLastReadDateTime = DateTime.Now;
                    // The literal "tb_Stock" must match the name tested in GetCacheTableData, or
                    // RefreshCache and the row methods will not find this table.
                    _Stock = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName("tb_Stock", null);
                    if (_Stock.Rows.Count > 0)
                        StockLastUpdateDate = ConvertEx.ToDateTime(_Stock.Rows[_Stock.Rows.Count - 1]["LastUpdateDate"]);
                }
                else if (span.TotalSeconds > 10)//10秒钟从后台同步一次数据
                {
                    // Incremental sync. For each changed row, every cached row with the same
                    // GoodsID, BatchNo and WarehouseID is selected and removed. Single quotes are
                    // doubled so values such as O'Neil stay valid inside the Select filter.
                    _StockLastReadDateTime = DateTime.Now;

                    //服务器端获取修改过的或新增的数据
                    DataTable dt = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName("tb_Stock", StockLastUpdateDate);
                    //易损耗数据，移除原有数据（删除或修改）
                    foreach (DataRow dr in dt.Rows)
                        foreach (DataRow old in _Stock.Select(string.Format("GoodsID='{0}' and BatchNo='{1}' and WarehouseID='{2}'",
                            dr["GoodsID"].ToString().Replace("'", "''"), dr["BatchNo"].ToString().Replace("'", "''"), dr["WarehouseID"].ToString().Replace("'", "''"))))
                            _Stock.Rows.Remove(old);
                    
                    // When the server reports no changes, nothing is imported and the sync point
                    // stays the same.
                    if (dt.Rows.Count > 0)
                    {
                        // Resets the Goods read timer, not the Stock one.
                        _GoodsLastReadDateTime = DateTime.Now;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // ImportRow copies the server row into _Stock, schema and values
                            // included, without going through UpdateCacheRow.
                            _Stock.ImportRow(dr);
                            if ((ConvertEx.ToDateTime(dr["LastUpdateDate"]) > StockLastUpdateDate) || StockLastUpdateDate == null)
                                StockLastUpdateDate = ConvertEx.ToDateTime(dr["LastUpdateDate"]);
                        }
                        // Commits the removals and imports so the cached rows carry no pending
                        // RowState.
                        _Stock.AcceptChanges();
                    }
                }
                return _Stock;
            }
        }

        /// <summary>
        /// Authority levels 0, 1 and 2, built once on first read.
        /// </summary>
        private DataTable _Authority = null;
        /// <summary>
        /// 权限
        /// 0：无
        /// 1：查看
        /// 2：编辑
        /// </summary>
        public DataTable Authority
        {
            get
            {
                if (_Authority == null)
                {
                    _Authority = new DataTable();
                    _Authority.Columns.Add("AuthorityValue", typeof(Int32));
                    _Authority.Columns.Add("AuthorityName");

                    _Authority.Rows.Add(0, "[无]");
                    _Authority.Rows.Add(1, "查看");
                    _Authority.Rows.Add(2, "编辑");
                }

                return _Authority;
            }
        }

        /// <summary>
        /// Permission items as bit values, with each real action a distinct power of two. A
        /// combined right is their sum: 新增 + 修改 + 删除 = 1 + 2 + 4 = 7, and bit 4 can be tested with
        /// value &amp; 4.
        /// </summary>
        private DataTable _AuthorityItem = null;
        /// <summary>
        /// 权限项目
        /// None、保存、取消：0
        /// 新增：1
        /// 修改：2
        /// 删除：4
        /// 审核：8
        /// 反审核：16
        /// 打印：32
        /// 打印设计：64
        /// 复制：128
        /// 查看：256
        /// 扩展1：512
        /// 扩展2：1024
        /// 扩展3：2048
        /// 扩展4：4096
        /// 扩展5：8192
        /// </summary>
        public DataTable AuthorityItem
        {
            get
            {
                if (_AuthorityItem == null)
                {
                    _AuthorityItem = new DataTable();
                    _AuthorityItem.Columns.Add("AuthorityName");
                    _AuthorityItem.Columns.Add("AuthorityValue", typeof(Int32));

                    // None, 保存 and 取消 share value 0, so they set no bit and add nothing when
                    // values are combined.
                    _AuthorityItem.Rows.Add("None", 0);
                    _AuthorityItem.Rows.Add("保存", 0);
                    _AuthorityItem.Rows.Add("取消", 0);

                    _AuthorityItem.Rows.Add("新增", 1);
                    _AuthorityItem.Rows.Add("修改", 2);
                    _AuthorityItem.Rows.Add("删除", 4);
                    _AuthorityItem.Rows.Add("审核", 8);
                    _AuthorityItem.Rows.Add("反审核", 16);
                    _AuthorityItem.Rows.Add("打印", 32);
                    _AuthorityItem.Rows.Add("打印设计", 64);
                    _AuthorityItem.Rows.Add("复制", 128);
                    _AuthorityItem.Rows.Add("查看", 256);
                    _AuthorityItem.Rows.Add("Extend1", 512);
                    _AuthorityItem.Rows.Add("Extend2", 1024);
                    _AuthorityItem.Rows.Add("Extend3", 2048);
                    _AuthorityItem.Rows.Add("Extend4", 4096);
                    _AuthorityItem.Rows.Add("Extend5", 8192);
                }

                return _AuthorityItem;
            }
        }

        /// <summary>
        /// Custom menu captions per menu name. The TagValue numbers 2 and 512 are the same as 修改
        /// and Extend1 in AuthorityItem.
        /// </summary>
        private DataTable _FormTagCustomName = null;
        /// <summary>
        /// 自定义菜单名称
        /// </summary>
        public DataTable FormTagCustomName
        {
            get
            {
                if (_FormTagCustomName == null)
                {
                    _FormTagCustomName = new DataTable();
                    _FormTagCustomName.Columns.Add("MenuName");
                    _FormTagCustomName.Columns.Add("TagValue", typeof(Int32));
                    _FormTagCustomName.Columns.Add("TagName");

                    _FormTagCustomName.Rows.Add("menuItemUserAuth", 2, "设置");
                    _FormTagCustomName.Rows.Add("menuItemAdjust", 512, "完成签收");
                    _FormTagCustomName.Rows.Add("menuItemUserAuth", 2, "编辑(限管理员)");

                    _FormTagCustomName.Rows.Add("menuPurchaseOrder", 512, "完成状态");
                    _FormTagCustomName.Rows.Add("menuSalesOrder", 512, "完成状态");
                }
                return _FormTagCustomName;
            }
        }

        /// <summary>
        /// TypeValue is the number of decimal places to keep, where 0 means round to an integer and
        /// 4 keeps four decimals.
        /// </summary>
        private DataTable _RoundToDecimalType = null;
        /// <summary>
        /// 四舍五入规则
        /// 0:四舍五入到整数
        /// 1:保留一位小数
        /// 2:保留两位小数
        /// 3:保留三位小数
        /// 4:保留四位小数
        /// </summary>
        public DataTable RoundToDecimalType
        {
            get
            {
                if (_RoundToDecimalType == null)
                {
                    _RoundToDecimalType = new DataTable();
                    _RoundToDecimalType.Columns.Add("TypeValue", typeof(Int32));
                    _RoundToDecimalType.Columns.Add("TypeDescription");

                    _RoundToDecimalType.Rows.Add(0, "四舍五入取整");
                    _RoundToDecimalType.Rows.Add(1, "保留一位小数");
                    _RoundToDecimalType.Rows.Add(2, "保留两位小数");
                    _RoundToDecimalType.Rows.Add(3, "保留三位小数");
                    _RoundToDecimalType.Rows.Add(4, "保留四位小数");
                }
                return _RoundToDecimalType;
            }
        }

        /// <summary>
        /// Holds five status codes: Y, N, U, V and E.
        /// </summary>
        private DataTable _AppFlag = null;
        /// <summary>
        /// 审单标志
        /// Y:已审核
        /// N：未审核
        /// </summary>
        public DataTable AppFlag
        {
            get
            {
                if (_AppFlag == null)
                {
                    _AppFlag = new DataTable();
                    _AppFlag.Columns.Add("AppFlag");
                    _AppFlag.Columns.Add("FlagState");

                    _AppFlag.Rows.Add("Y", "已审核");
                    _AppFlag.Rows.Add("N", "未审核");
                    _AppFlag.Rows.Add("U", "已使用");
                    _AppFlag.Rows.Add("V", "已作废");
                    _AppFlag.Rows.Add("E", "已过期");
                }
                return _AppFlag;
            }
        }

        /// <summary>
        /// Finished flag codes Y and N with their display text.
        /// </summary>
        private DataTable _FinishFlag = null;
        /// <summary>
        /// 完成标志
        /// Y:已完成
        /// N：未完成
        /// </summary>
        public DataTable FinishFlag
        {
            get
            {
                if (_FinishFlag == null)
                {
                    _FinishFlag = new DataTable();
                    _FinishFlag.Columns.Add("FinishFlag");
                    _FinishFlag.Columns.Add("FlagState");

                    _FinishFlag.Rows.Add("Y", "已完成");
                    _FinishFlag.Rows.Add("N", "未完成");
                }
                return _FinishFlag;
            }
        }

        /// <summary>
        /// Sign-for flag codes Y and N with their display text.
        /// </summary>
        private DataTable _SignFor = null;
        /// <summary>
        /// 签收标志
        /// Y:已签收
        /// N:未签收
        /// </summary>
        public DataTable SignFor
        {
            get
            {
                if (_SignFor == null)
                {
                    _SignFor = new DataTable();
                    _SignFor.Columns.Add("SignForFlag");
                    _SignFor.Columns.Add("SignForState");

                    _SignFor.Rows.Add("Y", "已签收");
                    _SignFor.Rows.Add("N", "未签收");
                }
                return _SignFor;
            }
        }

        /// <summary>
        /// Product categories. AttributeCode is the key, with a Chinese name, an English name and
        /// short display text for each.
        /// </summary>
        private DataTable _ProductAttributes = null;
        /// <summary>
        /// 产品分类：商品、服务、费用、促销
        /// </summary>
        public DataTable ProductAttributes
        {
            get
            {
                if (_ProductAttributes == null)
                {
                    _ProductAttributes = new DataTable();
                    _ProductAttributes.Columns.Add("AttributeCode");
                    _ProductAttributes.Columns.Add("AttributeName");
                    _ProductAttributes.Columns.Add("EnglishName");
                    _ProductAttributes.Columns.Add("AttributeText");

                    _ProductAttributes.Rows.Add("Goods", "商品档案", "Goods Information", "商品");
                    _ProductAttributes.Rows.Add("Service", "服务项目", "Service Project", "服务");
                    _ProductAttributes.Rows.Add("Cost", "费用项目", "Other Cost Project", "费用");
                    _ProductAttributes.Rows.Add("Promotion", "促销活动", "Sale Promotion", "促销");
                }

                return _ProductAttributes;
            }
        }

        /// <summary>
        /// TransferID is an Int32 column, so the "-1" added below is converted to the integer -1
        /// when the row is stored.
        /// </summary>
        private DataTable _TransferType = null;
        /// <summary>
        /// Account表TransferID字段
        /// 1:转账存入
        /// -1:转账取出
        /// 0:转账
        /// </summary>
        public DataTable TransferType
        {
            get
            {
                if (_TransferType == null)
                {
                    _TransferType = new DataTable();
                    _TransferType.Columns.Add("TransferID", typeof(Int32));
                    _TransferType.Columns.Add("TransferName");
                    _TransferType.Rows.Add(0, "资金转账");
                    _TransferType.Rows.Add(1, "资金存入");
                    _TransferType.Rows.Add("-1", "资金取出");
                }

                return _TransferType;
            }
        }

        /// <summary>
        /// Document code prefixes and their display names. Each four-letter code is two of the
        /// two-letter codes joined, for example DOSO is DO followed by SO, and ARDO is AR followed
        /// by DO.
        /// </summary>
        private DataTable _OrderType = null;
        /// <summary>
        /// 单据名称与单据编号列表
        /// </summary>
        public DataTable OrderType
        {
            get
            {
                if (_OrderType == null)
                {
                    _OrderType = new DataTable();
                    _OrderType.Columns.Add("Header");
                    _OrderType.Columns.Add("OrderType");
                    _OrderType.Rows.Add("DO", "销售出货");
                    _OrderType.Rows.Add("ER", "采购退货");
                    _OrderType.Rows.Add("EI", "采购进货");
                    _OrderType.Rows.Add("DR", "客户退货");

                    _OrderType.Rows.Add("AP", "付款单");
                    _OrderType.Rows.Add("AR", "收款单");
                    _OrderType.Rows.Add("AT", "资金转账");
                    _OrderType.Rows.Add("OP", "日常收支");
                    _OrderType.Rows.Add("OR", "日常收入");

                    _OrderType.Rows.Add("AI", "库存调入");
                    _OrderType.Rows.Add("AO", "库存调出");
                    _OrderType.Rows.Add("IA", "库存报损");
                    _OrderType.Rows.Add("CS", "库存盘点");
                    _OrderType.Rows.Add("AS", "组装拆卸");

                    _OrderType.Rows.Add("PO", "采购订单");
                    _OrderType.Rows.Add("SO", "销售订单");
                    _OrderType.Rows.Add("DG", "客户订金");
                    _OrderType.Rows.Add("DP", "采购订金");
                    _OrderType.Rows.Add("RP", "售后服务");
                    _OrderType.Rows.Add("MR", "会员储值");

                    _OrderType.Rows.Add("PS", "店铺收银");
                    _OrderType.Rows.Add("EX", "积分兑换");
                    _OrderType.Rows.Add("GZ", "员工工资");
                    _OrderType.Rows.Add("DOSO", "订货出货");
                    _OrderType.Rows.Add("DOPS", "店铺收银");
                    _OrderType.Rows.Add("DOEX", "积分换购");
                    _OrderType.Rows.Add("EIPO", "订货入库");

                    _OrderType.Rows.Add("ARDO", "销售收款");
                    _OrderType.Rows.Add("ARSO", "销售订金");
                    _OrderType.Rows.Add("ARMR", "会员储值");
                    _OrderType.Rows.Add("ARRP", "售后服务");

                    _OrderType.Rows.Add("APEI", "采购付款");
                    _OrderType.Rows.Add("APPO", "采购订金");
                    _OrderType.Rows.Add("APDR", "退货付款");
                    _OrderType.Rows.Add("ARER", "退货收款");

                }

                return _OrderType;
            }
        }

        /// <summary>
        /// Stock-count types, full count and partial count, each with an explanatory remark.
        /// </summary>
        private DataTable _PdType = null;
        /// <summary>
        /// PdType盘点类型
        /// </summary>
        public DataTable PdType
        {
            get
            {
                if (_PdType == null)
                {
                    _PdType = new DataTable();
                    _PdType.Columns.Add("PdTypeID");
                    _PdType.Columns.Add("PdTypeName");
                    _PdType.Columns.Add("Remark");
                    _PdType.Rows.Add("AllCheck", "全盘", "所有商品一次盘完，更新整个库存。");
                    _PdType.Rows.Add("PartCheck", "抽盘", "部分盘点，只影响盘到的商品库存。");
                }
                return _PdType;
            }
        }

        /// <summary>
        /// Income and expense flag, with -1 for 支出 and 1 for 收入, stored as Int32.
        /// </summary>
        private DataTable _IsAddMoney = null;
        /// <summary>
        /// 收支标志，支持收入、支出二种情况
        /// </summary>
        public DataTable IsAddMoney
        {
            get
            {
                if (_IsAddMoney == null)
                {
                    _IsAddMoney = new DataTable();
                    _IsAddMoney.Columns.Add("IsAddMoney", typeof(Int32));
                    _IsAddMoney.Columns.Add("PaymentType");

                    _IsAddMoney.Rows.Add(-1, "支出");
                    _IsAddMoney.Rows.Add(1, "收入");
                }
                return _IsAddMoney;
            }
        }

        /// <summary>
        /// Yes/no lookup with codes Y and N.
        /// </summary>
        private DataTable _IsOrNot = null;
        /// <summary>
        /// 是或者否标志
        /// </summary>
        public DataTable IsOrNot
        {
            get
            {
                if (_IsOrNot == null)
                {
                    _IsOrNot = new DataTable();
                    _IsOrNot.Columns.Add("IsOrNot");
                    _IsOrNot.Columns.Add("IsOrNotName");

                    _IsOrNot.Rows.Add("Y", "是");
                    _IsOrNot.Rows.Add("N", "否");
                }
                return _IsOrNot;
            }
        }

        /// <summary>
        /// Log type codes and their display names, starting with None for unknown.
        /// </summary>
        private DataTable _LogType = null;
        /// <summary>
        /// 日志类型
        /// </summary>
        public DataTable LogType
        {
            get
            {
                if (_LogType == null)
                {
                    _LogType = new DataTable();
                    _LogType.Columns.Add("TypeID");
                    _LogType.Columns.Add("TypeName");

                    _LogType.Rows.Add("None", "未知");
                    _LogType.Rows.Add("Modify", "修改");
                    _LogType.Rows.Add("Delete", "删除");
                    _LogType.Rows.Add("AddNew", "新增");
                    _LogType.Rows.Add("Login", "登录");
                    _LogType.Rows.Add("Exit", "退出");
                    _LogType.Rows.Add("Approve", "审核");
                    _LogType.Rows.Add("UnDo", "反审核");
                }
                return _LogType;
            }
        }

        /// <summary>
        /// Trader categories. TraderType holds the short code, and Remark gives the pricing basis.
        /// </summary>
        private DataTable _TraderType = null;
        /// <summary>
        /// 往来单位类型
        /// </summary>
        public DataTable TraderType
        {
            get
            {
                if (_TraderType == null)
                {
                    _TraderType = new DataTable();
                    _TraderType.Columns.Add("TraderTypeName");
                    _TraderType.Columns.Add("TraderType");
                    _TraderType.Columns.Add("Remark");
                    _TraderType.Rows.Add("供应商", "SPL", "供货商，或者厂家等");
                    _TraderType.Rows.Add("零售客户", "CUS_RTL", "按零售价计算");
                    _TraderType.Rows.Add("批发客户", "CUS", "按批发价计算");
                }
                return _TraderType;
            }
        }

        /// <summary>
        /// 重新获取最新的缓存数据
        /// </summary>
        /// <param name="tableName"></param>
        public void RefreshCache(string tableName)
        {
            // Only the five tables known to GetCacheTableData can be refreshed. Any other name, or
            // a table not loaded yet, returns null and the method does nothing.
            DataTable dt = GetCacheTableData(tableName);
            if (dt != null)
            {
                // A null date asks the server for the whole table, not just recent changes.
                DataTable newDT = new dalBaseDataDict(Loginer.CurrentUser).GetDataDictByTableName(tableName, null);
                // Rows are cleared and re-imported into the existing DataTable, so any code
                // holding a reference to it sees the new rows. The read timers and LastUpdateDate
                // sync points are left untouched.
                dt.Rows.Clear();
                foreach (DataRow dr in newDT.Rows)
                    dt.ImportRow(dr);
                // Commits the cleared and imported rows so none are left in a pending state.
                dt.AcceptChanges();
            }
        }
        //重新获取常用缓存数据，刷新全局变量的值
        public void DownloadBaseCacheData()
        {
            // Expects at least three tables in the order MyAccount, Warehouse, TableFields. Each
            // is renamed to match the names that GetCacheTableData compares against.
            DataSet dicts = new dalBaseDataDict(Loginer.CurrentUser).DownloadDicts();
            _MyAccount = dicts.Tables[0];
            _MyAccount.TableName = tb_MyAccount.__TableName;
            _Warehouse = dicts.Tables[1];
            _Warehouse.TableName = tb_Warehouse.__TableName;
            _TableFields = dicts.Tables[2];
            _TableFields.TableName = "TableFields";
        }

        /// <summary>
        /// Resolves a table name to its backing field, not its property, so reading it never
        /// triggers a load. It returns null for unknown names and for tables whose getters have not
        /// run yet.
        /// </summary>
        private DataTable GetCacheTableData(string tableName)
        {
            DataTable dtCache = null;
            if (tableName == tb_Warehouse.__TableName)
                dtCache = _Warehouse;
            else if (tableName == tb_MyAccount.__TableName)
                dtCache = _MyAccount;
            else if (tableName == tb_Trader.__TableName)
                dtCache = _Trader;
            else if (tableName == tb_Goods.__TableName)
                dtCache = _Goods;
            else if (tableName == "tb_Stock")
                dtCache = _Stock;

            return dtCache;
        }

        /// <summary>
        /// 更新缓存
        /// </summary>
        /// <param name="newlyRow"></param>
        /// <param name="type"></param>
        /// <param name="tableName"></param>
        /// <param name="keyField"></param>
        public void UpdateCacheRow(DataRow newlyRow, UpdateType type, string tableName, string keyField)
        {
            // Insert appends a new row, and Update overwrites the first cached row with the same
            // key. Other UpdateType values and unknown table names change nothing.
            if (type == UpdateType.Insert)
            {
                DataTable dt = GetCacheTableData(tableName);
                if (dt != null)
                {
                    // NewRow gives a row with the cached table's schema, and the server row's
                    // values are copied into it before it is added.
                    DataRow newDr = dt.NewRow();
                    DataConverter.ReplaceDataRowChanges(newlyRow, newDr);//将服务器端返回的数据原样复制！
                    // The added row is left in the Added state, because no AcceptChanges is called
                    // here.
                    dt.Rows.Add(newDr);
                }
            }
            else if (type == UpdateType.Update)
            {
                DataTable dt = GetCacheTableData(tableName);
                if (dt != null)
                {
                    // A null key becomes an empty string before quotes are doubled, so the filter
                    // compares against ''.
                    string key = ConvertEx.ToString(newlyRow[keyField]);

                    DataRow[] drs = dt.Select(keyField + "='" + (key ?? string.Empty).Replace("'", "''") + "'");
                    // Only the first match is updated. If no row has the key, the update is
                    // dropped and no row is added.
                    if (drs.Length > 0)
                        DataConverter.ReplaceDataRowChanges(newlyRow, drs[0]);//将服务器端返回的数据原样复制！
                }
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="key"></param>
        public void DeleteCacheRow(string tableName, string keyField, string key)
        {
            // Removes every cached row whose keyField equals key, so duplicates go too. Unknown or
            // unloaded tables are skipped.
            DataTable dt = GetCacheTableData(tableName);
            if (dt != null)
            {
                // Single quotes in the key are doubled so it can sit inside the quoted Select
                // filter, and null is treated as an empty string.
                DataRow[] drs = dt.Select(keyField + "='" + (key ?? string.Empty).Replace("'", "''") + "'");
                foreach (DataRow dr in drs) dt.Rows.Remove(dr);
                // Commits the removals so the cache holds no pending deletions.
                dt.AcceptChanges();
            }
        }

        /// <summary>
        /// Backing field for the shared instance. The Cache getter fills it on first access.
        /// </summary>
        private static DataDictCache _Cache = null;
    }
}
