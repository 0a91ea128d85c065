/*
 * Gives the master document table's name, key and column names as constants whose values match
 * their identifiers. Several names differ only by an underscore, such as Qty, _Qty and Qty_, or
 * Amount, _Amount and Amount_. Each one is a separate column, so picking the wrong one reads or
 * writes the wrong column.
 */
namespace Models
{
    /// <summary>
    /// 业务单据主表
    /// </summary>
    public class tb_Business
    {
        public const string __TableName = "tb_Business";
        /// <summary>
        /// OrderID is the key here and also a column of tb_BusinessDetail and
        /// tb_BusinessDetail_Package under the same name.
        /// </summary>
        public const string __KeyName = "OrderID";

        public const string OrderID = "OrderID";
        public const string GUID = "GUID";
        public const string ConnectedID = "ConnectedID";
        public const string TraderID = "TraderID";
        public const string TraderTel = "TraderTel";
        public const string TraderAddress = "TraderAddress";
        public const string WarehouseID = "WarehouseID";
        public const string HappenDay = "HappenDay";
        public const string Operator = "Operator";
        public const string PersonID = "PersonID";
        public const string IsAddStock = "IsAddStock";
        public const string Qty = "Qty";
        public const string Qty_Extend = "Qty_Extend";
        public const string _Qty = "_Qty";
        public const string Qty_ = "Qty_";
        public const string _Amount = "_Amount";
        public const string Amount_ = "Amount_";
        public const string Amount = "Amount";
        public const string Amount_Payment = "Amount_Payment";
        public const string Amount_Balance = "Amount_Balance";
        public const string PaymentType = "PaymentType";
        public const string PaymentDetail = "PaymentDetail";
        /// <summary>
        /// AppFlag, AppUser and AppDate are also tb_Account columns, and ApproveResult has an
        /// AppDate property.
        /// </summary>
        public const string AppFlag = "AppFlag";
        public const string AppUser = "AppUser";
        public const string AppDate = "AppDate";
        public const string FinishFlag = "FinishFlag";
        public const string FinishUser = "FinishUser";
        public const string FinishDate = "FinishDate";
        public const string FinishPercent = "FinishPercent";
        public const string Remark = "Remark";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }
}
