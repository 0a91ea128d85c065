/*
 * Fixed-size base dialog with no maximize or minimize box: a content panel sits above the OK and
 * Cancel buttons, and derived dialogs fill or resize these after this constructor runs.
 */
namespace Library
{
    /// <summary>
    /// 对话框：内容区panelControl1，确定(btnOk)与取消(btnCancel)按钮。
    /// </summary>
    public class frmBaseDialog : frmBase
    {
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton btnOk;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;

        public frmBaseDialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // panelControl1
            this.panelControl1.Location = new System.Drawing.Point(8, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(376, 220);
            this.panelControl1.TabIndex = 0;
            // btnOk
            this.btnOk.Location = new System.Drawing.Point(228, 238);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(309, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            // frmBaseDialog
            this.ClientSize = new System.Drawing.Size(392, 271);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaseDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
