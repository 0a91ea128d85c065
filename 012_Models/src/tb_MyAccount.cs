/*
 * Holds the account table's name, key and column names as constants. AccountID, the key, is also a
 * tb_Account column. Balance, History_Balance and TradeTimes also exist in tb_Trader, and
 * IsAllowNegative in tb_Warehouse, each defined separately in its own class.
 */
namespace Models
{
    /// <summary>
    /// 资金账户表
    /// </summary>
    public class tb_MyAccount
    {
        public const string __TableName = "tb_MyAccount";
        public const string __KeyName = "AccountID";

        public const string AccountID = "AccountID";
        public const string AccountName = "AccountName";
        public const string AccountType = "AccountType";
        public const string Balance = "Balance";
        public const string History_Balance = "History_Balance";
        public const string History_BalanceDate = "History_BalanceDate";
        public const string TradeTimes = "TradeTimes";
        public const string History_TradeTimes = "History_TradeTimes";
        public const string IsAllowNegative = "IsAllowNegative";
        public const string IsSystem = "IsSystem";
        public const string InUse = "InUse";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
