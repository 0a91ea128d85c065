/*
 * Lets the user pick an .xls file, exports the given grid view into it and returns the chosen
 * path, or an empty string if the dialog is cancelled. The dialog starts in the folder stored
 * under Option/DefaultExportPath in Config.ini, or on the Desktop when that folder does not exist,
 * and a confirmed save writes the new folder back so the next export opens there.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Business;
using Models;
namespace Library
{
    public class ExcelHelp
    {
        public static string ExportGridViewToExcel(GridView gridView, string FormName)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            string filePath = "";
            dialog.AddExtension = true;
            dialog.AddExtension = true;
            dialog.CheckPathExists = true;
            dialog.CreatePrompt = false;
            dialog.OverwritePrompt = true;
            dialog.ValidateNames = true;
            dialog.DefaultExt = "XLS";
            dialog.FileName = filePath;
            dialog.Filter = "Microsoft Office Excel 工作簿/*.xls)|*.xls";
            dialog.FilterIndex = 1;
            dialog.Title = "导出为 Excel 工作簿";
            // Config.ini is resolved against the executable's startup folder, not the current
            // working directory.
            string iniPach = Application.StartupPath + "\\Config.ini";
            IniFile ini = new IniFile(iniPach);
            string exportPath = ini.IniReadValue("Option", "DefaultExportPath");
            if (Directory.Exists(exportPath))
            {
                dialog.InitialDirectory = exportPath;
            }
            else
            {
                dialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            // The form name is offered as the default file name, and with AddExtension and
            // DefaultExt set, .xls is appended if the user omits an extension.
            dialog.FileName = FormName;//文件名
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                gridView.ExportToExcelOld(filePath);
                exportPath = Path.GetDirectoryName(dialog.FileName);
                ini.IniWriteValue("Option", "DefaultExportPath", exportPath);
            }
            dialog.Dispose();
            return filePath;
        }
    }
}
