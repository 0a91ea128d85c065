/*
 * Builds a string of uppercase initial letters. ASCII characters are uppercased. Other characters
 * are encoded with code page 936, and their two-byte code (`b[0]` × 256 + `b[1]`, e.g. bytes 1 and
 * 2 give 258) is matched against consecutive bounds in `_Areas`, taking the letter at the same
 * index in `_Letters`. Characters outside every range, or encoding to fewer than two bytes, are
 * kept unchanged.
 */
using System.Text;

namespace Common
{
    /// <summary>
    /// 汉字转拼音首字母（按GB2312一级汉字的拼音排序区间）。
    /// </summary>
    public static class ChsToABC
    {
        private static readonly int[] _Areas = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string _Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string ConvertToPY(string chinese)
        {
            if (string.IsNullOrEmpty(chinese)) return "";
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in chinese)
            {
                if (c < 128) { sb.Append(char.ToUpper(c)); continue; }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2) { sb.Append(c); continue; }
                int code = b[0] * 256 + b[1];
                char letter = c;
                for (int i = 0; i < _Letters.Length; i++)
                    if (code >= _Areas[i] && code < _Areas[i + 1]) { letter = _Letters[i]; break; }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
