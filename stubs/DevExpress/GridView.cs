// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid (GridView, its options and events), .Views.Grid.ViewInfo, .Views.BandedGrid and placeholder view namespaces.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        private readonly GridView _view;
        private bool _showFooter, _showIndicator = true, _columnAutoWidth = true, _enableEven, _enableOdd;
        internal GridOptionsView(GridView view) { _view = view; }
        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; _view.OnColumnsChanged(); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; _view.OnColumnsChanged(); } }
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; _view.OnColumnsChanged(); } }
        public bool EnableAppearanceEvenRow { get { return _enableEven; } set { _enableEven = value; _view.OnColumnsChanged(); } }
        public bool EnableAppearanceOddRow { get { return _enableOdd; } set { _enableOdd = value; _view.OnColumnsChanged(); } }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        private readonly GridOptionsView _optionsView;
        private readonly GridOptionsSelection _optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsPrint _optionsPrint = new GridOptionsPrint();
        private readonly GridGroupSummaryItemCollection _groupSummary = new GridGroupSummaryItemCollection();
        private int _indicatorWidth = -1;

        public GridView() { _optionsView = new GridOptionsView(this); }

        public GridOptionsView OptionsView { get { return _optionsView; } }
        public GridOptionsSelection OptionsSelection { get { return _optionsSelection; } }
        public GridOptionsPrint OptionsPrint { get { return _optionsPrint; } }
        public GridGroupSummaryItemCollection GroupSummary { get { return _groupSummary; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public int IndicatorWidth { get { return _indicatorWidth; } set { if (_indicatorWidth == value) return; _indicatorWidth = value; OnColumnsChanged(); } }
        public int RowHeight { get; set; } = -1;
        public object Images { get; set; }
        public string PaintStyleName { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// Nothing in this stub raises this event, so header painting handlers never run, whereas
        /// DevExpress raises it for each column header it paints.
        /// </summary>
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        internal override RepositoryItem GetEditingItem(int rowHandle, GridColumn column)
        {
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }

        internal AppearanceObject RaiseRowStyle(int rowHandle)
        {
            if (RowStyle == null) return null;
            RowStyleEventArgs e = new RowStyleEventArgs(rowHandle);
            RowStyle(this, e);
            return e.Appearance;
        }

        /// <summary>
        /// Only the Info.DisplayText that the handler sets comes back to the caller. e.Handled is
        /// ignored and no graphics are passed to the handler, whereas in DevExpress setting Handled
        /// suppresses the default indicator painting.
        /// </summary>
        internal string RaiseCustomDrawRowIndicator(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(rowHandle, new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0 });
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }

        /// <summary>What is under a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt) { return GridControl == null || GridControl.MainView != this ? new GridHitInfo() : GridControl.CalcHitInfo(pt); }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public void BestFitColumns() { GridControl?.BestFit(this); }

        public void ExportToXls(string filePath) { XlsWriter.Write(filePath, this); }
        public void ExportToExcelOld(string filePath) { XlsWriter.Write(filePath, this); }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        internal bool InRowCell { get; set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : System.ComponentModel.Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// It is empty, so a CardView here has only what ColumnView provides, with none of the
    /// DevExpress card layout or card options.
    /// </summary>
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu { }
}

namespace DevExpress.XtraGrid.Processor
{
    public class GridProcessorBase { }
}
