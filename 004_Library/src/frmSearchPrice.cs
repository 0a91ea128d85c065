/*
 * Shows past prices for one goods item, optionally for a single trader, in a grid. Execute loads
 * the table and shows the modal form. After the form is disposed, Execute passes the chosen row,
 * or null, to the callback. Double-click and OK both take the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 历史价格：该商品（与往来单位，为null时全部单位）已审核单据的价格，选择后回调该行，关闭时回调null。
    /// </summary>
    public class frmSearchPrice : frmBaseDialog
    {
        private GridView gvPrice;
        /// <summary>
        /// Set only when OK is pressed with a row focused; otherwise it stays null.
        /// </summary>
        private DataRow _ReturnRow;

        private frmSearchPrice()
        {
            // The grid columns are fixed here; Execute sets the data source later.
            gvPrice = DialogGrid.Create(this.panelControl1, "Price",
                "HappenDay|日期|90", "OrderID|单号|110", "TraderName|往来单位|140", "GoodsName|商品名称|140", "BatchNo|色号|70",
                "Qty|数量|60", "Price|单价|70", "Discount|折扣|50", "Amount|金额|80");
            // A double-click outside any data row gives a negative handle and is ignored.
            gvPrice.DoubleClick += delegate { if (gvPrice.FocusedRowHandle >= 0) btnOk.PerformClick(); };
            this.panelControl1.Size = new System.Drawing.Size(776, 380);
            this.btnOk.Location = new System.Drawing.Point(628, 396);
            this.btnOk.Text = "选择(&O)";
            this.btnCancel.Location = new System.Drawing.Point(709, 396);
            this.btnCancel.Text = "关闭(&C)";
            this.btnOk.Click += delegate
            {
                if (gvPrice.FocusedRowHandle < 0) return;
                _ReturnRow = gvPrice.GetDataRow(gvPrice.FocusedRowHandle);
                DialogResult = DialogResult.OK;
            };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 430);
            this.Text = "历史价格";
            this.Name = "frmSearchPrice";
        }

        public static void Execute(string traderID, string goodsID, SearchPriceCallBack callBack)
        {
            // Starts as null so a failure while loading or showing the form still yields a null
            // callback.
            DataRow result = null;
            try
            {
                using (frmSearchPrice form = new frmSearchPrice())
                {
                    DataTable prices = bllCommonService.GetHistoryPrice(traderID, goodsID);
                    form.gvPrice.GridControl.DataSource = prices;
                    // The goods ID is appended to the caption so the user can see which item is
                    // listed.
                    form.Text = "历史价格 - " + goodsID;
                    form.ShowDialog();
                    result = form._ReturnRow;
                }
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
            // Placed outside the try, so the callback runs even after an error was shown, and an
            // exception thrown by the callback itself is not caught here.
            if (callBack != null) callBack(result);
        }
    }
}
