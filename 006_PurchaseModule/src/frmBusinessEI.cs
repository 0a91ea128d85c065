/*
 * A purchase receipt screen built on the sales delivery form: IsAddStock returns 1, which the base
 * InitializeForm hands to bllBusiness, and the customer pickers are narrowed to traders whose
 * TraderType contains SPL. Linking picks detail rows from frmBusinessPO documents, and printing
 * uses rptBusinessEI.frx with mode 0, 1 or 2 from the print, preview and design overrides.
 */
using System.ComponentModel;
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
    /// 采购进货: the stock-out screen on the supplier side; its documents are numbered EI, add stock and link a purchase order.
    /// </summary>
    public class frmBusinessEI : frmBusinessDO
    {
        public frmBusinessEI()
        {
            this.Name = "frmBusinessEI";
            this.Text = "采购进货";
            this.lblPrompt.Text = "采购进货";
        }

        /// <summary>
        /// frmBusinessER overrides this again; GetPaymentButton below reads it, so the caption
        /// follows whichever subclass is running.
        /// </summary>
        protected override int IsAddStock { get { return 1; } }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Runs after the base call, so this SPL view replaces the CUS/VIP view the base bound;
            // Find searches nested controls and [0] needs a control with that name to exist.
            DataBinder.BindingLookupEditDataSource((GridLookUpEdit)Controls.Find("txt_CustomerID", true)[0],
                new DataView(DataDictCache.Cache.Trader, "TraderType like '%SPL%'", "", DataViewRowState.CurrentRows), "TraderName", "TraderID");
        }

        protected override void txtCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes the row's current TraderID so the search opens with the present supplier.
            frmSearchTrader.Execute("", ConvertEx.ToString(_BLL.DataBindRow[tb_Business.TraderID]), "SPL", SearchTraderCallBack);
        }

        protected override void txtCustomer_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit edit = (ButtonEdit)sender;
            // Uses base validation when not adding or editing, when the value is unchanged, or
            // when the text is empty; otherwise opens the supplier search with the typed value.
            if (!IsAddOrEditMode || edit.OldEditValue.ToString() == edit.EditValue.ToString() || string.IsNullOrEmpty(edit.Text))
                base.txtCustomer_Validating(sender, e);
            else
                frmSearchTrader.Execute(edit.EditValue.ToString(), edit.EditValue.ToString(), "SPL", SearchTraderCallBack);
        }

        public override void GetPaymentButton()
        {
            base.GetPaymentButton();
            // Caption by sign: this class's 1 gives 付款; a subclass returning zero or less gets 收款.
            Buttons.GetButtonByName("btnPayment").Caption = IsAddStock > 0 ? "付款" : "收款";
        }

        protected override void txtConnectedID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSelectBusinessDetail.Execute(sender as ButtonEdit, BusinessDetailCallBack, "frmBusinessPO");
        }

        public override void DoPrint(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessEI.frx", 0, PrintReportType.ThisBusiness, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessEI.frx", 1, PrintReportType.ThisBusiness, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessEI.frx", 2, PrintReportType.ThisBusiness, this);
        }
    }
}
