/*
 * Keeps the current user's permission rows in one static, settable table that is null until
 * assigned; the three NamespaceDoc classes are empty.
 */
using System.Data;

namespace Core
{
    /// <summary>
    /// 当前用户的权限（tb_MyUserRole的行：AuthorityID菜单名、ModuleID、Authorities权限位值），登录时设置。
    /// </summary>
    public static class SystemAuthentication
    {
        public static DataTable UserAuthorities { get; set; }
    }
}

namespace Core.UI
{
    internal static class NamespaceDoc { }
}

namespace Core.DataAccess
{
    internal static class NamespaceDoc { }
}

namespace Core.UserLog
{
    internal static class NamespaceDoc { }
}
