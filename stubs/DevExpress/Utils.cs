// Stands in for DevExpress: DevExpress.Data, DevExpress.Utils, .Utils.Drawing, .Utils.Controls and .XtraEditors.Mask support types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// Imitates DevExpress appearance, formatting, tooltip, indicator, panel and mask types as
    /// plain property holders, with FormatInfo doing the only real work of turning cell values into
    /// text.
    /// </summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _options = new AppearanceOptions();
        private readonly TextOptions _textOptions = new TextOptions();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get { return _options; } }
        public TextOptions TextOptions { get { return _textOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>Formats a value the way a display format does: composite ("{0:...}") or plain format strings.</summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string f = FormatString;
            if (string.IsNullOrEmpty(f) || FormatType == FormatType.None && !f.Contains("{"))
                return value is DateTime d && string.IsNullOrEmpty(f) ? FormatDate(d) : value.ToString();
            object v = value;
            if (FormatType == FormatType.Numeric && !(v is IFormattable && !(v is DateTime)))
            {
                decimal dec;
                if (decimal.TryParse(v.ToString(), out dec)) v = dec;
            }
            else if (FormatType == FormatType.DateTime && !(v is DateTime))
            {
                DateTime dt;
                if (DateTime.TryParse(v.ToString(), out dt)) v = dt;
            }
            try
            {
                if (f.Contains("{")) return string.Format(f, v);
                return v is IFormattable ? ((IFormattable)v).ToString(f, null) : v.ToString();
            }
            catch (FormatException) { return v.ToString(); }
        }

        internal static string FormatDate(DateTime d)
        {
            // Dates always get these fixed ISO patterns, with midnight values dropping the time,
            // whatever the culture; DevExpress instead falls back to the current culture's date
            // format.
            return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class SuperToolTip { }

    public class ToolTipController : Component
    {
        public ToolTipType ToolTipType { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; }
    }
}

namespace DevExpress.Utils.Controls
{
    public class PanelBase : System.Windows.Forms.Panel { }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
    }
}
