/*
 * Turns loosely typed values into strings, decimals, ints and dates. Null, DBNull and unparsable
 * input give "", 0 or null instead of throwing. The rounding helpers round away from zero, so
 * 1.005 at 2 digits becomes 1.01 rather than the banker's 1.00.
 */
using System;

namespace Common
{
    /// <summary>
    /// 数据类型转换，null/DBNull/无效值转为缺省值。
    /// </summary>
    public static class ConvertEx
    {
        public const int DEF_DIGITS_PRICE = 2;
        public const int DEF_DIGITS_QTY = 4;
        public const int DEF_DIGITS_AMOUNT = 2;

        public static string ToString(object o)
        {
            if (o == null || o == DBNull.Value) return "";
            return o.ToString();
        }

        public static decimal ToDecimal(object o)
        {
            if (o == null || o == DBNull.Value) return 0;
            if (o is decimal) return (decimal)o;
            decimal d;
            // `NumberStyles.Any` with the current culture also accepts currency symbols, grouping
            // separators and parentheses, e.g. "(5)" gives -5.
            if (decimal.TryParse(o.ToString().Trim(), System.Globalization.NumberStyles.Any, null, out d)) return d;
            return 0;
        }

        public static int ToInt(object o)
        {
            if (o == null || o == DBNull.Value) return 0;
            if (o is int) return (int)o;
            int i;
            if (int.TryParse(o.ToString().Trim(), out i)) return i;
            // A non-integer text falls back to decimal rounding, so "2.5" gives 3 and "-2.5" gives
            // -3. A value outside the int range throws `OverflowException` on the cast.
            return (int)Math.Round(ToDecimal(o), 0, MidpointRounding.AwayFromZero);
        }

        public static DateTime? ToDateTime(object o)
        {
            if (o == null || o == DBNull.Value) return null;
            if (o is DateTime) return (DateTime)o;
            DateTime d;
            if (DateTime.TryParse(o.ToString(), out d)) return d;
            return null;
        }

        /// <summary>日期转为SQL比较用的yyyyMMdd（Convert(varchar,col,112)）。</summary>
        public static string ToCharYYYYMMDD(DateTime date)
        {
            return date.ToString("yyyyMMdd");
        }

        public static decimal ToDecimalRound(object value, int digits)
        {
            return Math.Round(ToDecimal(value), digits, MidpointRounding.AwayFromZero);
        }

        public static decimal ToDecimalRound(decimal value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        public static decimal ToDecimalRound(decimal value)
        {
            // Without a digit count, the price precision of 2 is used.
            return ToDecimalRound(value, DEF_DIGITS_PRICE);
        }

        public static decimal ToDecimalQty(object value)
        {
            return ToDecimalRound(value, DEF_DIGITS_QTY);
        }

        public static decimal ToDecimalAmount(object value)
        {
            return ToDecimalRound(value, DEF_DIGITS_AMOUNT);
        }
    }
}
