// Stands in for FastReport: the preview window (pages drawn one at a time, print, page turning).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport
{
    public class PreviewForm : Form
    {
        private readonly Report _Report;
        private readonly List<PreparedPage> _Pages;

        /// <summary>The laid-out pages shown (texts with [Table.Column] filled in).</summary>
        public List<PreparedPage> Pages { get { return _Pages; } }
        private readonly Panel _Canvas;
        private readonly ToolStripLabel _PageLabel;
        private int _PageIndex;

        public PreviewForm(Report report, List<PreparedPage> pages)
        {
            _Report = report;
            _Pages = pages;
            Text = "打印预览";
            Size = new Size(860, 700);
            StartPosition = FormStartPosition.CenterParent;

            ToolStrip tools = new ToolStrip();
            tools.Items.Add("打印", null, delegate { PrintPages(); });
            tools.Items.Add("上一页", null, delegate { ShowPage(_PageIndex - 1); });
            tools.Items.Add("下一页", null, delegate { ShowPage(_PageIndex + 1); });
            _PageLabel = new ToolStripLabel();
            tools.Items.Add(_PageLabel);
            tools.Items.Add("关闭", null, delegate { Close(); });

            Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            // Pages are drawn at a fixed scale of one pixel per 1/96 inch, with no zoom or export,
            // unlike the FastReport preview window, which offers both.
            _Canvas = new Panel { Location = new Point(10, 10), BackColor = Color.White };
            _Canvas.Paint += OnPaintPage;
            scroller.Controls.Add(_Canvas);
            Controls.Add(scroller);
            Controls.Add(tools);
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (_Pages.Count == 0) { _PageLabel.Text = "0/0"; return; }
            _PageIndex = Math.Max(0, Math.Min(index, _Pages.Count - 1));
            _Canvas.Size = Size.Ceiling(_Pages[_PageIndex].Size);
            _PageLabel.Text = (_PageIndex + 1) + "/" + _Pages.Count;
            _Canvas.Invalidate();
        }

        private void OnPaintPage(object sender, PaintEventArgs e)
        {
            if (_Pages.Count > 0) Report.DrawPage(e.Graphics, _Pages[_PageIndex]);
        }

        private void PrintPages()
        {
            try { _Report.Print(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
    }
}
