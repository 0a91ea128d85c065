/*
 * Prints, previews or designs FastReport reports. One Execute loads a document's DataSet by key
 * through the account or business layer; the other puts a copy of a given table into a new
 * DataSet. Both hand off to Run, which registers the data and the Title and UserName parameters,
 * then loads the report file from the Report folder beside the assembly or builds a default
 * layout. Run then prints, previews or designs according to the mode. frmPreviewBusiness forwards
 * to the key-based Execute with the Business report type.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using FastReport;

namespace Library
{
    /// <summary>
    /// 打印单据或数据：mode 0直接打印，1预览，2设计。报表文件在程序目录的Report文件夹；
    /// 没有报表文件时按数据生成简单的报表（设计时保存为该文件）。
    /// </summary>
    public static class frmPreview
    {
        /// <summary>按单号取单据数据（收付款单或业务单据）打印。</summary>
        public static void Execute(string keyValue, string reportFile, int mode, PrintReportType reportType, Form owner)
        {
            try
            {
                // Design mode (2) is allowed without a key so a layout can be edited; a null key
                // is then passed as an empty string.
                if (string.IsNullOrEmpty(keyValue) && mode != 2)
                {
                    Msg.Warning("请选择要打印的单据!");
                    return;
                }
                DataSet data = IsAccountReport(reportType)
                    ? new bllAccount("", 0).GetReportData(keyValue ?? "")
                    : new bllBusiness("", 0).GetReportData(keyValue ?? "");
                // The title is the owner's caption, or the report file name when there is no
                // owner.
                Run(data, reportFile, owner == null ? reportFile : owner.Text, mode, owner);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so callers never see an exception
                // from printing.
                Msg.ShowException(ex);
            }
        }

        /// <summary>打印给定的数据表（按表名注册），title为报表标题。</summary>
        public static void Execute(DataTable data, string reportFile, string title, int mode, Form owner)
        {
            try
            {
                DataSet set = new DataSet();
                // A copy is added because a DataTable can belong to only one DataSet; the caller's
                // table stays unattached.
                set.Tables.Add(data.Copy());
                Run(set, reportFile, title, mode, owner);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
        }

        private static bool IsAccountReport(PrintReportType reportType)
        {
            // Only these three types read account data; Business and any other type read business
            // data.
            return reportType == PrintReportType.Account || reportType == PrintReportType.ExportExcel || reportType == PrintReportType.LaserReport;
        }

        /// <summary>报表文件的位置：程序目录\Report\文件名。</summary>
        public static string ReportFileName(string reportFile)
        {
            // For example, an assembly in <dir> and the file Sale.frx give <dir>\Report\Sale.frx.
            return Path.Combine(Path.Combine(Path.GetDirectoryName(typeof(frmPreview).Assembly.Location), "Report"), reportFile);
        }

        internal static void Run(DataSet data, string reportFile, string title, int mode, Form owner)
        {
            string fileName = ReportFileName(reportFile);
            using (Report report = new Report())
            {
                report.RegisterData(data);
                report.SetParameterValue("Title", title);
                report.SetParameterValue("UserName", Loginer.CurrentUser.UserName);
                if (File.Exists(fileName))
                    report.Load(fileName);
                else
                {
                    // With no file on disk, a generated layout is used, and FileName points at the
                    // expected path so a save from the designer lands there.
                    report.CreateDefaultLayout(title);
                    report.FileName = fileName;
                }
                // 0 prints and 1 previews; every other value, not only 2, opens the designer.
                if (mode == 0)
                    report.Print();
                else if (mode == 1)
                    report.Show(owner);
                else
                {
                    // The Report folder is created before designing so a save has a directory to
                    // write into.
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    report.Design(owner);
                }
            }
        }
    }

    /// <summary>
    /// 打印库存单据（业务单据数据）：直接打印、预览、设计。
    /// </summary>
    public static class frmPreviewBusiness
    {
        public static void Execute(string keyValue, string reportFile, PrintOption option, Form owner)
        {
            // The enum's underlying integer value is used as the mode.
            Execute(keyValue, reportFile, (int)option, owner);
        }

        public static void Execute(string keyValue, string reportFile, int mode, Form owner)
        {
            frmPreview.Execute(keyValue, reportFile, mode, PrintReportType.Business, owner);
        }
    }
}
