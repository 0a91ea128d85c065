/*
 * Data-dictionary business object for tb_Log records with data logging turned on. Its summary
 * query filters by keyword, user and date range, and it can replace the cached summary table.
 */
using System;
using System.Data;

namespace Business
{
    public class bllLog : bllBaseDataDict
    {
        public bllLog()
        {
            _KeyFieldName = Models.tb_Log.__KeyName;
            _SummaryTableName = Models.tb_Log.__TableName;
            _WriteDataLog = true;

            _DAL = new Server.DataAccess.dalLog(Common.Loginer.CurrentUser);
        }

        public DataTable GetSummaryDataByLog(string KeyString, string UserID, DateTime docDateFrom, DateTime docDateTo, bool resetCurrent)
        {
            DataTable summaryTable = ((Server.DataAccess.dalLog)_DAL).GetSummaryDataByLog(KeyString, UserID, docDateFrom, docDateTo);
            this.SetDefault(summaryTable);

            if (resetCurrent)
                this._SummaryTable = summaryTable;

            return summaryTable;
        }
    }
}
