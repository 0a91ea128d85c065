/*
 * Carries, for one action node in an authorization tree, its rights bit value and the
 * authorization row passed in, plus settable menu and custom-name data.
 */
using System.Data;

namespace Business.Security
{
    /// <summary>
    /// 授权树中操作（新增、修改、删除……）节点的标签。
    /// </summary>
    public class ActionNodeTag
    {
        /// <summary>
        /// Kept only as the reference given to the constructor; no member of this class exposes it.
        /// </summary>
        private readonly DataRow _AuthRow;

        public ActionNodeTag(int actionValue, DataRow authRow)
        {
            ActionValue = actionValue;
            _AuthRow = authRow;
        }

        /// <summary>操作的权限位值。</summary>
        public int ActionValue { get; set; }
        /// <summary>所属菜单项的名称。</summary>
        public string TagMenuNameRef { get; set; }
        /// <summary>自定义操作名称表。</summary>
        public DataTable TagNameTable { get; set; }
        /// <summary>自定义操作名称行（没有时为null）。</summary>
        public DataRow TagNameDataRow { get; set; }
        /// <summary>显示的操作名称（修改前）。</summary>
        public string TagNameOld { get; set; }
    }
}
