/*
 * Holds the detail table's name, identity key and column names as constants. OrderID has the same
 * name as tb_Business's key, and pairs such as Price and _Price differ only by an underscore.
 */
namespace Models
{
    /// <summary>
    /// 业务单据明细表
    /// </summary>
    public class tb_BusinessDetail
    {
        public const string __TableName = "tb_BusinessDetail";
        public const string __KeyName = "isid";

        [IdentityColumn]
        public const string isid = "isid";
        public const string OrderID = "OrderID";
        public const string Queue = "Queue";
        public const string GoodsID = "GoodsID";
        public const string BatchNo = "BatchNo";
        public const string WarehouseID = "WarehouseID";
        public const string Price = "Price";
        public const string _Price = "_Price";
        public const string Qty = "Qty";
        public const string _Qty = "_Qty";
        public const string Qty_ = "Qty_";
        public const string Qty_Extend = "Qty_Extend";
        public const string Qty_Area = "Qty_Area";
        public const string Qty_Extend_Weight = "Qty_Extend_Weight";
        public const string Amount = "Amount";
        public const string _Amount = "_Amount";
        public const string Amount_ = "Amount_";
        public const string FinishPercent = "FinishPercent";
        public const string ShipDay = "ShipDay";
        public const string Remark = "Remark";

        // Not a column of the table: joined or computed when the table is loaded.
        public static readonly string Discount = "Discount";
    }
}
