/*
 * Holds the user-permission table's name, identity key isid and column names; UserID matches
 * tb_MyUser's key by name, and ModuleID matches MenuItemTag's property.
 */
namespace Models
{
    /// <summary>
    /// 用户权限表
    /// </summary>
    public class tb_MyUserRole
    {
        public const string __TableName = "tb_MyUserRole";
        public const string __KeyName = "isid";

        [IdentityColumn]
        public const string isid = "isid";
        public const string UserID = "UserID";
        public const string ModuleID = "ModuleID";
        public const string AuthorityID = "AuthorityID";
        public const string AuthorityText = "AuthorityText";
        public const string AuthorityTipText = "AuthorityTipText";
        public const string Authorities = "Authorities";
    }
}
