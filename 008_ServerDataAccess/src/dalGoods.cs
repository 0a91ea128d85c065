/*
 * Reads goods data for the tb_Goods table. The constructor points the inherited key, table name
 * and model type at tb_Goods. CreateSqlGenerator returns a field-based SQL generator for that
 * table only. GetSummaryDataByAttributeCodes builds a select from three optional filters: keyword,
 * creation-date range and attribute code. It binds the parameters once the SQL text is complete,
 * then fetches a DataTable through DataProvider using the login's data database name.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Models;
using Common;

namespace Server.DataAccess
{
    /// <summary>
    /// 货品数据
	/// </summary>
	public class dalGoods : dalBaseDataDict
    {
        public dalGoods(Loginer loginer)
            : base(loginer)
		{
            // These inherited fields tie the base dictionary class to tb_Goods; _TableName is also
            // passed below as the name of the returned table.
            _KeyName = tb_Goods.__KeyName;
            _TableName = tb_Goods.__TableName;
            _ModelType = typeof(tb_Goods);
		}

        /// <summary>
        /// 创建一个函数用于解析SQL语句及生成Model对象
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Goods.__TableName) type = typeof(tb_Goods);
            // Any other table name leaves type null and throws, so this generator serves tb_Goods
            // alone.
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// 按关键字、建档日期及属性编码查询货品
        /// </summary>
        /// <param name="keyString"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <param name="Attribute"></param>
        /// <returns></returns>
        public DataTable GetSummaryDataByAttributeCodes(string keyString,
            DateTime docDateFrom, DateTime docDateTo, String Attribute)
        {
            this.AssertTableName();

            StringBuilder sbSql = new StringBuilder();

            // WHERE 1=1 lets each optional filter below begin with " and" whichever of them are
            // present.
            sbSql.Append("select GoodsID,GoodsName,Color,Specifications,BatchNo,Brand,Grade,Category,ParticularYear,Series,Barcode,Integral,TagPrice,AvgInPrice,MemberPrice,PurchasePrice,WholeSalePrice,PinYin,Unit,Unit_Area,Unit_Extend,Unit_Extend_Weight,Unit_Rate,Supplier,LastWarehouseID,MadeIn,AttributeCodes,InUse,StockQtyALL,StockAmountALL,StockDownWarning,StockUpWarning,LastPurchaseDate,LastSaleDate,CreationDate,CreatedBy,Remark from tb_Goods  WHERE 1=1 ");

            // Only the empty string skips the keyword filter; a null keyString still adds it and
            // binds "%%", which matches every non-null value.
            bool hasKey = keyString != "";
            if (hasKey)
            {
                // The single @KeyString parameter is reused in all ten LIKE tests, so a match in
                // any listed column keeps the row.
                sbSql.Append(" and (GoodsID like @KeyString");
                sbSql.Append(" or GoodsName like @KeyString");
                sbSql.Append(" or Specifications like @KeyString");
                sbSql.Append(" or Brand like @KeyString");
                sbSql.Append(" or Color like @KeyString");
                sbSql.Append(" or Grade like @KeyString");
                sbSql.Append(" or ParticularYear like @KeyString");
                sbSql.Append(" or Series like @KeyString");
                sbSql.Append(" or Unit like @KeyString");
                sbSql.Append(" or Remark like @KeyString)");
            }
            // DateTime.MinValue, the default, means no bound; style 112 turns the creation date
            // into yyyymmdd text, so the comparison works on whole days and ignores time of day.
            if (docDateFrom > DateTime.MinValue)
                sbSql.Append(" and Convert(varchar," + tb_Goods.CreationDate + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue)
                sbSql.Append(" and Convert(varchar," + tb_Goods.CreationDate + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");

            // Null or empty Attribute skips the attribute filter.
            bool hasAttribute = !string.IsNullOrEmpty(Attribute);
            if (hasAttribute)
                sbSql.Append(" AND CHARINDEX(@Attribute,','+AttributeCodes+',')>0 ");

            sbSql.Append(" ORDER BY CreationDate ");

            // The command is built from the finished text, so parameters can only be attached
            // after all clauses are appended.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sbSql.ToString());

            if (hasKey)
                AddParameter(cmd.SqlCommand, "@KeyString", "%" + keyString + "%");
            // Wrapping both the code and the stored list in commas matches whole entries only:
            // "A1" becomes ",A1,", found in ",A1,B2," but not in ",A10,".
            if (hasAttribute)
                AddParameter(cmd.SqlCommand, "@Attribute", "," + Attribute + ",");

            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd.SqlCommand, this._TableName);
        }

        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value is sent as DBNull.Value so the database receives SQL NULL.
            parameter.Value = value ?? (object)DBNull.Value;
            command.Parameters.Add(parameter);
        }
	}
}
