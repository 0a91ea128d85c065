/*
 * Carries the outcome of save, delete and approve operations back to callers. The defaults differ.
 * SaveResult.CreateDefault starts as a failure with empty strings, while
 * DeleteResult.CreateDefault starts with Result 1, which Success reads as success, so a delete
 * that never sets Result reports success.
 */
using System;

namespace Common
{
    /// <summary>
    /// 保存结果。
    /// </summary>
    public class SaveResult
    {
        public bool Success { get; set; }
        public string Description { get; set; }
        /// <summary>保存后的主键（新增时为生成的编号）。</summary>
        public string KeyValue { get; set; }
        /// <summary>
        /// DocNo is a second name for KeyValue; setting either changes both.
        /// </summary>
        public string DocNo { get { return KeyValue; } set { KeyValue = value; } }
        /// <summary>保存的明细行数。</summary>
        public int DetailRows { get; set; }

        public static SaveResult CreateDefault()
        {
            return new SaveResult { Success = false, Description = "", KeyValue = "" };
        }
    }

    /// <summary>
    /// 删除结果：Result 1成功；0失败；-1取消或审核(冲抵)失败；-2异常。
    /// </summary>
    public class DeleteResult
    {
        public string OrderID { get; set; }
        public string Description { get; set; }
        public int Result { get; set; }
        /// <summary>
        /// Only 1 counts; 0, -1, -2 and any other value give false.
        /// </summary>
        public bool Success { get { return Result == 1; } }

        public static DeleteResult CreateDefault()
        {
            return new DeleteResult { OrderID = "", Description = "", Result = 1 };
        }
    }

    /// <summary>
    /// 审核/反审核结果。
    /// </summary>
    public class ApproveResult
    {
        public bool Success { get; set; }
        public string Description { get; set; }
        public DateTime AppDate { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
