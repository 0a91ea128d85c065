/*
 * Imports the rows of a caller-supplied DataTable into the table behind a bllBaseDataDict, one row
 * at a time on a BackgroundWorker, while the modal dialog stays responsive. Execute stores the
 * inputs in fields and shows the form. The start button launches the worker, which looks each row
 * up by key and then skips, updates or inserts it, saves through _BLL.Update and writes the
 * outcome into that source row's Remark column. Counters, the status text and the caller's
 * callback are refreshed on the UI thread through Invoke, and progress through ReportProgress.
 * When the run ends, rows whose Remark does not start with the success text are exported to Excel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Business;
using Common;
using System.Data.SqlClient;
using DevExpress.Data;
using System.Threading;


namespace Library
{
    public class frmImportGoodsFromFile : Library.frmBaseDialog
    {
        /// <summary>
        /// Runs on the UI thread inside RefreshDispCH with the source row whose Remark was just
        /// set, so the caller can refresh its own grid.
        /// </summary>
        public delegate void ImportCallBack(DataRow dataRow);

        public System.Windows.Forms.LinkLabel labExportToExcel;

        /// <summary>
        /// These five fields are filled by Execute before ShowDialog, and the worker thread only
        /// reads them.
        /// </summary>
        bllBaseDataDict _BLL = null;
        DataTable _dataSource = null;
        GridView _gridView = null;
        string _CurrentBusinessFormName = "";
        string _CurrentBusinessFormText = "";

        /// <summary>
        /// Reset at the start of each DoWork run and incremented on the worker thread.
        /// RefreshDispCH reads them on the UI thread.
        /// </summary>
        int _Count_Update = 0,
            _Count_Insert = 0,
            _Count_Ignore = 0,
            _Count_Error = 0;

        public frmImportGoodsFromFile()
        {
            InitializeComponent();
            // The handlers are attached once here, so every run started by the button reuses the
            // same worker.
            m_AsyncWorker.WorkerReportsProgress = true;
            m_AsyncWorker.WorkerSupportsCancellation = true;
            m_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_AsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        ImportCallBack importCallBack = null;

        /// <summary>
        /// dataSource needs a column named by _bll.KeyFieldName and a Remark column, because the
        /// worker writes to both. ShowDialog blocks until the dialog closes. labCount shows all
        /// rows, including the blank-key rows the worker skips.
        /// </summary>
        public static void Execute(ImportCallBack callBack, DataTable dataSource, GridView gridView, bllBaseDataDict _bll, string CurrentBusinessFormName, string CurrentBusinessFormText)
        {
            frmImportGoodsFromFile frm = new frmImportGoodsFromFile();
            frm._CurrentBusinessFormName = CurrentBusinessFormName;
            frm._CurrentBusinessFormText = CurrentBusinessFormText;
            frm._dataSource = dataSource;
            frm._gridView = gridView;
            frm.labCount.Text = "记录数:" + dataSource.Rows.Count;
            frm._BLL = _bll;
            frm.importCallBack = callBack;
            frm.ShowDialog();
        }

        /// <summary>
        /// The button has three states. When it shows the finished text it closes the dialog. While
        /// the worker runs it toggles pause. When idle it starts a run.
        /// </summary>
        private void bnAsync_Click(object sender, EventArgs e)
        {

            if (bnAsync.Text == "已完成")
            {
                this.Close();
                return;
            }

            if (m_AsyncWorker.IsBusy)
            {
                // IsStoped false means the worker is running, so this click pauses it and relabels
                // the button as continue.
                if (!IsStoped)//当前可以继续
                {
                    bnAsync.Text = "继续(&C)"; bnAsync.Image = ResImage._16_Play;
                }
                else
                {
                    bnAsync.Text = "暂停(&S)"; bnAsync.Image = ResImage._16_Stop;
                }
                IsStoped = !IsStoped;
            }
            else
            {
                lblStatus.Text = "运行中...";
                bnAsync.Text = "暂停(&S)"; bnAsync.Image = ResImage._16_Stop;
                m_AsyncWorker.RunWorkerAsync();
            }

            // The checkbox can be edited only while paused. The worker reads chkIsUpdate.Checked
            // for each existing row, so a change made while paused applies to the rows that
            // remain.
            chkIsUpdate.Enabled = IsStoped;
        }

        private System.ComponentModel.BackgroundWorker m_AsyncWorker = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Written by the UI thread and polled by the worker loop, which spins while it is true.
        /// </summary>
        private bool IsStoped = false;
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            DataTable t = null;

            DataRow row = null;
            // The row count is fixed at start, so rows added to dataSource during the run are not
            // processed.
            int shouldDoNum = _dataSource.Rows.Count;
            _Count_Insert = 0; _Count_Update = 0; _Count_Ignore = 0; _Count_Error = 0;

            string UseType = "";

            for (int i = 0; i < shouldDoNum; i++)
            {
                // A row with a blank key is skipped with no Remark, no counter change and no
                // progress report.
                if (_dataSource.Rows[i][_BLL.KeyFieldName].ToString().Trim() == "") continue;
                // Waits in 50 ms steps while paused, then sleeps another 50 ms before every row,
                // which throttles the import.
                while (IsStoped)
                {
                    System.Threading.Thread.Sleep(50);
                }
                System.Threading.Thread.Sleep(50);

                bool hasSaved = false;
                t = _BLL.GetDataByKey(_dataSource.Rows[i][_BLL.KeyFieldName].ToString().Replace(' ', '_'));
                // A match means the record exists: it is either ignored or overwritten field by
                // field in the fetched row.
                if (t.Rows.Count > 0)//Update 更新
                {
                    if (!chkIsUpdate.Checked)
                    {
                        // Percent is i*(100/shouldDoNum). For example, 200 rows with i=50 gives
                        // 25.
                        worker.ReportProgress(Convert.ToInt32(i * (100.00 / shouldDoNum)));
                        _dataSource.Rows[i]["Remark"] = "忽略,已存在[" + t.Rows[0][_BLL.KeyFieldName].ToString() + "]记录不更新！";
                        this.Invoke(new D_RefreshDispCH(RefreshDispCH), new object[] { _dataSource.Rows[i] });
                        _Count_Ignore++;
                        continue;
                    }

                    row = t.Rows[0];

                    // Copies each column of t that also exists in the source, stopping before t's
                    // last column. The key column is left unchanged.
                    for (int n = 0; n < t.Columns.Count - 1; n++)
                    {
                        if (_dataSource.Columns.Contains(t.Columns[n].ColumnName.ToString()))
                        {
                            if (t.Columns[n].ColumnName.ToString() != _BLL.KeyFieldName)
                            {
                                // "否" or "no" in any case maps to N. Any other value, blank
                                // included, maps to Y.
                                if (t.Columns[n].ColumnName.ToString() == "InUse")                                 //判断是数据为Y or N
                                    t.Rows[0][t.Columns[n].ColumnName.ToString()] = (_dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString().Trim() == "否" || _dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString().Trim().ToUpper() == "NO") ? "N" : "Y";
                                else
                                {
                                    // PhotoImg is never taken from the import data.
                                    if (t.Columns[n].ColumnName.ToString() == "PhotoImg")
                                    {
                                        continue;
                                    }
                                    // A failed TryParse leaves s at DateTime.MinValue (year 1), so
                                    // the Year>1900 check keeps the existing value. Valid dates in
                                    // 1900 or earlier are also ignored.
                                    if (t.Columns[n].DataType.ToString() == "System.DateTime")
                                    {
                                        DateTime s;
                                        DateTime.TryParse(_dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString(), out s);
                                        if (s.Year > 1900)
                                        {
                                            t.Rows[0][t.Columns[n].ColumnName.ToString()] = s;
                                        }
                                    }
                                    else
                                        t.Rows[0][t.Columns[n].ColumnName.ToString()] = _dataSource.Rows[i][t.Columns[n].ColumnName.ToString()];
                                }
                            }
                        }
                    }

                    // Padding with 22 spaces means Substring(0,20) cannot throw. A pinyin string
                    // longer than 20 characters is cut to 20, and shorter ones are trimmed back.
                    if (_BLL.SummaryTable.TableName == "tb_Goods")
                        t.Rows[0]["PinYin"] = (ChsToABC.ConvertToPY(t.Rows[0]["GoodsName"].ToString()) + "                      ").Substring(0, 20).Trim();

                    //增加审核人状态
                    t.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                    // Each of the two audit time calls asks the server for the current time
                    // separately.
                    t.Rows[0]["LastUpdateDate"] = bllCommonService.GetServerDateTime();

                    _dataSource.Rows[i]["Remark"] = "正在更新[" + row[_BLL.KeyFieldName].ToString() + "]记录...";
                    this.Invoke(new D_RefreshDispCH(RefreshDispCH), new object[] { _dataSource.Rows[i] });
                    UseType = "更新";
                    hasSaved = true;
                }
                else///Add 新增
                {
                    row = t.NewRow();
                    for (int n = 0; n < t.Columns.Count - 1; n++)
                    {
                        if (_dataSource.Columns.Contains(t.Columns[n].ColumnName.ToString()))
                        {
                            if (t.Columns[n].ColumnName.ToString() == "InUse")//判断是数据为Y or N
                                row[t.Columns[n].ColumnName.ToString()] = (_dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString().Trim() == "否" || _dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString().Trim().ToUpper() == "NO") ? "N" : "Y";
                            else
                            {
                                if (t.Columns[n].ColumnName.ToString() == "PhotoImg")
                                {
                                    continue;
                                }
                                if (t.Columns[n].DataType.ToString() == "System.DateTime")
                                {
                                    DateTime s;
                                    DateTime.TryParse(_dataSource.Rows[i][t.Columns[n].ColumnName.ToString()].ToString(), out s);
                                    if (s.Year > 1900)
                                    {
                                        row[t.Columns[n].ColumnName.ToString()] = s;
                                    }
                                }
                                else
                                    row[t.Columns[n].ColumnName.ToString()] = _dataSource.Rows[i][t.Columns[n].ColumnName.ToString()];
                            }
                        }
                    }
                    // Set after the copy loop, so it overrides any key value copied from the
                    // source.
                    row[_BLL.KeyFieldName] = _dataSource.Rows[i][_BLL.KeyFieldName].ToString().Replace(' ', '_');
                    if (_BLL.SummaryTable.TableName == "tb_Goods")
                        row["PinYin"] = (ChsToABC.ConvertToPY(row["GoodsName"].ToString()) + "                      ").Substring(0, 20).Trim();


                    //增加审核人状态
                    row["CreatedBy"] = Loginer.CurrentUser.UserID;
                    row["CreationDate"] = bllCommonService.GetServerDateTime();

                    row["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
                    row["LastUpdateDate"] = bllCommonService.GetServerDateTime();

                    // Adding the row marks it Added, which tells _BLL.Update to insert it.
                    t.Rows.Add(row);

                    _dataSource.Rows[i]["Remark"] = "正在导入[" + row[_BLL.KeyFieldName].ToString() + "]...";
                    this.Invoke(new D_RefreshDispCH(RefreshDispCH), new object[] { _dataSource.Rows[i] });
                    UseType = "导入";
                    hasSaved = true;
                }

                if (hasSaved)//只有存盘时才处理
                {
                    // The copy keeps the Modified/Added row states for saving. t is then accepted
                    // so it no longer holds pending changes.
                    DataTable saveDt = t.Copy();
                    t.AcceptChanges();

                    // On success, UseType decides whether the insert or the update counter is
                    // incremented.
                    SaveResult sr = _BLL.Update(saveDt);
                    if (sr.Success)
                    {
                        if (UseType == "导入") _Count_Insert++; else _Count_Update++;
                        _dataSource.Rows[i]["Remark"] = "成功," + UseType + "[" + row[_BLL.KeyFieldName].ToString() + "]记录";
                    }
                    else
                    {
                        // Failure is pushed to the UI right away. A success Remark and the new
                        // counts appear only at the next Invoke, so the display lags by one row.
                        _dataSource.Rows[i]["Remark"] = "失败," + UseType + "数据失败，请检查是否有数据类型不对或者长度超过！";
                        _Count_Error++;
                        this.Invoke(new D_RefreshDispCH(RefreshDispCH), new object[] { _dataSource.Rows[i] });
                    }
                }
                worker.ReportProgress(Convert.ToInt32(i * (100.00 / shouldDoNum)));
            }

            // Ensures the bar reaches 100 even though per-row reports stop at (n-1)*100/n.
            worker.ReportProgress(100);
        }

        //更新显示次数
        public delegate void D_RefreshDispCH(DataRow row);
        /// <summary>
        /// Must run on the UI thread because it sets labels. It calls importCallBack without a null
        /// check, so Execute needs a non-null callback.
        /// </summary>
        private void RefreshDispCH(DataRow row)
        {
            lab_Count_Update.Text = "已更新：" + _Count_Update.ToString();
            lab_Count_Insert.Text = "已增加：" + _Count_Insert.ToString();
            lab_Count_Ignore.Text = "已忽略：" + _Count_Ignore.ToString();
            lab_Count_Error.Text = "失败：" + _Count_Error.ToString();
            lblStatus.Text = row["Remark"].ToString();
            importCallBack.Invoke(row);
        }

        /// <summary>
        /// An exception from DoWork only shows a message and skips the export. Otherwise the status
        /// is updated and the log is exported.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                    lblStatus.Text = "已取消...";
                else
                {
                    lblStatus.Text = "已完成";
                    // This text is what makes the next button click close the dialog.
                    bnAsync.Text = "已完成"; bnAsync.Image = ResImage._16_Finish;
                }

                ExportLogToExport();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be set directly.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressImportPercent.Value = e.ProgressPercentage;
            labProgress.Text = "进度：" + e.ProgressPercentage.ToString() + "%";
        }

        private void labExportToExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportLogToExport();
        }

        /// <summary>
        /// Sort and RowFilter are set on the table's DefaultView and stay applied afterward, which
        /// affects anything bound to that view. If every row starts with the success text, only an
        /// information message is shown.
        /// </summary>
        private void ExportLogToExport()
        {
            DataView dv = _dataSource.DefaultView;
            dv.Sort = "Remark desc";
            dv.RowFilter = "Remark not like '成功%'";
            if (dv.ToTable().Rows.Count > 0)
            {
                DataSet dsLog = new DataSet();
                dsLog.Tables.Add(dv.ToTable());
                // The filtered rows, sorted by Remark descending, are passed as a one-table
                // DataSet together with the caller's grid view.
                NPOIExcelHelper.DataSetToExcel(dsLog, _gridView, null);
            }
            else
                Msg.ShowInformation("全部导入，敬请放心！");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before calling the base dialog's Dispose.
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
        /// Designer layout. bnAsync is the AcceptButton, so pressing Enter acts like clicking it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportGoodsFromFile));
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
            this.bnAsync.Image = ResImage._16_Play;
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
            // frmImportGoodsFromFile
            // 
            this.AcceptButton = this.bnAsync;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 389);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmImportGoodsFromFile";
            this.Text = "导入商品资料";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUpdate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent and updated by the worker's UI-thread handlers.
        /// </summary>
        private System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar ProgressImportPercent;
        protected SimpleButton bnAsync;
        private CheckEdit chkIsUpdate;
        private Label lab_Count_Insert;
        private Label lab_Count_Update;
        private Label labCount;
        private Label lab_Count_Error;
        private Label lab_Count_Ignore;
    }
}
