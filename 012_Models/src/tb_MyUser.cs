/*
 * Holds the user table's name, key and column names. Loginer has properties with the same names
 * for most of them, but its password property is UserPassword rather than Password, and
 * Commission, IsLocked and CreateTime have no Loginer counterpart.
 */
namespace Models
{
    /// <summary>
    /// 用户表
    /// </summary>
    public class tb_MyUser
    {
        public const string __TableName = "tb_MyUser";
        public const string __KeyName = "UserID";

        public const string UserID = "UserID";
        public const string UserName = "UserName";
        public const string Password = "Password";
        public const string FlagAdmin = "FlagAdmin";
        public const string Email = "Email";
        public const string Discount = "Discount";
        public const string Commission = "Commission";
        public const string HasCostPriceAuthority = "HasCostPriceAuthority";
        public const string Warehouses = "Warehouses";
        public const string Accounts = "Accounts";
        public const string IsLocked = "IsLocked";
        public const string CreateTime = "CreateTime";
        public const string DataSetID = "DataSetID";
    }
}
