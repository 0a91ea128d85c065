/*
 * Picks lines from an approved source document. DoQuery lists matching document headers, and
 * focusing a header loads its lines with every box ticked. OK copies header fields onto the
 * checked lines and stores them in _Result. Run passes that table, or null after Cancel or an
 * error, to the callback once the form is disposed. A single bllBusiness, built for the source
 * form name, serves every query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Models;

namespace Library
{
    /// <summary>
    /// 选择源单据的明细：上面是已审核的源单据，下面是选中单据的明细（勾选要带入的行）。
    /// 回调的表每行一条明细，带表头的OrderID、TraderID、TraderName、TraderAddress、TraderTel、BusinessRemark；取消时回调null。
    /// </summary>
    public class frmSelectBusinessDetail : frmBaseDialog
    {
        private TextEdit txtKey;
        private SimpleButton btnQuery;
        private GridView gvSummary;
        private GridView gvDetail;
        private ColumnHeaderCheckBox _CheckBox;
        private GridColumn _CheckColumn;
        /// <summary>
        /// Built in the constructor for the source form name; ReturnSelected reads the header
        /// values from its DataBindRow.
        /// </summary>
        private bllBusiness _BLL;
        private DataTable _Result;

        private frmSelectBusinessDetail(string sourceFormName)
        {
            _BLL = new bllBusiness(sourceFormName, 0);
            InitializeComponent();
        }

        /// <summary>选择源单据（sourceFormName的单据，如销售订单frmBusinessSO）的明细。</summary>
        public static void Execute(ButtonEdit anchor, BusinessDetailCallBack callBack, string sourceFormName)
        {
            Run(anchor, callBack, sourceFormName);
        }

        /// <summary>选择本类单据的源单据明细（调入单的源单据为调出单）。</summary>
        public static void Execute(ButtonEdit anchor, ISelectBusinessDetailable sourceBLL, BusinessDetailCallBack callBack, string formName)
        {
            // Only frmBusinessAI is remapped; every other form name is used as its own source.
            Run(anchor, callBack, formName == "frmBusinessAI" ? "frmBusinessAO" : formName);
        }

        private static void Run(ButtonEdit anchor, BusinessDetailCallBack callBack, string sourceFormName)
        {
            DataTable result = null;
            try
            {
                using (frmSelectBusinessDetail form = new frmSelectBusinessDetail(sourceFormName))
                {
                    // The anchor's current value seeds the key so the list opens already filtered;
                    // a null anchor gives an empty key.
                    form.txtKey.EditValue = anchor == null ? "" : ConvertEx.ToString(anchor.EditValue);
                    form.DoQuery();
                    form.ShowDialog();
                    result = form._Result;
                }
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
            if (callBack != null) callBack(result);
        }

        private void InitializeComponent()
        {
            Panel top = new Panel { Dock = DockStyle.Top, Height = 32 };
            this.txtKey = new TextEdit { Location = new System.Drawing.Point(70, 5), Width = 200, Name = "txtKey" };
            this.btnQuery = new SimpleButton { Location = new System.Drawing.Point(280, 4), Width = 70, Text = "查询(&Q)", Name = "btnQuery" };
            this.btnQuery.Click += delegate { DoQuery(); };
            this.txtKey.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { DoQuery(); e.Handled = true; } };
            top.Controls.AddRange(new Control[] { new Label { Text = "单号/商品：", Location = new System.Drawing.Point(4, 8), AutoSize = true }, txtKey, btnQuery });
            Panel summary = new Panel { Dock = DockStyle.Top, Height = 180 };
            Panel detail = new Panel { Dock = DockStyle.Fill };
            this.gvSummary = DialogGrid.Create(summary, "Summary", "OrderID|单号|120", "HappenDay|日期|90", "TraderName|往来单位|160",
                "Qty|数量|70", "Amount|金额|90", "Remark|备注|200");
            this.gvSummary.FocusedRowChanged += delegate { ShowDetail(); };
            this.gvDetail = DialogGrid.Create(detail, "Detail", "GoodsID|商品编号|100", "GoodsName|商品名称|150", "Specifications|规格|80",
                "BatchNo|色号|70", "Unit|单位|50", "Qty|数量|60", "Price|单价|70", "Amount|金额|80");
            GridColumn check = _CheckColumn = new GridColumn { Name = "colCheck", Caption = "选择", Width = 40 };
            gvDetail.Columns.Add(check);
            check.VisibleIndex = 0;
            gvDetail.OptionsBehavior.Editable = true;
            foreach (GridColumn column in gvDetail.Columns)
                column.OptionsColumn.AllowEdit = column == check;
            _CheckBox = new ColumnHeaderCheckBox(gvDetail, check);
            this.panelControl1.Controls.Add(detail);
            this.panelControl1.Controls.Add(summary);
            this.panelControl1.Controls.Add(top);
            this.panelControl1.Size = new System.Drawing.Size(776, 420);
            this.btnOk.Location = new System.Drawing.Point(628, 436);
            this.btnOk.Text = "确定(&O)";
            this.btnCancel.Location = new System.Drawing.Point(709, 436);
            this.btnOk.Click += delegate { ReturnSelected(); };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 470);
            this.Text = "选择单据明细";
            this.Name = "frmSelectBusinessDetail";
        }

        /// <summary>已审核的源单据。</summary>
        private void DoQuery()
        {
            DataTable data = _BLL.GetSummaryByParam(ConvertEx.ToString(txtKey.EditValue).Trim(), "", "", "", DateTime.MinValue, DateTime.MinValue, false, "Y", null);
            // TraderName is filled from the trader cache by TraderID; when no trader matches, it
            // stays null.
            data.Columns.Add("TraderName", typeof(string));
            foreach (DataRow row in data.Rows)
                foreach (DataRow trader in DataDictCache.Cache.Trader.Select("TraderID='" + ConvertEx.ToString(row[tb_Business.TraderID]).Replace("'", "''") + "'"))
                    row["TraderName"] = trader["TraderName"];
            // The grid is cleared before rebinding, and ShowDetail then reloads the lines for
            // whichever header is now focused.
            gvSummary.GridControl.DataSource = null;
            gvSummary.GridControl.DataSource = data;
            ShowDetail();
        }

        /// <summary>选中单据的明细，全部勾选。</summary>
        private void ShowDetail()
        {
            // Cleared first so that when no header is focused the detail grid stays empty.
            gvDetail.GridControl.DataSource = null;
            if (gvSummary.FocusedRowHandle < 0) return;
            string orderID = ConvertEx.ToString(gvSummary.GetDataRow(gvSummary.FocusedRowHandle)[tb_Business.OrderID]);
            // The whole document is fetched by order ID, but only its detail table is shown.
            DataSet business = _BLL.GetBusinessByKey(orderID, true);
            gvDetail.GridControl.DataSource = business.Tables[tb_BusinessDetail.__TableName];
            for (int i = 0; i < gvDetail.RowCount; i++)
                gvDetail.SetRowCellValue(i, _CheckColumn, true);
        }

        private void ReturnSelected()
        {
            DataTable lines = _CheckBox.SelectedTable;
            // No focused header, or no checked lines, keeps the dialog open.
            if (gvSummary.FocusedRowHandle < 0 || lines == null || lines.Rows.Count == 0)
            {
                Msg.Warning("请选择单据明细！");
                return;
            }
            // Header values come from the BLL's bound row, not from the focused summary row; any
            // column that row lacks becomes an empty string.
            DataRow header = _BLL.DataBindRow;
            string[,] headerColumns = { { "OrderID", tb_Business.OrderID }, { "TraderID", tb_Business.TraderID }, { "TraderName", "TraderName" },
                { "TraderAddress", tb_Business.TraderAddress }, { "TraderTel", tb_Business.TraderTel }, { "BusinessRemark", tb_Business.Remark } };
            for (int i = 0; i < headerColumns.GetLength(0); i++)
            {
                string name = headerColumns[i, 0];
                // A detail column sharing a header name is replaced by the header value, except
                // OrderID, which is kept and overwritten.
                if (lines.Columns.Contains(name) && name != "OrderID") lines.Columns.Remove(name);
                if (!lines.Columns.Contains(name)) lines.Columns.Add(name, typeof(string));
                foreach (DataRow row in lines.Rows)
                    row[name] = header.Table.Columns.Contains(headerColumns[i, 1]) ? ConvertEx.ToString(header[headerColumns[i, 1]]) : "";
            }
            // When there is no Qty_ column, one is added with each line's Qty copied into it.
            if (!lines.Columns.Contains(tb_BusinessDetail.Qty_))
            {
                lines.Columns.Add(tb_BusinessDetail.Qty_, typeof(decimal));
                foreach (DataRow row in lines.Rows) row[tb_BusinessDetail.Qty_] = row[tb_BusinessDetail.Qty];
            }
            _Result = lines;
            DialogResult = DialogResult.OK;
        }
    }
}
