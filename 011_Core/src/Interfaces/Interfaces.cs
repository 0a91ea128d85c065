/*
 * Declares only signatures, through which UI code works with toolbar buttons, the main form,
 * grids, login and logging without the concrete classes; nothing here holds state or behaviour.
 * ISelectBusinessDetailable declares no members, so it serves only as a type test.
 */
using System.Data;
using System.Windows.Forms;
using Common;

namespace Core.Interfaces
{
    /// <summary>工具栏按钮。</summary>
    public interface IButtonInfo
    {
        /// <summary>
        /// Name has only a getter, while Caption and Enable can be set, so callers can relabel or
        /// disable a button through this interface but not rename it.
        /// </summary>
        string Name { get; }
        string Caption { get; set; }
        bool Enable { get; set; }
    }

    /// <summary>工具栏按钮的单击事件。</summary>
    public delegate void OnButtonClick(IButtonInfo sender);

    /// <summary>MDI主窗体。</summary>
    public interface IMdiForm
    {
        /// <summary>主菜单。</summary>
        MenuStrip MainMenu { get; }

        /// <summary>重新检查注册（设置Globals.RegVer、IsEffectKey、ReturnMsg）。</summary>
        void Regedit(bool isCheck);
    }

    /// <summary>主表（及明细）网格视图。</summary>
    public interface ISummaryView
    {
        int RowCount { get; }
        object DataSource { get; set; }
        int FocusedRowHandle { get; set; }
        DataRow GetDataRow(int rowHandle);
        void RefreshRow(int rowHandle);
        object DetailView { get; }
    }

    /// <summary>可进行数据操作的窗体。</summary>
    public interface IDataOperatable
    {
        UpdateType UpdateType { get; }
    }

    /// <summary>登录授权。</summary>
    public interface ILoginAuthorization
    {
        bool Login(string sysDBName, string userID, string password);
        void Exit();
    }

    /// <summary>支持写操作日志。</summary>
    public interface ILogSupportable
    {
        /// <summary>
        /// Overloaded for a single table and a whole data set; each overload takes the data before
        /// and after the change plus the kind of update.
        /// </summary>
        void WriteLog(DataTable original, DataTable changes, UpdateType updateType);
        void WriteLog(DataSet original, DataSet changes, UpdateType updateType);
    }

    /// <summary>可提供单据明细给选择明细窗体的业务对象。</summary>
    public interface ISelectBusinessDetailable
    {
    }
}
