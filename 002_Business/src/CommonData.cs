/*
 * Filters the cached table-field dictionary down to one table's rows and returns them as a
 * detached DataTable.
 */
using System.Data;

namespace Business
{
    /// <summary>
    /// 公共数据。
    /// </summary>
    public static class CommonData
    {
        /// <summary>表的字段定义（FieldName、DisplayName），取自字典缓存的TableFields。</summary>
        public static DataTable GetTableFieldsDef(string tableName, bool resetCurrent)
        {
            DataTable fields = DataDictCache.Cache.TableFields;
            // Quotes are doubled for the filter and null becomes empty; example O'Rder gives
            // TableName='O''Rder'.
            DataView view = new DataView(fields, "TableName='" + (tableName ?? "").Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            return view.ToTable();
        }
    }
}
