/*
 * Imports trader records from an already loaded DataTable into the database through a bllTrader,
 * one row at a time on a BackgroundWorker. Execute fills the dialog's fields and shows it modally,
 * and the single button then starts, pauses or resumes the worker. For each row, the worker looks
 * up the key and either skips the row, updates the existing record or inserts a new one. It writes
 * a result text into the row's ImportResult column and uses Invoke to refresh the counters and
 * fire the caller's callback on the UI thread. When the run completes, rows whose result does not
 * start with 成功 are exported to Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Business;
using Common;

namespace Library
{
    /// <summary>
    /// Dialog whose counters and IsStoped flag are shared between the worker thread and the UI
    /// thread.
    /// </summary>
    public class frmImportTraderFromFile : frmBaseDialog
    {
        private System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar ProgressImportPercent;
        /// <summary>
        /// Used with Invoke so that RefreshDispCH runs on the UI thread and not on the worker
        /// thread.
        /// </summary>
        public delegate void D_RefreshDispCH(DataRow row);

        /// <summary>
        /// Supplies KeyFieldName, GetDataByKey and Update, which the worker uses for every row.
        /// </summary>
        private bllTrader _BLL = null;
        /// <summary>
        /// Source rows; the table must contain the key column and an ImportResult column, because
        /// the worker writes status text into it.
        /// </summary>
        private DataTable _dataSource = null;
        /// <summary>
        /// Only passed on to the Excel export.
        /// </summary>
        private GridView _gridView = null;
        private string _CurrentBusinessFormName = "";
        /// <summary>
        /// 当前业务窗体标题
        /// </summary>
        private string _CurrentBusinessFormText = "";
        /// <summary>
        /// Reset at the start of each run; every row with a non-blank key that finishes adds one to
        /// exactly one of the four counters.
        /// </summary>
        private int _Count_Update = 0;
        private int _Count_Insert = 0;
        private int _Count_Ignore = 0;
        private int _Count_Error = 0;

        /// <summary>
        /// Called on the UI thread with a source row each time that row's status is refreshed.
        /// </summary>
        public delegate void ImportCallBack(DataRow dataRow);

        /// <summary>
        /// RefreshDispCH calls this without a null check, so Execute must receive a callback.
        /// </summary>
        private ImportCallBack importCallBack = null;

        protected DevExpress.XtraEditors.SimpleButton bnAsync;
        private DevExpress.XtraEditors.CheckEdit chkIsUpdate;
        private System.Windows.Forms.Label lab_Count_Insert;
        private System.Windows.Forms.Label lab_Count_Update;
        private System.Windows.Forms.Label labCount;
        private System.Windows.Forms.Label lab_Count_Error;
        private System.Windows.Forms.Label lab_Count_Ignore;

        #region 私有助手变量
        //异步线程
        private System.ComponentModel.BackgroundWorker m_AsyncWorker =
                new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// 线程被暂停操作
        /// </summary>
        private bool IsStoped = false;
        public System.Windows.Forms.LinkLabel labExportToExcel;
        #endregion

        #region CODE
        /// <summary>
        /// Reads dataSource.Rows.Count straight away, so dataSource must not be null; ShowDialog
        /// blocks until the dialog is closed.
        /// </summary>
        static public void Execute(ImportCallBack callBack,DataTable dataSource, GridView gridView, bllTrader _bll,string CurrentBusinessFormName, string CurrentBusinessFormText)
        {
            frmImportTraderFromFile dlg = new frmImportTraderFromFile();
            dlg._CurrentBusinessFormName = CurrentBusinessFormName;
            dlg._CurrentBusinessFormText = CurrentBusinessFormText;
            dlg._dataSource = dataSource;
            dlg._gridView = gridView;
            dlg.labCount.Text = "记录数:" + dataSource.Rows.Count;
            dlg._BLL = _bll;
            dlg.importCallBack = callBack;
            dlg.ShowDialog();
        }

        #endregion

        /// <summary>
        /// ReportProgress throws unless WorkerReportsProgress is true, so that setting must be made
        /// before the worker is started.
        /// </summary>
        public frmImportTraderFromFile()
        {
            InitializeComponent();
            //设置异步线程
            m_AsyncWorker.WorkerReportsProgress = true;
            m_AsyncWorker.WorkerSupportsCancellation = true;
            m_AsyncWorker.ProgressChanged +=
                        new System.ComponentModel.ProgressChangedEventHandler(
                        bwAsync_ProgressChanged);
            m_AsyncWorker.RunWorkerCompleted +=
                        new System.ComponentModel.RunWorkerCompletedEventHandler(
                        bwAsync_RunWorkerCompleted);

            m_AsyncWorker.DoWork +=
                        new System.ComponentModel.DoWorkEventHandler(
                        bwAsync_DoWork);
        }
       
        #region 事件
        /// <summary>
        /// Acts in three states: after completion it closes the dialog, during a run it toggles
        /// pause, and when idle it starts the worker.
        /// </summary>
        private void bnAsync_Click(object sender, System.EventArgs e)
        {
            if (bnAsync.Text == "已完成")
            {
                this.Close();
            }
            else
            {
                //如果系统正在运行
                if (m_AsyncWorker.IsBusy)
                {
                    //看看是不是被暂停了
                    if (!IsStoped) //如果没有暂停
                    {
                        //变换按钮上的文字
                        bnAsync.Text = "继续(&C)";
                        //变换按钮上的图片
                        this.bnAsync.Image = global::Library.ResImage._16_Play;
                    }
                    else
                    {
                        //变换按钮上的文字
                        bnAsync.Text = "暂停(&S)";
                        //变换按钮上的图片
                        this.bnAsync.Image = global::Library.ResImage._16_Stop;
                    }
                    //变换状态
                    IsStoped = !IsStoped;
                }
                    //如果系统已经执行完
                else
                {
                    lblStatus.Text = "运行中...";

                    //变换按钮上的文字
                    bnAsync.Text = "暂停(&S)";
                    //变换按钮上的图片
                    this.bnAsync.Image = global::Library.ResImage._16_Stop;

                    //执行异步操作exe
                    m_AsyncWorker.RunWorkerAsync();
                }
                // The update option can be changed only while a run is paused; the worker reads
                // Checked for each existing row, so a new setting applies from the next row
                // onward.
                this.chkIsUpdate.Enabled = IsStoped;
            }

        }

        #endregion

        #region 异步运行线程
        private void bwAsync_DoWork(object sender,
                     System.ComponentModel.DoWorkEventArgs e)
        {
            //
            // 获得当前线程实例
            //
            System.ComponentModel.BackgroundWorker worker =
                sender as System.ComponentModel.BackgroundWorker;


            DataTable dt0 = null;
            DataRow Row0 = null;
            int i = 0;
            // The row count is taken once, so rows added to the table during the run are not
            // processed.
            int max = this._dataSource.Rows.Count;
            this._Count_Insert = 0;
            this._Count_Update = 0;
            this._Count_Ignore = 0;
            this._Count_Error = 0;
            string ostr = "";
            while (i < max)
            {
                // Rows with a blank key get no result text and no progress report.
                if (this._dataSource.Rows[i][this._BLL.KeyFieldName].ToString().Trim() == "")
                {
                }
                else
                {

                    // Polls every 50 ms until the button clears the pause flag.
                    while (IsStoped) //如果线程被暂停
                    {
                        System.Threading.Thread.Sleep(50);//暂停一会
                    }
                    //性能问题,这里停一下.
                    System.Threading.Thread.Sleep(50);
                    bool IsImport = false;
                    // Spaces in the key become underscores before the lookup, matching the key
                    // stored on insert; for example "AB 01" is looked up as "AB_01".
                    dt0 = this._BLL.GetDataByKey(this._dataSource.Rows[i][this._BLL.KeyFieldName].ToString().Replace(" ", "_"));


                    // A match means the record exists, so it is either ignored or updated,
                    // depending on the checkbox.
                    if (dt0.Rows.Count > 0)
                    {
                        if (!this.chkIsUpdate.Checked)
                        {
                            //报告进度
                            worker.ReportProgress(Convert.ToInt32(i * (100.0 / max)));
                            // An ignored row is counted and shown at once, and skips the save step
                            // through continue.
                            this._dataSource.Rows[i]["ImportResult"] = "忽略,已存在[" + dt0.Rows[0][this._BLL.KeyFieldName].ToString() + "]记录不更新！";
                            this.Invoke(new D_RefreshDispCH(RefreshDispCH), this._dataSource.Rows[i]);
                            this._Count_Ignore = this._Count_Ignore + 1;
                            IsImport = false;
                            i++;
                            continue;
                        }
                        Row0 = dt0.Rows[0];
                        // The loop ends at Count - 1, so the last column of dt0 is never copied
                        // from the source row.
                        for (int j = 0; j < dt0.Columns.Count - 1; j++)
                        {
                            if (this._dataSource.Columns.Contains(dt0.Columns[j].ColumnName.ToString()))
                            {
                                // The key column is skipped, so the stored key of the existing
                                // record is kept.
                                if (dt0.Columns[j].ColumnName.ToString() != this._BLL.KeyFieldName)
                                {
                                    // Only "否" or "NO" in any letter case gives "N"; any other
                                    // value, including blank, gives "Y".
                                    if (dt0.Columns[j].ColumnName.ToString() == "InUse")
                                        dt0.Rows[0][dt0.Columns[j].ColumnName.ToString()] = (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "否" || this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim().ToUpper() == "NO") ? "N" : "Y";
                                    else if (dt0.Columns[j].ColumnName.ToString() == "PhotoImg")
                                    {

                                    }
                                    else
                                        dt0.Rows[0][dt0.Columns[j].ColumnName.ToString()] = this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()];
                                }

                            }
                        }
                        // The audit fields are overwritten even when the source table has columns
                        // with these names.
                        dt0.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                        dt0.Rows[0]["LastUpdateDate"] = bllCommonService.GetServerDateTime();
                        this._dataSource.Rows[i]["ImportResult"] = "正在更新[" + Row0[this._BLL.KeyFieldName].ToString() + "]记录...";
                        this.Invoke(new D_RefreshDispCH(RefreshDispCH), this._dataSource.Rows[i]);
                        ostr = "更新";
                        IsImport = true;
                    }
                    else
                    {
                        // GetDataByKey returned an empty table whose columns are still used to
                        // build the new row.
                        Row0 = dt0.NewRow();
                        for (int j = 0; j < dt0.Columns.Count - 1; j++)
                        {
                            if (this._dataSource.Columns.Contains(dt0.Columns[j].ColumnName.ToString()))
                            {
                                if (dt0.Columns[j].ColumnName.ToString() == "InUse")
                                    Row0[dt0.Columns[j].ColumnName.ToString()] = (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "否" || this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim().ToUpper() == "NO") ? "N" : "Y";
                                else if (dt0.Columns[j].ColumnName.ToString() == "PhotoImg")
                                {

                                }
                                else
                                {
                                    // On insert, SPL and VIP are kept, 零售客户 maps to CUS_RTL and
                                    // 代理客户 to CUS_AGT, and any other value, including 批发客户 and
                                    // blank, maps to CUS; the update path copies TraderType
                                    // unmapped.
                                    if (dt0.Columns[j].ColumnName.ToString() == "TraderType")
                                    {
                                        if (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "SPL" ||
                                            this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "VIP"
                                            )
                                            Row0[dt0.Columns[j].ColumnName.ToString()] = this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim();
                                        else if (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "零售客户")
                                            Row0[dt0.Columns[j].ColumnName.ToString()] = "CUS_RTL";
                                        else if (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "代理客户")
                                            Row0[dt0.Columns[j].ColumnName.ToString()] = "CUS_AGT";
                                        else if (this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()].ToString().Trim() == "批发客户")
                                            Row0[dt0.Columns[j].ColumnName.ToString()] = "CUS";
                                        else
                                            Row0[dt0.Columns[j].ColumnName.ToString()] = "CUS";
                                    }
                                    else
                                        Row0[dt0.Columns[j].ColumnName.ToString()] = this._dataSource.Rows[i][dt0.Columns[j].ColumnName.ToString()];
                                }
                            }
                        }
                        // Set after the column loop, so it overrides any key copied there with the
                        // underscore form.
                        Row0[this._BLL.KeyFieldName] = this._dataSource.Rows[i][this._BLL.KeyFieldName].ToString().Replace(" ", "_");
                        Row0["CreatedBy"] = Loginer.CurrentUser.UserID;
                        Row0["CreationDate"] = bllCommonService.GetServerDateTime();

                        Row0["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                        Row0["LastUpdateDate"] = bllCommonService.GetServerDateTime();

                        // The added row has state Added, which Update needs in order to insert it.
                        dt0.Rows.Add(Row0);
                        this._dataSource.Rows[i]["ImportResult"] = "正在导入[" + Row0[this._BLL.KeyFieldName].ToString() + "]...";
                        this.Invoke(new D_RefreshDispCH(RefreshDispCH), this._dataSource.Rows[i]);
                        ostr = "导入";
                        IsImport = true;
                    }
                    if (IsImport)
                    {
                        // Copy keeps the Modified or Added row states that Update relies on;
                        // AcceptChanges then clears them on dt0, which is replaced on the next row
                        // anyway.
                        DataTable dt1 = dt0.Copy();
                        dt0.AcceptChanges();
                        SaveResult result = this._BLL.Update(dt1);
                        if (result.Success)
                        {
                            // ostr records whether this row took the insert path or the update
                            // path.
                            if (ostr == "导入")
                                this._Count_Insert = this._Count_Insert + 1;
                            else
                                this._Count_Update = this._Count_Update + 1;
                            // The success text is not shown at once; it and the counters appear on
                            // the next refresh.
                            this._dataSource.Rows[i]["ImportResult"] = "成功," + ostr + "[" + Row0[this._BLL.KeyFieldName].ToString() + "]记录";
                        }
                        else
                        {
                            this._dataSource.Rows[i]["ImportResult"] = "失败," + ostr + "数据失败，请检查是否有数据类型不对或者长度超过！";
                            this._Count_Error = this._Count_Error + 1;
                            this.Invoke(new D_RefreshDispCH(RefreshDispCH), this._dataSource.Rows[i]);
                        }
                    }
                    //报告进度
                    worker.ReportProgress(Convert.ToInt32(i * (100.0 / max)));
                }
                i++;
            }

            // The loop's last report is (max − 1) × 100 / max, which is below 100, so the bar is
            // filled here.
            worker.ReportProgress(100);
        }
        /// <summary>
        /// Runs on the UI thread through Invoke, so it is safe to set label text here; it calls the
        /// callback last.
        /// </summary>
        private void RefreshDispCH(DataRow row)
        {
            this.lab_Count_Update.Text = "已更新：" + this._Count_Update.ToString();
            this.lab_Count_Insert.Text = "已增加：" + this._Count_Insert.ToString();
            this.lab_Count_Ignore.Text = "已忽略：" + this._Count_Ignore.ToString();
            this.lab_Count_Error.Text = "失败：" + this._Count_Error.ToString();

            this.lblStatus.Text = row["ImportResult"].ToString();


            this.importCallBack(row);
        }
        /// <summary>
        /// Runs on the UI thread; if the worker threw, only the message is shown and no export
        /// takes place.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(
         object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                //显示完成后的字样
                if (e.Cancelled)
                    lblStatus.Text = "已取消...";
                else
                {
                    lblStatus.Text = "已完成";

                    //变换按钮上的文字
                    bnAsync.Text = "已完成";
                    //变换按钮上的图片
                    this.bnAsync.Image = global::Library.ResImage._16_Finish;
                }

                // Each successful finish produces the log without the user having to click the
                // link.
                ExportLogToExport();//自动导出
            }

        }
        /// <summary>
        /// Raised on the UI thread; the value stays within 0 to 100 because of how DoWork computes
        /// it.
        /// </summary>
        private void bwAsync_ProgressChanged(
           object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ProgressImportPercent.Value = e.ProgressPercentage;
            labProgress.Text = "进度：" + e.ProgressPercentage.ToString() + "%";
        }
        #endregion

        private void labExportToExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportLogToExport();
        }

        /// <summary>
        /// The sort and filter are set on the table's DefaultView and stay there after this method
        /// returns.
        /// </summary>
        private void ExportLogToExport()
        {

            DataView dv = _dataSource.DefaultView;

            //4.排序
            dv.Sort = "ImportResult desc";

            //5.过滤
            dv.RowFilter = "ImportResult not like '成功%'";

            DataTable logTable = dv.ToTable();
            // An empty result means every row was imported, and a message is shown instead of a
            // file.
            if (logTable.Rows.Count > 0)
            {
                DataSet logSet = new DataSet();
                logSet.Tables.Add(logTable);
                NPOIExcelHelper.DataSetToExcel(logSet, this._gridView, null);
            }
            else
                Msg.ShowInformation("全部导入，敬请放心！");

        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases designer components before the base dialog disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls on the inherited panelControl1; setting AcceptButton to bnAsync
        /// lets Enter start or pause the run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportTraderFromFile));
            this.labProgress = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ProgressImportPercent = new System.Windows.Forms.ProgressBar();
            this.bnAsync = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.labCount = new System.Windows.Forms.Label();
            this.lab_Count_Update = new System.Windows.Forms.Label();
            this.lab_Count_Insert = new System.Windows.Forms.Label();
            this.lab_Count_Error = new System.Windows.Forms.Label();
            this.lab_Count_Ignore = new System.Windows.Forms.Label();
            this.labExportToExcel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUpdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bnAsync);
            this.panelControl1.Controls.Add(this.labExportToExcel);
            this.panelControl1.Controls.Add(this.lab_Count_Error);
            this.panelControl1.Controls.Add(this.lab_Count_Ignore);
            this.panelControl1.Controls.Add(this.lab_Count_Insert);
            this.panelControl1.Controls.Add(this.lab_Count_Update);
            this.panelControl1.Controls.Add(this.labCount);
            this.panelControl1.Controls.Add(this.chkIsUpdate);
            this.panelControl1.Controls.Add(this.labProgress);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.ProgressImportPercent);
            this.panelControl1.Size = new System.Drawing.Size(561, 208);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(647, 615);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(744, 615);
            // 
            // labProgress
            // 
            this.labProgress.Location = new System.Drawing.Point(12, 67);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(94, 21);
            this.labProgress.TabIndex = 13;
            this.labProgress.Text = "进度";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(251, 67);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(181, 21);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "就绪...";
            // 
            // ProgressImportPercent
            // 
            this.ProgressImportPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressImportPercent.Location = new System.Drawing.Point(12, 46);
            this.ProgressImportPercent.Name = "ProgressImportPercent";
            this.ProgressImportPercent.Size = new System.Drawing.Size(437, 16);
            this.ProgressImportPercent.TabIndex = 12;
            // 
            // bnAsync
            // 
            this.bnAsync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnAsync.Image = global::Library.ResImage._16_Play;
            this.bnAsync.Location = new System.Drawing.Point(457, 42);
            this.bnAsync.Name = "bnAsync";
            this.bnAsync.Size = new System.Drawing.Size(76, 25);
            this.bnAsync.TabIndex = 0;
            this.bnAsync.Text = "开始(&S)";
            this.bnAsync.Click += new System.EventHandler(this.bnAsync_Click);
            // 
            // chkIsUpdate
            // 
            this.chkIsUpdate.Location = new System.Drawing.Point(13, 122);
            this.chkIsUpdate.Name = "chkIsUpdate";
            this.chkIsUpdate.Properties.Caption = "已存在的数据更新";
            this.chkIsUpdate.Properties.ValueChecked = "Y";
            this.chkIsUpdate.Properties.ValueGrayed = "";
            this.chkIsUpdate.Properties.ValueUnchecked = "N";
            this.chkIsUpdate.Size = new System.Drawing.Size(131, 19);
            this.chkIsUpdate.TabIndex = 24;
            // 
            // labCount
            // 
            this.labCount.Location = new System.Drawing.Point(12, 22);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(94, 21);
            this.labCount.TabIndex = 25;
            this.labCount.Text = "记录数：";
            // 
            // lab_Count_Update
            // 
            this.lab_Count_Update.Location = new System.Drawing.Point(112, 22);
            this.lab_Count_Update.Name = "lab_Count_Update";
            this.lab_Count_Update.Size = new System.Drawing.Size(94, 21);
            this.lab_Count_Update.TabIndex = 26;
            this.lab_Count_Update.Text = "已更新：";
            // 
            // lab_Count_Insert
            // 
            this.lab_Count_Insert.Location = new System.Drawing.Point(212, 22);
            this.lab_Count_Insert.Name = "lab_Count_Insert";
            this.lab_Count_Insert.Size = new System.Drawing.Size(94, 21);
            this.lab_Count_Insert.TabIndex = 27;
            this.lab_Count_Insert.Text = "已新增：";
            // 
            // lab_Count_Error
            // 
            this.lab_Count_Error.Location = new System.Drawing.Point(412, 22);
            this.lab_Count_Error.Name = "lab_Count_Error";
            this.lab_Count_Error.Size = new System.Drawing.Size(94, 21);
            this.lab_Count_Error.TabIndex = 337;
            this.lab_Count_Error.Text = "失败：";
            // 
            // lab_Count_Ignore
            // 
            this.lab_Count_Ignore.Location = new System.Drawing.Point(312, 22);
            this.lab_Count_Ignore.Name = "lab_Count_Ignore";
            this.lab_Count_Ignore.Size = new System.Drawing.Size(94, 21);
            this.lab_Count_Ignore.TabIndex = 336;
            this.lab_Count_Ignore.Text = "已忽略：";
            // 
            // labExportToExcel
            // 
            this.labExportToExcel.AutoSize = true;
            this.labExportToExcel.LinkColor = System.Drawing.SystemColors.Highlight;
            this.labExportToExcel.Location = new System.Drawing.Point(451, 124);
            this.labExportToExcel.Name = "labExportToExcel";
            this.labExportToExcel.Size = new System.Drawing.Size(95, 14);
            this.labExportToExcel.TabIndex = 338;
            this.labExportToExcel.TabStop = true;
            this.labExportToExcel.Text = "导出日志到Excel";
            this.labExportToExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labExportToExcel_LinkClicked);
            // 
            // frmImportTraderFromFile
            // 
            this.AcceptButton = this.bnAsync;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 389);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmImportTraderFromFile";
            this.Text = "导入客户|供应商";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUpdate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
