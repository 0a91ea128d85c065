/*
 * Base for a document made of a summary table plus details: subclasses set the key field, summary
 * table name and current DataSet, and the properties read the summary table and its first row from
 * them. Approval goes to a data access object chosen per call by the summary table name.
 */
using System;
using System.Data;
using Common;
using Models;
using Server.DataAccess;

namespace Core.BLL_Base
{
    /// <summary>
    /// 单据业务逻辑基类（主表+明细），POS基础窗体使用。
    /// </summary>
    public abstract class bllBasePOS
    {
        protected string _KeyFieldName = string.Empty;
        protected string _SummaryTableName = string.Empty;
        protected DataSet _CurrentBusiness = null;

        /// <summary>主键字段名。</summary>
        public string KeyFieldName { get { return _KeyFieldName; } }
        /// <summary>当前单据（主表及明细表）。</summary>
        public DataSet CurrentBusiness { get { return _CurrentBusiness; } }
        /// <summary>当前单据的各表。</summary>
        public DataTableCollection BusinessTables { get { return _CurrentBusiness.Tables; } }
        /// <summary>当前单据的主表。</summary>
        public DataTable DataBinder { get { return _CurrentBusiness.Tables[_SummaryTableName]; } }
        /// <summary>当前单据的主表行。</summary>
        public DataRow DataBindRow { get { return DataBinder.Rows[0]; } }

        public abstract DataSet GetBusinessByKey(string keyValue, bool resetCurrent);
        public abstract void NewBusiness();
        public abstract DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType);
        public abstract SaveResult Update(DataSet saveData, bool IsShowErr = true);
        public abstract void WriteLog(UpdateType updateType);

        /// <summary>单据是否已审核。</summary>
        public bool IsApproved(DataRow summaryRow)
        {
            // Case-insensitive: AppFlag "y" or "Y" counts as approved, anything else not.
            return ConvertEx.ToString(summaryRow[tb_Business.AppFlag]).ToUpper() == "Y";
        }

        /// <summary>审核单据，返回信息（含"成功"即成功）。</summary>
        public string ApprovalBusiness(DataRow summaryRow)
        {
            // Returns only the description of the ApproveResult from Approve.
            return Approve(summaryRow).Description;
        }

        /// <summary>单据的数据访问对象（财务单据或业务单据）。</summary>
        protected dalBaseBusiness CreateBusinessDAL()
        {
            // The account table gets dalAccount, every other table dalBusiness; a new object bound
            // to the current user is made on each call.
            if (_SummaryTableName == tb_Account.__TableName) return new dalAccount(Loginer.CurrentUser);
            return new dalBusiness(Loginer.CurrentUser);
        }

        protected ApproveResult Approve(DataRow summaryRow)
        {
            return CreateBusinessDAL().ApprovalBusiness(summaryRow);
        }
    }
}
