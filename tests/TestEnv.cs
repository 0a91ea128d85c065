// Shared test setup: points the program's DataProvider at the SQL Server stand-in, logs in as the
// seeded administrator the way the login dialog does, answers message boxes, and makes unique ids.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Business.Security;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Common;
using Server.DataAccess;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class TestEnv
{
    public const string SysDB = "ERPSystem";
    private static bool _LoggedIn;
    private static int _Counter;
    private static readonly object _Lock = new object();

    /// <summary>Answer given to every message box the code shows (Msg.*, MessageBox.Show).</summary>
    public static DialogResult MessageBoxAnswer = DialogResult.Yes;
    /// <summary>Texts of the message boxes answered so far.</summary>
    public static readonly List<string> Messages = new List<string>();

    static TestEnv()
    {
        string port = Environment.GetEnvironmentVariable("SQLSTUB_PORT");
        DataProvider.Instance.SetServer("127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port), "sa", "sa");
        Thread watcher = new Thread(AnswerMessageBoxes) { IsBackground = true };
        watcher.Start();
    }

    /// <summary>Logs in as admin/admin (once), as the login dialog does.</summary>
    public static void Login()
    {
        lock (_Lock)
        {
            if (_LoggedIn && Loginer.CurrentUser.UserID == "admin") return;
            if (!new bllUserLoginSystemAuth().Login(SysDB, "admin", "admin"))
                throw new InvalidOperationException("admin login failed");
            _LoggedIn = true;
        }
    }

    /// <summary>A unique id (at most 20 characters) starting with prefix.</summary>
    public static string UniqueId(string prefix)
    {
        string id = prefix + DateTime.Now.ToString("yyMMddHHmmss") + Interlocked.Increment(ref _Counter).ToString("000");
        return id.Length > 20 ? id.Substring(id.Length - 20) : id;
    }

    public static ToolStripMenuItem MenuItem(ToolStripItemCollection items, string name)
    {
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            ToolStripMenuItem found = item.Name == name ? item : MenuItem(item.DropDownItems, name);
            if (found != null) return found;
        }
        return null;
    }

    public static T Find<T>(Control form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>Types a value into a detail cell: focus the cell, open its editor, type, leave it.</summary>
    public static void Type(Form form, string grid, int row, string field, object value)
    {
        GridView view = (GridView)Find<GridControl>(form, grid).MainView;
        view.FocusedRowHandle = row;
        view.FocusedColumn = view.Columns[field];
        view.ShowEditor();
        view.ActiveEditor.EditValue = value;
        view.CloseEditor();
    }

    /// <summary>Clicks the first button at the right side of a button editor, as a user does.</summary>
    public static void PressEditorButton(Control editor)
    {
        editor.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First().PerformClick();
    }

    /// <summary>Runs action; a dialog of type TDialog shown meanwhile is handed to onShown.</summary>
    public static void WhenShown<TDialog>(Action<TDialog> onShown, Action action) where TDialog : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += delegate
        {
            TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
            if (dialog == null) return;
            timer.Stop();
            onShown(dialog);
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
    }

    /// <summary>Presses OK; a dialog that refuses it is closed, so the test fails instead of hanging.</summary>
    public static void ClickOk(Form dialog)
    {
        ((IButtonControl)dialog.AcceptButton).PerformClick();
        if (dialog.Visible) dialog.Close();
    }

    private static void AnswerMessageBoxes()
    {
        while (true)
        {
            Thread.Sleep(100);
            try
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.GetType().FullName.Contains("MessageBox") || !f.IsHandleCreated || !f.Visible) continue;
                    Form box = f;
                    box.BeginInvoke((Action)(() =>
                    {
                        System.Reflection.FieldInfo text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        lock (Messages) Messages.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                        box.DialogResult = MessageBoxAnswer;
                    }));
                    Thread.Sleep(300);
                    break;
                }
            }
            catch (InvalidOperationException) { }
        }
    }
}
