/*
 * Business logic for order documents, each made of one header row in the tb_Business table, detail
 * rows in tb_BusinessDetail and, when present, a package detail table. Every data operation
 * creates a new dalBusiness bound to the current login user and delegates to it, while this class
 * fills in defaults and audit fields around those calls. The loaded document is kept in
 * _CurrentBusiness, which NewBusiness, CloneBusiness, CreateSaveData and WriteLog all read or
 * change, so a document must be loaded with GetBusinessByKey(key, true) before they run. A save
 * first builds a detached copy with CreateSaveData, then hands that copy to Update together with
 * the form name.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Business
{
    public class bllBusiness : bllBaseBusiness
    {
        /// <summary>
        /// Value given to the constructor; NewBusiness copies it into the IsAddStock column of
        /// every header row it creates.
        /// </summary>
        protected int _IsAddStock = 0;
        /// <summary>
        /// Records the key field, the header table name and the form name. GetSummaryByParam and
        /// Update later pass the form name on to the data layer.
        /// </summary>
        public bllBusiness(string CurrentFormName, int IsAddStock)
        {
            _KeyFieldName = Models.tb_Business.__KeyName;
            _SummaryTableName = Models.tb_Business.__TableName;
            _CurrentFormName = CurrentFormName;

            _IsAddStock = IsAddStock;
        }

        public override DataSet GetBusinessByKey(string keyValue, bool resetCurrent)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            DataSet dataSet = dalBusiness.GetBusinessByKey(keyValue);
            // Defaults are applied before the set is cached, so the cached set and the returned
            // set are the same defaulted object.
            this.SetNumericDefaultValue(dataSet);
            // Passing false lets a caller such as WriteLog read the stored version without
            // replacing the document being edited.
            if (resetCurrent)
                this._CurrentBusiness = dataSet;
            return dataSet;
        }

        public override Common.DeleteResult Delete(string keyValue)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            return dalBusiness.Delete(keyValue);
        }

        /// <summary>
        /// Appends a header row to the table in _CurrentBusiness, so that table must already exist.
        /// Detail rows are left untouched.
        /// </summary>
        public override void NewBusiness()
        {
            DataTable dataTable = this._CurrentBusiness.Tables[Models.tb_Business.__TableName];
            DataRow dataRow = dataTable.Rows.Add();
            // One server timestamp is read and reused for the day, creation and update fields, so
            // they agree even when client clocks differ.
            DateTime serverDateTime = Server.DataAccess.dalCommonService.GetServerDateTime();
            // HappenDay gets the short date string from the "d" format, while CreationDate and
            // LastUpdateDate keep the full DateTime.
            dataRow[Models.tb_Business.HappenDay] = serverDateTime.ToString("d");
            // The order number is placeholder text here, not a real number.
            dataRow[Models.tb_Business.OrderID] = "*自动编号*";
            dataRow[Models.tb_Business.GUID] = Common.Globals.GuidTo22String();
            dataRow[Models.tb_Business.CreatedBy] = Common.Loginer.CurrentUser.UserID;
            dataRow[Models.tb_Business.CreationDate] = serverDateTime;
            dataRow[Models.tb_Business.LastUpdatedBy] = Common.Loginer.CurrentUser.UserID;
            dataRow[Models.tb_Business.LastUpdateDate] = serverDateTime;
            // New documents start with both the approval flag and the finish flag at "N".
            dataRow[Models.tb_Business.AppFlag] = "N";
            dataRow[Models.tb_Business.FinishFlag] = "N";
            dataRow[Models.tb_Business.IsAddStock] = this._IsAddStock;
            dataRow[Models.tb_Business.Operator] = Common.Loginer.CurrentUser.UserID;
        }

        /// <summary>
        /// Turns the bound document into a new one. Header row 0 and every detail row are marked
        /// Added, and payment, approval and finish data are reset. DataRow.SetAdded throws
        /// InvalidOperationException unless the row is Unchanged, so this works only on a freshly
        /// loaded, unedited document.
        /// </summary>
        public override void CloneBusiness()
        {
            DateTime serverDateTime = Server.DataAccess.dalCommonService.GetServerDateTime();
            this.DataBinder.Rows[0].SetAdded();
            this.DataBinder.Rows[0][Models.tb_Business.HappenDay] = serverDateTime.ToString("d");
            // The old order number is read before it is overwritten, so the remark can name the
            // source document.
            string old_OrderID = this.DataBinder.Rows[0][Models.tb_Business.OrderID].ToString();
            this.DataBinder.Rows[0][Models.tb_Business.OrderID] = "*自动编号*";
            this.DataBinder.Rows[0][Models.tb_Business.GUID] = Common.Globals.GuidTo22String();
            this.DataBinder.Rows[0][Models.tb_Business.CreatedBy] = Common.Loginer.CurrentUser.UserID;
            this.DataBinder.Rows[0][Models.tb_Business.CreationDate] = serverDateTime;
            this.DataBinder.Rows[0][Models.tb_Business.LastUpdatedBy] = Common.Loginer.CurrentUser.UserID;
            this.DataBinder.Rows[0][Models.tb_Business.LastUpdateDate] = serverDateTime;
            this.DataBinder.Rows[0][Models.tb_Business.Amount_Payment] = 0;
            // The balance restarts at the full amount. For example, Amount 500 with 200 already
            // paid becomes Amount_Payment 0 and Amount_Balance 500.
            this.DataBinder.Rows[0][Models.tb_Business.Amount_Balance] = this.DataBinder.Rows[0][Models.tb_Business.Amount];
            this.DataBinder.Rows[0][Models.tb_Business.FinishPercent] = 0;
            this.DataBinder.Rows[0][Models.tb_Business.FinishFlag] = "N";
            this.DataBinder.Rows[0][Models.tb_Business.FinishDate] = DBNull.Value;
            this.DataBinder.Rows[0][Models.tb_Business.FinishUser] = DBNull.Value;
            this.DataBinder.Rows[0][Models.tb_Business.AppFlag] = "N";
            this.DataBinder.Rows[0][Models.tb_Business.AppDate] = DBNull.Value;
            this.DataBinder.Rows[0][Models.tb_Business.AppUser] = DBNull.Value;
            // The remark is replaced rather than appended, so any earlier remark text is lost in
            // the copy.
            this.DataBinder.Rows[0][Models.tb_Business.Remark] = "(复制:" + old_OrderID + ")";
            //插入数据
            foreach (DataRow dataRow in this.CurrentBusiness.Tables[Models.tb_BusinessDetail.__TableName].Rows)
            {
                // Detail rows are detached from the source order by clearing their OrderID.
                // SetAdded carries the same Unchanged requirement as the header row.
                dataRow.SetAdded();
                dataRow[Models.tb_BusinessDetail.OrderID] = DBNull.Value;
            }
        }

        /// <summary>
        /// 强制完工
        /// </summary>
        public virtual bool FinishFlag(string OrderID, string finishFlag)
        {
            // Passes the order number and flag straight to the data layer and returns its success
            // value unchanged.
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            bool result = dalBusiness.FinishFlag(OrderID, finishFlag);
            return result;
        }

        public override string PaymentBusiness(DataRow summaryRow, DataRow resultDataRow)
        {
            string OrderID = Common.ConvertEx.ToString(summaryRow[Models.tb_Business.OrderID]);

            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // Both rows go to the data layer whole, and its result string is returned as is.
            string result = dalBusiness.PaymentBusiness(summaryRow, resultDataRow);
            return result;
        }

        public override DataSet CreateSaveData(DataSet currentBusiness, Common.UpdateType currentType)
        {
            // The row state is set on the bound row before copying, so the copy carries the state
            // that matches currentType.
            this.UpdateSummaryRowState(this.DataBindRow, currentType);
            DataSet dataSet = base.DoCreateTempData(currentBusiness, Models.tb_Business.__TableName);
            DataTable dataTable = dataSet.Tables[0];
            // Audit fields are stamped on the copy only. The bound row in _CurrentBusiness keeps
            // its old LastUpdateDate and LastUpdatedBy.
            dataTable.Rows[0][Models.tb_Business.LastUpdateDate] = Server.DataAccess.dalCommonService.GetServerDateTime();
            dataTable.Rows[0][Models.tb_Business.LastUpdatedBy] = Common.Loginer.CurrentUser.UserID;

            // Copy is needed because DataTableCollection.Add throws ArgumentException for a table
            // that already belongs to another DataSet. The copy also keeps later form edits out of
            // the saved data.
            DataTable detailTable = currentBusiness.Tables[Models.tb_BusinessDetail.__TableName].Copy();
            dataSet.Tables.Add(detailTable);
            // The package table is optional and is added only when the current document has one.
            if (currentBusiness.Tables.Contains(Models.tb_BusinessDetail_Package.__TableName)) dataSet.Tables.Add(currentBusiness.Tables[Models.tb_BusinessDetail_Package.__TableName].Copy());

            return dataSet;
        }

        public override Common.SaveResult Update(DataSet saveData, bool IsShowErr = true)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // The form name from the constructor and the IsShowErr flag are passed along with the
            // prepared set.
            Common.SaveResult result = dalBusiness.Update(saveData, this._CurrentFormName, IsShowErr);
            return result;
        }

        /// <summary>
        /// 根据条件，查询单据主表
        /// </summary>
        /// <param name="docNo"></param>
        /// <param name="docTraderID"></param>
        /// <param name="WarehouseID"></param>
        /// <param name="createdBy"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string docNo, string docTraderID, string WarehouseID,
            string createdBy, DateTime docDateFrom, DateTime docDateTo,
            bool isBalanceDue, string appFlag, string finishFlag)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // Each of the four text filters goes through RemoveInjection with the argument 20
            // before the query. The dates and both flags are passed through unchanged.
            DataTable dataTable = dalBusiness.GetSummaryByParam(_CurrentFormName,
                Common.Globals.RemoveInjection(docNo,20),
                Common.Globals.RemoveInjection(docTraderID, 20), 
                Common.Globals.RemoveInjection(WarehouseID,20),
                Common.Globals.RemoveInjection(createdBy,20), 
                docDateFrom, docDateTo, isBalanceDue, appFlag, finishFlag);
            
            return dataTable;
        }

        public string CurrentFormName
        {
            get
            {
                return this._CurrentFormName;
            }
        }

        /// <summary>
        /// Read from the shared DataDictCache on each access, with no database call here.
        /// </summary>
        public DataTable BusinessNameList { get { return DataDictCache.Cache.OrderType; } }

        /// <summary>
        /// 取报表数据
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataSet GetReportData(string OrderID)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // Report data is loaded by order number each time, independent of _CurrentBusiness.
            return dalBusiness.GetReportData(OrderID);
        }

        /// <summary>
        /// 取条码打印数据
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataSet GetBarcodeData(string OrderID)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // Barcode print data is loaded by order number, the same way as the report data.
            return dalBusiness.GetBarcodeData(OrderID);
        }

        public override void WriteLog(Common.UpdateType updateType)
        {
            // On an edit, the stored version is reloaded with resetCurrent false so the edited
            // document stays current. The new side is built with CreateSaveData, which also
            // updates the row state and stamps the audit fields again.
            if (updateType == Common.UpdateType.Modified)
            {
                string OrderID = DataBinder.Rows[0][Models.tb_Business.OrderID].ToString();
                DataSet original = this.GetBusinessByKey(OrderID, false);
                DataSet newData = CreateSaveData(CurrentBusiness, updateType);
                WriteLog(original, newData, updateType);
            }
            else if(updateType == Common.UpdateType.Added)
            {
                // A new document has no stored version, so it is logged with a null original
                // against the whole current set. Any other update type writes no log.
                WriteLog(null, this._CurrentBusiness, updateType);
            }
        }

        public override void WriteLog(DataTable original, DataTable changes, Common.UpdateType updateType)
        {
        }

        public override void WriteLog(DataSet original, DataSet changes, Common.UpdateType updateType)
        {
            try
            {
                // Each call makes one new GUID string that identifies this log entry.
                string Guid = Common.Globals.GuidTo22String();
                if (updateType == Common.UpdateType.Modified)
                {
                    // Only table 0 of each set is compared, which is the header table.
                    Server.DataAccess.SystemLog.WriteLog(Guid, original.Tables[0], updateType, changes.Tables[0], Models.tb_Business.__TableName, Models.tb_Business.__KeyName, true);
                }
                else if(updateType == Common.UpdateType.Added)
                {
                    Server.DataAccess.SystemLog.WriteLog(Guid, null, updateType, changes.Tables[0], Models.tb_Business.__TableName, Models.tb_Business.__KeyName, true);
                }
            }
            catch
            {
                // Any logging exception ends in a warning box and is swallowed, so the caller
                // carries on.
                MessageBox.Show("写入日志发生错误！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        public DataTable QueryBySql(string tempSql)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // The SQL text is passed to the data layer as given.
            DataTable dataTable = dalBusiness.QueryBySql(tempSql);
            return dataTable;
        }
        public DataTable QueryBySql(StringBuilder sb)
        {
            Server.DataAccess.dalBusiness dalBusiness = new Server.DataAccess.dalBusiness(Common.Loginer.CurrentUser);
            // Same as the string overload, but takes the StringBuilder directly.
            DataTable dataTable = dalBusiness.QueryBySql(sb);
            return dataTable;
        }
    }
}
