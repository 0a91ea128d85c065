/*
 * Shows a modal receive-or-pay dialog. Execute stores the direction and linked IDs and seeds the
 * amount. Load fills the account lookup, limited to the user's own accounts unless the user is an
 * admin. Changing the account refreshes the balance label. OK validates the input and builds a
 * one-row DataTable in _ReturnRow, and Execute passes that row, or null, to the callback after the
 * form is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using Models;

namespace Library
{
    /// <summary>
    /// 收款/付款：选择资金账户、输入金额，确定后回调一行收付款数据（AccountID、Amount、IsAddMoney、ConnectedID、TraderID、Remark），取消时回调null。
    /// </summary>
    public class frmPayment : frmBaseDialog
    {
        private LookUpEdit txtAccount;
        private TextEdit txtAmount;
        private TextEdit txtRemark;
        private Label labAccount;
        private Label labBalance;
        private Label labAmount;
        private Label labRemark;
        /// <summary>
        /// Stays null unless btnOk_Click succeeds, so Cancel or closing the window makes Execute
        /// report null.
        /// </summary>
        private DataRow _ReturnRow;
        /// <summary>
        /// Copied unchanged into the IsAddMoney column; here only its sign picks the title suffix.
        /// </summary>
        private int _IsAddMoney;
        private string _ConnectedID;
        private string _TraderID;

        /// <summary>
        /// The constructor is private, so forms are created only through Execute.
        /// </summary>
        private frmPayment()
        {
            InitializeComponent();
        }

        /// <summary>isAddMoney：1收款，-1付款。</summary>
        public static void Execute(PaymentCallBack callBack, string formName, string formText, int isAddMoney, decimal amount, string connectedID, string traderID)
        {
            DataRow result;
            using (frmPayment form = new frmPayment())
            {
                form._IsAddMoney = isAddMoney;
                form._ConnectedID = connectedID;
                form._TraderID = traderID;
                // A positive value appends the 收款 suffix; zero or any negative value appends 付款.
                form.Text = formText + (isAddMoney > 0 ? " - 收款" : " - 付款");
                form.txtAmount.EditValue = amount;
                form.ShowDialog();
                // The row is read inside the using block, and the callback runs only after the
                // form has been disposed.
                result = form._ReturnRow;
            }
            if (callBack != null) callBack(result);
        }

        private void InitializeComponent()
        {
            this.txtAccount = new LookUpEdit();
            this.txtAmount = new TextEdit();
            this.txtRemark = new TextEdit();
            this.labAccount = new Label { Text = "资金账户：", Location = new System.Drawing.Point(16, 22), AutoSize = true };
            this.labBalance = new Label { Text = "", Location = new System.Drawing.Point(100, 50), AutoSize = true, ForeColor = System.Drawing.Color.Blue };
            this.labAmount = new Label { Text = "金　　额：", Location = new System.Drawing.Point(16, 82), AutoSize = true };
            this.labRemark = new Label { Text = "备　　注：", Location = new System.Drawing.Point(16, 116), AutoSize = true };
            this.txtAccount.Location = new System.Drawing.Point(100, 18);
            this.txtAccount.Size = new System.Drawing.Size(250, 21);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.EditValueChanged += delegate { ShowBalance(); };
            this.txtAmount.Location = new System.Drawing.Point(100, 78);
            this.txtAmount.Size = new System.Drawing.Size(250, 21);
            this.txtAmount.Name = "txtAmount";
            this.txtRemark.Location = new System.Drawing.Point(100, 112);
            this.txtRemark.Size = new System.Drawing.Size(250, 21);
            this.txtRemark.Name = "txtRemark";
            this.panelControl1.Controls.AddRange(new Control[] { labAccount, txtAccount, labBalance, labAmount, txtAmount, labRemark, txtRemark });
            this.panelControl1.Size = new System.Drawing.Size(376, 160);
            this.btnOk.Location = new System.Drawing.Point(228, 178);
            this.btnCancel.Location = new System.Drawing.Point(309, 178);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 212);
            this.Name = "frmPayment";
            this.Load += delegate { InitializeForm(); };
        }

        /// <summary>管理员可用全部账户，其他用户只用自己的账户；默认为设置中的默认账户。</summary>
        private void InitializeForm()
        {
            // Wrapping the cached table in a DataView lets a row filter apply without touching the
            // cached table.
            DataView accounts = new DataView(DataDictCache.Cache.MyAccount);
            if (!Loginer.CurrentUser.IsAdmin())
                accounts.RowFilter = "AccountID in ('" + ConvertEx.ToString(Loginer.CurrentUser.Accounts).Replace("'", "''").Replace(",", "','") + "')";
            DataBinder.BindingLookupEditDataSource(txtAccount, accounts, "AccountName", "AccountID");
            string defaultAccount = SystemConfig.CurrentConfig.DefaultAccount;
            // If the configured default is empty or not found, the first account in the view is
            // chosen; if the view has no accounts, the lookup stays empty.
            if (!string.IsNullOrEmpty(defaultAccount) && accounts.Table.Select("AccountID='" + defaultAccount.Replace("'", "''") + "'").Length > 0)
                txtAccount.EditValue = defaultAccount;
            else if (accounts.Count > 0)
                txtAccount.EditValue = accounts[0]["AccountID"];
        }

        private void ShowBalance()
        {
            string accountID = ConvertEx.ToString(txtAccount.EditValue);
            // An empty selection clears the label; otherwise the balance is shown with thousands
            // separators and two decimals, e.g. 12345.6 becomes 12,345.60.
            labBalance.Text = accountID == "" ? "" : "账户余额：" + bllCommonService.GetMoneyBy(accountID).ToString("#,0.00");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any exception raised while validating or building the row is shown as a warning, and
            // the dialog stays open because DialogResult is set only at the end.
            try
            {
                Assertion.AssertEditorEmpty(txtAccount, "请选择资金账户！", true);
                decimal amount = ConvertEx.ToDecimal(txtAmount.EditValue);
                // Zero and negative amounts are rejected; the direction comes from _IsAddMoney,
                // never from the amount's sign.
                if (amount <= 0)
                {
                    Msg.Warning("请输入正确的金额！");
                    txtAmount.Focus();
                    return;
                }
                // The table exists only to hold this one row, with columns named by the tb_Account
                // constants so the callback can read them by those names.
                DataTable table = new DataTable(tb_Account.__TableName);
                table.Columns.Add(tb_Account.AccountID, typeof(string));
                table.Columns.Add(tb_Account.Amount, typeof(decimal));
                table.Columns.Add(tb_Account.IsAddMoney, typeof(int));
                table.Columns.Add(tb_Account.ConnectedID, typeof(string));
                table.Columns.Add(tb_Account.TraderID, typeof(string));
                table.Columns.Add(tb_Account.Remark, typeof(string));
                // Values are passed in column order, and Rows.Add returns the new row.
                _ReturnRow = table.Rows.Add(ConvertEx.ToString(txtAccount.EditValue), amount, _IsAddMoney, _ConnectedID, _TraderID, ConvertEx.ToString(txtRemark.EditValue));
                // Setting DialogResult closes the modal dialog and returns control to Execute.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Msg.Warning(ex.Message);
            }
        }
    }
}
