/*
 * Holds the trader table's name, key and column names as string constants equal to their
 * identifiers. Nothing here states types or sizes; each value is only a column's name.
 */
namespace Models
{
    /// <summary>
    /// 客户、供应商、会员资料表
    /// </summary>
    public class tb_Trader
    {
        public const string __TableName = "tb_Trader";
        /// <summary>
        /// TraderID is also a column of tb_Account and tb_Business under the same name.
        /// </summary>
        public const string __KeyName = "TraderID";

        public const string TraderID = "TraderID";
        public const string TraderName = "TraderName";
        public const string TraderType = "TraderType";
        public const string TraderCategory = "TraderCategory";
        public const string ContactPerson = "ContactPerson";
        public const string Tel = "Tel";
        public const string Mobile = "Mobile";
        public const string Fax = "Fax";
        public const string QQ = "QQ";
        public const string Email = "Email";
        public const string Address = "Address";
        public const string City = "City";
        public const string Region = "Region";
        public const string Sex = "Sex";
        public const string Birthday = "Birthday";
        public const string JoinIn = "JoinIn";
        public const string IntroducePerson = "IntroducePerson";
        public const string Operator = "Operator";
        /// <summary>
        /// Discount also exists in tb_MyUser and as a name in tb_BusinessDetail, where it is not a
        /// table column.
        /// </summary>
        public const string Discount = "Discount";
        public const string CreditLimit = "CreditLimit";
        /// <summary>
        /// Balance and History_Balance, like Integral and History_Integral, are separate columns;
        /// the History_ prefix is part of each name.
        /// </summary>
        public const string Balance = "Balance";
        public const string History_Balance = "History_Balance";
        public const string TradeAmount = "TradeAmount";
        public const string Integral = "Integral";
        public const string History_Integral = "History_Integral";
        public const string TradeTimes = "TradeTimes";
        public const string LatelyTradeDate = "LatelyTradeDate";
        public const string PhotoImg = "PhotoImg";
        public const string InUse = "InUse";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
