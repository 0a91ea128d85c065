/*
 * Holds the signed-in user's details in one process-wide instance behind CurrentUser. It starts as
 * an empty object, not null, so its properties read as null or zero until something fills them.
 * Assigning CurrentUser swaps in a whole new object, so references taken earlier still point to
 * the old one.
 */
using System;

namespace Common
{
    /// <summary>
    /// 当前登录用户（会话）。
    /// </summary>
    public class Loginer
    {
        private static Loginer _CurrentUser = new Loginer();
        public static Loginer CurrentUser
        {
            get { return _CurrentUser; }
            set { _CurrentUser = value; }
        }

        public string UserID { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string FlagAdmin { get; set; }
        public string Email { get; set; }
        public decimal Discount { get; set; }
        public int HasCostPriceAuthority { get; set; }
        public string Warehouses { get; set; }
        public string Accounts { get; set; }
        public string SysDBName { get; set; }
        public string DataDBName { get; set; }
        public string DataDBCrDate { get; set; }
        public string DataSetID { get; set; }
        public string RegeditKey { get; set; }
        public DateTime LoginTime { get; set; }

        /// <summary>是否系统管理员（FlagAdmin='Y'）。</summary>
        public bool IsAdmin()
        {
            // The text is upper-cased before the comparison, so "y" counts as well as "Y"; any
            // other value gives false.
            return ConvertEx.ToString(FlagAdmin).ToUpper() == "Y";
        }
    }
}
