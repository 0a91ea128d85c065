/*
 * Data-dictionary business object for tb_DataSet records, plus commands that create, delete, back
 * up, restore and clear a database by name. The constructor sets the key and table, turns data
 * logging on and creates a dalDataSet. Every other method casts _DAL back to dalDataSet, so _DAL
 * must keep that type or each cast will fail.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Business
{
    /// <summary>
    /// 多库管理
    /// </summary>
    public class bllDataSet : bllBaseDataDict
    {
        public bllDataSet()
        {
            _KeyFieldName = Models.tb_DataSet.__KeyName;
            _SummaryTableName = Models.tb_DataSet.__TableName;
            _WriteDataLog = true;
            _DAL = new Server.DataAccess.dalDataSet(Common.Loginer.CurrentUser);
        }

        public override void CreateDataBinder(DataRow sourceRow)
        {
            base.CreateDataBinder(sourceRow);
            if (sourceRow == null)
            {
                // A blank record gets a generated key from GetAutoKeyValue with the argument "D",
                // plus fixed DBVer and OnlineLicences values. Records loaded from an existing row
                // keep their own values.
                this._DataBinder.Rows[0][KeyFieldName] = this.GetAutoKeyValue("D");
                this._DataBinder.Rows[0][Models.tb_DataSet.DBVer] = "V591";
                this._DataBinder.Rows[0][Models.tb_DataSet.OnlineLicences] = 1;
            }
        }

        public DataTable GetSummaryDataByKeys(string keyString,
            DateTime docDateFrom, DateTime docDateTo, string InUse, string Person, bool resetCurrent)
        {
            // The summary query takes a keyword, a date range, an in-use filter and a person
            // filter.
            DataTable summaryTable = ((Server.DataAccess.dalDataSet)_DAL).GetSummaryDataByKeys(keyString,
                docDateFrom, docDateTo, InUse, Person);
            // SetDefault runs before the table is cached, so the cached table and the returned
            // table are the same defaulted object.
            this.SetDefault(summaryTable);

            if (resetCurrent)
                this._SummaryTable = summaryTable;

            return summaryTable;
        }

        /// <summary>
        /// 未授权的使用用户
        /// </summary>
        /// <param name="keyString"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <param name="HideUnInUse"></param>
        /// <param name="resetCurrent"></param>
        /// <returns></returns>
        public DataTable GetDatabasesUnAuthorize(string keyString,
            DateTime docDateFrom, DateTime docDateTo, string HideUnInUse, bool resetCurrent)
        {
            // The result is returned as the data layer gives it, without SetDefault being applied.
            DataTable summaryTable = ((Server.DataAccess.dalDataSet)_DAL).GetDatabasesUnAuthorize(keyString,
                docDateFrom, docDateTo, HideUnInUse);

            return summaryTable;
        }

        public bool CreateDB(string DBName)
        {
            // Each database command passes the database name through and returns the data layer's
            // success flag.
            return ((Server.DataAccess.dalDataSet)_DAL).CreateDB(DBName);
        }

        public bool DeleteDB(string DBName)
        {
            return ((Server.DataAccess.dalDataSet)_DAL).DeleteDB(DBName);
        }

        public bool BackupDB(string DBName, string fileName)
        {
            // Backup and restore also pass a file name along with the database name.
            return ((Server.DataAccess.dalDataSet)_DAL).BackupDB(DBName, fileName);
        }

        public bool RestoreDB(string DBName, string fileName)
        {
            return ((Server.DataAccess.dalDataSet)_DAL).RestoreDB(DBName, fileName);
        }

        public bool ClearData(string DBName)
        {
            return ((Server.DataAccess.dalDataSet)_DAL).ClearData(DBName);
        }
    }
}
