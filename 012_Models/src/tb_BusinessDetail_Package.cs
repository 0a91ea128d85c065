/*
 * Holds this table's name, identity key isid and column names. Every column here also exists under
 * the same name in tb_BusinessDetail.
 */
namespace Models
{
    /// <summary>
    /// 组装拆卸单组装后明细表
    /// </summary>
    public class tb_BusinessDetail_Package
    {
        public const string __TableName = "tb_BusinessDetail_Package";
        public const string __KeyName = "isid";

        [IdentityColumn]
        public const string isid = "isid";
        public const string OrderID = "OrderID";
        public const string Queue = "Queue";
        public const string GoodsID = "GoodsID";
        public const string Price = "Price";
        public const string Qty = "Qty";
        public const string Amount = "Amount";
        public const string Remark = "Remark";
    }
}
