/*
 * Holds the attachment table's name, key and column names as constants; the key is isid, the one
 * column marked IdentityColumn.
 */
namespace Models
{
    /// <summary>
    /// 单据附件表
    /// </summary>
    public class tb_AttachFile
    {
        public const string __TableName = "tb_AttachFile";
        public const string __KeyName = "isid";

        [IdentityColumn]
        public const string isid = "isid";
        public const string DocID = "DocID";
        public const string FileName = "FileName";
        public const string FileData = "FileData";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
    }
}
