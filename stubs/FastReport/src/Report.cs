// Stands in for FastReport: the report object that loads a *.frx layout (XML), takes the registered
// tables, lays the layout's texts out on pages with [Table.Column] filled in, previews, prints through
// WinForms printing and opens a plain editor for design.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    /// <summary>One laid-out page: texts with their place, font and alignment (positions in 1/96 inch).</summary>
    public class PreparedPage
    {
        public SizeF Size;
        public readonly List<PreparedText> Texts = new List<PreparedText>();
    }

    public class PreparedText
    {
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public StringAlignment Alignment;
        public bool Border;
    }

    public class Report : IDisposable
    {
        private const float MmToPixel = 96f / 25.4f;
        private readonly XmlDocument _Layout = new XmlDocument();
        private readonly DataSet _Data = new DataSet();
        private readonly Dictionary<string, object> _Parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The layout file (set by Load; Design saves to it).</summary>
        public string FileName { get; set; }

        /// <summary>The layout as XML text.</summary>
        public string LayoutXml
        {
            get { return _Layout.OuterXml; }
            set { _Layout.LoadXml(value); }
        }

        public void Load(string fileName)
        {
            _Layout.Load(fileName);
            FileName = fileName;
        }

        public void Save(string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
                _Layout.Save(writer);
            FileName = fileName;
        }

        /// <summary>Each table of the set is known by its TableName.</summary>
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                RegisterData(table, table.TableName);
        }

        public void RegisterData(DataTable table, string name)
        {
            // The table is copied, so changes made to it after registration never reach the report
            // in this stub, unlike FastReport, which keeps a reference to the registered table.
            DataTable copy = table.Copy();
            copy.TableName = name;
            if (_Data.Tables.Contains(name)) _Data.Tables.Remove(name);
            _Data.Tables.Add(copy);
        }

        public void SetParameterValue(string name, object value)
        {
            _Parameters[name] = value;
        }

        /// <summary>
        /// A plain layout for the registered tables: the title; a one-row table as caption/value pairs,
        /// three to a line; a table of several rows as a header line and one line per row (its first
        /// ten columns).
        /// </summary>
        public void CreateDefaultLayout(string title)
        {
            const float width = 718f, line = 18.9f;
            XmlElement report = _Layout.CreateElement("Report");
            _Layout.RemoveAll();
            _Layout.AppendChild(report);
            XmlElement page = AddElement(report, "ReportPage", "Name", "Page1", "PaperWidth", "210", "PaperHeight", "297");
            XmlElement titleBand = AddElement(page, "ReportTitleBand", "Name", "ReportTitle1", "Height", "37.8");
            AddText(titleBand, "Title", 0, 0, width, 28, title ?? "", "SimSun, 14pt, style=Bold", "Center", false);
            int bandNo = 0;
            foreach (DataTable table in _Data.Tables)
            {
                bandNo++;
                if (table.Rows.Count == 1)
                {
                    int lines = (table.Columns.Count + 2) / 3;
                    XmlElement band = AddElement(page, "ChildBand", "Name", "Child" + bandNo, "Height", Text(lines * line));
                    for (int i = 0; i < table.Columns.Count; i++)
                        AddText(band, "T" + bandNo + "_" + i, (i % 3) * width / 3, (i / 3) * line, width / 3, line,
                            table.Columns[i].Caption + ": [" + table.TableName + "." + table.Columns[i].ColumnName + "]", "SimSun, 9pt", "Left", false);
                    continue;
                }
                int count = Math.Min(10, Math.Max(1, table.Columns.Count));
                float cellWidth = width / count;
                XmlElement data = AddElement(page, "DataBand", "Name", "Data" + bandNo, "DataSource", table.TableName, "Height", Text(line));
                XmlElement header = AddElement(data, "DataHeaderBand", "Name", "DataHeader" + bandNo, "Height", Text(line));
                for (int i = 0; i < count && i < table.Columns.Count; i++)
                {
                    AddText(header, "H" + bandNo + "_" + i, i * cellWidth, 0, cellWidth, line, table.Columns[i].Caption, "SimSun, 9pt, style=Bold", "Left", true);
                    AddText(data, "T" + bandNo + "_" + i, i * cellWidth, 0, cellWidth, line, "[" + table.TableName + "." + table.Columns[i].ColumnName + "]", "SimSun, 9pt", "Left", true);
                }
            }
        }

        private void AddText(XmlElement band, string name, float left, float top, float width, float height, string text, string font, string align, bool border)
        {
            AddElement(band, "TextObject", "Name", name, "Left", Text(left), "Top", Text(top), "Width", Text(width), "Height", Text(height),
                "Text", text, "Font", font, "HorzAlign", align, "Border.Lines", border ? "All" : "None");
        }

        private static string Text(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private XmlElement AddElement(XmlElement parent, string name, params string[] attributes)
        {
            XmlElement element = _Layout.CreateElement(name);
            for (int i = 0; i + 1 < attributes.Length; i += 2)
                element.SetAttribute(attributes[i], attributes[i + 1]);
            parent.AppendChild(element);
            return element;
        }

        #region lay out

        /// <summary>Lays the layout out on pages with the registered data.</summary>
        public List<PreparedPage> Prepare()
        {
            // Prepare here returns the laid-out pages for Show and Print to use, unlike
            // FastReport's Prepare, which returns whether preparing succeeded and keeps the
            // prepared pages in the report.
            List<PreparedPage> pages = new List<PreparedPage>();
            foreach (XmlElement page in _Layout.GetElementsByTagName("ReportPage"))
            {
                PageBuilder builder = new PageBuilder(this, page, pages);
                // Page footer bands are never placed in this stub, unlike FastReport, which prints
                // them at the foot of each page; page header bands are placed only by NewPage, at
                // the top of each page.
                foreach (XmlNode node in page.ChildNodes)
                    if (node is XmlElement && node.Name != "PageHeaderBand" && node.Name != "PageFooterBand")
                        builder.RenderBand((XmlElement)node, null);
            }
            return pages;
        }

        private class PageBuilder
        {
            private readonly Report _Report;
            private readonly XmlElement _Page;
            private readonly List<PreparedPage> _Pages;
            private readonly SizeF _Size;
            private readonly float _Left, _Top, _Bottom;
            private PreparedPage _Current;
            private float _Y;

            public PageBuilder(Report report, XmlElement page, List<PreparedPage> pages)
            {
                _Report = report;
                _Page = page;
                _Pages = pages;
                _Size = new SizeF(Number(page, "PaperWidth", 210) * MmToPixel, Number(page, "PaperHeight", 297) * MmToPixel);
                _Left = Number(page, "LeftMargin", 10) * MmToPixel;
                _Top = Number(page, "TopMargin", 10) * MmToPixel;
                _Bottom = _Size.Height - Number(page, "BottomMargin", 10) * MmToPixel;
                NewPage();
            }

            private void NewPage()
            {
                _Current = new PreparedPage { Size = _Size };
                _Pages.Add(_Current);
                _Y = _Top;
                foreach (XmlNode node in _Page.ChildNodes)
                    if (node.Name == "PageHeaderBand") Place((XmlElement)node, null);
            }

            public void RenderBand(XmlElement band, DataRow row)
            {
                if (!band.Name.EndsWith("Band")) return;
                string source = band.GetAttribute("DataSource");
                if (source == "")
                {
                    Place(band, row);
                    return;
                }
                foreach (XmlNode child in band.ChildNodes)
                    if (child.Name == "DataHeaderBand") Place((XmlElement)child, null);
                DataTable table = _Report._Data.Tables[source];
                if (table != null)
                    foreach (DataRow dataRow in table.Rows)
                    {
                        if (dataRow.RowState == DataRowState.Deleted) continue;
                        Place(band, dataRow);
                        foreach (XmlNode child in band.ChildNodes)
                            if (child is XmlElement && child.Name.EndsWith("Band") && child.Name != "DataHeaderBand" && child.Name != "DataFooterBand")
                                RenderBand((XmlElement)child, dataRow);
                    }
                foreach (XmlNode child in band.ChildNodes)
                    if (child.Name == "DataFooterBand") Place((XmlElement)child, null);
            }

            /// <summary>Puts the band's texts at the current height, starting a new page when it does not fit.</summary>
            private void Place(XmlElement band, DataRow row)
            {
                float height = Number(band, "Height", 0);
                if (_Y + height > _Bottom && _Y > _Top) NewPage();
                foreach (XmlNode node in band.ChildNodes)
                {
                    XmlElement text = node as XmlElement;
                    if (text == null || text.Name != "TextObject") continue;
                    _Current.Texts.Add(new PreparedText
                    {
                        Bounds = new RectangleF(_Left + Number(text, "Left", 0), _Y + Number(text, "Top", 0), Number(text, "Width", 100), Number(text, "Height", 18.9f)),
                        Text = _Report.Evaluate(text.GetAttribute("Text"), row),
                        Font = ParseFont(text.GetAttribute("Font")),
                        Alignment = text.GetAttribute("HorzAlign") == "Center" ? StringAlignment.Center : text.GetAttribute("HorzAlign") == "Right" ? StringAlignment.Far : StringAlignment.Near,
                        Border = text.GetAttribute("Border.Lines") != "" && text.GetAttribute("Border.Lines") != "None"
                    });
                }
                _Y += height;
            }
        }

        private static float Number(XmlElement element, string name, float defaultValue)
        {
            float value;
            return float.TryParse(element.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>"Name, 9pt, style=Bold" as the layouts write fonts.</summary>
        private static Font ParseFont(string text)
        {
            string family = "SimSun";
            float size = 9;
            FontStyle style = FontStyle.Regular;
            if (text != "")
            {
                string[] parts = text.Split(',');
                family = parts[0].Trim();
                for (int i = 1; i < parts.Length; i++)
                {
                    string part = parts[i].Trim();
                    if (part.EndsWith("pt")) float.TryParse(part.Substring(0, part.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out size);
                    else if (part.StartsWith("style="))
                        foreach (string s in part.Substring(6).Split(' '))
                            if (Enum.IsDefined(typeof(FontStyle), s.Trim())) style |= (FontStyle)Enum.Parse(typeof(FontStyle), s.Trim());
                }
            }
            return new Font(family, size > 0 ? size : 9, style);
        }

        /// <summary>[Table.Column] from the row being printed (or the first row of that table), [Parameter], [Date].</summary>
        private string Evaluate(string text, DataRow row)
        {
            // Only [Table.Column], parameters and [Date] are resolved, and any other bracketed
            // name becomes an empty string, unlike FastReport, which compiles bracketed text as an
            // expression; a text object's Format attribute is never read, and values go through
            // Format below instead.
            return Regex.Replace(text ?? "", @"\[([^\[\]]+)\]", delegate (Match match)
            {
                string name = match.Groups[1].Value.Trim();
                object value;
                int dot = name.IndexOf('.');
                if (dot > 0)
                {
                    string tableName = name.Substring(0, dot), columnName = name.Substring(dot + 1);
                    DataRow source = row != null && row.Table.TableName == tableName ? row : FirstRow(tableName);
                    return source != null && source.Table.Columns.Contains(columnName) ? Format(source[columnName]) : "";
                }
                if (_Parameters.TryGetValue(name, out value)) return Format(value);
                if (name == "Date") return DateTime.Now.ToString("yyyy-MM-dd");
                return "";
            });
        }

        private DataRow FirstRow(string tableName)
        {
            DataTable table = _Data.Tables[tableName];
            return table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        private static string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime) return ((DateTime)value).TimeOfDay == TimeSpan.Zero ? ((DateTime)value).ToString("yyyy-MM-dd") : ((DateTime)value).ToString("yyyy-MM-dd HH:mm");
            if (value is decimal) return ((decimal)value).ToString("0.####");
            return value.ToString();
        }

        #endregion

        #region preview, print, design

        /// <summary>Draws one prepared page (positions in 1/96 inch are scaled to the graphics' unit by the caller).</summary>
        public static void DrawPage(Graphics graphics, PreparedPage page)
        {
            foreach (PreparedText text in page.Texts)
            {
                using (StringFormat format = new StringFormat { Alignment = text.Alignment, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip })
                    graphics.DrawString(text.Text, text.Font, Brushes.Black, text.Bounds, format);
                if (text.Border)
                    graphics.DrawRectangle(Pens.Black, text.Bounds.X, text.Bounds.Y, text.Bounds.Width, text.Bounds.Height);
            }
        }

        /// <summary>Shows the pages in a preview window (modal).</summary>
        public void Show(IWin32Window owner)
        {
            using (PreviewForm form = new PreviewForm(this, Prepare()))
                form.ShowDialog(owner);
        }

        /// <summary>Prints all pages on the default printer.</summary>
        public void Print()
        {
            List<PreparedPage> pages = Prepare();
            int index = 0;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = Path.GetFileNameWithoutExtension(FileName ?? "Report");
                // StandardPrintController prints without a progress window, and no print dialog is
                // shown, so the pages go straight to the default printer, unlike FastReport's
                // Print, which shows a print dialog by default.
                document.PrintController = new StandardPrintController();
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    e.Graphics.ScaleTransform(100f / 96f, 100f / 96f);
                    DrawPage(e.Graphics, pages[index]);
                    index++;
                    e.HasMorePages = index < pages.Count;
                };
                document.Print();
            }
        }

        /// <summary>Opens the plain layout editor; saving writes FileName.</summary>
        public void Design(IWin32Window owner)
        {
            using (DesignerForm form = new DesignerForm(this))
                form.ShowDialog(owner);
        }

        #endregion

        public void Dispose()
        {
            _Data.Dispose();
        }
    }
}
