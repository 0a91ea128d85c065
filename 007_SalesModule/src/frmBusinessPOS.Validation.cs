/*
 * Checks the POS sales form's detail rows before saving, and releases its components on disposal.
 * ValidatingDetailData first drops rows with no goods ID from the table. It then walks the grid's
 * visible rows and stops at the first that breaks a rule. When it stops, it focuses the offending
 * cell, shows a message and returns false.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Library;
using Models;
using DE = Library.DataEntry;
using PM = Models.ParameterModel;
using Common;

namespace SalesModule {
	/// <summary>
	/// POS销售单
	/// </summary>
	public partial class frmBusinessPOS : frmBaseBusinessForm {
		#region 自定义事件
		
		#region 验证数据合法性
		/// <summary>
		/// 删除字段为空的数据行 并检查数据是否符合要求
		/// </summary>
		protected override bool ValidatingDetailData(DataTable detail) {
			// A null or empty detail table counts as valid.
			if(detail == null || detail.Rows.Count == 0) return true;
			#region 删除空行
			for(int i = 0; i < detail.Rows.Count; i++) {
				DataRow dataRow = detail.Rows[i];
				// Fields of a deleted row cannot be read, so such rows are skipped.
				if(dataRow.RowState == DataRowState.Deleted) continue;
				if(ConvertEx.ToString(dataRow[tb_BusinessDetail.GoodsID]) == string.Empty) {
					detail.Rows.Remove(dataRow);
					// Removing a row shifts later rows down one index, so the same index is
					// checked again.
					i--;
				}
			}
			#endregion
			#region 验证必填项
			DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gvDetail;
			// Checks read the grid's display text and walk the view's rows, not the table's.
			for(int rowHandle=0;rowHandle<gridView.RowCount;rowHandle++) {
				if(ConvertEx.ToString(gridView.GetRowCellDisplayText(rowHandle, tb_BusinessDetail.GoodsID)) == string.Empty) {
					gridView.Focus();
					gridView.FocusedRowHandle = rowHandle;
					gridView.FocusedColumn = gridView.Columns.ColumnByFieldName(tb_BusinessDetail.GoodsID);
					MessageBox.Show("商品编号不能为空!");
					return false;
				}
				if(ConvertEx.ToDecimal(gridView.GetRowCellDisplayText(rowHandle, tb_BusinessDetail.Qty)) == 0) {
					gridView.Focus();
					gridView.FocusedRowHandle = rowHandle;
					gridView.FocusedColumn = gridView.Columns.ColumnByFieldName(tb_BusinessDetail.Qty);
					MessageBox.Show("数量不能为空!");
					return false;
				}
				// A warehouse is required only when the row's AttributeCodes value is exactly
				// "Goods".
				if(ConvertEx.ToString(gridView.GetRowCellDisplayText(rowHandle, tb_BusinessDetail.WarehouseID)) == string.Empty
					&& ConvertEx.ToString(gridView.GetRowCellValue(rowHandle, tb_Goods.AttributeCodes)) == "Goods") {
					gridView.Focus();
					gridView.FocusedRowHandle = rowHandle;
					gridView.FocusedColumn = gridView.Columns.ColumnByFieldName(tb_BusinessDetail.WarehouseID);
					MessageBox.Show("仓库仓位不能为空!");
					return false;
				}
			}
			#endregion
			return true;
		}
		#endregion

		#region 清理资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			// Components are released only when managed resources are being disposed.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion	

	}
}
