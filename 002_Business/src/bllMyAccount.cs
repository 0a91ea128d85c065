/*
 * Data-dictionary business object for tb_MyAccount records. It overrides Update to stamp audit
 * fields, fill in an automatic key and copy the opening values on insert, log the change, and then
 * send a copy of the bound table to the data layer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Business
{
    public class bllMyAccount : bllBaseDataDict
    {
        public bllMyAccount()
        {
            _KeyFieldName = Models.tb_MyAccount.__KeyName;
            _SummaryTableName = Models.tb_MyAccount.__TableName;
            _WriteDataLog = true;

            _DAL = new Server.DataAccess.dalMyAccount(Common.Loginer.CurrentUser);
        }

        public override Common.SaveResult Update(Common.UpdateType updateType, bool IsShowErr = true)
        {
            DataTable original = null;
            if (updateType == Common.UpdateType.Modified)
            {
                // On an edit, only the last-update fields are stamped, using the server time.
                this._DataBinder.Rows[0]["LastUpdatedBy"] = Common.Loginer.CurrentUser.UserID;
                this._DataBinder.Rows[0]["LastUpdateDate"] = Server.DataAccess.dalCommonService.GetServerDateTime();
            }

            if (updateType == Common.UpdateType.Added)
            {
                // When the key still holds the placeholder text, a key is generated from three
                // characters of a new GUID starting at index 1. For example, "3f2504e0-..." gives
                // "f25" as the argument.
                if (this._DataBinder.Rows[0][this.KeyFieldName].ToString() == "*自动编号*")
                    this._DataBinder.Rows[0][this.KeyFieldName] = this.GetAutoKeyValue(Guid.NewGuid().ToString().Substring(1, 3));

                //如果AccountID有前后空格，去掉空格
                this._DataBinder.Rows[0][this.KeyFieldName] = this._DataBinder.Rows[0][this.KeyFieldName].ToString().Trim();

                //期初账户余额设置为当前值
                if (this.SummaryTableName == Models.tb_MyAccount.__TableName)
                {
					// On insert, the current trade count and balance start equal to the opening
					// History_ values.
					this._DataBinder.Rows[0][Models.tb_MyAccount.TradeTimes] = this._DataBinder.Rows[0][Models.tb_MyAccount.History_TradeTimes];
					this._DataBinder.Rows[0][Models.tb_MyAccount.Balance] = this._DataBinder.Rows[0][Models.tb_MyAccount.History_Balance];
                }

                this._DataBinder.Rows[0]["CreatedBy"] = Common.Loginer.CurrentUser.UserID;
                this._DataBinder.Rows[0]["CreationDate"] = Server.DataAccess.dalCommonService.GetServerDateTime();
                this._DataBinder.Rows[0]["LastUpdatedBy"] = Common.Loginer.CurrentUser.UserID;
                this._DataBinder.Rows[0]["LastUpdateDate"] = Server.DataAccess.dalCommonService.GetServerDateTime();
            }

            // AcceptChanges resets every row to Unchanged, which SetModified and SetAdded require
            // before they will run. It also discards the row's original values.
            this._DataBinder.AcceptChanges();
            if (updateType == Common.UpdateType.Modified)
                this._DataBinder.Rows[0].SetModified();

            if (updateType == Common.UpdateType.Added)
                this._DataBinder.Rows[0].SetAdded();

            DataSet dataSet = new DataSet();
            // Copy is needed because a DataTable can belong to only one DataSet.
            dataSet.Tables.Add(_DataBinder.Copy());

            //取出旧的用于日志记录
            string KeyValue = Common.ConvertEx.ToString(this._DataBinder.Rows[0][this._KeyFieldName]);
            if (this._WriteDataLog)
            {
                // The stored version is fetched before saving, so the log compares it with the new
                // values.
                original = this._DAL.GetDataByKey(KeyValue);
                WriteLog(original, _DataBinder, updateType);
            }

            return this._DAL.Update(dataSet, IsShowErr);
        }
    }
}
