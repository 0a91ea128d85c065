/*
 * Data-dictionary business object for tb_Goods records, scoped to the attribute code given at
 * construction. New blank records get that code, and the summary query filters by it, so separate
 * instances can manage separate goods groups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Business
{
    public class bllGoods : bllBaseDataDict
    {
        /// <summary>
        /// Starts as "Goods", but the constructor always overwrites it with its argument.
        /// </summary>
        protected string _AttributeCodes = "Goods";
        public bllGoods(string attributeCodes)
        {
            _KeyFieldName = Models.tb_Goods.__KeyName;
            _SummaryTableName = Models.tb_Goods.__TableName;
            _WriteDataLog = true;
            _AttributeCodes = attributeCodes;
            _DAL = new Server.DataAccess.dalGoods(Common.Loginer.CurrentUser);
        }

        public override void CreateDataBinder(DataRow sourceRow)
        {
            base.CreateDataBinder(sourceRow);

            if (sourceRow == null)
            {
                // The column is addressed by a literal name rather than a Models constant.
                this._DataBinder.Rows[0]["AttributeCodes"] = _AttributeCodes;
            }
        }

        public DataTable GetSummaryDataByAttributeCodes(string keyString, DateTime docDateFrom, DateTime docDateTo, bool resetCurrent)
        {
            DataTable summaryTable = ((Server.DataAccess.dalGoods)_DAL).GetSummaryDataByAttributeCodes(keyString, docDateFrom, docDateTo, _AttributeCodes);
            this.SetDefault(summaryTable);
            
            if (resetCurrent)
                this._SummaryTable = summaryTable;

            return summaryTable;
        }
    }
}
