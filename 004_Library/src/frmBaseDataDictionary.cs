/*
 * Drives a master-data form with two pages: a list page filled from the business object, and an
 * edit page bound to one record. Add, edit, view, save, cancel and delete move the form between
 * view and edit states. Each action updates the business object's binder, rebinds the editors,
 * switches the tab page and then calls ButtonStateChanged, so editor writability follows the new
 * state. Saves and deletes are mirrored into the shared data-dictionary cache and into the summary
 * table without reloading the list. The subclass must set _BLL before InitializeForm runs, because
 * ShowSummary reads from it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;

namespace Library
{
    /// <summary>
    /// 资料窗体：列表页（带查询栏）与编辑页，新增、修改、保存、取消、删除、查看、导入。
    /// </summary>
    public class frmBaseDataDictionary : frmBaseDataForm
    {
        /// <summary>资料的业务对象，子类在InitializeForm中设定。</summary>
        protected bllBaseDataDict _BLL;

        public frmBaseDataDictionary()
        {
            // Creates the list and edit pages in the constructor, so they exist before any
            // subclass places controls on them.
            CreateTabPages();
        }

        /// <summary>
        /// 生成按钮与表格，查看状态，然后载入列表（ShowSummary）。
        /// </summary>
        protected override void InitializeForm()
        {
            base.InitializeForm();
            // Loads the list last, after the buttons exist, because rebinding refreshes button
            // states by name.
            ShowSummary();
        }

        public override void InitButtons()
        {
            AddCommonButtons();
            // The order of the AddRange calls is the toolbar order: common buttons, import, print
            // menu, export, close.
            Buttons.AddRange(new IButtonInfo[] { CreateButton("btnImport", ResImage._24_Import, DoImport) });
            AddPrintButtons();
            GetExportableButtons();
            AddCloseButton();
        }

        /// <summary>导出按钮（子类可在之前加自己的按钮，或不要导出）。</summary>
        public virtual void GetExportableButtons()
        {
            AddExportButton();
        }

        public virtual void DoImport(IButtonInfo sender)
        {
        }

        /// <summary>子类绑定编辑框。</summary>
        protected virtual void DoBindingSummaryEditor(DataTable summary)
        {
        }

        /// <summary>保存前的验证，失败时返回false或抛出异常。</summary>
        protected virtual bool ValidatingData()
        {
            return true;
        }

        /// <summary>编辑区只在新增或修改时可写，主键只在新增时可写。</summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // Editors are writable exactly while in add or modify state. The key editor is
            // writable only when adding, so an existing key cannot be changed.
            SetDetailEditorsAccessable(_DetailGroupControl, DataChanged);
            if (_KeyEditor != null)
                SetControlAccessable(_KeyEditor, currentState == UpdateType.Add);
        }

        public override void ShowSummary()
        {
            // Rebinding with the new summary table also re-evaluates which buttons are enabled.
            _BLL.GetSummaryData(true);
            DoBindingSummaryGrid(_BLL.SummaryTable);
            ShowSummaryPage(true);
        }

        public override void DoAdd(IButtonInfo sender)
        {
            // A null row asks the business object for a fresh, empty record to bind.
            _BLL.CreateDataBinder(null);
            DoBindingSummaryEditor(_BLL.DataBinder);
            // The state is set before SetEditMode and ButtonStateChanged because
            // ButtonStateChanged reads it to decide editor writability.
            _UpdateType = UpdateType.Add;
            ShowDetailPage(true);
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            FocusEditor();
        }

        /// <summary>显示选中记录（取完整的记录）。</summary>
        public override void DoViewContent(IButtonInfo sender)
        {
            AssertFocusedRow();
            DataRow row = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            // Reloads the full record by key; if nothing comes back, the summary row itself is
            // bound instead.
            DataTable data = _BLL.GetDataByKey(ConvertEx.ToString(row[_BLL.KeyFieldName]));
            _BLL.CreateDataBinder(data != null && data.Rows.Count > 0 ? data.Rows[0] : row);
            DoBindingSummaryEditor(_BLL.DataBinder);
            ShowDetailPage(true);
            // Leaves _UpdateType unchanged, so DoEdit calls this first and only then switches to
            // Modify.
            ButtonStateChanged(_UpdateType);
        }

        public override void DoEdit(IButtonInfo sender)
        {
            DoViewContent(sender);
            _UpdateType = UpdateType.Modify;
            SetEditMode();
            ButtonStateChanged(_UpdateType);
            FocusEditor();
        }

        /// <summary>
        /// 保存：验证失败（含Assertion抛出的异常）时提示并保持编辑状态。
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            try
            {
                // Commits the value in the focused editor before validation reads the bound data.
                UpdateLastControl();
                if (!ValidatingData()) return;
                SaveResult result = _BLL.Update(_UpdateType, true);
                if (!result.Success)
                {
                    Msg.Warning("保存失败!" + result.Description);
                    return;
                }
                DataRow row = _BLL.DataBinder.Rows[0];
                // The cache and summary updates need _UpdateType to still be Add or Modify, so the
                // reset to None comes after them.
                DataDictCache.Cache.UpdateCacheRow(row, _UpdateType, _BLL.SummaryTableName, _BLL.KeyFieldName);
                UpdateSummaryRow(row);
                _UpdateType = UpdateType.None;
                SetViewMode();
                ButtonStateChanged(_UpdateType);
            }
            catch (Exception ex)
            {
                // On any exception the form stays in edit state, so the user can correct the data
                // and save again.
                Msg.Warning(ex.Message);
            }
        }

        public override void DoCancel(IButtonInfo sender)
        {
            if (!Msg.AskQuestion("要取消修改吗?")) return;
            // Captured before the reset, since afterwards the state can no longer tell an add from
            // an edit.
            bool wasAdd = _UpdateType == UpdateType.Add;
            _UpdateType = UpdateType.None;
            SetViewMode();
            // A cancelled add has no stored record to show, and without a focused row there is
            // nothing to reload. Otherwise the record is reloaded to discard the edits.
            if (wasAdd || _SummaryView.FocusedRowHandle < 0)
            {
                ButtonStateChanged(_UpdateType);
                ShowSummaryPage(true);
            }
            else
                DoViewContent(sender);
        }

        /// <summary>删除选中记录（已被引用的不能删除）。</summary>
        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            string key = GetSummaryFieldValue(_BLL.KeyFieldName);
            DataSet used = _BLL.CheckIsUse(key);
            // Any row in the first returned table means the key is referenced elsewhere, and
            // deletion is blocked.
            if (used != null && used.Tables.Count > 0 && used.Tables[0].Rows.Count > 0)
            {
                Msg.Warning("该项目已经被引用，禁止删除!");
                return;
            }
            if (!Msg.AskQuestion("真的要删除这条记录吗?")) return;
            if (_BLL.Delete(key))
            {
                DataDictCache.Cache.DeleteCacheRow(_BLL.SummaryTableName, _BLL.KeyFieldName, key);
                // Removes the row at the still-focused handle, which is the same row the key came
                // from.
                DeleteSummaryRow(_SummaryView.FocusedRowHandle);
                ShowSummaryPage(true);
            }
            else
                Msg.Warning("删除失败!");
        }

        protected void FocusEditor()
        {
            if (_ActiveEditor != null && _ActiveEditor.CanFocus) _ActiveEditor.Focus();
        }
    }
}
