/*
 * Holds the log table's name, key and column names. Its key is GUID rather than an identity or a
 * document number, and its TableName, KeyFieldName and KeyFieldValue columns are plain text names.
 */
namespace Models
{
    /// <summary>
    /// 操作日志表
    /// </summary>
    public class tb_Log
    {
        public const string __TableName = "tb_Log";
        public const string __KeyName = "GUID";

        public const string GUID = "GUID";
        public const string LogUser = "LogUser";
        public const string LogDate = "LogDate";
        public const string LogType = "LogType";
        public const string TableName = "TableName";
        public const string KeyFieldName = "KeyFieldName";
        public const string KeyFieldValue = "KeyFieldValue";
        public const string IsMaster = "IsMaster";
        public const string Remark = "Remark";
    }
}
