/*
 * Lists the goods table's name, key and column names as constants whose values equal their
 * identifiers. A column renamed in the database must be renamed here and also in __KeyName, which
 * repeats GoodsID as a separate literal.
 */
namespace Models
{
    /// <summary>
    /// 商品资料表
    /// </summary>
    public class tb_Goods
    {
        public const string __TableName = "tb_Goods";
        public const string __KeyName = "GoodsID";

        public const string GoodsID = "GoodsID";
        public const string GoodsName = "GoodsName";
        public const string Color = "Color";
        public const string Specifications = "Specifications";
        /// <summary>
        /// BatchNo is also a tb_BusinessDetail column under the same name.
        /// </summary>
        public const string BatchNo = "BatchNo";
        public const string Brand = "Brand";
        public const string Grade = "Grade";
        public const string Category = "Category";
        public const string ParticularYear = "ParticularYear";
        public const string Series = "Series";
        public const string MadeIn = "MadeIn";
        public const string Barcode = "Barcode";
        /// <summary>
        /// Integral also appears in tb_Account and tb_Trader.
        /// </summary>
        public const string Integral = "Integral";
        public const string TagPrice = "TagPrice";
        public const string AvgInPrice = "AvgInPrice";
        public const string MemberPrice = "MemberPrice";
        public const string PurchasePrice = "PurchasePrice";
        public const string WholeSalePrice = "WholeSalePrice";
        public const string PinYin = "PinYin";
        /// <summary>
        /// Unit_Extend, Unit_Area and Unit_Extend_Weight share their suffixes with
        /// tb_BusinessDetail's Qty_Extend, Qty_Area and Qty_Extend_Weight, but each class defines
        /// its constants on its own.
        /// </summary>
        public const string Unit = "Unit";
        public const string Unit_Extend = "Unit_Extend";
        public const string Unit_Rate = "Unit_Rate";
        public const string Unit_Area = "Unit_Area";
        public const string Unit_Extend_Weight = "Unit_Extend_Weight";
        public const string Supplier = "Supplier";
        public const string LastWarehouseID = "LastWarehouseID";
        public const string AttributeCodes = "AttributeCodes";
        public const string InUse = "InUse";
        public const string StockQtyALL = "StockQtyALL";
        public const string StockAmountALL = "StockAmountALL";
        public const string StockDownWarning = "StockDownWarning";
        public const string StockUpWarning = "StockUpWarning";
        public const string LastPurchaseDate = "LastPurchaseDate";
        public const string LastSaleDate = "LastSaleDate";
        /// <summary>
        /// PhotoImg is also a tb_Trader column.
        /// </summary>
        public const string PhotoImg = "PhotoImg";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
