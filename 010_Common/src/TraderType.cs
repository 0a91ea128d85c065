/*
 * Gives each trader type one shared instance, with aliases naming the same object, and the private
 * constructor allows no others, so types compare by reference. ToString supplies the stored code,
 * which also builds strings such as the test's "SPL类别".
 */
namespace Common
{
    /// <summary>
    /// 往来单位类型。ToString()返回存入tb_Trader.TraderType的编码（CUS客户，SPL供应商，VIP会员）；
    /// 同一类型的各个名称是同一个值。
    /// </summary>
    public sealed class TraderType
    {
        private readonly string _Code;
        private TraderType(string code) { _Code = code; }

        public static readonly TraderType CUS = new TraderType("CUS");
        public static readonly TraderType C = CUS;
        public static readonly TraderType Customer = CUS;
        public static readonly TraderType Client = CUS;

        public static readonly TraderType SPL = new TraderType("SPL");
        public static readonly TraderType S = SPL;
        public static readonly TraderType Supplier = SPL;

        public static readonly TraderType VIP = new TraderType("VIP");

        /// <summary>
        /// Empty, and its alias None, is an instance of its own, so it never equals CUS, SPL or VIP
        /// by reference.
        /// </summary>
        public static readonly TraderType Empty = new TraderType("");
        public static readonly TraderType None = Empty;

        public override string ToString()
        {
            return _Code;
        }
    }
}
