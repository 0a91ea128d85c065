using System.Data;

namespace Library
{
    /// <summary>
    /// 语言类型。
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// 英文。
        /// </summary>
        ENG = 0,
        /// <summary>
        /// 繁体中文。
        /// </summary>
        CHN_T = 1,
        /// <summary>
        /// 简体中文
        /// </summary>
        CHN_S = 2
    }
    /// <summary>
    /// 单据查询界面回调。
    /// </summary>
    /// <param name="resultRow"></param>
    public delegate void SearchCallBack(DataRow resultRow);

    /// <summary>
    /// 编辑分期应收单回调。
    /// </summary>
    /// <param name="resultTable"></param>
    public delegate void PayMoneyCallBack(DataTable resultTable);

    /// <summary>
    /// 更新单据状态回调。
    /// </summary>
    /// <param name="resultRow"></param>
    public delegate void AdjustInAppvoveCallBack(DataRow resultRow);

    /// <summary>
    /// 条码扫描回调。
    /// </summary>
    /// <param name="resultRow"></param>
    public delegate void BarcodeScanCallBack(DataTable resultRow);
}
