using System;

namespace Models
{
    /// <summary>
    /// 自增列: 由数据库生成, SQL语句生成器插入和更新时不写入
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IdentityColumnAttribute : Attribute
    {
    }
}
