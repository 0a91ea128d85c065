/*
 * Returns the next sort number as text. It scans every row's queue column for the largest value
 * and adds 1, so values 1, 3, 2 give "4" and an empty grid gives "1".
 */
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 明细行的序号：表格中已有序号的最大值加1（没有时为1）。
    /// </summary>
    public class GenerateSortID
    {
        public string Generate(GridView view, GridColumn queueColumn)
        {
            int max = 0;
            for (int i = 0; i < view.RowCount; i++)
            {
                int queue = ConvertEx.ToInt(view.GetRowCellValue(i, queueColumn));
                if (queue > max) max = queue;
            }
            return (max + 1).ToString();
        }
    }
}
