using System.Data;

namespace Library
{
    /// <summary>收付款窗体回调。</summary>
    public delegate void PaymentCallBack(DataRow resultDataRow);

    /// <summary>商品（库存）查询回调。</summary>
    public delegate void SearchGoodsCallBack(DataRow resultRow, bool IsLocateOrAskLocate);

    /// <summary>销售历史查询回调。</summary>
    public delegate void SearchSaledCallBack(DataRow resultRow, bool IsContinuation);

    /// <summary>历史价格查询回调。</summary>
    public delegate void SearchPriceCallBack(DataRow resultRow);

    /// <summary>选择业务单据明细回调。</summary>
    public delegate void BusinessDetailCallBack(DataTable resultDataTable);

    /// <summary>往来单位查询回调。</summary>
    public delegate void SearchTraderCallBack(DataRow resultRow);

    /// <summary>新增商品回调。</summary>
    public delegate void GoodsAddNewCallBack(DataRow resultRow);

    /// <summary>新增供应商回调。</summary>
    public delegate void SupplierAddNewCallBack(DataRow resultRow);
}
