/*
 * Copies values by name through reflection or between DataRows. Targets that cannot take a value
 * are skipped without error: a null object, a missing or read-only property, or a missing or
 * read-only column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// 数据转换：反射赋值、数据行复制。
    /// </summary>
    public static class DataConverter
    {
        /// <summary>给对象的属性赋值（按需转换类型）。</summary>
        public static void SetValueOfObject(object target, string propertyName, object value)
        {
            if (target == null) return;
            PropertyInfo p = target.GetType().GetProperty(propertyName);
            if (p == null || !p.CanWrite) return;
            // DBNull becomes null before the type check, so a nullable property receives null.
            if (value == DBNull.Value) value = null;
            if (value != null && !p.PropertyType.IsAssignableFrom(value.GetType()))
            {
                // Converts to the underlying type of a nullable property, e.g. the string "12"
                // into an `int?` property gives 12. `Convert.ChangeType` throws for values it
                // cannot convert.
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                value = Convert.ChangeType(value, t);
            }
            p.SetValue(target, value, null);
        }

        /// <summary>将源行中与目标行同名字段的值复制到目标行。</summary>
        public static void ReplaceDataRowChanges(DataRow source, DataRow target)
        {
            ReplaceDataRowChanges(source, target, "");
        }

        /// <summary>同上，跳过excludeColumns（逗号分隔）中的字段。</summary>
        public static void ReplaceDataRowChanges(DataRow source, DataRow target, string excludeColumns)
        {
            List<string> exclude = new List<string>();
            // Exclusions are trimmed and uppercased, so " isid, CreatedBy" skips ISID and
            // CREATEDBY in any letter case. A null or empty list excludes nothing.
            foreach (string s in (excludeColumns ?? "").Split(','))
                if (s.Trim() != "") exclude.Add(s.Trim().ToUpper());

            foreach (DataColumn col in source.Table.Columns)
            {
                if (exclude.Contains(col.ColumnName.ToUpper())) continue;
                DataColumn targetCol = target.Table.Columns[col.ColumnName];
                if (targetCol == null || targetCol.ReadOnly) continue;
                target[targetCol] = source[col];
            }
        }
    }
}
