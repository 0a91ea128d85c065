/*
 * Reads warehouse data for the tb_Warehouse table: the constructor points the inherited key, table
 * name and model type at tb_Warehouse, and CreateSqlGenerator returns a field-based SQL generator
 * for that table alone.
 */
using System;
using Models;
using Common;

namespace Server.DataAccess
{
    /// <summary>
    /// 仓库
	/// </summary>
	public class dalWarehouse : dalBaseDataDict
    {
        public dalWarehouse(Loginer loginer)
            : base(loginer)
		{
            _KeyName = tb_Warehouse.__KeyName;
            _TableName = tb_Warehouse.__TableName;
            _ModelType = typeof(tb_Warehouse);
		}

        /// <summary>
        /// 创建一个函数用于解析SQL语句及生成Model对象
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Warehouse.__TableName) type = typeof(tb_Warehouse);
            // Any other table name throws, with that name in the message.
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }
	}
}
