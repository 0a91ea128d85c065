/*
 * Maintains tb_DataSet rows in the base data-dictionary form and ties each row to a database of
 * its own. Adding a row first creates the database named in txtDBName, and drops it again if the
 * record is not saved. Deleting a row can also drop its database. The database name can be entered
 * only while adding, and must not already be in use by another row.
 */
using System;
using System.Data;
using Business;
using Common;
using Core.Interfaces;
using Library;
using Models;

namespace SystemModule
{
    /// <summary>
    /// 云端授权：账套（tb_DataSet）的列表、新增（同时建立账套的数据库）、修改、删除（同时删除数据库）。
    /// </summary>
    public partial class frmDataSet : frmBaseDataDictionary
    {
        public frmDataSet()
        {
            InitializeComponent();
        }

        private void frmDataSet_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtDBName;
            _KeyEditor = txtDataSetID;
            _DetailGroupControl = gcDetailEditor;
            _BLL = new bllDataSet();
            // base.InitializeForm is called last, after the grid wrapper, the key and active
            // editors, the detail panel and the business object are assigned.
            base.InitializeForm();
        }

        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            DataBinder.BindingTextEdit(txtDataSetID, summary, tb_DataSet.DataSetID);
            DataBinder.BindingTextEdit(txtDBName, summary, tb_DataSet.DBName);
            DataBinder.BindingTextEdit(txtPerson, summary, tb_DataSet.Person);
            DataBinder.BindingTextEdit(txtRemark, summary, tb_DataSet.Remark);
            DataBinder.BindingCheckEdit(chkInUse, summary, tb_DataSet.InUse);
        }

        /// <summary>数据库名称只在新增时可写。</summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            SetControlAccessable(txtDBName, currentState == UpdateType.Add);
        }

        protected override bool ValidatingData()
        {
            Assertion.AssertEditorEmpty(txtDBName, "数据库名称不能为空!", true);
            // A non-empty result from CheckOtherFieldsExists, for the trimmed key and name in
            // field DBName, refuses the save with a warning.
            if (_BLL.CheckOtherFieldsExists(txtDataSetID.Text.Trim(), txtDBName.Text.Trim(), tb_DataSet.DBName) != "")
            {
                Msg.Warning("数据库名称已被其他账套使用!");
                return false;
            }
            return true;
        }

        /// <summary>新增账套时先建立它的数据库，账套保存失败时删除该数据库。</summary>
        public override void DoSave(IButtonInfo sender)
        {
            if (_UpdateType != UpdateType.Add)
            {
                base.DoSave(sender);
                return;
            }
            // The last edit is committed and validated before the database is created, so invalid
            // input never creates one.
            UpdateLastControl();
            if (!ValidatingData()) return;
            string dbName = txtDBName.Text.Trim();
            try
            {
                CCursor.ShowWaitCursor();
                ((bllDataSet)_BLL).CreateDB(dbName);
            }
            catch (Exception ex)
            {
                Msg.Warning("建立数据库失败!" + ex.Message);
                return;
            }
            finally
            {
                CCursor.ShowDefaultCursor();
            }
            base.DoSave(sender);
            // If the state is still Add after base.DoSave, the record is taken as not saved, and
            // the database just created is dropped.
            if (_UpdateType == UpdateType.Add) ((bllDataSet)_BLL).DeleteDB(dbName);
        }

        /// <summary>删除账套及其数据库。</summary>
        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            // The key and the database name are read from the focused row before base.DoDelete
            // runs.
            string key = GetSummaryFieldValue(tb_DataSet.DataSetID);
            string dbName = GetSummaryFieldValue(tb_DataSet.DBName);
            base.DoDelete(sender);
            // The database is dropped only when CheckNoExists returns false for the key and the
            // name is not empty.
            if (!_BLL.CheckNoExists(key) && dbName != "") ((bllDataSet)_BLL).DeleteDB(dbName);
        }
    }
}
