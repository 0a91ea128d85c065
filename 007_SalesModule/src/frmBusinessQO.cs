namespace SalesModule
{
    /// <summary>
    /// 客户报价: the sales order screen under its own name, so its documents are numbered and listed as QO.
    /// </summary>
    public class frmBusinessQO : frmBusinessSO
    {
        public frmBusinessQO()
        {
            this.Name = "frmBusinessQO";
            this.Text = "客户报价";
            this.lblPrompt.Text = "客户报价";
        }
    }
}
