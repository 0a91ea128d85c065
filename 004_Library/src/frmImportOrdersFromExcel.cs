/*
 * Imports rows read from Excel into business documents. Execute loads the detail rows, derives one
 * order per distinct HappenDay/WarehouseID/TraderID/Remark combination, reads the user's
 * permissions and shows the form modally. Start runs bwAsync_DoWork on a BackgroundWorker in two
 * passes. The first checks every detail row's quantity and, if the options are ticked, creates
 * missing goods and customer records. The second builds, saves and optionally approves one
 * document per order. Each source row's Remark column serves as its log: a "成功" prefix marks it
 * imported, and at the end ExportLogToExport writes every other row to Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Common;
using Business;
using Core;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;

namespace Library
{
    /// <summary>
    /// 导入订单
    /// </summary>
    public partial class frmImportOrdersFromExcel : frmBaseDialog
    {
        #region 自定义属性
        /// <summary>
        /// Business object supplied by the caller. Every order in turn is built in its current
        /// document (DataBindRow plus BusinessTables), and that document is reset by NewBusiness.
        /// </summary>
        private bllBaseBusiness _BLL = null;
        /// <summary>
        /// One row per Excel detail line. It must hold HappenDay, WarehouseID, TraderID, GoodsID
        /// and Remark columns, because getOrderDetailRows and the filters compare them by those
        /// names.
        /// </summary>
        private DataTable _dataSource = null;//总数据源
        /// <summary>
        /// Only handed on to NPOIExcelHelper.DataSetToExcel when the log is exported.
        /// </summary>
        private GridView _gridView = null; //从EXCEL里导入的列头
        private GridView _gridView2 = null; //从EXCEL里导入的数据源,用于导出
        /// <summary>
        /// 当前业务单据名称
        /// </summary>
        private string _CurrentBusinessFormName = "";
        /// <summary>
        /// 当前业务单据Text
        /// </summary>
        private string _CurrentBusinessFormText = "";
        /// <summary>
        /// Distinct order keys built by Execute. Pass 2 of bwAsync_DoWork makes one document
        /// attempt per row of this table.
        /// </summary>
        private DataTable _dataSource_Orders = null; //总数据源,订单
        /// <summary>
        /// Count of source detail rows. It is the divisor for progress reporting and is compared
        /// with the inserted count on completion.
        /// </summary>
        private int _Count_DataSource_DetailRows = 0;
        /// <summary>
        /// Sum of SaveResult.DetailRows over successful saves, shown by RefreshDispCH.
        /// </summary>
        private int _Count_Insert_DetailRows = 0;
        /// <summary>
        /// Number of documents saved successfully, shown next to the detail-row count.
        /// </summary>
        private int _Count_Insert_Orders = 0;
        //客户、商品BLL
        private bllTrader _BLLTrader;
        /// <summary>
        /// Goods business object whose summary data Execute loads. Pass 1 calls CreateDataBinder on
        /// it for each goods record it creates.
        /// </summary>
        private bllGoods _BLLGoods;
        /// <summary>
        /// Called on the UI thread for each saved document. RefreshDispCH calls it without a null
        /// check, so Execute must receive a non-null callback whenever a save can succeed.
        /// </summary>
        private ImportOrderCallBack importOrderCallBack =null; //回写导入结果
        #endregion 自定义属性

        #region AsyncWork

        /// <summary>
        /// Runs the import off the UI thread. Progress events reach bwAsync_ProgressChanged, and
        /// the completion event leads to the export of the log.
        /// </summary>
        private BackgroundWorker m_AsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Signature of RefreshDispCH, used with Control.Invoke so the worker thread can update
        /// labels and call the callback on the UI thread.
        /// </summary>
        public delegate void D_RefreshDispCH(DataRow row, string msg);
        /// <summary>
        /// Receives the header row of each saved document.
        /// </summary>
        public delegate void ImportOrderCallBack(DataRow dataRow);

        public frmImportOrdersFromExcel()
        {
            InitializeComponent();

            // Progress reporting must be enabled here, or the ReportProgress calls in
            // bwAsync_DoWork would throw.
            m_AsyncWorker.WorkerReportsProgress = true;
            m_AsyncWorker.WorkerSupportsCancellation = true;

            m_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_AsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// One button drives three states. After a normal finish it closes the form. While the
        /// worker is running it toggles pause and resume. Otherwise it starts the worker.
        /// </summary>
        private void bnAsync_Click(object sender, EventArgs e)
        {
            // bwAsync_RunWorkerCompleted sets this caption only when the run ends without error or
            // cancellation.
            if (this.bnAsync.Text == "已完成")
            {
                 
                this.Close();
            }
            else
            {
                // Clicking while the worker runs only flips IsStoped. The worker finishes the step
                // it is on and then waits in its polling loop.
                if (m_AsyncWorker.IsBusy)
                {
                    if (!IsStoped)
                    {
                        this.bnAsync.Text = "继续(&C)";
                        this.bnAsync.Image = ResImage._16_Play;
                    }
                    else
                    {
                        this.bnAsync.Text = "暂停(&S)";
                        this.bnAsync.Image = ResImage._16_Stop;
                    }
                    IsStoped = !IsStoped;
                }
                else
                {
                    // On start IsStoped is false, so the option checkboxes below are disabled for
                    // the run.
                    this.lblStatus.Text = "运行中...";
                    this.bnAsync.Text = "暂停(&S)";
                    this.bnAsync.Image = ResImage._16_Stop;
                    m_AsyncWorker.RunWorkerAsync();
                }
                // The options can be changed only while the run is paused. The worker reads
                // chkIsNewGoods, chkIsTrader and chkIsApprove row by row, so a change made during
                // a pause applies to the rows that follow.
                this.chkIsApprove.Enabled = IsStoped;
                this.chkIsNewGoods.Enabled = IsStoped;
                this.chkIsTrader.Enabled = IsStoped;
            }
        }

        /// <summary>
        /// Pause flag, set by bnAsync_Click on the UI thread. The worker polls it every 50 ms
        /// before each detail row and before each order.
        /// </summary>
        private bool IsStoped = false;
        /// <summary>
        /// Pass 1 walks every detail row: it checks the quantity and creates any missing goods or
        /// customer. Pass 2 walks the orders in _dataSource_Orders and builds and saves one
        /// document from each order's detail rows. Each row's Remark records what happened to it.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            #region bwAsync_DoWork

            BackgroundWorker bw = sender as BackgroundWorker;
            // Reset to "-" for every order and used as the key in _BLL.GetBusinessByKey. A new
            // document is built only when that lookup returns no header rows. Otherwise updateType
            // stays None and nothing is saved for that order.
            string BusinessID = "-";
            string WarehouseID = "";
            string TraderID = "";
            string TraderTel = "";
            string TraderAddress = "";
            
            _Count_DataSource_DetailRows = _dataSource.Rows.Count;
            _Count_Insert_DetailRows = 0;
            SaveResult resultGoods;
            SaveResult resultTrader;
            foreach (DataRow row in _dataSource.Rows)
            {
                while (IsStoped)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // Clearing Remark first stops text that came from Excel from looking like a "成功"
                // mark, which would hide the row from getOrderDetailRows and from the export.
                row["Remark"] = "";
                // The PO, SO and CS forms keep quantity in the _Qty column and all other forms use
                // Qty. A quantity that converts to 0 gets a warning, and the row is skipped here
                // and dropped again in pass 2 by its Remark prefix.
                if (_CurrentBusinessFormName == "frmBusinessPO" || _CurrentBusinessFormName == "frmBusinessSO" || _CurrentBusinessFormName == "frmBusinessCS")
                {
                    if (ConvertEx.ToDecimal(row[Models.tb_BusinessDetail._Qty]) == 0)
                    {
                        row["Remark"] = "警告,请输入正确的数量,请核实!";
                        continue;
                    }
                }
                else
                {
                    if (ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Qty]) == 0)
                    {
                        row["Remark"] = "警告,请输入正确的数量,请核实!";
                        continue;
                    }
                }
                // getGoodsID matches on goods code first, then on goods name. An empty result
                // means the cell matches neither in the cached goods table.
                if (this.getGoodsID(row[Models.tb_BusinessDetail.GoodsID].ToString().Trim()) == "")
                {

                    if (chkIsNewGoods.Checked)
                    {
                        // CreateDataBinder(null) supplies a fresh one-row binder. The goods name
                        // falls back to the code when blank: GoodsID "A01" with an empty GoodsName
                        // saves the name "A01". Specifications and the two prices are copied only
                        // if those columns exist in the sheet.
                        _BLLGoods.CreateDataBinder(null);
                        _BLLGoods.DataBinder.Rows[0][_BLLGoods.KeyFieldName] = row[Models.tb_Goods.GoodsID].ToString().Trim();
                        _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.GoodsName] = row[Models.tb_Goods.GoodsName].ToString().Trim() == "" ? row[Models.tb_Goods.GoodsID].ToString().Trim() : row[Models.tb_Goods.GoodsName].ToString().Trim();
                        _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.AttributeCodes] = "Goods";
                        if (row.Table.Columns.Contains(Models.tb_Goods.Specifications)) _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.Specifications] = row[Models.tb_Goods.Specifications].ToString().Trim();
                        if (row.Table.Columns.Contains(Models.tb_Goods.TagPrice)) _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.TagPrice] = row[Models.tb_Goods.TagPrice].ToString().Trim();
                        if (row.Table.Columns.Contains(Models.tb_Goods.PurchasePrice)) _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.PurchasePrice] = row[Models.tb_Goods.PurchasePrice].ToString().Trim();
                        _BLLGoods.DataBinder.Rows[0][Models.tb_Goods.Remark] = "导入["+_CurrentBusinessFormText+"]时新增的档案";
                        resultGoods = _BLLGoods.Update(UpdateType.Add, false);
                        if (resultGoods.Success)
                        {
                            // Adding the new record to the dictionary cache lets later rows and
                            // pass 2 resolve this code through getGoodsID, so the same code is not
                            // created twice.
                            DataDictCache.Cache.UpdateCacheRow(_BLLGoods.DataBinder.Rows[0], UpdateType.Add, Models.tb_Goods.__TableName, Models.tb_Goods.__KeyName);
                            row["Remark"] = "忽略,商品资料不存在但系统自动新增了!";
                            // A null row means RefreshDispCH updates only the status text and does
                            // not call the callback.
                            this.Invoke(new D_RefreshDispCH(RefreshDispCH), null, "系统自动新增货号[" + row[Models.tb_Goods.GoodsID].ToString().Trim() + "]成功");
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                        {
                            // When the save fails the goods stay unknown, so pass 2 drops this
                            // line because getGoodsID still returns an empty string.
                            row["Remark"] = "警告,静默导入商品资料," + resultGoods.Description;
                        }
                    }
                }
                // Customers are matched on name first, then on code. A message written here
                // replaces any goods message in Remark, so Remark keeps only the last outcome.
                if (getTraderID(row[Models.tb_Business.TraderID].ToString().Trim()) == "")
                {
                    if (chkIsTrader.Checked)
                    {
                        _BLLTrader.CreateDataBinder(null);
                        // Both the code and the name of the new customer come from the sheet's
                        // TraderID cell, and the type is fixed to "CUS".
                        _BLLTrader.DataBinder.Rows[0][_BLLTrader.KeyFieldName] = row[Models.tb_Business.TraderID].ToString().Trim();
                        _BLLTrader.DataBinder.Rows[0][Models.tb_Trader.TraderName] = row[Models.tb_Business.TraderID].ToString().Trim();
                        _BLLTrader.DataBinder.Rows[0][Models.tb_Trader.TraderType] = "CUS";
                        if (row.Table.Columns.Contains(Models.tb_Business.TraderTel)) _BLLTrader.DataBinder.Rows[0][Models.tb_Trader.Tel] = row[Models.tb_Business.TraderTel].ToString().Trim();
                        if (row.Table.Columns.Contains(Models.tb_Business.TraderAddress)) _BLLTrader.DataBinder.Rows[0][Models.tb_Trader.Address] =row[Models.tb_Business.TraderAddress].ToString().Trim();
                        _BLLTrader.DataBinder.Rows[0][Models.tb_Trader.Remark] = "导入["+_CurrentBusinessFormText+"]时新增的档案";
                        resultTrader = _BLLTrader.Update(UpdateType.Add, false);
                        if (resultTrader.Success)
                        {
                            // The cache update lets getTraderID resolve this customer in pass 2
                            // when the document header is filled.
                            DataDictCache.Cache.UpdateCacheRow(_BLLTrader.DataBinder.Rows[0], UpdateType.Add, Models.tb_Trader.__TableName, Models.tb_Trader.__KeyName);
                            this.Invoke(new D_RefreshDispCH(RefreshDispCH), null,"系统自动新增客户[" + row[Models.tb_Trader.TraderID].ToString().Trim() + "]成功");
                            row["Remark"] = "忽略,客户不存在但系统自动新增了!";
                            System.Threading.Thread.Sleep(50);
                        }
                        else
                            row["Remark"] = "警告,静默导入客户资料," + resultTrader.Description;
                    }
                }
            }
            // One iteration per distinct order key. The counter i also drives the progress value.
            for (int i = 0; i < _dataSource_Orders.Rows.Count; i++)
            {
                BusinessID = "-";
                 // Warehouse and customer are resolved through the cache. Either becomes an empty
                 // string if neither name nor code matches.
                 WarehouseID = getWarehouseID(_dataSource_Orders.Rows[i][Models.tb_BusinessDetail.WarehouseID].ToString().Trim());
                 TraderID = this.getTraderID(_dataSource_Orders.Rows[i][Models.tb_Business.TraderID].ToString().Trim());
                TraderTel = "";
                TraderAddress = "";
                 
                while (IsStoped)
                {
                    System.Threading.Thread.Sleep(50);
                }
                System.Threading.Thread.Sleep(50);
                UpdateType updateType = UpdateType.None;
                DataRow[] dataDetailRows = null;
                _BLL.GetBusinessByKey(BusinessID,true);

                if (_BLL.BusinessTables[Models.tb_Business.__TableName].Rows.Count > 0)
                {
                }
                else
                {
                    #region 明细行数据
                    // Returns only those rows of this order that are not yet marked "成功".
                    dataDetailRows = getOrderDetailRows(_dataSource_Orders.Rows[i]);
                    if (dataDetailRows.Length > 0)
                    {
                        // NewBusiness starts an empty document in _BLL. Header quantity and amount
                        // then build up line by line below.
                        _BLL.NewBusiness();

                        foreach (DataRow dataDetailRow in dataDetailRows)
                        {
                            // Lines with a blank or unknown goods code, or a zero quantity, are left out of the document.
                            string goodsID = this.getGoodsID(dataDetailRow[Models.tb_BusinessDetail.GoodsID].ToString().Trim());
                            if (dataDetailRow[Models.tb_BusinessDetail.GoodsID].ToString().Trim() == "" || goodsID == "" || dataDetailRow["Remark"].ToString().StartsWith("警告,请输入正确的数量"))
                            {
                                continue;
                            }
                            DataRow row = _BLL.BusinessTables[Models.tb_BusinessDetail.__TableName].NewRow();
                            row[Models.tb_BusinessDetail.GoodsID] = goodsID;
                            row[Models.tb_BusinessDetail.Price] = ConvertEx.ToDecimal(dataDetailRow[Models.tb_BusinessDetail.Price].ToString().Trim());

                            if (_CurrentBusinessFormName == "frmBusinessPO" || _CurrentBusinessFormName == "frmBusinessSO" || _CurrentBusinessFormName == "frmBusinessCS")
                            {
                                row[Models.tb_BusinessDetail._Qty] = dataDetailRow[Models.tb_BusinessDetail._Qty].ToString().Trim();
                                // The line amount is quantity × price rounded to 2 places. For
                                // example, 3 × 2.499 = 7.497, which is stored as 7.50.
                                row[Models.tb_BusinessDetail._Amount] = ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(row[Models.tb_BusinessDetail._Qty]) * ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Price]), 2);
                                // ShipDay is copied only if the sheet has that column.
                                if (dataDetailRow.Table.Columns.Contains(Models.tb_BusinessDetail.ShipDay)) row[Models.tb_BusinessDetail.ShipDay] = dataDetailRow[Models.tb_BusinessDetail.ShipDay].ToString();
                            }
                            else
                            {
                                row[Models.tb_BusinessDetail.Qty] = dataDetailRow[Models.tb_BusinessDetail.Qty].ToString().Trim();
                                row[Models.tb_BusinessDetail.Amount] = ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Qty]) * ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Price]), 2);
                                if (dataDetailRow.Table.Columns.Contains(Models.tb_BusinessDetail.Qty_Extend)) row[Models.tb_BusinessDetail.Qty_Extend] = dataDetailRow[Models.tb_BusinessDetail.Qty_Extend].ToString().Trim();
                                else { }
                            }
                            row[Models.tb_BusinessDetail.Remark] = dataDetailRow[Models.tb_BusinessDetail.Remark].ToString().Trim();
                            _BLL.BusinessTables[Models.tb_BusinessDetail.__TableName].Rows.Add(row);

                            if (_CurrentBusinessFormName == "frmBusinessPO" || _CurrentBusinessFormName == "frmBusinessSO" || _CurrentBusinessFormName == "frmBusinessCS")
                            {
                                // Header totals are running sums of the line values. For lines of
                                // 7.50 and 12.00, the header Amount goes 7.50 and then 19.50.
                                _BLL.DataBindRow[Models.tb_Business._Qty] = ConvertEx.ToDecimal(_BLL.DataBindRow[Models.tb_Business._Qty]) + ConvertEx.ToDecimal(row[Models.tb_BusinessDetail._Qty]);
                                _BLL.DataBindRow[Models.tb_Business._Amount] = ConvertEx.ToDecimal(_BLL.DataBindRow[Models.tb_Business._Amount]) + ConvertEx.ToDecimal(row[Models.tb_BusinessDetail._Amount]);
                            }
                            else
                            {
                                _BLL.DataBindRow[Models.tb_Business.Qty] = ConvertEx.ToDecimal(_BLL.DataBindRow[Models.tb_Business.Qty]) + ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Qty]);
                                _BLL.DataBindRow[Models.tb_Business.Amount] = ConvertEx.ToDecimal(_BLL.DataBindRow[Models.tb_Business.Amount]) + ConvertEx.ToDecimal(row[Models.tb_BusinessDetail.Amount]);
                            }
                            // Recomputed after every line, so the balance ends equal to the full
                            // document amount, with no payment recorded.
                            _BLL.DataBindRow[Models.tb_Business.Amount_Payment] = 0;
                            _BLL.DataBindRow[Models.tb_Business.Amount_Balance] = _BLL.DataBindRow[Models.tb_Business.Amount];//应收、应付

                            // The first line of the order with a non-blank phone or address
                            // supplies the header value. Later lines do not replace it.
                            if (dataDetailRow.Table.Columns.Contains(Models.tb_Business.TraderTel) && TraderTel == "" && dataDetailRow[Models.tb_Business.TraderTel].ToString().Trim() != "") TraderTel = dataDetailRow[Models.tb_Business.TraderTel].ToString().Trim();
                            if (dataDetailRow.Table.Columns.Contains(Models.tb_Business.TraderAddress) && TraderAddress == "" && dataDetailRow[Models.tb_Business.TraderAddress].ToString().Trim() != "") TraderAddress = dataDetailRow[Models.tb_Business.TraderAddress].ToString().Trim();
                            // The "成功" prefix keeps this row out of later getOrderDetailRows
                            // results and out of the export. It is rewritten to "失败" below if the
                            // save fails.
                            dataDetailRow["Remark"] = "成功,导入条码信息！";
                        }
                    #endregion 明细行数据
                    _BLL.DataBindRow["TraderID"] = TraderID;

                    // If no line gave a phone, the customer's cached phone is used. The lookup
                    // uses the raw sheet value, by name and then by code.
                    if (TraderTel == "" || String.IsNullOrEmpty(TraderTel))
                    {
                        TraderTel = getTraderTel(_dataSource_Orders.Rows[i][Models.tb_Business.TraderID].ToString().Trim());
                    }
                    _BLL.DataBindRow["TraderTel"] = TraderTel;

                    if (TraderAddress == "" || String.IsNullOrEmpty(TraderAddress))
                    {
                        TraderAddress = getTraderAddress(_dataSource_Orders.Rows[i][Models.tb_Business.TraderID].ToString().Trim());
                    }
                    _BLL.DataBindRow["TraderAddress"] = TraderAddress;
                   

                    _BLL.DataBindRow["WarehouseID"] = WarehouseID;
                    _BLL.DataBindRow[Models.tb_Business.HappenDay] = _dataSource_Orders.Rows[i][Models.tb_Business.HappenDay].ToString();
                    // The header remark records the import date, taken from the server's clock.
                    _BLL.DataBindRow["Remark"] = "导入时间：" + bllCommonService.GetServerDateTime().ToString("yyyy-MM-dd");

                        // Set whenever the order has at least one matching detail row, even if
                        // every row was skipped above.
                        updateType = UpdateType.Add;
                    }
                    else continue;
                }
                if (updateType != UpdateType.None)
                {
                    // Packs _BLL's current document into a DataSet for saving as a new record.
                    DataSet _ds = this._BLL.CreateSaveData(this._BLL.CurrentBusiness, UpdateType.Add);
                    SaveResult result = _BLL.Update(_ds, false);
                    if (result.Success)
                    {
                        if (updateType == UpdateType.Add)
                        {
                            // Writing the new key into DataBindRow lets the approval step and the
                            // callback see the saved document number.
                            _BLL.DataBindRow[Models.tb_Business.__KeyName] = result.KeyValue;
                            _BLL.DataBindRow["PaymentType"] = "未支付";
                            _BLL.DataBindRow["PaymentDetail"] = "未支付";
                            this._BLL.WriteLog(updateType);

                            // The counters change before the Invoke calls below, so RefreshDispCH
                            // shows the totals that include this document.
                            _Count_Insert_DetailRows += result.DetailRows;
                            _Count_Insert_Orders++;
                        }
                        if (chkIsApprove.Checked)
                        {
                            // Runs only when the approval option is ticked. On success the header
                            // row is marked approved, with the approval date and the current user.
                            ApproveResult resultApprove = this._BLL.ApprovalBusiness(this._BLL.DataBindRow);
                            if (resultApprove.Success)
                            {
                                _BLL.DataBindRow[Models.tb_Business.AppFlag] = "Y";
                                _BLL.DataBindRow[Models.tb_Business.AppDate] = resultApprove.AppDate;
                                _BLL.DataBindRow[Models.tb_Business.AppUser] = Loginer.CurrentUser.UserID;
                                // Invoke waits until the UI thread has updated the labels and the
                                // callback has handled the header row.
                                this.Invoke(new D_RefreshDispCH(RefreshDispCH), _BLL.DataBindRow, "导入" + result.KeyValue + "并且审核成功");
                            }
                            else
                                this.Invoke(new D_RefreshDispCH(RefreshDispCH), _BLL.DataBindRow, "导入" + result.KeyValue + "成功,但审核失败," + resultApprove.ToString());
                        }
                        else
                            this.Invoke(new D_RefreshDispCH(RefreshDispCH), _BLL.DataBindRow, "导入" + result.KeyValue + "成功,但不做审核");
                    }
                    else
                    {
                        // Only the lines that had been marked "成功" for this order become "失败,..."
                        // with the save's description. This puts them back in the export and makes
                        // them eligible again in getOrderDetailRows.
                        foreach (DataRow dataDetailRow in dataDetailRows)
                            if (dataDetailRow["Remark"].ToString().StartsWith("成功")) dataDetailRow["Remark"] = "失败,导入数据" + result.Description;
                    }
                   
                    updateType = UpdateType.None;
                }
                // The percentage divides the order index by the detail-row count. For example,
                // with 200 detail rows at order index 10, 10 × (100 / 200) gives 5.
                bw.ReportProgress(Convert.ToInt32(i * (100.00 / _Count_DataSource_DetailRows)));
                // On cancellation the bar counts down from the current percentage to 0 in 10 ms
                // steps before the run is marked cancelled.
                if (bw.CancellationPending)
                {
                    for (int ii = Convert.ToInt32(i * (100.00 / _Count_DataSource_DetailRows)); ii >= 0; ii--)
                    {
                        System.Threading.Thread.Sleep(10);
                        bw.ReportProgress(ii);
                    }
                    e.Cancel = true;
                    return;
                }
            }
            bw.ReportProgress(100);
            #endregion bwAsync_DoWork
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It always refreshes the imported counts, replaces
        /// the status text only for a non-blank message, and calls the callback only when a header
        /// row is given.
        /// </summary>
        private void RefreshDispCH(DataRow row, string msg)
        {
            this.lab_Count_Insert.Text = "已导入：" + _Count_Insert_DetailRows.ToString() + "(单据:" + _Count_Insert_Orders.ToString() + ")";
            if (msg != "" && !String.IsNullOrEmpty(msg))
                lblStatus.Text = msg;
            if (row != null)
                importOrderCallBack(row);
        }

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A failed run shows the exception message and skips the log export.
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                {
                    this.lblStatus.Text = "已取消...";
                }
                else
                {
                    this.lblStatus.Text = "已完成";
                    this.bnAsync.Text = "已完成";
                    this.bnAsync.Image = ResImage._16_Finish;
                    // The export link appears when some detail rows were not imported. For
                    // example, 120 source rows with 115 inserted shows "未导入:5条,导出日志".
                    if (_Count_Insert_DetailRows < _Count_DataSource_DetailRows)
                    {
                        this.labExportToExcel.Text = "未导入:"+(_Count_DataSource_DetailRows-_Count_Insert_DetailRows).ToString() + "条,导出日志";
                        this.labExportToExcel.Visible = true;
                    }
                }
                // Runs after both a completed and a cancelled run. If every row starts with "成功",
                // it shows an information message instead of exporting.
                ExportLogToExport();
            }
        }

        /// <summary>
        /// Raised on the UI thread. It mirrors the worker's percentage in the progress bar and its
        /// label.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.labProgress.Value = e.ProgressPercentage;
            this.label1.Text = "导入进度：" + e.ProgressPercentage.ToString() + "%";
        }
        #endregion AsyncWork
        #region 显示界面

        /// <summary>
        /// 显示导入订单界面
        /// </summary>
        public static void Execute(ImportOrderCallBack callBack,DataTable dataSource, GridView gridView, GridView gridView2, bllBaseBusiness _bll, string CurrentBusinessFormName, string CurrentBusinessFormText)
        {
            // Sets up all state the worker relies on and then shows the form modally. It copies
            // the inputs, derives the distinct orders, loads the goods and customer data, and sets
            // each option from the user's permissions.
            frmImportOrdersFromExcel frmAddDialog = new frmImportOrdersFromExcel();
            frmAddDialog._CurrentBusinessFormName = CurrentBusinessFormName;
            frmAddDialog._CurrentBusinessFormText = CurrentBusinessFormText;
            frmAddDialog._dataSource = dataSource;
            frmAddDialog._gridView = gridView;
            frmAddDialog._gridView2 = gridView2;
            frmAddDialog._Count_DataSource_DetailRows = dataSource.Rows.Count;
            // The distinct key includes Remark, so two rows with the same date, warehouse and
            // customer but different remarks become two orders. The second of these finds only
            // rows the first has not marked "成功".
            frmAddDialog._dataSource_Orders = dataSource.DefaultView.ToTable(true, new string[] { "HappenDay", "WarehouseID", "TraderID", "Remark" });
            frmAddDialog.labCount.Text = "记录数:" + dataSource.Rows.Count.ToString()+",单据数:" + frmAddDialog._dataSource_Orders.Rows.Count.ToString();
            frmAddDialog._BLL = _bll;
            frmAddDialog._BLLTrader = new bllTrader(TraderType.CUS);
            frmAddDialog._BLLTrader.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
            frmAddDialog._BLLGoods = new bllGoods("Goods");
            frmAddDialog._BLLGoods.GetSummaryDataByAttributeCodes("-", DateTime.MinValue, DateTime.MinValue, true);
            frmAddDialog.importOrderCallBack = callBack;
            frmAddDialog.Text = "导入" + CurrentBusinessFormText + "单据";
            int authorities = 0;
            // Reads the user's permission value for the goods menu, where bit 1 allows creating
            // goods. Administrators always pass. For example, a value of 5 gives 5 & 1 = 1, which
            // enables the option, while 4 disables it and shows the hint label.
            DataRow[] dataRow = SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", "menuGoods"));
            if (dataRow != null && dataRow.Length > 0) authorities = ConvertEx.ToInt(dataRow[0][Models.tb_MyUserRole.Authorities]);
            bool IsEnabled = Loginer.CurrentUser.IsAdmin() || (authorities & 1) == 1;
            // The panel and the option's default both follow the permission, so a user without the
            // right can neither see the option ticked nor tick it.
            frmAddDialog.panelIsNewGoods.Enabled = IsEnabled;
            frmAddDialog.chkIsNewGoods.Checked = IsEnabled;
            if (!IsEnabled) frmAddDialog.chkIsNewGoods.Checked = false;
            if(!IsEnabled) frmAddDialog.labIsNewGoods.Visible = true;
            authorities = 0;
            // The same check with bit 1 applies to the customer menu and decides whether missing
            // customers may be created.
            dataRow = SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", "menuItemCustomer"));
            if (dataRow != null && dataRow.Length > 0) authorities = ConvertEx.ToInt(dataRow[0][Models.tb_MyUserRole.Authorities]);
            IsEnabled = Loginer.CurrentUser.IsAdmin() || (authorities & 1) == 1;
            frmAddDialog.panelIsTrader.Enabled=IsEnabled;
            frmAddDialog.chkIsTrader.Checked = IsEnabled;
            if (!IsEnabled) frmAddDialog.chkIsTrader.Checked = false;
            if(!IsEnabled) frmAddDialog.labIsTrader.Visible = true;
            authorities = 0;
            // Approval needs bit 8 of the stock-out menu value. For example, 12 & 8 = 8 enables
            // it. labIsApprove stays visible either way.
            dataRow = SystemAuthentication.UserAuthorities.Select(string.Format("AuthorityID='{0}' ", "menuItemStockOut"));
            if (dataRow != null && dataRow.Length > 0) authorities = ConvertEx.ToInt(dataRow[0][Models.tb_MyUserRole.Authorities]);
            IsEnabled = Loginer.CurrentUser.IsAdmin() || (authorities & 8) == 8;
            frmAddDialog.panelIsApprove.Enabled = IsEnabled;
            frmAddDialog.chkIsApprove.Checked = IsEnabled;
            if (!IsEnabled) frmAddDialog.chkIsApprove.Checked = false;
            // Blocks until the user closes the form.
            frmAddDialog.ShowDialog();
        }
        #endregion 显示界面
        #region 字典物理名
        /// <summary>
        /// 过滤条件中的值转义单引号
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // DataTable.Select filters quote strings with single quotes, so each quote is doubled:
            // O'Neil becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 取订单对应的明细行
        /// </summary>
        private DataRow[] getOrderDetailRows(DataRow orderRow)
        {
            // Scans all detail rows on every call and compares the three key columns as strings.
            // Rows already marked "成功" are left out, so a saved line is never added to another
            // document.
            System.Collections.Generic.List<DataRow> rows = new System.Collections.Generic.List<DataRow>();
            foreach (DataRow detailRow in _dataSource.Rows)
            {
                if (detailRow["HappenDay"].ToString() == orderRow["HappenDay"].ToString()
                    && detailRow["WarehouseID"].ToString() == orderRow["WarehouseID"].ToString()
                    && detailRow["TraderID"].ToString() == orderRow["TraderID"].ToString()
                    && !detailRow["Remark"].ToString().StartsWith("成功"))
                    rows.Add(detailRow);
            }
            return rows.ToArray();
        }
        /// <summary>
        /// 按仓库名称或编号查询仓库编号
        /// </summary>
        /// <param name="WarehouseName">仓库名称或编号</param>
        /// <returns>仓库编号</returns>
        public string getWarehouseID(string WarehouseName)
        {
            // Looks up by warehouse name first, then by code, and returns the first match or an
            // empty string.
            DataRow[] rows = Business.DataDictCache.Cache.Warehouse.Select(" WarehouseName='" + EscapeFilterValue(WarehouseName) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["WarehouseID"].ToString();
            }
            else
            { 
                DataRow[] rows2 = Business.DataDictCache.Cache.Warehouse.Select(" WarehouseID='" + EscapeFilterValue(WarehouseName) + "' ");
                if (rows2.Length > 0)
                {
                    return rows2[0]["WarehouseID"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// 按货号或品名查询货号
        /// </summary>
        /// <param name="GoodsID">货号或品名</param>
        /// <returns>货号</returns>
        public string getGoodsID(string GoodsID)
        {
            // Unlike the warehouse and customer lookups, goods are matched by code first and by
            // name second.
            DataRow[] rows = Business.DataDictCache.Cache.Goods.Select(" GoodsID='" + EscapeFilterValue(GoodsID) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["GoodsID"].ToString();
            }
            else
            {
                DataRow[] rows2 = Business.DataDictCache.Cache.Goods.Select(" GoodsName='" + EscapeFilterValue(GoodsID) + "' ");
                if (rows2.Length > 0)
                {
                    return rows2[0]["GoodsID"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// 按客户名称或编号查询客户编号
        /// </summary>
        /// <param name="TraderName">客户名称或编号</param>
        /// <returns>客户编号</returns>
        public string getTraderID(string TraderName)
        {
            // Looks up by customer name first, then by code, and returns the code of the first
            // match or an empty string.
            DataRow[] rows = Business.DataDictCache.Cache.Trader.Select(" TraderName='" + EscapeFilterValue(TraderName) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["TraderID"].ToString();
            }
            else
            {
                DataRow[] rows2 = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + EscapeFilterValue(TraderName) + "' ");
                if (rows2.Length > 0)
                {
                    return rows2[0]["TraderID"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        public string getTraderTel(string TraderName)
        {
            // Uses the same name-then-code lookup as getTraderID, but returns the cached phone.
            DataRow[] rows = Business.DataDictCache.Cache.Trader.Select(" TraderName='" + EscapeFilterValue(TraderName) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["Tel"].ToString();
            }
            else
            {
                DataRow[] rows2 = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + EscapeFilterValue(TraderName) + "' ");
                if (rows2.Length > 0)
                {
                    return rows2[0]["Tel"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        public string getTraderAddress(string TraderName)
        {
            // Uses the same name-then-code lookup, but returns the cached address.
            DataRow[] rows = Business.DataDictCache.Cache.Trader.Select(" TraderName='" + EscapeFilterValue(TraderName) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["Address"].ToString();
            }
            else
            {
                DataRow[] rows2 = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + EscapeFilterValue(TraderName) + "' ");
                if (rows2.Length > 0)
                {
                    return rows2[0]["Address"].ToString();
                }
                else
                {
                    return "";
                }
            }
        }
        #endregion 字典物理名
        private void labExportToExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Lets the user export the log again after the automatic export at completion.
            ExportLogToExport();
        }

        /// <summary>
        /// Changes Sort and RowFilter on _dataSource's shared DefaultView, and those settings stay
        /// on the view. Every row whose Remark does not start with "成功" is exported, sorted by
        /// Remark descending, through NPOIExcelHelper using the two grid views.
        /// </summary>
        private void ExportLogToExport()
        {
            DataView dv = _dataSource.DefaultView;
            dv.Sort = "Remark desc";
            dv.RowFilter = "Remark not like '成功%'";
            if (dv.ToTable().Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dv.ToTable());
                NPOIExcelHelper.DataSetToExcel(ds, this._gridView, this._gridView2);
            }
            else Msg.ShowInformation("全部导入，敬请放心！");
        }
    }
}
