/*
 * Business objects for data-dictionary records. bllTrader manages tb_Trader records for the
 * TraderType given at construction: it writes that type into new records, gives them an operator
 * and join date, and passes the type as text to the summary query. bllNullObjectDataDict overrides
 * the data methods with fixed results and touches no data layer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Business
{
    public class bllTrader : bllBaseDataDict
    {
        /// <summary>
        /// The constructor always replaces this initial value with its argument.
        /// </summary>
        protected TraderType _TraderType = TraderType.C;
        public bllTrader(TraderType traderType)
        {
            _KeyFieldName = Models.tb_Trader.__KeyName;
            _SummaryTableName = Models.tb_Trader.__TableName;
            _WriteDataLog = true;
            _TraderType = traderType;
            _DAL = new Server.DataAccess.dalTrader(Common.Loginer.CurrentUser);
        }

        public override void CreateDataBinder(DataRow sourceRow)
        {
            base.CreateDataBinder(sourceRow);

            if (sourceRow == null)
            {
                this._DataBinder.Rows[0]["TraderType"] = _TraderType.ToString();
                // JoinIn copies whatever CreationDate the base CreateDataBinder left in the row.
                this._DataBinder.Rows[0][Models.tb_Trader.JoinIn] = this._DataBinder.Rows[0][Models.tb_Trader.CreationDate];
                this._DataBinder.Rows[0][Models.tb_Trader.Operator] = Common.Loginer.CurrentUser.UserID;

                // TraderType.S and TraderType.C each pass their own letter to GetAutoKeyValue. Any
                // other value leaves TraderID as the base class set it.
                if (_TraderType == TraderType.S)
                {
                    this._DataBinder.Rows[0][Models.tb_Trader.TraderID] = this.GetAutoKeyValue("S");
                }
                else if (_TraderType == TraderType.C)
                {
                    this._DataBinder.Rows[0][Models.tb_Trader.TraderID] = this.GetAutoKeyValue("C");
                }
            }
        }

        public DataTable GetSummaryDataByAttributeCodes(string keyString, int futureBirthdayByDay, string traderCategory, DateTime docDateFrom, DateTime docDateTo, bool resetCurrent)
        {
            // The trader type is passed as its enum name string, together with the birthday window
            // in days and the category.
            DataTable summaryTable = ((Server.DataAccess.dalTrader)_DAL).GetSummaryDataByAttributeCodes(keyString, futureBirthdayByDay, traderCategory, docDateFrom, docDateTo, _TraderType.ToString());
            this.SetDefault(summaryTable);

            if (resetCurrent)
                this._SummaryTable = summaryTable;

            return summaryTable;
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="summaryRow"></param>
        /// <param name="resultDataRow"></param>
        /// <returns></returns>
        public virtual string MemberRecharge(DataRow summaryRow, DataRow resultDataRow, string _CurrentFormName)
        {
            // The cast relies on the constructor having set _DAL to a dalTrader.
            Server.DataAccess.dalTrader dalTrader = (Server.DataAccess.dalTrader)_DAL;
            // The form name is taken as a parameter here instead of from a field.
            string result = dalTrader.MemberRecharge(summaryRow, resultDataRow, _CurrentFormName);

            return result;
        }
    }

    /// <summary>
    /// Every overridden method returns a fixed value: Delete returns true, the two queries return
    /// empty tables, Update returns SaveResult.CreateDefault, CreateDataBinder does nothing and
    /// CheckNoExists returns false.
    /// </summary>
    public class bllNullObjectDataDict : bllBaseDataDict
    {
        public override bool Delete(string keyValue)
        {
            return true;
        }

        public override DataTable GetDataByKey(string keyValue)
        {
            return new DataTable();
        }

        public override DataTable GetSummaryData(bool resetCurrent)
        {
            return new DataTable();
        }

        public override SaveResult Update(UpdateType updateType, bool IsShowErr = true)
        {
            return SaveResult.CreateDefault();
        }

        public override void CreateDataBinder(DataRow sourceRow) { }

        public override bool CheckNoExists(string keyValue) { return false; }
    }
}
