/*
 * Base query form whose toolbar holds print, export and close buttons; subclasses set the business
 * object _BLL that the query runs against.
 */
using Business;
using Core.Interfaces;

namespace Library
{
    /// <summary>
    /// 查询窗体：查询栏与结果表格放在汇总区，工具栏为打印、导出、关闭。
    /// </summary>
    public class frmBaseQueryForm : frmBaseDataForm
    {
        /// <summary>查询用的业务对象，子类在InitializeForm中设定。</summary>
        protected bllBaseBusiness _BLL;

        public frmBaseQueryForm()
        {
        }

        public override void InitButtons()
        {
            AddPrintButtons();
            AddExportButton();
            AddCloseButton();
        }
    }
}
