/*
 * Queries the operation log by keyword, operator and date range, and lets the user delete the
 * focused entry. On load, InitializeForm creates the log service and binds the search panel and
 * user lookups. It then sets the dates to the current month by server time and runs the first
 * search. The delete toolbar button calls DoDelete.
 */
using System;
using Business;
using Common;
using Core.Interfaces;
using Library;
using Models;

namespace SystemModule
{
    /// <summary>
    /// 系统日志：按关键词、操作员、日期查询操作日志(tb_Log)，可删除选中的日志。
    /// </summary>
    public partial class frmSystemLog : frmBaseQueryForm
    {
        private bllLog _BLLLog;

        public frmSystemLog()
        {
            InitializeComponent();
        }

        private void frmSystemLog_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            _BLLLog = new bllLog();
            _SummaryView = new DevGridView(gvSummary);

            base.InitializeForm();

            base.BindingSummarySearchPanel(btnQuery, btnEmpty, txt_DateFrom, txt_DateTo, txt_Key, null, null, txt_LogUser, gcFindGroup);
            DataBinder.BindingLookupEditDataSource(txt_LogUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // The grid's LogUser column uses this lookup to show user names in place of the stored
            // IDs.
            DataBinder.BindingLookupEditDataSource(LookUpEditUser, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DateTime today = bllCommonService.GetServerDateTime().Date;
            txt_DateFrom.DateTime = new DateTime(today.Year, today.Month, 1);
            txt_DateTo.DateTime = today;
            DoSearchSummary();
        }

        public override void InitButtons()
        {
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnDelete", ResImage._24_Delete, DoDelete) });
            base.InitButtons();
        }

        protected override bool DoSearchSummary()
        {
            DoBindingSummaryGrid(_BLLLog.GetSummaryDataByLog(txt_Key.Text.Trim(), ConvertEx.ToString(txt_LogUser.EditValue),
                txt_DateFrom.DateTime, txt_DateTo.DateTime, true));
            return _SummaryView.RowCount > 0;
        }

        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            if (!Msg.AskQuestion("真的要删除这条日志吗?")) return;
            // The grid row is removed only when deleting by GUID returns true; a declined prompt
            // or a false result leaves the grid unchanged.
            if (_BLLLog.Delete(GetSummaryFieldValue(tb_Log.GUID)))
                DeleteSummaryRow(_SummaryView.FocusedRowHandle);
        }
    }
}
