/*
 * Shows a modal dialog for entering one new trader record and passes the saved row to a caller's
 * callback. Execute builds the form and blocks on ShowDialog. The Load handler then runs
 * InitializeForm, which loads _BLLTrader, binds the editors through DoBindingSummaryEditor and
 * presets the trader type and a generated ID. btnOk_Click checks the name and ID, saves through
 * _BLLTrader, updates the shared DataDictCache and keeps the row in _ReturnRow for Execute to hand
 * on. SetEditorBindingValue writes one value into both the bound data and the editor.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

using Business;
using Common;
using Models;

namespace Library
{
    public partial class frmAddNewSupplier : frmBaseDialog
    {
        /// <summary>
        /// Created afresh in InitializeForm on Load; its DataBinder table holds the row the editors
        /// bind to and that btnOk_Click saves.
        /// </summary>
        bllTrader _BLLTrader;

        /// <summary>
        /// Stays null unless a save succeeds; Execute reads it only after ShowDialog returns.
        /// </summary>
        System.Data.DataRow _ReturnRow = null;
        string _CurrentBusinessFormName = "";
        /// <summary>
        /// Private, so the form is opened only through Execute.
        /// </summary>
        private frmAddNewSupplier()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// callBack may be null, in which case the result is simply dropped.
        /// </summary>
        public static void Execute(SupplierAddNewCallBack callBack,string CurrentBusinessFormName)
        {
            frmAddNewSupplier f = new frmAddNewSupplier();
            f._CurrentBusinessFormName = CurrentBusinessFormName;
            f.ShowDialog();
            if (callBack != null)
            {
                // The callback always runs once the dialog closes, and gets null after Cancel.
                callBack(f._ReturnRow);
            }
        }

        private void frmSelectBusinessDetail_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        protected void InitializeForm()
        {
            _BLLTrader = new bllTrader(TraderType.None);

            _BLLTrader.GetSummaryDataByAttributeCodes("-", 0, null, DateTime.MinValue, DateTime.MaxValue, true);
            // DoBindingSummaryEditor reads _BLLTrader.DataBinder, so the data must be loaded and
            // the binder created before that call.
            _BLLTrader.CreateDataBinder(null);
            this.DoBindingSummaryEditor(_BLLTrader.DataBinder);

            this.txtSex.Properties.Items.Add("男");
            this.txtSex.Properties.Items.Add("女");
         
            DataBinder.LoadComboEditItem(cmbTraderCategory, DataDictCache.Cache.Trader, tb_Trader.TraderCategory, false, "SPL");

            // "SPL" is the check box's ValueUnchecked, so it starts unchecked; checking it yields
            // "CUS,SPL".
            this.SetEditorBindingValue(this.txtTraderType, "SPL");
            // Runs after binding, so the generated ID goes into the bound row as well as the
            // editor.
            this.SetEditorBindingValue(this.txtTraderID, _BLLTrader.GetAutoKeyValue("C"));

            this.txtTraderName.Focus();
        }

        /// <summary>
        /// A null table returns at once, and any exception is shown rather than thrown, so the form
        /// still opens.
        /// </summary>
        protected void DoBindingSummaryEditor(System.Data.DataTable summary)
        {
            try
            {
                if (summary == null) return;

                DataBinder.BindingTextEdit(txtTraderID, summary, tb_Trader.TraderID);
                DataBinder.BindingTextEdit(txtTraderName, summary, tb_Trader.TraderName);
                DataBinder.BindingTextEdit(cmbTraderCategory, summary, tb_Trader.TraderCategory);
                DataBinder.BindingTextEdit(txtIntroducePerson, summary, tb_Trader.IntroducePerson);
                DataBinder.BindingTextEdit(txtAddress, summary, tb_Trader.Address);
                DataBinder.BindingTextEdit(txtJoinIn, summary, tb_Trader.JoinIn);
                DataBinder.BindingTextEdit(txtCity, summary, tb_Trader.City);
                DataBinder.BindingCheckEdit(txtTraderType, summary, tb_Trader.TraderType);
                DataBinder.BindingTextEdit(txtSex, summary, tb_Trader.Sex);
                DataBinder.BindingTextEdit(txtMobile, summary, tb_Trader.Mobile);

                DataBinder.BindingTextEdit(txtBalance, summary, tb_Trader.Balance);
                DataBinder.BindingTextEdit(txtTradeTimes, summary, tb_Trader.TradeTimes);
                DataBinder.BindingTextEdit(txtTradeAmount, summary, tb_Trader.TradeAmount);

                DataBinder.BindingTextEdit(txtEmail, summary, tb_Trader.Email);
                DataBinder.BindingTextEdit(txtContactPerson, summary, tb_Trader.ContactPerson);
                DataBinder.BindingTextEdit(txtFax, summary, tb_Trader.Fax);
                DataBinder.BindingTextEdit(txtRegion, summary, tb_Trader.Region);
                DataBinder.BindingTextEdit(txtRemark, summary, tb_Trader.Remark);
                DataBinder.BindingTextEdit(txtTel, summary, tb_Trader.Tel);        
                DataBinder.BindingCheckEdit(chkInUse, summary, tb_Trader.InUse);
                // Assumes at least one row; an empty table throws here and the error is shown by
                // the catch below.
                System.Data.DataRow row = summary.Rows[0];
                // An empty image is written into the row itself so the byte[] cast below never
                // meets DBNull.
                if (row[tb_Trader.PhotoImg] == DBNull.Value)
                {
                    row[tb_Trader.PhotoImg] = CImageLibrary.GetEmptyImageByte();
                }
                this.picPhoto.Image = CImageLibrary.FromBytes((byte[])row[tb_Trader.PhotoImg]);
            }
            catch (System.Exception ex)
            {
                Msg.ShowException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _ReturnRow = null;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty name is rejected; a name of spaces passes this check.
                if (string.IsNullOrEmpty(txtTraderName.Text))
                {
                    Msg.ShowInformation("请输入[客户名称]信息！");
                    txtTraderName.Focus();
                    return;
                }

                // Catches an ID already in use, for example when the generated ID was edited to an
                // existing one.
                if (_BLLTrader.CheckNoExists(this.txtTraderID.Text))
                {
                    System.Windows.Forms.MessageBox.Show("编号已存在!");
                    this.txtTraderID.Focus();
                    return;
                }

                SaveResult rs = _BLLTrader.Update(UpdateType.Add, true);
                if (rs.Success)
                {
                    // Adds the new row to the shared cache so lookups elsewhere see it without
                    // reloading.
                    DataDictCache.Cache.UpdateCacheRow(_BLLTrader.DataBinder.Rows[0], UpdateType.Add, tb_Trader.__TableName, tb_Trader.__KeyName);
                    _ReturnRow = _BLLTrader.DataBinder.Rows[0];
                }

                // A failed save has shown its error; the dialog stays open with the entry.
                if (!rs.Success) return;
                this.Close();
            }
            catch (System.Exception ex)
            {
                Msg.ShowException(ex);
            }
        }

        protected void SetEditorBindingValue(System.Windows.Forms.Control bindingControl, object value)
        {
            SetEditorBindingValue(bindingControl, value, true);
        }
        /// <summary>
        /// With setEditorValue false only the bound data changes and the editor keeps its current
        /// value.
        /// </summary>
        protected void SetEditorBindingValue(System.Windows.Forms.Control bindingControl, object value, bool setEditorValue)
        {
            object val = null;
            if (value != System.DBNull.Value) val = value;
            // With a binding, the value goes to row 0 of a bound DataTable, or through
            // DataConverter for any other source; unbound controls skip this step.
            if (bindingControl.DataBindings.Count > 0)
            {
                object obj = bindingControl.DataBindings[0].DataSource;
                string fieldName = bindingControl.DataBindings[0].BindingMemberInfo.BindingField;
                if (obj is System.Data.DataTable)
                    (obj as System.Data.DataTable).Rows[0][fieldName] = value;
                else
                    DataConverter.SetValueOfObject(obj, fieldName, value);
            }

            if (setEditorValue)
            {
                // DevExpress editors take EditValue directly; other controls get it through
                // DataConverter.
                if (bindingControl is DevExpress.XtraEditors.BaseEdit)
                    (bindingControl as DevExpress.XtraEditors.BaseEdit).EditValue = value;
                else
                    DataConverter.SetValueOfObject(bindingControl, "EditValue", value);
            }
        }
    }
}
