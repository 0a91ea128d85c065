/*
 * Asks the user for a rounded document total. Execute puts the given amount in both boxes, and the
 * first box is disabled. On OK, the edited second value is converted to decimal and passed to the
 * callback. On cancel the callback is skipped, and the form is disposed in both cases.
 */
using System.Windows.Forms;
using Common;

namespace SalesModule
{
    /// <summary>
    /// 抹零: shows the document total; OK hands the typed new total to the callback.
    /// </summary>
    public class frmMoLing : Library.frmBaseDialog
    {
        private System.Windows.Forms.Label labOldMoney;
        private DevExpress.XtraEditors.TextEdit txtOldMoney;
        private System.Windows.Forms.Label labNewMoney;
        private DevExpress.XtraEditors.TextEdit txtNewMoney;

        /// <summary>
        /// Private, so the dialog is opened only through Execute.
        /// </summary>
        private frmMoLing()
        {
            InitializeComponent();
        }

        public static void Execute(MoLingCallBack callBack, decimal money)
        {
            frmMoLing form = new frmMoLing();
            form.txtOldMoney.EditValue = money;
            form.txtNewMoney.EditValue = money;
            if (form.ShowDialog() == DialogResult.OK)
                callBack(ConvertEx.ToDecimal(form.txtNewMoney.EditValue));
            form.Dispose();
        }

        private void InitializeComponent()
        {
            this.labOldMoney = new System.Windows.Forms.Label();
            this.txtOldMoney = new DevExpress.XtraEditors.TextEdit();
            this.labNewMoney = new System.Windows.Forms.Label();
            this.txtNewMoney = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labOldMoney);
            this.panelControl1.Controls.Add(this.txtOldMoney);
            this.panelControl1.Controls.Add(this.labNewMoney);
            this.panelControl1.Controls.Add(this.txtNewMoney);
            this.panelControl1.Size = new System.Drawing.Size(284, 80);
            this.panelControl1.TabIndex = 0;
            // 
            // labOldMoney
            // 
            this.labOldMoney.Location = new System.Drawing.Point(12, 17);
            this.labOldMoney.Name = "labOldMoney";
            this.labOldMoney.Size = new System.Drawing.Size(90, 14);
            this.labOldMoney.Text = "原合计金额:";
            this.labOldMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOldMoney
            // 
            this.txtOldMoney.Enabled = false;
            this.txtOldMoney.Location = new System.Drawing.Point(108, 14);
            this.txtOldMoney.Name = "txtOldMoney";
            this.txtOldMoney.Size = new System.Drawing.Size(150, 21);
            // 
            // labNewMoney
            // 
            this.labNewMoney.Location = new System.Drawing.Point(12, 47);
            this.labNewMoney.Name = "labNewMoney";
            this.labNewMoney.Size = new System.Drawing.Size(90, 14);
            this.labNewMoney.Text = "抹零后金额:";
            this.labNewMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNewMoney
            // 
            this.txtNewMoney.Location = new System.Drawing.Point(108, 44);
            this.txtNewMoney.Name = "txtNewMoney";
            this.txtNewMoney.Size = new System.Drawing.Size(150, 21);
            this.txtNewMoney.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(116, 90);
            this.btnOk.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 90);
            this.btnCancel.Text = "取消(&C)";
            // 
            // frmMoLing
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 122);
            this.Name = "frmMoLing";
            this.Text = "抹零";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOldMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewMoney.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
