/*
 * Enums for printing: which data a report draws on, how a report is output, and the print menu
 * items. PrintOption and PrintMenuIndex use the same values 0–2 for direct print, preview and
 * design.
 */
namespace Library
{
    /// <summary>
    /// 报表数据类型：Account、ExportExcel、LaserReport取收付款单(tb_Account)数据，其余取业务单据数据。
    /// </summary>
    public enum PrintReportType
    {
        Business,
        ThisBusiness,
        SaleAndStock,
        DirectPrint,
        BusinessOrder,
        AllHasPageHeader,
        Account,
        ExportExcel,
        LaserReport
    }

    /// <summary>打印方式：0直接打印，1预览，2设计。</summary>
    public enum PrintOption
    {
        QuickPrint = 0,
        Preview = 1,
        Designer = 2
    }

    /// <summary>打印菜单项：0直接打印，1预览，2设计。</summary>
    public enum PrintMenuIndex
    {
        PrintDirect = 0,
        PrintPriview = 1,
        PrintDesign = 2
    }
}

namespace Library.DataEntry
{
    internal static class NamespaceDoc { }
}
