/*
 * Lists, loads, finishes, deletes and reports on business orders kept in tb_Business, with their
 * lines in tb_BusinessDetail and packaging rows in tb_BusinessDetail_Package. Searches build a
 * WHERE clause from whichever filters are filled. Loading by key returns header, lines, packaging
 * and attachments as four named tables, and the report methods read the sp_RptBusiness procedure.
 * Delete first looks for tb_Account rows linked by ConnectedID and, after asking the user, removes
 * them through dalAccount before deleting the order itself. FinishFlag and Delete write a tb_Log
 * row in the same command batch as their change.
 */
#region using
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;
#endregion

namespace Server.DataAccess
{
    /// <summary>
    /// 进货、销售、盘点、坏账等等单据数据访问对象
    /// </summary>
    public class dalBusiness : dalBaseBusiness
    {
        #region <构造函数>
        /// <summary>
        /// Stores tb_Business's table and key names. FinishFlag and Delete put them into their log
        /// rows.
        /// </summary>
        public dalBusiness(Loginer loginer) : base(loginer)
        {
            _SummaryTableName = tb_Business.__TableName;
            _SummaryKeyName = tb_Business.__KeyName;
        }
        #endregion
 
        #region <创建SQL语句生成器>
        /// <summary>
        /// 创建SQL语句生成器
        /// </summary>
        /// <param name="tableName">数据表名称</param>
        /// <returns>SQL语句生成器</returns>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            // Three tables have models here: the order header, its lines and its packaging rows.
            // Any other name throws.
            Type tableType = null;
            if (tableName == tb_Business.__TableName) tableType = typeof(tb_Business);
            if (tableName == tb_BusinessDetail.__TableName) tableType = typeof(tb_BusinessDetail);
            if (tableName == tb_BusinessDetail_Package.__TableName) tableType = typeof(tb_BusinessDetail_Package);
            if (tableType == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(tableType);
        }
        #endregion

        #region <模糊查询>
        public DataTable GetSummaryByParam(string _CurrentFormName,
                                           string docNo, string docTraderID, string WarehouseID,string CreatedBy,
                                           DateTime docDateFrom, DateTime docDateTo,
                                           bool isBalanceDue, string appFlag,string finishFlag)
        {
            // Listed orders are limited to OrderIDs starting with the prefix tied to the calling
            // form.
            string orderIDPrefix = GetOrderIDPrefixByCurrentFormName(_CurrentFormName);
            StringBuilder sb = new StringBuilder();

            // The free text can match the order's own ConnectedID, OrderID, phone or address. It
            // also matches any order with a line whose remark, goods ID or batch number contains
            // it, or whose goods have it in their name, barcode or specifications. A null docNo
            // passes this empty-string test and is bound as an empty string, which turns every
            // LIKE into a match on any non-null value.
            if (docNo != string.Empty)
                sb.Append(" and (" + tb_Business.ConnectedID + " like '%'+@DocNo+'%' or "
                    + tb_Business.OrderID + " like '%'+@DocNo+'%' or "
                    + tb_Business.TraderTel + " like '%'+@DocNo+'%' or "
                    + tb_Business.TraderAddress + " like '%'+@DocNo+'%' or "
                    + tb_Business.OrderID + " in ( SELECT tb_BusinessDetail.OrderID FROM tb_BusinessDetail "
                    + " LEFT  OUTER JOIN tb_Goods ON tb_BusinessDetail.GoodsID = tb_Goods.GoodsID "
                    + "      where tb_BusinessDetail.Remark like '%'+@DocNo+'%' or tb_BusinessDetail.GoodsID like '%'+@DocNo+'%' or tb_BusinessDetail.BatchNo like '%'+@DocNo+'%' or "
                    + "tb_Goods.GoodsName like '%'+@DocNo+'%' or tb_Goods.Barcode like '%'+@DocNo+'%' or tb_Goods.Specifications like '%'+@DocNo+'%'))");

            if (!string.IsNullOrEmpty(docTraderID))
                sb.Append(" and " + tb_Business.TraderID + " =@TraderID");

            // Keeps orders that have at least one line in the given warehouse.
            if (!string.IsNullOrEmpty(WarehouseID))
            {
                sb.Append(" and (" + tb_Business.OrderID + " in ( SELECT tb_BusinessDetail.OrderID FROM tb_BusinessDetail "
               + "      where tb_BusinessDetail.WarehouseID = @WarehouseID))");
            }

            if (!string.IsNullOrEmpty(CreatedBy))
                sb.Append(" and " + tb_Business.CreatedBy + " =@CreatedBy");

            // Dates compare as yyyymmdd text (style 112), so both ends are whole days and
            // inclusive. DateTime.MinValue leaves that end open.
            if (docDateFrom > DateTime.MinValue)
                sb.Append(" and Convert(varchar," + tb_Business.HappenDay + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue)
                sb.Append(" and Convert(varchar," + tb_Business.HappenDay + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");

            // Any non-zero balance, positive or negative, keeps the order; only exactly zero is
            // dropped.
            if (isBalanceDue) //只显示有金额的单据
                sb.Append(" and " + tb_Business.Amount_Balance + " <>0 ");

            if (!string.IsNullOrEmpty(appFlag))
                sb.Append(" and " + tb_Business.AppFlag + " =@AppFlag");

            if (!string.IsNullOrEmpty(finishFlag))
                sb.Append(" and " + tb_Business.FinishFlag + " =@FinishFlag");

            // ORDER BY must stay the last fragment, because the builder is appended after the
            // WHERE.
            sb.Append(" ORDER BY tb_Business.CreationDate ");

            // Header is the first two characters of OrderID followed by the first two of
            // ConnectedID. When ConnectedID is null, it is OrderID's two characters alone.
            string sqlString = "select *,SUBSTRING(OrderID, 1, 2)+isnull(SUBSTRING(ConnectedID, 1, 2),'') AS Header from " + _SummaryTableName
                + " where OrderID like '" + orderIDPrefix + "%' " + sb.ToString();

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString);

            // Parameters are bound under the same tests as their clauses, so each placeholder in
            // the text has a value.
            if (docNo != string.Empty)
                sqlCmd.AddParam("@DocNo", SqlDbType.NVarChar, docNo ?? "");
            if (!string.IsNullOrEmpty(docTraderID))
                sqlCmd.AddParam("@TraderID", SqlDbType.VarChar, docTraderID);
            if (!string.IsNullOrEmpty(WarehouseID))
                sqlCmd.AddParam("@WarehouseID", SqlDbType.VarChar, WarehouseID);
            if (!string.IsNullOrEmpty(CreatedBy))
                sqlCmd.AddParam("@CreatedBy", SqlDbType.NVarChar, CreatedBy);
            if (!string.IsNullOrEmpty(appFlag))
                sqlCmd.AddParam("@AppFlag", SqlDbType.VarChar, appFlag);
            if (!string.IsNullOrEmpty(finishFlag))
                sqlCmd.AddParam("@FinishFlag", SqlDbType.VarChar, finishFlag);

            DataTable tb = DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, tb_Business.__TableName);

            return tb;
        }
        #endregion
  
        #region <按编号获得摘要和明细数据>
        /// <summary>
        /// 按编号获得摘要和明细数据
        /// </summary>
        /// <param name="orderID">编号</param>
        /// <returns></returns>
        public DataSet GetBusinessByKey(string orderID)
        {
            // Header row for the order, with the trader's name, type, category and discount. The
            // LEFT JOIN keeps the order even when its TraderID has no tb_Trader row.
            string sqlString1 = " select tb_Business.*,SUBSTRING(OrderID, 1, 2)+isnull(SUBSTRING(ConnectedID, 1, 2),'') AS Header,tb_Trader.TraderName,tb_Trader.TraderType,tb_Trader.TraderCategory,tb_Trader.Discount as TraderDiscount from [tb_Business]   LEFT OUTER JOIN tb_Trader ON tb_Business.TraderID = tb_Trader.TraderID "
                         + "         where [OrderID]=@DocNo1 ";
            // Lines come in Queue order with goods details. Discount is Price over TagPrice
            // rounded to two places: Price 80 and TagPrice 100 give 0.80. It is 1 when TagPrice is
            // null, zero or negative. TagAmount is TagPrice, null counted as 0, times Qty.
            string sqlString2 = " SELECT A.*,(case when B.TagPrice is null or B.TagPrice<=0  then 1 else cast(round(Price/B.TagPrice,2) as decimal(18, 2)) end) as Discount,B.GoodsName,B.Barcode,B.Brand,B.TagPrice,B.MemberPrice,B.WholeSalePrice,B.PurchasePrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount,B.Specifications,B.Unit,B.Unit_Extend,B.Unit_Extend_Weight,B.Unit_Rate,B.Unit_Area,B.Color,B.AttributeCodes,B.MadeIn "
                         + "FROM tb_BusinessDetail A LEFT JOIN tb_Goods B ON A.GoodsID=B.GoodsID "
                         + "          where [OrderID]=@DocNo2 ORDER BY Queue ";
            // Packaging rows and attached files make the third and fourth result sets. The
            // fragments are joined without separators, so each relies on its own leading or
            // trailing space.
            string sqlString3 = " SELECT A.*,B.GoodsName,B.Specifications,B.Unit,B.Color FROM tb_BusinessDetail_Package A LEFT JOIN tb_Goods B ON A.GoodsID=B.GoodsID where A.OrderID=@DocNo1 ORDER BY Queue "
                         + " SELECT * FROM tb_AttachFile where DocID=@DocNo1 ";

           
            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString1+sqlString2+sqlString3);
            // Both placeholders carry the same trimmed key. @DocNo1 serves the header, packaging
            // and attachment queries, and @DocNo2 serves the lines.
            sqlCmd.AddParam("@DocNo1", SqlDbType.VarChar, orderID.Trim());
            sqlCmd.AddParam("@DocNo2", SqlDbType.VarChar, orderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(_Loginer.DataDBName, sqlCmd.SqlCommand);
            // Tables are renamed by position, so the order of the four SELECTs above must match
            // these four lines.
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
            ds.Tables[2].TableName = tb_BusinessDetail_Package.__TableName;
            ds.Tables[3].TableName = tb_AttachFile.__TableName;
            return ds;
        }
        #endregion
        
        #region <Finish>
        #region <Finish>
        /// <summary>
        /// 确认或取消确认配送
        /// </summary>
        /// <param name="orderID">单据编号</param>
        /// <param name="finishFlag">单据是否配送标志</param>
        /// <returns></returns>
        public virtual bool FinishFlag(string orderID, string finishFlag)
        {
            string sqlString1 = "";
            // Only the exact value Y marks the order finished, with the database's time and the
            // current user. Any other value clears date and user and stores N, whatever was
            // passed.
            if (finishFlag == "Y")
                sqlString1 = "update [tb_Business] Set FinishDate=getdate(),FinishFlag=@FinishFlag,FinishUser=@UserID where [OrderID]=@DocNo1 ";
            else
                sqlString1 = "update [tb_Business] Set FinishDate=null,FinishFlag='N',FinishUser=null where [OrderID]=@DocNo1 ";
            
            // The update and its log entry run as one batch. @UserID fills both FinishUser in the
            // update and LogUser in the log.
            string sqlString2 = "insert into tb_Log(GUID,LogUser,LogDate,LogType,TableName,KeyFieldName,KeyFieldValue,IsMaster,Remark ) "
                              + " VALUES (@GUID,@UserID,GETDATE(),'Update',@TableName,@KeyFieldName,@KeyFieldValue,'Y',@Remark) ";

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString1 + sqlString2);

            sqlCmd.AddParam("@FinishFlag", SqlDbType.VarChar, finishFlag);
            sqlCmd.AddParam("@FinishUser", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            sqlCmd.AddParam("@DocNo1", SqlDbType.VarChar, orderID.Trim());

            sqlCmd.AddParam("@GUID", SqlDbType.VarChar, Globals.GuidTo22String());
            sqlCmd.AddParam("@TableName", SqlDbType.VarChar, this._SummaryTableName);
            sqlCmd.AddParam("@KeyFieldName", SqlDbType.VarChar, this._SummaryKeyName);
            sqlCmd.AddParam("@KeyFieldValue", SqlDbType.VarChar, orderID);
            sqlCmd.AddParam("@UserID", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            // The remark shows 已 for Y and 未 for anything else, followed by the trimmed order ID.
            sqlCmd.AddParam("@Remark", SqlDbType.VarChar, "设置[" + (finishFlag == "Y" ? "已" : "未") + "完成]单据：" + orderID.Trim());

            int result = DataProvider.Instance.ExecuteNoQuery(_Loginer.DataDBName, sqlCmd.SqlCommand);

            // True when the batch reports any affected rows.
            return (result != 0);
        }
        #endregion
        #endregion

        #region <删除单据>
        /// <summary>
        /// 删除单据，返回：1,删除成功；0，删除失败；-2，删除时出现异常；-1，审核(或冲抵)单据失败；
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public DeleteResult Delete(string keyValue)
        {
            DeleteResult ret = DeleteResult.CreateDefault();

            //先检测是否有关联收款
            SqlCommandBase sqlCmdAccount = SqlBuilder.BuildSqlCommandBase("select * from [tb_Account] where ConnectedID=@ConnectedID");
            // Linked account records are found by a ConnectedID equal to the key as passed, not
            // trimmed.
            sqlCmdAccount.AddParam("@ConnectedID", SqlDbType.VarChar, keyValue);
            DataTable tb = DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmdAccount.SqlCommand, tb_Account.__TableName);
            string relateDocs = "";
            if (tb.Rows.Count > 0)
            {
                // If the user agrees, each linked record is handled in turn. If not, nothing is
                // deleted and Result is -1.
                if (Msg.AskQuestion("当前业务单据还有" + tb.Rows.Count.ToString() + "笔收款/付款单据尚未删除，是否继续一起删除?"))
                {
                    foreach (DataRow dr in tb.Rows)
                    {
                        // relateDocs collects IDs, each led by a comma: records X and Y give ,X,Y.
                        // This is later appended after the order ID in the log remark and the
                        // message.
                        relateDocs = relateDocs + "," + dr[tb_Account.OrderID].ToString();
                        // An approved record (AppFlag Y) goes through UNDOBusiness before it is
                        // deleted. A failure there stops the whole operation with Result 0, and
                        // the order is not deleted.
                        if (dr[tb_Account.AppFlag].ToString()=="Y")
                        {
                            var rtn = new dalAccount(Loginer.CurrentUser).UNDOBusiness(dr);
                            if (!rtn.Success)
                            {
                                ret.Description = "操作失败,因为删除业务单据[" + keyValue + "]时顺便反审核单据[" + dr[tb_Account.OrderID].ToString() +"]时出错:" + rtn.Description;
                                ret.Result = 0;
                                return ret;
                            }
                        }
                        // Each linked record is deleted through dalAccount.Delete, which writes
                        // its own log row. A failure stops here with Result 0, leaving the order
                        // in place.
                        var rtn2 = new dalAccount(Loginer.CurrentUser).Delete(dr[tb_Account.OrderID].ToString());
                        if (!rtn2.Success)
                        {
                            ret.Description = "操作失败,因为删除业务单据[" + keyValue + "]时顺便删除单据[" + dr[tb_Account.OrderID].ToString() + "]时出错:待继续写原因";
                            ret.Result = 0;
                            return ret;
                        }
                    }
                }
                else
                {
                    ret.Description = "操作取消,因为有" + tb.Rows.Count.ToString() + "笔关联(收款/付款单)尚未处理!";
                    ret.Result = -1; //取消
                    return ret; 
                }
            }

            //开始删除单据
            string sqlString1 = "delete [tb_Business] where [OrderID]=@DocNo1 ";
            // Header, lines and packaging are deleted and the log row written in one batch.
            // @DocNo2 serves both the line and the packaging deletes.
            string sqlString2 = "delete [tb_BusinessDetail] where [OrderID]=@DocNo2 ";
            string sqlString3 = "insert into tb_Log(GUID,LogUser,LogDate,LogType,TableName,KeyFieldName,KeyFieldValue,IsMaster,Remark ) "
                          + " VALUES (@GUID,@UserID,GETDATE(),'Delete',@TableName,@KeyFieldName,@KeyFieldValue,'Y',@Remark) ";
            string sqlString4 = "delete [tb_BusinessDetail_Package] where [OrderID]=@DocNo2 ";

            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sqlString1+sqlString2+sqlString3+sqlString4);

            sqlCmd.AddParam("@DocNo1", SqlDbType.VarChar, keyValue.Trim());
            sqlCmd.AddParam("@DocNo2", SqlDbType.VarChar, keyValue.Trim());
            
            sqlCmd.AddParam("@GUID", SqlDbType.VarChar, Globals.GuidTo22String());
            sqlCmd.AddParam("@TableName", SqlDbType.VarChar, this._SummaryTableName);
            sqlCmd.AddParam("@KeyFieldName", SqlDbType.VarChar, this._SummaryKeyName);
            sqlCmd.AddParam("@KeyFieldValue", SqlDbType.VarChar, keyValue);
            sqlCmd.AddParam("@UserID", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            // The remark lists the order and, after it, any linked records removed above.
            sqlCmd.AddParam("@Remark", SqlDbType.VarChar, "删除单据：" + keyValue.Trim() + relateDocs);
            // A zero count from the batch means failure with Result 0; any other count keeps the
            // default result.
            int result = DataProvider.Instance.ExecuteNoQuery(_Loginer.DataDBName, sqlCmd.SqlCommand);

            ret.OrderID = keyValue;
            if (result != 0)
                ret.Description = "操作成功,已删除:" + keyValue + relateDocs + ",并且存入日志.";
            else
            {
                ret.Description = "操作失败,未知原因,并未删除" + keyValue + "";
                ret.Result = 0;
            }

            return ret;
        }
        #endregion

        #region <报表数据>
        public DataSet GetReportData(string OrderID)
        {
            // sp_RptBusiness returns the header first and the lines second; both are renamed for
            // the report.
            SqlProcedure sqlCmd = SqlBuilder.BuildSqlProcedure("sp_RptBusiness");
            sqlCmd.AddParam("@OrderID", SqlDbType.VarChar,OrderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(_Loginer.DataDBName, sqlCmd.SqlCommand);
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
            return ds;
        }
        #endregion
        #region <报表数据>
        public DataSet GetBarcodeData(string OrderID)
        {
            // Same procedure as GetReportData, reshaped into one row per unit for label printing.
            SqlProcedure sqlCmd = SqlBuilder.BuildSqlProcedure("sp_RptBusiness");
            sqlCmd.AddParam("@OrderID", SqlDbType.VarChar, OrderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(_Loginer.DataDBName, sqlCmd.SqlCommand);
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_BusinessDetail.__TableName;

            //复制数据
            DataTable dt = ds.Tables[1].Clone();  //复制出来的表结构
            // The clone copies only the line table's columns, so dt starts empty.
            dt.TableName = "tb_Barcode";
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                // Each line is copied once per unit of Qty: Qty 3 gives three copies. Qty 2.5 also
                // gives three, because the loop runs while i is below 2.5, and zero or negative
                // gives none. Qty is converted again on every pass.
                for (int i = 0; i < ConvertEx.ToDecimal(dr[tb_BusinessDetail.Qty]); i++)
                {
                    dt.ImportRow(dr);
                }
            }
             
            // The returned set holds only tb_Barcode; the header table is not carried over.
            DataSet result = new DataSet();
            result.Tables.Add(dt);

            return result;
        }
        #endregion

        /// <summary>
        /// 查询数据库根据条件字符串进行查找
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public DataTable QueryBySql(string cmd)
        {


            // Runs the text exactly as given, with no parameters, and names the result
            // tb_BusinessDetail whatever was queried.
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, cmd, tb_BusinessDetail.__TableName);
        }

        public DataTable QueryBySql(StringBuilder sb)
        {
            // Wraps the builder's text in a command without adding parameters.
            SqlCommandBase sqlCmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());
          
            return DataProvider.Instance.GetTable(_Loginer.DataDBName, sqlCmd.SqlCommand, tb_BusinessDetail.__TableName);

        }
    }
}
