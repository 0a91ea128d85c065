/*
 * Lets the user manage a document's attachments, held as rows of an in-memory table shaped like
 * tb_AttachFile. AttachmentStorageStrategy holds that table and creates an empty one on demand.
 * The control adds a row with its bytes for each chosen file, and marks rows deleted. To open a
 * row it writes the bytes to the temp folder. On upload it hands the whole table to
 * OnPostAttachmentData subscribers. After each change DoBindDataSource rebinds the list, so
 * deleted rows disappear.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Common;
using Models;

namespace Library.UserControls
{
    /// <summary>附件的存放：附件表（tb_AttachFile的行），设为null时为空表。</summary>
    public class AttachmentStorageStrategy
    {
        private DataTable _AttachmentStorage;

        public DataTable AttachmentStorage
        {
            get
            {
                // Created lazily; after the setter is given null, the next read makes a new empty
                // table.
                if (_AttachmentStorage == null) _AttachmentStorage = CreateStorage();
                return _AttachmentStorage;
            }
            set { _AttachmentStorage = value; }
        }

        private static DataTable CreateStorage()
        {
            DataTable table = new DataTable(tb_AttachFile.__TableName);
            table.Columns.Add(tb_AttachFile.isid, typeof(int));
            table.Columns.Add(tb_AttachFile.DocID, typeof(string));
            table.Columns.Add(tb_AttachFile.FileName, typeof(string));
            table.Columns.Add(tb_AttachFile.FileData, typeof(byte[]));
            table.Columns.Add(tb_AttachFile.CreatedBy, typeof(string));
            table.Columns.Add(tb_AttachFile.CreationDate, typeof(DateTime));
            return table;
        }
    }

    /// <summary>
    /// 单据附件：添加、删除、打开附件，上传（OnPostAttachmentData事件，参数为附件表）。
    /// </summary>
    public class ucAttachment : UserControl
    {
        public delegate void PostAttachmentData(object data);
        public event PostAttachmentData OnPostAttachmentData;

        private AttachmentStorageStrategy _StorateStrategy = new AttachmentStorageStrategy();
        private ListBox lstFiles;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnOpen;
        private Button btnPost;
        private FlowLayoutPanel pnlButtons;

        public ucAttachment()
        {
            this.lstFiles = new ListBox();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnOpen = new Button();
            this.btnPost = new Button();
            this.lstFiles.Dock = DockStyle.Fill;
            this.lstFiles.DisplayMember = tb_AttachFile.FileName;
            this.lstFiles.DoubleClick += delegate { OpenFile(); };
            this.pnlButtons.Dock = DockStyle.Right;
            this.pnlButtons.FlowDirection = FlowDirection.TopDown;
            this.pnlButtons.Width = 90;
            this.btnAdd.Text = "添加附件";
            this.btnDelete.Text = "删除附件";
            this.btnOpen.Text = "打开附件";
            this.btnPost.Text = "上传附件";
            this.btnAdd.Click += delegate { AddFile(); };
            this.btnDelete.Click += delegate { DeleteFile(); };
            this.btnOpen.Click += delegate { OpenFile(); };
            // The whole table is passed, including rows marked deleted, so the receiver can see
            // removals. With no subscriber the click does nothing.
            this.btnPost.Click += delegate { if (OnPostAttachmentData != null) OnPostAttachmentData(StorateStrategy.AttachmentStorage); };
            this.pnlButtons.Controls.AddRange(new Control[] { btnAdd, btnDelete, btnOpen, btnPost });
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ucAttachment";
        }

        /// <summary>附件的存放（设为null时用空的附件表）。</summary>
        public AttachmentStorageStrategy StorateStrategy
        {
            get { return _StorateStrategy; }
            // A null strategy is replaced by a new one, so StorateStrategy never returns null.
            set { _StorateStrategy = value ?? new AttachmentStorageStrategy(); }
        }

        /// <summary>显示附件表。</summary>
        public void DoBindDataSource()
        {
            // A new view is built on each call; CurrentRows hides rows marked deleted.
            DataView view = new DataView(StorateStrategy.AttachmentStorage);
            view.RowStateFilter = DataViewRowState.CurrentRows;
            lstFiles.DataSource = view;
            lstFiles.DisplayMember = tb_AttachFile.FileName;
        }

        /// <summary>新增单据时不能上传（单据还没有编号）。</summary>
        public void DoSetButtonState(UpdateType currentState)
        {
            // Upload is disabled only in the Add state; every other state enables it.
            btnPost.Enabled = currentState != UpdateType.Add;
        }

        private void AddFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // Only name, bytes, creator and time are filled; isid and DocID stay DBNull.
                DataRow row = StorateStrategy.AttachmentStorage.NewRow();
                row[tb_AttachFile.FileName] = Path.GetFileName(dialog.FileName);
                // The whole file is read into memory.
                row[tb_AttachFile.FileData] = File.ReadAllBytes(dialog.FileName);
                row[tb_AttachFile.CreatedBy] = Loginer.CurrentUser.UserID;
                row[tb_AttachFile.CreationDate] = DateTime.Now;
                StorateStrategy.AttachmentStorage.Rows.Add(row);
                DoBindDataSource();
            }
        }

        private void DeleteFile()
        {
            DataRowView item = lstFiles.SelectedItem as DataRowView;
            if (item == null || !Msg.AskQuestion("真的要删除附件[" + item[tb_AttachFile.FileName] + "]吗?")) return;
            // An unchanged row is only marked Deleted and stays in the table for the upload. A row
            // added since the last AcceptChanges is removed outright.
            item.Row.Delete();
            DoBindDataSource();
        }

        private void OpenFile()
        {
            DataRowView item = lstFiles.SelectedItem as DataRowView;
            if (item == null || item[tb_AttachFile.FileData] == DBNull.Value) return;
            // Written under its stored name in the temp folder, replacing any earlier copy with
            // the same name.
            string file = Path.Combine(Path.GetTempPath(), ConvertEx.ToString(item[tb_AttachFile.FileName]));
            File.WriteAllBytes(file, (byte[])item[tb_AttachFile.FileData]);
            // Opened with the program associated with its file type. If that fails, the user is
            // told where the copy was saved.
            try { Process.Start(file); }
            catch (Exception ex) { Msg.ShowInformation("附件已保存到：" + file + "\n" + ex.Message); }
        }
    }
}
