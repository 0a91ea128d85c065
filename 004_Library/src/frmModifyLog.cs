/*
 * Child form for browsing change-log records, filtered by keyword, operator and date range.
 * DoSearch fetches the rows through bllLog. When a document prefix is set, it keeps only records
 * whose number starts with that prefix, then sorts them newest first. ShowModifyLog derives the
 * prefix from a form name and runs a search. On Load, the form adds its close button and fills the
 * operator lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 修改记录（tb_Log）：按关键字、操作员、日期查询，ShowModifyLog显示某个单据窗体的记录。
    /// </summary>
    public class frmModifyLog : frmBaseChild
    {
        private readonly bllLog _BLL = new bllLog();
        private Panel pnlSearch;
        private TextEdit txtKey;
        private LookUpEdit txtUser;
        private DateEdit txtDateFrom;
        private DateEdit txtDateTo;
        private SimpleButton btnQuery;
        private GridView gvLog;
        /// <summary>
        /// An empty prefix means no filter by document number.
        /// </summary>
        private string _DocPrefix = "";

        public frmModifyLog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlSearch = new Panel { Dock = DockStyle.Top, Height = 36 };
            this.txtKey = new TextEdit { Location = new System.Drawing.Point(60, 7), Width = 120, Name = "txtKey" };
            this.txtUser = new LookUpEdit { Location = new System.Drawing.Point(240, 7), Width = 100, Name = "txtUser" };
            this.txtDateFrom = new DateEdit { Location = new System.Drawing.Point(400, 7), Width = 100, Name = "txtDateFrom" };
            this.txtDateTo = new DateEdit { Location = new System.Drawing.Point(520, 7), Width = 100, Name = "txtDateTo" };
            this.btnQuery = new SimpleButton { Location = new System.Drawing.Point(630, 6), Width = 70, Text = "查询(&Q)", Name = "btnQuery" };
            this.btnQuery.Click += delegate { DoSearch(); };
            this.pnlSearch.Controls.AddRange(new Control[] {
                new Label { Text = "关键字：", Location = new System.Drawing.Point(6, 10), AutoSize = true }, txtKey,
                new Label { Text = "操作员：", Location = new System.Drawing.Point(186, 10), AutoSize = true }, txtUser,
                new Label { Text = "日期：", Location = new System.Drawing.Point(350, 10), AutoSize = true }, txtDateFrom,
                new Label { Text = "至", Location = new System.Drawing.Point(503, 10), AutoSize = true }, txtDateTo, btnQuery });
            Panel pnlGrid = new Panel { Dock = DockStyle.Fill };
            this.gvLog = DialogGrid.Create(pnlGrid, "Log", "LogDate|日期|130", "LogUser|操作员|80", "LogType|操作|70", "TableName|数据表|100",
                "KeyFieldName|主键|80", "KeyFieldValue|单号|120", "Remark|修改内容|400");
            this.Controls.Add(pnlGrid);
            this.Controls.Add(pnlSearch);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "frmModifyLog";
            this.Text = "修改记录";
            this.Load += delegate { InitializeForm(); };
        }

        private void InitializeForm()
        {
            Buttons.AddRange(new Core.Interfaces.IButtonInfo[] { ToolbarRegister.CreateButton("btnClose", "关闭", ResImage._24_Exit1, new System.Drawing.Size(57, 28), true, DoClose) });
            DataBinder.BindingLookupEditDataSource(txtUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
        }

        /// <summary>显示单据窗体（按窗体名得到单号的前缀）的修改记录。</summary>
        public void ShowModifyLog(string formName)
        {
            // For example, "frmBusinessPO" gives "PO"; null or any other name gives "" and shows
            // all records.
            _DocPrefix = formName != null && formName.StartsWith("frmBusiness") ? formName.Substring("frmBusiness".Length) : "";
            this.Text = "修改记录" + (_DocPrefix == "" ? "" : " - " + _DocPrefix);
            DoSearch();
        }

        private void DoSearch()
        {
            try
            {
                DataTable data = _BLL.GetSummaryDataByLog(ConvertEx.ToString(txtKey.EditValue).Trim(), ConvertEx.ToString(txtUser.EditValue),
                    txtDateFrom.DateTime, txtDateTo.DateTime, true);
                DataView view = new DataView(data);
                // Single quotes are doubled so a prefix containing one cannot break the filter
                // expression; the trailing % matches numbers that begin with the prefix.
                if (_DocPrefix != "") view.RowFilter = "KeyFieldValue like '" + _DocPrefix.Replace("'", "''") + "%'";
                view.Sort = "LogDate desc";
                gvLog.GridControl.DataSource = view;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the data it showed before.
                Msg.ShowException(ex);
            }
        }
    }
}
