/*
 * Login dialog: offers one system database, checks the typed user name and password through the
 * login authorization service, and closes with OK only when that check returns true, so the caller
 * can wait on ShowDialog.
 */
using System;
using System.Windows.Forms;
using Business.Security;
using Core.Interfaces;

namespace Main
{
    /// <summary>
    /// 用户登录：选择账套（系统数据库），输入用户名和密码。
    /// </summary>
    public class frmLogin : Form
    {
        public frmLogin(string sysDBName)
        {
            InitializeComponent();

            cboDataSet.Items.Add(sysDBName);
            // Selecting the single entry makes cboDataSet.Text the database name that DoLogin
            // passes to Login.
            cboDataSet.SelectedIndex = 0;
        }

        /// <summary>
        /// 登录。失败时在窗体上提示，清空密码，以便重新输入。
        /// </summary>
        public bool DoLogin()
        {
            ILoginAuthorization auth = new bllUserLoginSystemAuth();
            try
            {
                // Only the user name is trimmed; the password goes to Login exactly as typed.
                if (auth.Login(cboDataSet.Text, txtUser.Text.Trim(), txtPassword.Text))
                    return true;
                lblMessage.Text = "用户名或密码错误，请重新输入！";
            }
            catch (Exception ex)
            {
                lblMessage.Text = "登录失败：" + ex.Message;
            }
            // Both failure paths, a false result or an exception, clear the password and refocus
            // it for another try.
            txtPassword.Text = "";
            txtPassword.Focus();
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (DoLogin())
                this.DialogResult = DialogResult.OK;
        }

        #region 组件设计器生成的代码

        private Label labDataSet;
        private Label labUser;
        private Label labPassword;
        private Label lblMessage;
        private ComboBox cboDataSet;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.labDataSet = new Label();
            this.labUser = new Label();
            this.labPassword = new Label();
            this.lblMessage = new Label();
            this.cboDataSet = new ComboBox();
            this.txtUser = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labDataSet
            // 
            this.labDataSet.Location = new System.Drawing.Point(30, 28);
            this.labDataSet.Name = "labDataSet";
            this.labDataSet.Size = new System.Drawing.Size(70, 20);
            this.labDataSet.Text = "账  套：";
            // 
            // cboDataSet
            // 
            this.cboDataSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDataSet.Location = new System.Drawing.Point(100, 25);
            this.cboDataSet.Name = "cboDataSet";
            this.cboDataSet.Size = new System.Drawing.Size(190, 22);
            this.cboDataSet.TabIndex = 0;
            // 
            // labUser
            // 
            this.labUser.Location = new System.Drawing.Point(30, 63);
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(70, 20);
            this.labUser.Text = "用户名：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(100, 60);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(190, 22);
            this.txtUser.TabIndex = 1;
            // 
            // labPassword
            // 
            this.labPassword.Location = new System.Drawing.Point(30, 98);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(70, 20);
            this.labPassword.Text = "密  码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(190, 22);
            this.txtPassword.TabIndex = 2;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(30, 128);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(260, 36);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(110, 170);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 26);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 215);
            this.Controls.Add(this.labDataSet);
            this.Controls.Add(this.cboDataSet);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
