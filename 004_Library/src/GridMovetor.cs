/*
 * Static handlers shared by grids, attached to GridView or TreeList events, that work only from
 * the sender and event arguments. One opens a document preview from a row's OrderID, two style
 * rows and their indicators, and one moves the cell focus on Enter in detail grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace Library
{
    /// <summary>
    /// 表格的公共事件：双击历史行预览单据、行号、未审核行的颜色、明细表格中回车跳到下一格。
    /// </summary>
    public static class GridMovetor
    {
        /// <summary>双击历史交易行：预览该单据（按单号前两位确定单据类型）。</summary>
        public static void OnGridViewDoubleClick(object sender, EventArgs e)
        {
            string orderID = "";
            if (sender is GridView)
            {
                GridView view = (GridView)sender;
                // Negative handles, such as no focused row, are ignored. A TreeList without a
                // focused node leaves orderID empty, and the length check stops there.
                if (view.FocusedRowHandle < 0) return;
                orderID = ConvertEx.ToString(view.GetRowCellValue(view.FocusedRowHandle, "OrderID"));
            }
            else if (sender is TreeList && ((TreeList)sender).FocusedNode != null)
                orderID = ConvertEx.ToString(((TreeList)sender).FocusedNode["OrderID"]);
            if (orderID.Length < 2) return;
            string header = orderID.Substring(0, 2).ToUpper();
            // For an order starting "AR", the form name is frmAccountReceive and the report is
            // rptAccountReceive.frx. Any other prefix xy becomes frmBusinessXY and
            // rptBusinessXY.frx. The owner form comes from the GridControl or from the TreeList
            // itself.
            string formName = header == "AR" ? "frmAccountReceive" : header == "AP" ? "frmAccountPay" : "frmBusiness" + header;
            PrintReportType type = header == "AR" || header == "AP" ? PrintReportType.Account : PrintReportType.Business;
            frmPreview.Execute(orderID, "rpt" + formName.Substring(3) + ".frx", 1, type, ((Control)(sender is GridView ? (object)((GridView)sender).GridControl : sender)).FindForm());
        }

        /// <summary>行号。</summary>
        public static void gvDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handle 0 shows 1, and negative handles keep the default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>未审核（AppFlag不为Y）的行用未审核颜色，停用的行为灰色。</summary>
        public static void gvSummary_RowStyle(object sender, RowStyleEventArgs e)
        {
            DataRow row = ((GridView)sender).GetDataRow(e.RowHandle);
            if (row == null) return;
            // A row with InUse "N" is gray even when it has AppFlag. Rows with neither column keep
            // their default colours.
            if (row.Table.Columns.Contains("InUse") && ConvertEx.ToString(row["InUse"]) == "N")
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            else if (row.Table.Columns.Contains("AppFlag"))
                e.Appearance.ForeColor = ConvertEx.ToString(row["AppFlag"]) == "Y" ? Globals.Def_Color_Check : Globals.Def_Color_UnCheck;
        }

        /// <summary>明细表格中回车跳到下一个可见列，行末跳到下一行的第一列。</summary>
        public static void OnDetailGridViewKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None || view.VisibleColumns.Count == 0) return;
            // With no focused column the index is -1, so Enter goes to the first visible column.
            // With three visible columns and focus on the third in row 0 of 5, focus moves to row
            // 1, first column.
            int index = view.FocusedColumn == null ? -1 : view.VisibleColumns.IndexOf(view.FocusedColumn);
            if (index < view.VisibleColumns.Count - 1)
                view.FocusedColumn = view.VisibleColumns[index + 1];
            else if (view.FocusedRowHandle < view.RowCount - 1)
            {
                view.FocusedRowHandle = view.FocusedRowHandle + 1;
                view.FocusedColumn = view.VisibleColumns[0];
            }
            // Enter is consumed even on the last cell of the last row, where focus does not move.
            e.Handled = true;
        }
    }
}
