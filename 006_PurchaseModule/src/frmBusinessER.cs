/*
 * Purchase return screen: it inherits frmBusinessEI's supplier filtering, search handlers and
 * payment caption, but reports IsAddStock as SyncStockStatus.DownStock, links to frmBusinessEI
 * documents, and prints rptBusinessER.frx with the SaleAndStock report type.
 */
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Library;

namespace PurchaseModule
{
    /// <summary>
    /// 采购退货: the stock-in screen sending goods back; its documents are numbered ER, take stock out and link a stock-in.
    /// </summary>
    public class frmBusinessER : frmBusinessEI
    {
        public frmBusinessER()
        {
            this.Name = "frmBusinessER";
            this.Text = "采购退货";
            this.lblPrompt.Text = "采购退货";
        }

        /// <summary>
        /// Flows into bllBusiness through the base InitializeForm and decides the inherited payment
        /// caption.
        /// </summary>
        protected override int IsAddStock { get { return (int)SyncStockStatus.DownStock; } }

        protected override void txtConnectedID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Link candidates come from purchase receipt documents instead of purchase orders.
            frmSelectBusinessDetail.Execute(sender as ButtonEdit, BusinessDetailCallBack, "frmBusinessEI");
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
