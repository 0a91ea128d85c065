/*
 * Holds the data-set table's name, key and column names as constants. DataSetID, the key, is also
 * a tb_MyUser column and a Loginer property, as RegeditKey is. Loginer has no DBName but keeps
 * SysDBName and DataDBName.
 */
namespace Models
{
    /// <summary>
    /// 帐套(数据库)表
    /// </summary>
    public class tb_DataSet
    {
        public const string __TableName = "tb_DataSet";
        public const string __KeyName = "DataSetID";

        public const string DataSetID = "DataSetID";
        public const string DBName = "DBName";
        public const string DBVer = "DBVer";
        public const string OnlineLicences = "OnlineLicences";
        public const string RegeditKey = "RegeditKey";
        public const string Person = "Person";
        public const string Remark = "Remark";
        public const string InUse = "InUse";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
