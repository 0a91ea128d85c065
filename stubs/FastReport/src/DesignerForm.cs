// Stands in for FastReport: the report designer, here a plain editor of the layout's XML with save and preview.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport
{
    public class DesignerForm : Form
    {
        private readonly Report _Report;
        private readonly TextBox _Editor;

        public DesignerForm(Report report)
        {
            _Report = report;
            Text = "报表设计 - " + (report.FileName ?? "");
            Size = new Size(860, 700);
            StartPosition = FormStartPosition.CenterParent;

            ToolStrip tools = new ToolStrip();
            tools.Items.Add("保存", null, delegate { Apply(true); });
            tools.Items.Add("预览", null, delegate { if (Apply(false)) _Report.Show(this); });
            tools.Items.Add("关闭", null, delegate { Close(); });

            // In this stub the layout is edited only as raw XML text in one text box, unlike the
            // FastReport designer, which edits pages, bands and objects visually.
            _Editor = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true };
            _Editor.Font = new Font(FontFamily.GenericMonospace, 10);
            _Editor.Text = FormatXml(report.LayoutXml);
            Controls.Add(_Editor);
            Controls.Add(tools);
        }

        /// <summary>Takes the edited XML as the layout, and writes it to the layout file when asked.</summary>
        private bool Apply(bool save)
        {
            try
            {
                _Report.LayoutXml = _Editor.Text;
                if (save)
                {
                    if (string.IsNullOrEmpty(_Report.FileName))
                    {
                        using (SaveFileDialog dialog = new SaveFileDialog { Filter = "报表(*.frx)|*.frx" })
                        {
                            if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                            _Report.FileName = dialog.FileName;
                        }
                    }
                    _Report.Save(_Report.FileName);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "报表设计", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private static string FormatXml(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return "";
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.LoadXml(xml);
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(text, new System.Xml.XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                document.Save(writer);
            return text.ToString();
        }
    }
}
