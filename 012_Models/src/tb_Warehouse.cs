/*
 * Holds the warehouse table's name, key and column names as constants. WarehouseID, the key, also
 * names columns in tb_Business and tb_BusinessDetail, and tb_Goods has a LastWarehouseID column.
 */
namespace Models
{
    /// <summary>
    /// 仓库资料表
    /// </summary>
    public class tb_Warehouse
    {
        public const string __TableName = "tb_Warehouse";
        public const string __KeyName = "WarehouseID";

        public const string WarehouseID = "WarehouseID";
        public const string WarehouseName = "WarehouseName";
        public const string Address = "Address";
        public const string Phone = "Phone";
        public const string IsAllowNegative = "IsAllowNegative";
        public const string InUse = "InUse";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
