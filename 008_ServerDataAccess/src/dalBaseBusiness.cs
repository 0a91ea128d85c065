/*
 * Saves and approves business documents made of one header row in Tables[0] plus detail tables.
 * Update gives a new header a numbered OrderID and copies it into the added or modified rows. It
 * builds commands through the per-table generator a subclass supplies and runs them in one
 * transaction. Approve calls sp_Approve and judges success from its message text. PaymentBusiness
 * inserts a linked account document and approves it the same way. Subclasses set the header table
 * and key names that numbering, approval and payment read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;

namespace Server.DataAccess
{
    /// <summary>
    /// 业务单据（主表+明细）数据访问基类：保存（自动编号）、审核、反审核、付款。
    /// </summary>
    public class dalBaseBusiness : dalBase
    {
        /// <summary>
        /// Both are empty by default; a subclass must set them before saving or approving, because
        /// they name the header table checked for duplicate numbers and the header key column.
        /// </summary>
        protected string _SummaryTableName = string.Empty;
        protected string _SummaryKeyName = string.Empty;

        public dalBaseBusiness(Loginer loginer) : base(loginer)
        {
        }

        /// <summary>
        /// Throws by default, so Update fails for any table a subclass does not map to a generator;
        /// the message ends up in SaveResult.Description.
        /// </summary>
        protected virtual IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            throw new Exception(tableName + "表没有ORM模型！");
        }

        /// <summary>由窗体名称取单据编号前缀（frmBusinessDO→DO，frmBusinessPOS→PS，frmAccountPay→AP，frmAccountReceive→AR），其他为""。</summary>
        protected string GetOrderIDPrefixByCurrentFormName(string formName)
        {
            if (formName == "frmAccountPay") return "AP";
            if (formName == "frmAccountReceive") return "AR";
            if (formName == "frmBusinessPOS") return "PS";
            // Example: frmBusinessQO has 13 characters and yields QO; frmBusinessPOS is 14
            // characters long, so it is handled above. An empty prefix makes NextAutoKey return a
            // bare six-digit number.
            if (formName != null && formName.StartsWith("frmBusiness") && formName.Length == 13) return formName.Substring(11, 2);
            return "";
        }

        protected string GetAutoKeyValue(string prefix)
        {
            // Keeps drawing numbers while a header with that number already exists, so a counter
            // behind existing data skips forward. The check looks in the OrderID column whatever
            // _SummaryKeyName is.
            string key = NextAutoKey(_Loginer.DataDBName, prefix);
            while (OrderExists(_SummaryTableName, key)) key = NextAutoKey(_Loginer.DataDBName, prefix);
            return key;
        }

        private bool OrderExists(string table, string orderID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT COUNT(*) FROM [" + table + "] WHERE OrderID=@OrderID");
            cmd.AddParam("@OrderID", SqlDbType.VarChar, orderID);
            return ConvertEx.ToInt(DataProvider.Instance.ExecuteScalar(_Loginer.DataDBName, cmd.SqlCommand)) > 0;
        }

        /// <summary>
        /// 保存单据：Tables[0]主表（一行），其余为明细表。新增单据的"*自动编号*"换成自动编号，并写入明细的OrderID。
        /// </summary>
        public SaveResult Update(DataSet saveData, string currentFormName, bool isShowErr)
        {
            SaveResult result = SaveResult.CreateDefault();
            try
            {
                DataRow summary = saveData.Tables[0].Rows[0];
                string orderID = ConvertEx.ToString(summary[_SummaryKeyName]);
                // Only a new header whose key is empty or still the placeholder is numbered; a
                // modified header, or a new one with a typed key, keeps its key.
                if (summary.RowState == DataRowState.Added && (orderID == "" || orderID == "*自动编号*"))
                {
                    orderID = GetAutoKeyValue(GetOrderIDPrefixByCurrentFormName(currentFormName));
                    summary[_SummaryKeyName] = orderID;
                }

                List<SqlCommand> commands = new List<SqlCommand>();
                int detailRows = 0;
                foreach (DataTable table in saveData.Tables)
                {
                    // A generator is requested for every table, the header table included.
                    IGenerateSqlCommand generator = CreateSqlGenerator(table.TableName);
                    foreach (DataRow row in table.Rows)
                    {
                        // Only added or modified rows are stamped. Deleted rows are left alone
                        // because writing to them throws, and unchanged rows are not touched,
                        // which keeps them unchanged.
                        if (table.Columns.Contains("OrderID") && (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                            && ConvertEx.ToString(row["OrderID"]) != orderID)
                            row["OrderID"] = orderID;
                        SqlCommand cmd = generator.GetCommand(row);
                        if (cmd == null) continue;
                        commands.Add(cmd);
                        // DetailRows counts inserted and updated rows outside the header table;
                        // deletions and the header itself are not counted.
                        if (table != saveData.Tables[0] && row.RowState != DataRowState.Deleted) detailRows++;
                    }
                }
                // Tables are processed in DataSet order, so the header's command runs before the
                // detail commands.
                ExecuteInTransaction(_Loginer.DataDBName, commands);

                result.Success = true;
                result.KeyValue = orderID;
                result.DetailRows = detailRows;
            }
            catch (Exception ex)
            {
                // Any failure, from numbering through the transaction, comes back as Success=false
                // with the exception message; the error dialog appears only when isShowErr is
                // true.
                result.Success = false;
                result.Description = ex.Message;
                if (isShowErr) Msg.ShowException(ex);
            }
            return result;
        }

        /// <summary>保存单据的附件（tb_AttachFile的新增、修改、删除行）。</summary>
        public void SaveAttachedFile(DataTable files)
        {
            // Uses the tb_AttachFile model directly rather than CreateSqlGenerator, and runs
            // nothing when no row yields a command.
            IGenerateSqlCommand generator = new GenerateSqlCmdByTableFields(typeof(tb_AttachFile));
            List<SqlCommand> commands = new List<SqlCommand>();
            foreach (DataRow row in files.Rows)
            {
                SqlCommand cmd = generator.GetCommand(row);
                if (cmd != null) commands.Add(cmd);
            }
            if (commands.Count > 0) ExecuteInTransaction(_Loginer.DataDBName, commands);
        }

        /// <summary>审核（appFlag="Y"）或反审核（"N"）：sp_Approve返回的信息含"成功"即成功。</summary>
        protected ApproveResult Approve(string orderID, string appFlag)
        {
            // AppDate comes from the server clock before the call and is returned even on failure.
            ApproveResult result = new ApproveResult();
            result.AppDate = dalCommonService.GetServerDateTime();
            try
            {
                SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_Approve");
                cmd.AddParam("@AppFlag", SqlDbType.VarChar, appFlag);
                cmd.AddParam("@AppUser", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
                cmd.AddParam("@AppDate", SqlDbType.DateTime, result.AppDate);
                cmd.AddParam("@OrderID", SqlDbType.VarChar, orderID);
                result.Description = ConvertEx.ToString(DataProvider.Instance.ExecuteScalar(_Loginer.DataDBName, cmd.SqlCommand));
                // Success is a text test: any returned message containing 成功 counts as approved.
                result.Success = result.Description.IndexOf("成功") > -1;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Description = ex.Message;
            }
            return result;
        }

        /// <summary>审核单据。</summary>
        public ApproveResult ApprovalBusiness(DataRow summaryRow)
        {
            return Approve(ConvertEx.ToString(summaryRow[_SummaryKeyName]), "Y");
        }

        /// <summary>反审核单据。</summary>
        public ApproveResult UNDOBusiness(DataRow summaryRow)
        {
            return Approve(ConvertEx.ToString(summaryRow[_SummaryKeyName]), "N");
        }

        /// <summary>
        /// 为单据付款/收款：生成一张关联本单的财务单据（paymentRow的AccountID、Amount、IsAddMoney）并审核，
        /// 返回"财务单号,审核信息"（含"成功"为成功）。
        /// </summary>
        public string PaymentBusiness(DataRow summaryRow, DataRow paymentRow)
        {
            // A negative IsAddMoney numbers the new document with AP, zero or positive with AR;
            // the loop skips numbers that already exist in tb_Account.
            int isAddMoney = ConvertEx.ToInt(paymentRow[tb_Account.IsAddMoney]);
            string orderID = NextAutoKey(_Loginer.DataDBName, isAddMoney < 0 ? "AP" : "AR");
            while (OrderExists(tb_Account.__TableName, orderID)) orderID = NextAutoKey(_Loginer.DataDBName, isAddMoney < 0 ? "AP" : "AR");
            DateTime now = dalCommonService.GetServerDateTime();

            // The account document is inserted with AppFlag 'N' and approved afterwards in a
            // separate call, so a failed approval leaves it saved but unapproved.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("INSERT INTO tb_Account(GUID,OrderID,ConnectedID,TraderID,Operator,AccountID,Amount,IsAddMoney,HappenDay,AppFlag,Remark,CreationDate,CreatedBy,LastUpdateDate,LastUpdatedBy) "
                + "VALUES(@GUID,@OrderID,@ConnectedID,@TraderID,@Operator,@AccountID,@Amount,@IsAddMoney,@HappenDay,'N',@Remark,@Now,@UserID,@Now,@UserID)");
            cmd.AddParam("@GUID", SqlDbType.VarChar, Globals.GuidTo22String());
            cmd.AddParam("@OrderID", SqlDbType.VarChar, orderID);
            cmd.AddParam("@ConnectedID", SqlDbType.VarChar, summaryRow[_SummaryKeyName]);
            cmd.AddParam("@TraderID", SqlDbType.VarChar, summaryRow[tb_Business.TraderID]);
            cmd.AddParam("@Operator", SqlDbType.VarChar, Loginer.CurrentUser.UserID);
            cmd.AddParam("@AccountID", SqlDbType.VarChar, paymentRow[tb_Account.AccountID]);
            cmd.AddParam("@Amount", SqlDbType.Decimal, ConvertEx.ToDecimal(paymentRow[tb_Account.Amount]));
            cmd.AddParam("@IsAddMoney", SqlDbType.Int, isAddMoney);
            cmd.AddParam("@HappenDay", SqlDbType.DateTime, now);
            // Remark is optional: when the payment row's table has no Remark column, NULL is
            // stored.
            cmd.AddParam("@Remark", SqlDbType.NVarChar, paymentRow.Table.Columns.Contains(tb_Account.Remark) ? paymentRow[tb_Account.Remark] : DBNull.Value);
            cmd.AddParam("@Now", SqlDbType.DateTime, now);
            cmd.AddParam("@UserID", SqlDbType.VarChar, Loginer.CurrentUser.UserID);

            // On success the result is the new number, a comma, then the approval message; a
            // failed insert returns a 失败 message with no number.
            if (DataProvider.Instance.ExecuteNoQuery(_Loginer.DataDBName, cmd.SqlCommand) == 0)
                return "失败,保存财务单据失败!";
            return orderID + "," + Approve(orderID, "Y").Description;
        }
    }
}
