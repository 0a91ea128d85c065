/*
 * Maintains customer records: a summary grid of traders filtered by keyword and creation-date
 * range, a detail editor bound to the loaded record, and a tree of account history for the focused
 * customer. Setup runs from the Load event, binds lookups to the shared dictionary cache and sets
 * the history range to the server's current year. History queries run on a BackgroundWorker, and
 * its completion handler stores the result in _ReportDataTable and _ReportDescription, so printing
 * and exporting act on the last completed query. Payments and Excel imports open separate dialogs
 * and report back through callbacks that refresh the focused or matching summary row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using Library;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Models;

namespace DataDictionary
{
    public partial class frmCustomer : Library.frmBaseDataDictionary
    {
        /// <summary>
        /// 打印描述
        /// </summary>
        protected string _ReportDescription = null;

        /// <summary>
        /// 查询历史交易明细
        /// </summary>
        protected DataTable _ReportDataTable = null;
        /// <summary>
        /// Set when a history load is requested while the worker is busy; the completion handler
        /// clears it and starts one more load with the controls' current values.
        /// </summary>
        private bool _HistoryReloadPending = false;

        public frmCustomer()
        {
            InitializeComponent();
        }
        #region ********* 初始化 InitializeForm  *********

        /// <summary>
        /// Initialization is deferred from the constructor to Load, so all designer controls exist
        /// before lookups and data sources are bound.
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        protected override void InitializeForm()
        {
            // The summary view, active editor, key editor, detail group and business object are
            // assigned before base.InitializeForm() is called, so they are already set when it
            // runs.
            this._SummaryView = new DevGridView(gvSummary);
            this._ActiveEditor = txtTraderName;
            this._KeyEditor = txtTraderID;

            this._DetailGroupControl = groupBaseInfo;
            // The business object is created for the Customer trader type, so summary queries, key
            // checks and saves in this form go through a customer-scoped bllTrader.
            this._BLL = new bllTrader(TraderType.Customer);

            // Hands the query button, clear button, keyword box and search panel to the base form
            // before the base initialization runs.
            this.BindingSummarySearchPanel(this.btnQuery, this.btnEmpty, this.txt_keyString, this.gcFindGroup);
            base.InitializeForm();
            //附属控件初始化
            DataBinder.BindingLookupEditDataSource(this.colOrderHeader.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.OrderType
                                                          , "OrderType", "Header");

            // Double-clicking the history tree goes to the shared GridMovetor handler rather than
            // a handler of this form.
            this.tlHistory.DoubleClick += new EventHandler(GridMovetor.OnGridViewDoubleClick);

            // Fills the category combo from the cached trader table's category column, passing
            // "CUS"; DoSave later adds any new category typed by the user.
            DataBinder.LoadComboEditItem(this.cmbTraderCategory, DataDictCache.Cache.Trader, tb_Trader.TraderCategory, false, "CUS");
            this.txtSex.Properties.Items.Add("男");
            this.txtSex.Properties.Items.Add("女");

            DataBinder.BindingLookupEditDataSource(this.colTraderType.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.TraderType
                                                         , "TraderTypeName", "TraderType");

            DataBinder.BindingLookupEditDataSource(this.colInUse.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
                                                         , DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");

            //业务员
            DataBinder.BindingLookupEditDataSource(this.colOperator.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, DataDictCache.Cache.MyUser
                                              , "UserName", "UserID");
            // The detail operator editor and the grid operator column use the same cached user
            // table, so both display the same name for a stored user ID.
            DataBinder.BindingLookupEditDataSource(this.txtOperator, DataDictCache.Cache.MyUser, "UserName", "UserID");

            DataView dvTraderType = new DataView(DataDictCache.Cache.TraderType);
            // Keeps only trader types whose code contains CUS, so a code such as CUS01 is offered
            // in the detail editor and SUP01 is not; the grid column lookup above stays unfiltered
            // so it can still display any stored type.
            dvTraderType.RowFilter = "  TraderType like '%CUS%' ";

            DataBinder.BindingLookupEditDataSource(this.txtTraderType, dvTraderType, "TraderTypeName","TraderType");

            // The history range comes from the server clock, not the local one: a server year Y
            // gives the first to the last day of year Y as the default range.
            DateTime serverDateTime = bllCommonService.GetServerDateTime();
            DateTime start = new DateTime(serverDateTime.Year, 1, 1);
            DateTime end = new DateTime(serverDateTime.Year,12,31);
            this.dateEditHisrotyFrom.DateTime = start;
            this.dateEditHisrotyTo.DateTime = end;
        }

        #endregion

        #region ********* 数据绑定 DoBindingSummaryEditor *********
        /// <summary>
        /// 显示数据
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves every editor with its previous binding.
                if (summary == null) return;

                DataBinder.BindingTextEdit(this.txtTraderID, summary, tb_Trader.TraderID);
                DataBinder.BindingTextEdit(this.txtTraderName, summary, tb_Trader.TraderName);
                DataBinder.BindingTextEdit(this.txtTraderType, summary, tb_Trader.TraderType);
                DataBinder.BindingTextEdit(this.cmbTraderCategory, summary, tb_Trader.TraderCategory);
                DataBinder.BindingTextEdit(this.txtIntroducePerson, summary, tb_Trader.IntroducePerson);

                DataBinder.BindingTextEdit(this.txtAddress, summary, tb_Trader.Address);
                DataBinder.BindingTextEdit(this.txtJoinIn, summary, tb_Trader.JoinIn);
                DataBinder.BindingTextEdit(this.txtOperator, summary, tb_Trader.Operator);
                DataBinder.BindingTextEdit(this.txtCity, summary, tb_Trader.City);
                DataBinder.BindingTextEdit(this.txtSex, summary, tb_Trader.Sex);
                DataBinder.BindingTextEdit(this.txtMobile, summary, tb_Trader.Mobile);
                DataBinder.BindingTextEdit(this.txtBalance, summary, tb_Trader.Balance);
                DataBinder.BindingTextEdit(this.txtTradeTimes, summary, tb_Trader.TradeTimes);
                DataBinder.BindingTextEdit(this.txtTradeAmount, summary, tb_Trader.TradeAmount);
                DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, tb_Trader.History_Balance);

                DataBinder.BindingTextEdit(this.txtEmail, summary, tb_Trader.Email);
                DataBinder.BindingTextEdit(this.txtCreditLimit, summary, tb_Trader.CreditLimit);
                // txtEnglishName is bound to ContactPerson, the same field the summary grid shows
                // in its contact column.
                DataBinder.BindingTextEdit(this.txtEnglishName, summary, tb_Trader.ContactPerson);
                DataBinder.BindingTextEdit(this.txtFax, summary, tb_Trader.Fax);
                DataBinder.BindingTextEdit(this.txtRegion, summary, tb_Trader.Region);

                DataBinder.BindingTextEdit(this.txtRemark, summary, tb_Trader.Remark);
                DataBinder.BindingTextEdit(this.txtTel, summary, tb_Trader.Tel);

                DataBinder.BindingCheckEdit(this.chkInUse, summary, tb_Trader.InUse);

                // Only the first row is used for the photo; the detail editor works on a single
                // loaded record.
                DataRow dr = summary.Rows[0];
                if (dr[tb_Trader.PhotoImg] == DBNull.Value)
                {
                    // An empty image is written into the row before the cast below, because a
                    // DBNull value cannot be cast to byte[].
                    dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
                }
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr[tb_Trader.PhotoImg]);

            }
            catch (Exception ex)
            {
                // Any binding failure is reported to the user and not rethrown, so the form stays
                // open with whatever bindings succeeded.
                Msg.ShowException(ex);
            }
        }

        #endregion

        #region ********* 修改配置 *********
        public override System.Drawing.Bitmap AddNewImg()
        {
           
            return Properties.Resources.AddNewCustomer; 
        }

        public override void DoAdd(Core.Interfaces.IButtonInfo sender)
        {
            base.DoAdd(sender);
            // A new record has no history yet, so the tree left over from the previously viewed
            // customer is cleared.
            this.tlHistory.DataSource = null;
            this.txtTraderName.Focus();
        }
        public override void DoViewContent(Core.Interfaces.IButtonInfo sender)
        {
            base.DoViewContent(sender);
            // Each time a record is opened for viewing, its history is reloaded for the current
            // date range.
            this.LoadHistoty();
        }

        public override void GetExportableButtons()
        {
            ArrayList arButtons = new ArrayList();
           
            // The payment button is added to Buttons before base.GetExportableButtons() runs, and
            // DoPayment is its click handler.
            arButtons.Add(base.ToolbarRegister.CreateButton("btnPayment", "收款", Properties.Resources._24_Payment, new Size(57, 28), true, DoPayment));

            Core.Interfaces.IButtonInfo[] newButtons = (Core.Interfaces.IButtonInfo[])arButtons.ToArray(typeof(Core.Interfaces.IButtonInfo));
            this.Buttons.AddRange(newButtons);

            base.GetExportableButtons();
        }

        public virtual void DoPayment(Core.Interfaces.IButtonInfo sender)
        {
            // Guards the focused-row reads below; the balance and trader ID sent to the payment
            // dialog come from the focused summary row.
            this.AssertFocusedRow();

            DataRow dr = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
            decimal amount = Common.ConvertEx.ToDecimal(dr[tb_Trader.Balance]);
            // PaymentCallBack is passed as the callback, so the dialog's result row comes back to
            // it.
            frmPayment.Execute(this.PaymentCallBack, this.Name, this.Text, 1, amount, "引用单号", ConvertEx.ToString(dr[tb_Trader.TraderID]));
        }

        public virtual void PaymentCallBack(DataRow resultDataRow)
        {
            // A null result row means no payment data came back, and nothing is recorded.
            if (resultDataRow == null) return;

            DataRow dr = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
            string resultInfo = ((bllTrader)this._BLL).MemberRecharge(dr, resultDataRow, this.Name);
            // Success is detected by a marker substring in the text MemberRecharge returns; any
            // other text is shown whole as a warning.
            if (resultInfo.IndexOf("成功") > -1)
            {
                // Re-viewing the record refreshes the detail editor and reloads the history so the
                // new payment shows up.
                this.DoViewContent(null);

                // Shows the returned text from its 17th character on; a 30-character result shows
                // its last 14 characters.
                Msg.ShowInformation("支付成功," + resultInfo.Substring(16, resultInfo.Length - 16));
                if (SystemConfig.CurrentConfig.SaleIsPrint)
                    frmPreview.Execute(resultInfo.Substring(0, 10), "rptAccountRecharge.frx", 1, PrintReportType.ExportExcel, this);
            }
            else
            {
                MessageBox.Show(resultInfo, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// 编辑界面CurrentState发生变化时触发
        /// 需根据CurrentState设置界面控件（EDIT.VIEW）状态，如BUTTON的ENABLED状态
        /// </summary>
        /// <param name="currentState"></param>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);

            // The in-use checkbox can only be changed while adding or editing.
            this.chkInUse.Enabled = base.IsAddOrEditMode;

            // Balance and trade totals are always read-only here, whatever the state.
            this.txtBalance.Properties.ReadOnly = true;
            this.txtTradeTimes.Properties.ReadOnly = true;
            this.txtTradeAmount.Properties.ReadOnly = true;

            // Their side buttons are hidden while adding, since a record that is not yet saved has
            // no totals to look up.
            this.txtBalance.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);
            this.txtTradeTimes.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);
            this.txtTradeAmount.Properties.Buttons[0].Visible = !(UpdateType.Add == currentState);

            // The opening balance editor and its label sit at the same position as the balance
            // editor and its label, so in Add mode it is shown at that spot, where the balance is
            // entered.
            this.lab_History_Balance.Visible = (UpdateType.Add == currentState);
            this.txtHistory_Balance.Visible = (UpdateType.Add == currentState);

            this.btnClearImage.Enabled = this.IsAddOrEditMode;
            this.btnSelectImage.Enabled = this.IsAddOrEditMode;

            // All history controls are disabled in Add mode because the new customer has no ID in
            // the database to query history for.
            this.labDateFrom.Enabled = !(_UpdateType == UpdateType.Add);
            this.labDateTo.Enabled = !(_UpdateType == UpdateType.Add);
            this.btnQueryHistoty.Enabled = !(_UpdateType == UpdateType.Add);
            this.linkLabelPrintHistory.Enabled = !(_UpdateType == UpdateType.Add);
            this.linkLabelExportHistory.Enabled = !(_UpdateType == UpdateType.Add);
            this.dateEditHisrotyFrom.Enabled = !(_UpdateType == UpdateType.Add);
            this.dateEditHisrotyTo.Enabled = !(_UpdateType == UpdateType.Add);
            this.tlHistory.Enabled = !(_UpdateType == UpdateType.Add);
        }

        #endregion

        #region ********* 业务操作:保存,获取摘要数据源 *********
        public override void DoSave(Core.Interfaces.IButtonInfo sender)
        {
            // After the base save, a category typed into the combo that is not yet in its list is
            // added, so the user can pick it again without retyping; blank text is never added.
            base.DoSave(sender);

            //增加摘要内容至下拉框
            if (!this.cmbTraderCategory.Properties.Items.Contains(this.cmbTraderCategory.Text.Trim()) && this.cmbTraderCategory.Text.Trim() != "")
                this.cmbTraderCategory.Properties.Items.Add(this.cmbTraderCategory.Text.Trim());
        }

        /// <summary>
        /// Runs the summary query with the trimmed keyword and the creation-date range, binds the
        /// resulting SummaryTable, then remembers the keyword in the search box's list.
        /// </summary>
        public override void ShowSummary()
        {
            ((bllTrader)this._BLL).GetSummaryDataByAttributeCodes(this.txt_keyString.Text.Trim()
                     , 0, null, this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime, true);

            base.DoBindingSummaryGrid(_BLL.SummaryTable);

            base.ShowSummaryPage(true);

            if (!this.txt_keyString.Properties.Items.Contains(this.txt_keyString.Text.Trim()) && this.txt_keyString.Text.Trim() != "")
                this.txt_keyString.Properties.Items.Add(this.txt_keyString.Text.Trim());
        }

        #endregion

        #region ********* 数据验证  ValidatingData *********
        protected override bool ValidatingData()
        {
            // The checks stop at the first failure and focus the offending editor: ID, name and
            // mobile are required, then the ID must be unused on Add, then duplicates are checked.
            if (this.txtTraderID.Text == string.Empty || this.txtTraderID.Text.Trim() == "")
            {
                MessageBox.Show("客户编号不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtTraderID.Focus();
                return false;
            }

            if (this.txtTraderName.Text.Trim() == string.Empty || this.txtTraderName.Text.Trim() == "")
            {
                MessageBox.Show("客户名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtTraderName.Focus();
                return false;
            }

            if (this.txtMobile.Text == string.Empty || this.txtMobile.Text.Trim() == "")
            {
                Msg.ShowInformation("请输入[手机号码]信息！");
                this.txtMobile.Focus();
                return false;
            }

            if (this._UpdateType == UpdateType.Add)
            {
                // On Add the typed ID must not already exist; on Modify the key is not checked
                // again here.
                if (this._BLL.CheckNoExists(this.txtTraderID.Text))
                {
                    Msg.ShowInformation("编号已存在!");
                    this.txtTraderID.Focus();
                    return false;
                }
            }

            if (this._UpdateType == UpdateType.Add || this._UpdateType == UpdateType.Modify)
            {
                // CheckOtherFieldsExists returns the ID of another trader that has the same mobile
                // number, or an empty string when there is none; a duplicate mobile number blocks
                // the save.
                string existsTraderID = this._BLL.CheckOtherFieldsExists(this.txtTraderID.Text.Trim(), this.txtMobile.Text.Trim(), tb_Trader.Mobile);
                if (existsTraderID.Length > 0)
                {
                    Msg.ShowInformation("手机号码[" + this.txtMobile.Text.Trim() + "]已存在，与客户编号[" + existsTraderID + "]对应的手机号码重复!");
                    this.txtMobile.Focus();
                    this.txtMobile.SelectAll();
                    return false;
                }
            }

            if (this._UpdateType == UpdateType.Add || this._UpdateType == UpdateType.Modify)
            {
                // A duplicate name only warns: the user may confirm and save anyway, and declining
                // selects the name for correction.
                string existsTraderID = this._BLL.CheckOtherFieldsExists(this.txtTraderID.Text.Trim(), this.txtTraderName.Text.Trim(), tb_Trader.TraderName);
                if (existsTraderID.Length > 0)
                {
                    if (!Msg.AskQuestion("客户名称[" + this.txtTraderName.Text.Trim() + "]与客户编号[" + existsTraderID + "]对应的名称重复,是否继续？"))
                    {
                        this.txtTraderName.Focus();
                        this.txtTraderName.SelectAll();
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region ********* 图片处理 *********

        private void gcDetailEditor_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
        }

        private void btnClearImage_Click(object sender, EventArgs e)
        {
            DataRow dr = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
            dr[tb_Trader.PhotoImg] = GetImageByte();
        }
        private byte[] GetImageByte()
        {
            MemoryStream filestream = new MemoryStream();
            byte[] byteimage = new byte[filestream.Length];
            filestream.Position = 0;
            filestream.Read(byteimage, 0, Convert.ToInt32(filestream.Length));
            filestream.Close();

            return byteimage;
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Choosing a photo needs a licensed key; without one, a message is shown and no dialog
            // opens.
            if (!Globals.IsEffectKey)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n" + Globals.DEF_Service_Contact + "\n");
                return;
            }

            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The photo is written to the first row of the business object's bound table, the
                // record currently in the editor.
                DataRow dr = this._BLL.DataBinder.Rows[0];

                Image myImage = Image.FromFile(fd.FileName);
                // The picture is scaled by CImageLibrary.ResizeImage to 240 by 240 first, and the
                // bytes of the resized image, not the original file, are stored in PhotoImg.
                this.picPhoto.Image = CImageLibrary.ResizeImage(myImage, 240, 240);
                dr[tb_Trader.PhotoImg] = CImageLibrary.GetImageBytes(this.picPhoto.Image);
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clearing the photo needs the same license check as choosing one.
            if (!Globals.IsEffectKey)
            {
                Msg.ShowInformation("[未授权]用户不提供图片功能，请联系软件服务商购买[正版授权]！\n" + Globals.DEF_Service_Contact + "\n");
                return;
            }

            DataRow dr = this._BLL.DataBinder.Rows[0];

            // Stores the empty image bytes and redisplays them, so the row and the picture box
            // stay in step.
            dr[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
            this.picPhoto.Image = CImageLibrary.FromBytes((byte[])dr["PhotoImg"]);
        }
        #endregion

        #region 导入excel

        public override void DoImport(Core.Interfaces.IButtonInfo sender)
        {
            DataTable dataTable = null;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.DefaultExt = "xls";
                ofd.Filter = "Excel文件(*.xls)|*.xls";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // NPOIExcelHelper.Import is given the summary grid along with the file; a null
                    // result ends the import without a message, and an empty table shows one.
                    dataTable = NPOIExcelHelper.Import(ofd.FileName, this.gvSummary);
                    if (dataTable == null) return;
                    if (dataTable.Rows.Count <= 0)
                    {
                        Msg.ShowInformation("Excel表格中无数据!");
                        return;
                    }
                    // A missing InUse column is added with default Y, so every imported customer
                    // is in use unless the sheet says otherwise.
                    if (!dataTable.Columns.Contains("InUse"))
                    {
                        DataColumn dcNew = new DataColumn();
                        dcNew.DataType = System.Type.GetType("System.String");
                        dcNew.ColumnName = "InUse";
                        dcNew.DefaultValue = "Y";
                        dataTable.Columns.Add(dcNew);
                    }
                    // History_Integral is added as an expression column copying Integral, so a row
                    // with Integral 200 gets History_Integral 200; it is added only when Integral
                    // exists.
                    if (!dataTable.Columns.Contains("History_Integral") && dataTable.Columns.Contains("Integral"))
                    {
                        DataColumn dcNew = new DataColumn();
                        dcNew.DataType = System.Type.GetType("System.Int32");
                        dcNew.ColumnName = "History_Integral";
                        dcNew.Expression = dataTable.Columns["Integral"].ColumnName;
                        dataTable.Columns.Add(dcNew);
                    }

                    // History_Balance copies Balance the same way, so the imported balance also
                    // becomes the opening balance: a Balance of 500 gives a History_Balance of
                    // 500.
                    if (!dataTable.Columns.Contains("History_Balance") && dataTable.Columns.Contains("Balance"))
                    {
                        DataColumn dcNew = new DataColumn();
                        dcNew.DataType = System.Type.GetType("System.Decimal");
                        dcNew.ColumnName = "History_Balance";
                        dcNew.Expression = dataTable.Columns["Balance"].ColumnName;
                        dataTable.Columns.Add(dcNew);
                    }

                    // Rows without a trader type default to CUS, the customer type.
                    if (!dataTable.Columns.Contains("TraderType"))
                    {
                        DataColumn dcNew = new DataColumn();
                        dcNew.DataType = System.Type.GetType("System.String");
                        dcNew.ColumnName = "TraderType";
                        dcNew.DefaultValue = "CUS";
                        dataTable.Columns.Add(dcNew);
                    }

                    // ImportResult is an empty column for the import dialog to write each row's
                    // outcome into.
                    if (!dataTable.Columns.Contains("ImportResult"))
                    {
                        DataColumn dcNew = new DataColumn();
                        dcNew.DataType = System.Type.GetType("System.String");
                        dcNew.ColumnName = "ImportResult";
                        dcNew.Caption = "导入结果";
                        dataTable.Columns.Add(dcNew);
                    }

                    //验证必需字段是否存在
                    string columnNames = "";
                    // Missing required columns are listed by their grid captions, so a sheet
                    // lacking both gives "[客户编号],[客户名称]," in the warning.
                    if (!dataTable.Columns.Contains("TraderID"))
                        columnNames += "[" + this.gvSummary.Columns["TraderID"].Caption + "],";

                    if (!dataTable.Columns.Contains("TraderName"))
                        columnNames += "[" + this.gvSummary.Columns["TraderName"].Caption + "],";

                    if (columnNames != "")
                    {
                        MessageBox.Show("数据源中缺少字段:" + columnNames + "请检查！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Each imported row comes back through ImportCallBack.
                    frmImportTraderFromFile.Execute(this.ImportCallBack, dataTable, this.gvSummary,(bllTrader)this._BLL, this.Name, this.Text);
                }
            }
        }

        public virtual void ImportCallBack(DataRow resultDataRow)
        {
            if (resultDataRow == null) return;

            // Searches the summary grid from row 0 for the returned TraderID; LocateByValue gives
            // a negative handle when no row matches.
            int index = this.gvSummary.LocateByValue(0, this.gvSummary.Columns.ColumnByFieldName(tb_Trader.TraderID)
                                                                     , resultDataRow[_BLL.KeyFieldName].ToString());
            if (index >= 0)
            {
                this._SummaryView.FocusedRowHandle = index;
                // _UpdateType is set only for the UpdateSummaryRow call: Modify refreshes the
                // matched row, Add appends a new one, and it is reset to None afterwards.
                this._UpdateType = UpdateType.Modify;
                UpdateSummaryRow(resultDataRow);
                this._UpdateType = UpdateType.None;//恢复
            }
            else
            {
                this._UpdateType = UpdateType.Add;
                UpdateSummaryRow(resultDataRow);
                this._UpdateType = UpdateType.None;//恢复
            }
        }

        #endregion

        #region ************** 历史交易记录 **************

        private void btnQueryHistoty_Click(object sender, EventArgs e)
        {
            LoadHistoty();
        }

        private void LoadHistoty()
        {
            // RunWorkerAsync throws while the worker is still running, so a query asked for during
            // a load is run again once the current load completes.
            if (this.bgWorkerLoadHistory.IsBusy)
            {
                // Only one pending flag is kept, so several requests made during one load lead to
                // a single extra load.
                this._HistoryReloadPending = true;
                return;
            }

            // An empty date editor is replaced by a fixed far-past or far-future bound, so a
            // cleared field means no limit on that side.
            DateTime dateFrom = this.dateEditHisrotyFrom.EditValue == null ? Convert.ToDateTime("1900-1-1") : this.dateEditHisrotyFrom.DateTime;
            DateTime dateTo = this.dateEditHisrotyTo.EditValue == null ? Convert.ToDateTime("2999-12-25") : this.dateEditHisrotyTo.DateTime;
            // The customer comes from the focused summary row, not from the detail editor.
            string traderID = this.gvSummary.GetRowCellValue(this.gvSummary.FocusedRowHandle, "TraderID").ToString();
            // Dates are sent as strings together with the trader ID and parsed back in DoWork.
            this.bgWorkerLoadHistory.RunWorkerAsync(new string[] { dateFrom.ToString(), dateTo.ToString(), traderID });
        }

        private void bgWorkerLoadHistory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Nothing is touched once the form is disposed or the work was cancelled.
            if (this.IsDisposed || e.Cancelled) return;

            // When a reload was requested during this load, this result is discarded and the newer
            // request runs instead.
            if (this._HistoryReloadPending)
            {
                this._HistoryReloadPending = false;
                this.LoadHistoty();
                return;
            }

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString());
            }
            else
            {
               // The raw result is kept for printing; the tree binds to a view sorted by
               // HappenDay, so the rows appear in date order.
               this._ReportDataTable = (DataTable)e.Result;

                // OrderID and ConnectedID build the tree: a row whose ConnectedID holds another
                // row's OrderID is shown under it, and rows with an empty ConnectedID are roots.
                this.tlHistory.KeyFieldName = "OrderID";
                this.tlHistory.ParentFieldName = "ConnectedID";
                this.tlHistory.RootValue = "";
                // The data source is cleared before rebinding so the new key, parent and root
                // settings take effect.
                this.tlHistory.DataSource = null;
                DataView dvHistory = new DataView(_ReportDataTable);
                dvHistory.Sort = "HappenDay";
                this.tlHistory.DataSource = dvHistory;
                this.tlHistory.ExpandAll();

               // The description names the form, customer name and ID: text T, name N and ID C001
               // give "T_N(C001)_[交易明细]". Print titles and export file names use it.
               this._ReportDescription = this.Text + "_" + Common.ConvertEx.ToString(this.txtTraderName.Text) + "("
                    + Common.ConvertEx.ToString(this.txtTraderID.EditValue) + ")_[交易明细]";
            }
        }

        private void bgWorkerLoadHistory_DoWork(object sender, DoWorkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DateTime dateFrom = Convert.ToDateTime(((string[])e.Argument)[0]);
            DateTime dateTo = Convert.ToDateTime(((string[])e.Argument)[1]);
            string traderID = ((string[])e.Argument)[2];

            // Runs on the worker thread and reads only the values passed in e.Argument, not form
            // controls.
            e.Result = bllCommonService.SearchOutstanding(traderID, dateFrom, dateTo, "");

            Cursor.Current = Cursors.Default;
        }

       private void linkLabelPrintHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this._ReportDataTable == null || this._ReportDataTable.Rows.Count <= 0)
            {
                Msg.ShowInformation("当前查询没有数据无法打印!");
            }
            else
            {
                if (this._ReportDataTable.Rows.Count > 0)
                {
                    // Works on a copy renamed tb_Report, so replacing Header values for the report
                    // does not change the table the tree displays.
                    DataTable dtClone = this._ReportDataTable.Copy();
                    dtClone.TableName = "tb_Report";
                    foreach (DataRow dr in dtClone.Rows)
                    {
                        // Each Header code is replaced by the OrderType of the matching cache row;
                        // codes with no match are left as they are.
                        DataRow[] drOrderType = DataDictCache.Cache.OrderType.Select("Header='" + dr["Header"].ToString() + "'");
                        if (drOrderType.Length > 0)
                            dr["Header"] = drOrderType[0]["OrderType"];
                    }
                    frmPreview.Execute(dtClone, "rptQueryCheck.frx", this._ReportDescription, 1, this);
                }
            }
        }

       private void linkLabelExportHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
       {
           // Export checks the tree's nodes rather than _ReportDataTable, so it writes out what is
           // currently shown.
           if (this.tlHistory.Nodes.Count <= 0)
           {
               Msg.ShowInformation("当前界面没有数据无法导出!");
           }
           else
           {
               try
               {
                   SaveFileDialog dlg = new SaveFileDialog();
                   dlg.Filter = "Excel file(*.xls)|*.xls";
                   // A 22-character string from Globals.GuidTo22String is appended to the file
                   // name, so repeated exports of the same customer suggest different names.
                   dlg.FileName = this._ReportDescription + "_" + Globals.GuidTo22String();
                   if (dlg.ShowDialog() == DialogResult.OK)
                   {
                       this.tlHistory.ExportToXls(dlg.FileName);

                       // Waits briefly after the export, then opens Explorer with the file
                       // selected only if the file exists.
                       System.Threading.Thread.Sleep(200);
                       if (System.IO.File.Exists(dlg.FileName))
                           System.Diagnostics.Process.Start("Explorer.exe", "/select," + dlg.FileName);
                   }
               }
               catch (Exception ex)
               {
                   // Any failure in the dialog, export or Explorer launch is shown to the user,
                   // not rethrown.
                   Msg.ShowException(ex);
               }
           }
       }

        private void btnEmptyHistory_Click(object sender, EventArgs e)
        {

        }

        private void tlHistory_CustomDrawNodeIndicator(object sender, DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList list = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.Utils.Drawing.IndicatorObjectInfoArgs info = e.ObjectArgs as DevExpress.Utils.Drawing.IndicatorObjectInfoArgs;
            if (info != null)
            {
                // The indicator shows each node's 1-based visible position and widens for more
                // digits: the node at visible index 1499 shows 1500 and sets the width to 40.
                int n = list.GetVisibleIndexByNode(e.Node) + 1;
                if (n < 100) this.tlHistory.IndicatorWidth = 30;
                if (n > 100) this.tlHistory.IndicatorWidth = 35;
                if (n > 1000) this.tlHistory.IndicatorWidth = 40;
                if (n > 10000) this.tlHistory.IndicatorWidth = 50;
                info.DisplayText = n.ToString();
            }
        }

        private void tlHistory_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click clears the tree's context menu, then focuses the node under the
                // pointer so the click acts on that row.
                this.tlHistory.ContextMenuStrip = null;

                DevExpress.XtraTreeList.Nodes.TreeListNode node = this.tlHistory.CalcHitInfo(e.Location).Node;
                if (node != null)
                {
                    this.tlHistory.FocusedNode = node;
                }
            }
        }

        #endregion
    }
}
