using System.Data;
using Business;
using Core.Interfaces;
using DevExpress.XtraEditors;
using Library;
using SalesModule;

namespace PurchaseModule
{
    /// <summary>
    /// 采购退货: the customer return screen on the supplier side; its documents are numbered ER and take stock out.
    /// </summary>
    public class frmBusinessER : frmBusinessDR
    {
        public frmBusinessER()
        {
            this.Name = "frmBusinessER";
            this.Text = "采购退货";
            this.lblPrompt.Text = "采购退货";
        }

        protected override void InitializeForm()
        {
            base.InitializeForm();
            _BLL = new bllBusiness(this.Name, -1);
            _BLL.GetBusinessByKey("-", true);
            DataView suppliers = new DataView(DataDictCache.Cache.Trader, "TraderType like '%SPL%'", "", DataViewRowState.CurrentRows);
            DataBinder.BindingLookupEditDataSource((GridLookUpEdit)Controls.Find("txtCustomer", true)[0], suppliers, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource((GridLookUpEdit)Controls.Find("txt_CustomerID", true)[0], suppliers, "TraderName", "TraderID");
        }

        public override void DoPrint(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessER.frx", 0, PrintReportType.SaleAndStock, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessER.frx", 1, PrintReportType.SaleAndStock, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            frmPreview.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptBusinessER.frx", 2, PrintReportType.SaleAndStock, this);
        }
    }
}
