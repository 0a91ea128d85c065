/*
 * Names the table, its key and each column as string constants whose values repeat their
 * identifiers. Because they are const, the values are compiled into every caller, so changing one
 * means rebuilding each assembly that uses it.
 */
namespace Models
{
    /// <summary>
    /// 收付款等财务单据表
    /// </summary>
    public class tb_Account
    {
        public const string __TableName = "tb_Account";
        /// <summary>
        /// A literal equal to OrderID's value, not a reference to that constant, so if one changes
        /// the other must change with it.
        /// </summary>
        public const string __KeyName = "OrderID";

        public const string OrderID = "OrderID";
        public const string GUID = "GUID";
        public const string ConnectedID = "ConnectedID";
        public const string TraderID = "TraderID";
        public const string AccountID = "AccountID";
        public const string Operator = "Operator";
        public const string Amount = "Amount";
        public const string Integral = "Integral";
        public const string IsAddMoney = "IsAddMoney";
        public const string TransferID = "TransferID";
        public const string HappenDay = "HappenDay";
        public const string AppFlag = "AppFlag";
        public const string AppUser = "AppUser";
        public const string AppDate = "AppDate";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
