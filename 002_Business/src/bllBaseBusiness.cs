/*
 * Base for document business objects that sends payment, approval, undo approval and attachments
 * to the data access object picked by the summary table name, and logs changes to the summary
 * table. Its helpers prepare a DataSet before saving: filling numeric nulls with zero, forcing the
 * summary row state, and copying only the summary table.
 */
using System;
using System.Data;
using Common;
using Core.BLL_Base;
using Core.Interfaces;
using Models;

namespace Business
{
    /// <summary>
    /// 业务单据业务逻辑基类：取单、新单、复制、保存、审核、反审核、付款、日志。
    /// </summary>
    public abstract class bllBaseBusiness : bllBasePOS, ILogSupportable, ISelectBusinessDetailable
    {
        protected string _CurrentFormName = string.Empty;

        public abstract DeleteResult Delete(string keyValue);
        public abstract void CloneBusiness();

        /// <summary>为单据付款/收款，返回信息（含"成功"即成功）。</summary>
        public virtual string PaymentBusiness(DataRow summaryRow, DataRow paymentRow)
        {
            return CreateBusinessDAL().PaymentBusiness(summaryRow, paymentRow);
        }

        /// <summary>审核单据。</summary>
        public new ApproveResult ApprovalBusiness(DataRow summaryRow)
        {
            return Approve(summaryRow);
        }

        /// <summary>反审核单据。</summary>
        public ApproveResult UNDOBusiness(DataRow summaryRow)
        {
            return CreateBusinessDAL().UNDOBusiness(summaryRow);
        }

        /// <summary>当前用户能否修改单据：管理员或单据的创建人。</summary>
        public bool IsOwnerChange(DataRow summaryRow)
        {
            // Example: a non-admin whose UserID matches CreatedBy may change the document; any
            // other non-admin may not.
            return Loginer.CurrentUser.IsAdmin() || ConvertEx.ToString(summaryRow[tb_Business.CreatedBy]) == Loginer.CurrentUser.UserID;
        }

        /// <summary>保存单据的附件。</summary>
        public virtual void SaveAttachedFile(DataTable files)
        {
            CreateBusinessDAL().SaveAttachedFile(files);
        }

        /// <summary>修改的单据保存后通知用户（没有消息通道，修改已由WriteLog记入日志）。</summary>
        public virtual void NotifyUser()
        {
        }

        /// <summary>写操作日志（主表）。</summary>
        public virtual void WriteLog(DataTable original, DataTable changes, UpdateType updateType)
        {
            Server.DataAccess.SystemLog.WriteLog(Globals.GuidTo22String(), original, updateType, changes, _SummaryTableName, _KeyFieldName, true);
        }

        /// <summary>写操作日志（主表）。</summary>
        public virtual void WriteLog(DataSet original, DataSet changes, UpdateType updateType)
        {
            // Only each set's first table is logged, taken as the summary table; a null original
            // passes null through.
            WriteLog(original == null ? null : original.Tables[0], changes.Tables[0], updateType);
        }

        /// <summary>数值字段的空值填0（新增行默认也为0）。</summary>
        protected void SetNumericDefaultValue(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                foreach (DataColumn col in table.Columns)
                {
                    // Read-only columns are skipped since writing them throws; only the five
                    // numeric types listed get defaults.
                    if (col.ReadOnly || !(col.DataType == typeof(decimal) || col.DataType == typeof(int) || col.DataType == typeof(double)
                        || col.DataType == typeof(short) || col.DataType == typeof(long))) continue;
                    // ChangeType makes the zero match the column type, e.g. 0m for decimal.
                    col.DefaultValue = Convert.ChangeType(0, col.DataType);
                    // Deleted rows are skipped because reading their values throws.
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted && row[col] == DBNull.Value) row[col] = col.DefaultValue;
                }
                // Commits the table, so filled zeros and any earlier pending edits become original
                // values with Unchanged state.
                table.AcceptChanges();
            }
        }

        /// <summary>按操作类型把主表行标记为新增或修改。</summary>
        protected void UpdateSummaryRowState(DataRow summaryRow, UpdateType updateType)
        {
            if (updateType == UpdateType.Add && summaryRow.RowState != DataRowState.Added)
            {
                // SetAdded and SetModified work only on Unchanged rows, hence AcceptChanges first;
                // e.g. a Modified row saved as Add ends Added.
                summaryRow.AcceptChanges();
                summaryRow.SetAdded();
            }
            else if (updateType == UpdateType.Modify && summaryRow.RowState != DataRowState.Modified)
            {
                summaryRow.AcceptChanges();
                summaryRow.SetModified();
            }
        }

        /// <summary>生成只含主表（复制）的数据集。</summary>
        protected DataSet DoCreateTempData(DataSet currentBusiness, string summaryTableName)
        {
            DataSet data = new DataSet();
            // Copy takes schema and rows, so edits to the result leave currentBusiness untouched.
            data.Tables.Add(currentBusiness.Tables[summaryTableName].Copy());
            return data;
        }
    }
}
