/*
 * Adapts a DevExpress summary GridView, with an optional detail GridView, to the ISummaryView
 * interface. Row count, focused row, row lookup and refresh all pass straight to the summary view.
 * DataSource reads and writes the GridControl that hosts the summary view.
 */
using System.Data;
using Core.Interfaces;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 窗体的汇总表格（及单据的明细表格）。
    /// </summary>
    public class DevGridView : ISummaryView
    {
        private readonly GridView _SummaryView;
        private readonly GridView _DetailView;

        public DevGridView(GridView summaryView)
            : this(summaryView, null)
        {
        }

        public DevGridView(GridView summaryView, GridView detailView)
        {
            _SummaryView = summaryView;
            // detailView may be null, which is what the one-argument constructor passes, and
            // DetailView exposes it only as object.
            _DetailView = detailView;
        }

        public GridView SummaryView
        {
            get { return _SummaryView; }
        }

        public object DetailView
        {
            get { return _DetailView; }
        }

        public int RowCount
        {
            get { return _SummaryView.RowCount; }
        }

        public object DataSource
        {
            // The data source is read from and written to the hosting GridControl, not to the view
            // itself.
            get { return _SummaryView.GridControl.DataSource; }
            set { _SummaryView.GridControl.DataSource = value; }
        }

        public int FocusedRowHandle
        {
            get { return _SummaryView.FocusedRowHandle; }
            set { _SummaryView.FocusedRowHandle = value; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return _SummaryView.GetDataRow(rowHandle);
        }

        public void RefreshRow(int rowHandle)
        {
            _SummaryView.RefreshRow(rowHandle);
        }
    }
}
