/*
 * Purchase order screen built on the sales order form, with customer pickers limited to SPL
 * traders, a fixed 支付订金 payment caption and its own template rptBusinessPO.frx. DoPayment opens
 * the payment dialog for the focused summary row only while nothing has been paid against it.
 */
using System.Data;
using Business;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Library;
using Models;
using SalesModule;

namespace PurchaseModule
{
    /// <summary>
    /// 采购预订: the customer order screen on the supplier side; its documents are numbered PO and a deposit is paid out.
    /// </summary>
    public class frmBusinessPO : frmBusinessSO
    {
        public frmBusinessPO()
        {
            this.Name = "frmBusinessPO";
            this.Text = "采购预订";
            this.lblPrompt.Text = "采购预订";
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Rebinding after the base call replaces whatever trader view the base bound with the
            // SPL-only view.
            DataBinder.BindingLookupEditDataSource((GridLookUpEdit)Controls.Find("txt_CustomerID", true)[0],
                new DataView(DataDictCache.Cache.Trader, "TraderType like '%SPL%'", "", DataViewRowState.CurrentRows), "TraderName", "TraderID");
        }

        protected override void txtCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSearchTrader.Execute("", ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), "SPL", SearchTraderCallBack);
        }

        public override void GetPaymentButton()
        {
            base.GetPaymentButton();
            Buttons.GetButtonByName("btnPayment").Caption = "支付订金";
        }

        public override void DoPayment(IButtonInfo sender)
        {
            // Checked first because the focused row handle is read straight away.
            AssertFocusedRow();
            DataRow dr = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            decimal amount = ConvertEx.ToDecimal(dr[tb_Business.Amount]);
            // Example: Amount 500 with Amount_Payment 0 opens payment for 500; Amount_Payment 100,
            // or Amount 0, returns with no dialog and no message.
            if (amount > 0 && ConvertEx.ToDecimal(dr[tb_Business.Amount_Payment]) == 0)
                frmPayment.Execute(PaymentCallBack, this.Name, this.Text, -1, amount, ConvertEx.ToString(dr[tb_Business.OrderID]), ConvertEx.ToString(dr[tb_Business.TraderID]));
        }

        public override void DoPrint(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessPO.frx", 0, PrintReportType.Business, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessPO.frx", 1, PrintReportType.Business, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessPO.frx", 2, PrintReportType.Business, this);
        }
    }
}
