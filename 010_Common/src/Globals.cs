/*
 * Holds process-wide settings plus small string helpers. The registration fields are plain mutable
 * statics with default values.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 全局变量及公共方法。
    /// </summary>
    public static class Globals
    {
        /// <summary>注册版本，"-1"表示没有加密锁（由IMdiForm.Regedit设置）。</summary>
        public static string RegVer = "-1";
        /// <summary>授权是否有效（由IMdiForm.Regedit设置）。</summary>
        public static bool IsEffectKey = false;
        /// <summary>授权检查的提示（由IMdiForm.Regedit设置）。</summary>
        public static string ReturnMsg = "";
        /// <summary>服务联系方式。</summary>
        public static string DEF_Service_Contact = "";

        public static Color Def_Color_Check = Color.Black;
        public static Color Def_Color_UnCheck = Color.Red;

        /// <summary>22位唯一编号（可用于文件名）。</summary>
        public static string GuidTo22String()
        {
            // A GUID's 16 bytes give 24 Base64 characters, the last two padding. The first 22 keep
            // all the data, and '/' and '+' are replaced so the result can be used in a file name.
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 22).Replace('/', '_').Replace('+', '-');
        }

        /// <summary>去除SQL注入字符并截取长度。</summary>
        public static string RemoveInjection(string value, int maxLen)
        {
            if (string.IsNullOrEmpty(value)) return "";
            value = Regex.Replace(value.Trim(), @"'|;|--|/\*|\*/|\bxp_\w*", "", RegexOptions.IgnoreCase);
            if (value.Length > maxLen) value = value.Substring(0, maxLen);
            return value;
        }

        /// <summary>菜单功能是否显示。</summary>
        public static bool IsShowByItem(ToolStripItem item)
        {
            return item != null && item.Available;
        }
    }
}
