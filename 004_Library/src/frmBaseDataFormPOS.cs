/*
 * Base WinForms child form for point-of-sale data entry, built on DevExpress controls. It keeps an
 * update mode (none, add or modify) and switches the toolbar between view and edit states from
 * that mode, from the user's authority bits and from whether the summary view has rows. Subclasses
 * supply the business object, summary view, detail container and active editor, and they override
 * the binding hooks. InitializeForm builds the buttons before SetViewMode looks them up by name.
 * Helpers make editors read-only through reflection, bind values into data sources, and throw on
 * null or empty data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using System.Reflection;

using Core;
using Core.Interfaces;
using Core.BLL_Base;

using Common;
using DevExpress.XtraBars;

using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// frmBaseDataFormPOS 的摘要说明。
    /// </summary>
    public class frmBaseDataFormPOS : frmBaseChild
    {
        /// <summary>
        /// Fills the client area. The navigator strip is added to Controls after it, so WinForms
        /// docks the strip to the top first and this panel takes the remaining space.
        /// </summary>
        public System.Windows.Forms.Panel pnlSummary;
        private DevExpress.Utils.ToolTipController toolTipController1;
        public DevExpress.XtraEditors.GroupControl gcNavigator;
        /// <summary>
        /// Set to tick every 1000 ms once enabled.
        /// </summary>
        private System.Windows.Forms.Timer timeLocal;
        /// <summary>
        /// Borderless and zero pixels wide. UpdateLastControl moves focus here briefly so that the
        /// real editor loses focus.
        /// </summary>
        public System.Windows.Forms.TextBox txtFocusForSave;

        /// <summary>
        /// Gates only the Add button in SetViewMode. The button is enabled when this flag and
        /// authority bit 1 both allow it.
        /// </summary>
        protected bool _AllowDataOperate = true;

        public frmBaseDataFormPOS()
        {
            InitializeComponent();
        }
     
        #region Override
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 【1.0】Initialize Component 组件初始化设计器生成、也可手工种masked 

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Designer layout. The navigator strip is 26 pixels tall, and the summary panel starts at
        /// y = 26 to fill the rest of the 782x539 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.gcNavigator = new DevExpress.XtraEditors.GroupControl();
            this.timeLocal = new System.Windows.Forms.Timer();
            this.txtFocusForSave = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Location = new System.Drawing.Point(0, 26);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(782, 513);
            this.pnlSummary.TabIndex = 121;
            // 
            // toolTipController1
            // 
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // gcNavigator
            // 
            this.gcNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcNavigator.Location = new System.Drawing.Point(0, 0);
            this.gcNavigator.Name = "gcNavigator";
            this.gcNavigator.Padding = new System.Windows.Forms.Padding(2);
            this.gcNavigator.Size = new System.Drawing.Size(782, 26);
            this.gcNavigator.TabIndex = 123;
            // 
            // timeLocal
            // 
            this.timeLocal.Interval = 1000;
            // 
            // txtFocusForSave
            // 
            this.txtFocusForSave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFocusForSave.Location = new System.Drawing.Point(421, 265);
            this.txtFocusForSave.Name = "txtFocusForSave";
            this.txtFocusForSave.Size = new System.Drawing.Size(0, 15);
            this.txtFocusForSave.TabIndex = 122;
            // 
            // frmBaseDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 539);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.gcNavigator);
            this.Controls.Add(this.txtFocusForSave);
            this.Name = "frmBaseDataFormPOS";
            this.Text = "MDI程序-编辑数据";
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region  　 2.0 Data Editing Mode and Data Editor Focus   数据编辑状态 
        /// <summary>
        /// The editor that FocusEditor moves focus to after Add and before Save.
        /// </summary>
        protected Control _ActiveEditor;
        protected Control _KeyEditor;
        /// <summary>
        /// Source of row counts for HasData and SetViewMode, and of the table returned by
        /// SummaryTable. It may stay null, and those members then treat the form as having no data.
        /// </summary>
        protected ISummaryView _SummaryView;
        /// <summary>
        /// InitializeForm passes this container to SetDetailEditorsAccessable, so its editors start
        /// read-only.
        /// </summary>
        protected Control _DetailGroupControl;

        /// <summary>
        /// Null by default. DoAdd and DoApproval dereference it, so a subclass must assign it
        /// before either one runs.
        /// </summary>
        protected bllBasePOS _BLL = null;

        /// <summary>
        /// 记录当前操作的模式，默认为浏览模式，只读
        /// </summary>
        protected UpdateType _UpdateType = UpdateType.None;

        /// <summary>
        /// Gives the add label for Add, the modify label for Modify, and the view label for None or
        /// any other value.
        /// </summary>
        public string UpdateTypeName
        {
            get
            {
                if (UpdateType.Add == _UpdateType)
                    return "[新增模式]";
                else if (UpdateType.Modify == _UpdateType)
                    return "[修改模式]";
                else
                    return "[查看模式]";
            }
        }

        /// <summary>
        /// The order matters. The buttons must exist before SetViewMode and SetButtonAuthority look
        /// them up by name, and after that the detail editors are locked for view mode.
        /// </summary>
        protected virtual void InitializeForm()
        {
            InitButtons();
            SetViewMode();
            SetButtonAuthority();
            SetDetailEditorsAccessable(_DetailGroupControl, false);
        }

        /// <summary>
        /// False when no summary view is assigned or when the view has zero rows.
        /// </summary>
        public virtual bool HasData()
        {
            return _SummaryView != null && _SummaryView.RowCount > 0;
        }

        /// <summary>
        /// Reports only whether the form is in add or modify mode. It does not track whether any
        /// field was actually edited.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                return IsAddOrEditMode;
            }
        }

        public bool AllowDataOperate
        {
            get { return _AllowDataOperate; }
            // Refreshes the buttons at once, so the buttons that SetViewMode looks up must already
            // exist when this is set.
            set { _AllowDataOperate = value; SetViewMode(); }
        }

        public bool IsDataChanged
        {
            get { return IsAddOrEditMode;}
        }
       
        /// <summary>
        /// 判断是否处于编辑显示状态(1:增加;2:修改)
        /// </summary>
        public bool IsAddOrEditMode
        {
            get { return _UpdateType ==  UpdateType.Add || _UpdateType ==  UpdateType.Modify;}
        }

        public UpdateType UpdateType
        {
            get { return _UpdateType; }
        }

        #endregion

        #region　3.0: 初始化工具条按钮
        // 基类中有一个List<IButtonInfo> Buttons容器，该容器为工具条提供所有buttons.

        #region 子类如果有特殊需求，可以重载这些方法
      
        public override void InitButtons()
        {
            // 1. 添加按照权限添加普通业务操作按钮，如保存、增加、取消、删除等；
            GetCommonButtons();  
            GetPrintableButtons();
            IButtonInfo[] printButtons =   GetExportableButtons();
            Buttons.AddRange(printButtons);
          
            // 2. 添加打开帮助与关闭按钮
            HelpAndCloseButton();
        }

        //　如子类窗体需要添加普通业务操作按钮，可重载该方法，先调用基类GetCommonButtons(), 再添加新增加的按钮.
        public virtual void GetCommonButtons()
        {
            ArrayList list = new ArrayList();
            {
                //库存
                list.Add(ToolbarRegister.CreateButton(
                    "btnStock",
                    LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnStock"), // 库存
                    ResImage._24_Stock,
                    new Size(57, 28),
                    true,
                    new OnButtonClick(DoOpenStock)));

                //单据
                list.Add(ToolbarRegister.CreateButton(
                    "btnList",
                    LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnList"), // 单据
                    ResImage._24_List,
                    new Size(57, 28),
                    true,
                    new OnButtonClick(DoOpenList)));

                //购物车
                list.Add(ToolbarRegister.CreateButton(
                    "btnPutInCart",
                    LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnPutInCart"), // 存入
                    ResImage._24_PutInCart,
                    new Size(57, 28),
                    true,
                    new OnButtonClick(DoPutInCart)));

                list.Add(ToolbarRegister.CreateButton(
                   "btnGetFromCart",
                   LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnGetFromCart"),// 呼出
                   ResImage._24_GetFromCart,
                    new Size(57, 28),
                    true,
                    new OnButtonClick(DoGetFromCart)));

            }
            IButtonInfo[] buttons = (IButtonInfo[])list.ToArray(typeof(IButtonInfo));
            Buttons.AddRange(buttons);

        }

     
        /// <summary>
        /// Opens a child form through MdiTools, using a fully qualified form type name, a menu name
        /// and a fixed message string.
        /// </summary>
        public virtual void DoOpenStock(IButtonInfo sender)
        {
            MdiTools.OpenChildForm("InventoryModule.frmQueryStock", "menuQueryStocks", "打开模块的窗体同时传入参数！");
          
        }



        public virtual void DoOpenList(IButtonInfo sender)
        {
            MdiTools.OpenChildForm("SalesModule.frmQueryBusinessDO", "menuQueryDO", "打开模块的窗体同时传入参数！");

        }

        /// <summary>
        /// Opens the same form type and menu name as DoOpenList.
        /// </summary>
        public virtual void DoPutInCart(IButtonInfo sender)
        {
            MdiTools.OpenChildForm("SalesModule.frmQueryBusinessDO", "menuQueryDO", "打开模块的窗体同时传入参数！");

        }

        public virtual void DoGetFromCart(IButtonInfo sender)
        {
            MdiTools.OpenChildForm("SalesModule.frmQueryBusinessDO", "menuQueryDO", "打开模块的窗体同时传入参数！");

        }

        
     
        /// <summary>
        /// Adds a single close button wired to DoClose. Unlike the other buttons, its caption is a
        /// fixed literal rather than a LanguageProvider lookup.
        /// </summary>
        public virtual void HelpAndCloseButton()
        {
            ArrayList list = new ArrayList();
            {
              list.Add(ToolbarRegister.CreateButton(
                  "btnClose",
                  "关闭",
                  ResImage._24_Exit1,
                  new Size(57, 28),
                  true,
                  new OnButtonClick(DoClose)));
            }

            IButtonInfo[] buttons = (IButtonInfo[])list.ToArray(typeof(IButtonInfo));
            Buttons.AddRange(buttons);
        }
        #endregion

        /// <summary>
        /// Save and Cancel are enabled, while Add, Print and Export are disabled. Print is checked
        /// for null because GetPrintableButtons creates it only for authorized users.
        /// </summary>
        protected virtual void SetEditMode()
        {
            _buttons.GetButtonByName("btnAdd").Enable   = false;
            if (_buttons.GetButtonByName("btnPrint") != null)
                _buttons.GetButtonByName("btnPrint").Enable = false;
            _buttons.GetButtonByName("btnSave").Enable  = true;
            _buttons.GetButtonByName("btnCancel").Enable= true;
            _buttons.GetButtonByName("btnExport").Enable= false;
        }

        /// <summary>
        /// Example: with FormAuthorities 32, a non-admin user, AllowDataOperate true and 5 rows,
        /// Add is off (32 &amp; 1 = 0), and Print, direct print, preview and Export are on. Print
        /// design is off because 32 &amp; 64 = 0. With 0 rows, only Print stays on among the print
        /// and export buttons. Save and Cancel are always off here.
        /// </summary>
        protected virtual void SetViewMode()
        {
            bool hasData = _SummaryView != null && _SummaryView.RowCount > 0;
            _buttons.GetButtonByName("btnAdd").Enable   = _AllowDataOperate && ButtonAuthorized(1);
            if (_buttons.GetButtonByName("btnPrint") != null)
            {
                _buttons.GetButtonByName("btnPrint").Enable = ButtonAuthorized(32) || ButtonAuthorized(64);
                _buttons.GetButtonByName("btnPrintDirect").Enable = hasData && ButtonAuthorized(32);
                _buttons.GetButtonByName("btnPrintPreview").Enable = hasData && ButtonAuthorized(32);
                _buttons.GetButtonByName("btnPrintDesign").Enable = ButtonAuthorized(64);
            }
            _buttons.GetButtonByName("btnExport").Enable = hasData;
            _buttons.GetButtonByName("btnSave"  ).Enable = false;
            _buttons.GetButtonByName("btnCancel").Enable = false;
        }
        #endregion

        #region  4.0：按钮权限相关操作
 

        public override bool ButtonAuthorized(int authorityValue)
        {
            // Admins pass every check. Other users must hold every bit of authorityValue. Example:
            // FormAuthorities 96 and value 32 gives 96 & 32 = 32, so the check passes; value 1
            // gives 0, so it fails.
            bool authorized = Loginer.CurrentUser.IsAdmin() || (authorityValue & FormAuthorities) == authorityValue;
            return authorized;
        }
        #endregion
        #region 5.0: 系统级操作：如打印、导出、安全链接等操作
        /// <summary>
        /// The array has one slot, filled only when bit 32 or bit 64 is authorized. When neither is
        /// authorized, the slot stays null and is still passed to AddRange, so no btnPrint button
        /// is created.
        /// </summary>
        public virtual void GetPrintableButtons()
        {
            IButtonInfo[] buttons = new IButtonInfo[1];
            if (ButtonAuthorized(32) || ButtonAuthorized(64))
            {
                List<IButtonInfo> PrintMethods = new List<IButtonInfo>();
                {
                    PrintMethods.Add(ToolbarRegister.CreateButton(
                        "btnPrintDirect",
                        LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnPrintDirect"), // 直接打印
                        ResImage._16_PrintDirect,
                        new Size(57, 28),
                        true,
                        new OnButtonClick(DoPrint)
                ));//直接打印

                    PrintMethods.Add(ToolbarRegister.CreateButton(
                        "btnPrintPreview",
                        LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnPrintPreview"), // 打印预览
                        ResImage._16_PrintPreview,
                        new Size(57, 28),
                        true,
                        new OnButtonClick(DoPreview)
                    ));//打印预览

                    PrintMethods.Add(ToolbarRegister.CreateButton(
                       "btnPrintDesign",
                       LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnPrintDesign"), // 打印报表设计
                       ResImage._16_PrintDesign,
                        new Size(57, 28),
                        ButtonAuthorized(64),
                        new OnButtonClick(DoPrintDesign)
                    )); //打印报表设计
                }

                buttons[0] = ToolbarRegister.CreateListButton(
                           "btnPrint", 
                          LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnPrint"),  // 打印 
                          ResImage._24_PrintOrPreview, 
                          new Size(57, 28),
                           false, 
                          null, 
                          PrintMethods);
                //打印`预览`报表设计
                
            }

            Buttons.AddRange(buttons);
        }

        /// <summary>
        /// Always returns one list button, whose four entries (XLS, PDF, DOC, JPG) all call
        /// DoExport. DoExport receives the clicked button and can branch on its name. Unlike
        /// GetPrintableButtons, this method does not add the result to Buttons itself.
        /// </summary>
        public IButtonInfo[] GetExportableButtons()
        {
                IButtonInfo[] buttons = new IButtonInfo[1];

                List<IButtonInfo> exportMethods = new List<IButtonInfo>();
                {

                    exportMethods.Add(ToolbarRegister.CreateButton("btnExportXLS",
                                LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnExportXLS"), // XLS
                                ResImage._16_ExportXLS,
                                 new Size(57, 28),
                                 true,
                                new OnButtonClick(DoExport)
                    )); //批量导出XLS

                    exportMethods.Add(ToolbarRegister.CreateButton("btnExportPDF",
                                LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnExportPDF"), // PDF
                                ResImage._16_ExportPDF,
                                 new Size(57, 28),
                                 true,
                                new OnButtonClick(DoExport)
                    )); //批量导出PDF

                    exportMethods.Add(ToolbarRegister.CreateButton("btnExportDOC",
                                LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnExportDOC"), // DOC
                                ResImage._16_ExportDOC,
                                 new Size(57, 28),
                                 true,
                                new OnButtonClick(DoExport)
                    )); //批量导出DOC

                    exportMethods.Add(ToolbarRegister.CreateButton("btnExportJPG",
                                LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnExportJPG"), // JPG
                                ResImage._16_ExportJPG,
                                 new Size(57, 28),
                                 true,
                                new OnButtonClick(DoExport)
                    )); //批量导出JPG

                }
                buttons[0] = ToolbarRegister.CreateListButton
                       (
                      "btnExport",
                      LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,"btnExport"),  // 批量导出 
                     ResImage._24_Export.ToBitmap(),
                      new Size(57, 28),
                      false,
                      null,
                      exportMethods
                      );
                return  buttons;
        }


        /// <summary>
        /// 直接打印方法
        /// </summary>
        public virtual void DoPrint(IButtonInfo button)
        {
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public virtual void DoPreview(IButtonInfo button)
        {
        }
        /// <summary>
        /// 打印报表设计
        /// </summary>
        public virtual void DoPrintDesign(IButtonInfo button)
        {
            Msg.ShowInformation("frmBAseDataForm中，待覆盖基类.");

        }
        /// <summary>
        /// 导出方法
        /// </summary>
        public virtual void DoExport(IButtonInfo button)
        {
        }
        #endregion
        #region 【6.0】业务级操作：如保存、删除、增加、修改等操作
      
        public virtual System.Drawing.Bitmap AddNewImg()
        { 
            return ResImage._24_AddNew;
        }
        /// <summary>
        /// Loads the business by the key "-", then creates a new business before binding. Binding
        /// happens afterwards so that the editors and the detail grid attach to the new data. Mode
        /// is set to Add only after binding. The cursor is reset only if no step throws.
        /// </summary>
        public virtual void DoAdd(IButtonInfo sender)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The meaning of the "-" key belongs to _BLL. The result of this call is not used;
            // NewBusiness follows immediately.
            _BLL.GetBusinessByKey("-", true);
            _BLL.NewBusiness();
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);

            _UpdateType = UpdateType.Add;
            SetEditMode();
            FocusEditor();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// +、-、删除按钮事件，如果需要按钮立刻生效请在GridControl的ButtonClick事件中调用该方法.
        /// </summary>
        protected virtual void OnEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Expects the sender to be a navigator hosted in a GridControl whose first view is a
            // GridView. Any cast failure is caught and shown to the user.
            try
            {
                GridControlNavigator gridControlNavigator = (GridControlNavigator)sender;
                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridControlNavigator.Parent; // gcDetail
                GridView gridView = (GridView)gridControl.Views[0];
                // Image indexes 0 and 1 are passed to CreateOneDetail as the button index.
                // Deletion is matched by object identity with the third custom button, not by
                // image index.
                if(e.Button.ImageIndex == 0 || e.Button.ImageIndex == 1)
                    CreateOneDetail(gridView, e.Button.ImageIndex);
                else if (e.Button == gridControl.EmbeddedNavigator.Buttons.CustomButtons[2])
                {
                    if(Msg.AskQuestion("真的要删除这条记录?"))
                        gridView.DeleteRow(gridView.FocusedRowHandle);
                }

                // Marks the event as handled so that the navigator's default action does not run.
                // If an exception occurs before this line, the flag stays unset.
                e.Handled = true;
            }
            catch (Exception e3)
            {
                Msg.ShowException(e3);
            }
        }

        /// <summary>
        /// Empty hook that subclasses override to add a detail row for the given navigator button
        /// index (0 or 1).
        /// </summary>
        protected virtual void CreateOneDetail(GridView gridView, int buttonIndex) { }

        /// <summary>
        /// Switches only the mode and the toolbar. It does not rebind data or unlock any editors.
        /// </summary>
        public virtual void DoEdit(IButtonInfo sender)
        {
            _UpdateType = UpdateType.Modify;
            SetEditMode();
        }

        /// <summary>
        /// After the user confirms, the form returns to view mode and then immediately calls DoAdd.
        /// As a result, the form ends in Add mode with a fresh document rather than staying in view
        /// mode.
        /// </summary>
        public virtual void DoCancel(IButtonInfo sender)
        {
            try
            {
                if (!Msg.AskQuestion("要取消修改吗?")) return;
                _UpdateType = UpdateType.None;
                SetViewMode();
                DoAdd(_buttons.GetButtonByName("btnAdd"));
            }
            catch (Exception e2)
            {
                Msg.ShowException(e2);
            }
        }

        /// <summary>
        /// Saving approves the current document. Edit mode is left and the toolbar is
        /// refreshed only when approval succeeds.
        /// </summary>
        public virtual void DoSave(IButtonInfo sender)
        {
            // Moves focus to the active editor before approval, so the editor that held focus
            // leaves it before the row is read.
            FocusEditor();
            DoApproval(sender);
        }
        public virtual void DoDelete(IButtonInfo sender)
        {
        }

        /// <summary>
        /// Reads row 0 of table 0 of the current business, so that table must hold at least one
        /// row. Success is detected only by the returned message containing "成功". Otherwise the
        /// mode is left unchanged and the message is shown as a warning.
        /// </summary>
        public virtual void DoApproval(IButtonInfo button)
        {
            DataRow dr = _BLL.CurrentBusiness.Tables[0].Rows[0];
            string message = _BLL.ApprovalBusiness(dr);
            if (message.IndexOf("成功")>-1)
            {
                _UpdateType = UpdateType.None;
                SetViewMode();
            }
            else
            {
                Msg.Warning(message);
            }
        }

        protected virtual void DoBindingDetailGrid(DataSet dataSource)
        {
        }
        /// <summary>
        /// 对选择的ｒｏｗ，对ｓｕｍｍａｒｙ　editor　进行数据绑定，实现数据编辑修改
        /// </summary>
        protected virtual void DoBindingSummaryEditor(DataTable dataSource)
        {
        }

        #endregion
        #region 【7.0】 基类方法汇总，被业务继承的方法    
     
        #region  汇总区表格或编辑框属性相关操作
            
        /// <summary>
        /// 设置主编辑区Enabled属性
        /// </summary>
        protected virtual void SetDetailEditorsAccessable(Control panel, bool value)
        {
            // A null panel is ignored. Only the panel's children are processed, not the panel
            // itself.
            if (panel == null) return;
            for (int i = 0; i < panel.Controls.Count; i++)
            {
                SetControlAccessable(panel.Controls[i], value);
            }
        }

        /// <summary>
        /// 设置任意控件的可写性,value=true：可写(可编辑)；value=false:只读（不可编辑）
        /// </summary>
        protected void SetControlAccessable(Control control, bool value)
        {
            // Labels, navigators and UserControls return before the recursion, so controls nested
            // inside them are never changed. Children are handled first. Then the control's first
            // property named ReadOnly, Properties or Views, in reflection order, decides the
            // action and ends the loop.
            try
            {
                if (control is Label) return;
                if (control is ControlNavigator) return;
                if (control is UserControl) return;

                if (control.Controls.Count > 0)
                {
                    foreach (Control child in control.Controls) SetControlAccessable(child, value);
                }

                Type type = control.GetType();
                PropertyInfo[] properties = type.GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    if (property.Name == "ReadOnly")
                    {
                        // ReadOnly is the inverse of value: true means editable.
                        property.SetValue(control, !value, null);
                        return;
                    }
                    else if (property.Name == "Properties")
                    {
                        object temp = property.GetValue(control, null);
                        if (temp is RepositoryItem)
                            ((RepositoryItem)temp).ReadOnly = !value;

                        // Button editors also get their first button disabled in read-only mode,
                        // so picker buttons cannot be used to change the value.
                        if (temp is RepositoryItemButtonEdit)
                            ((RepositoryItemButtonEdit)temp).Buttons[0].Enabled = value;

                        if (temp is RepositoryItemDateEdit)
                            ((RepositoryItemButtonEdit)(RepositoryItemDateEdit)temp).Buttons[0].Enabled = value;
                        return;
                    }
                    else if (property.Name == "Views")
                    {
                        object tempViews = property.GetValue(control, null);
                        if (tempViews == null)
                            return;

                        // Grids have no ReadOnly property, so editing is switched through
                        // OptionsBehavior.Editable on each column-based view.
                        foreach (object item in ((GridControlViewCollection)tempViews))
                        {
                            if (item is ColumnView)
                                ((ColumnView)item).OptionsBehavior.Editable = value;
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Each recursive call has its own handler, so a failure on one child is reported
                // without stopping its siblings.
                Msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 对Grid自身的增删改按钮可写性的设置
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="value"></param>
        protected void SetGridCustomButtonAccessable(GridControl gridControl, bool value)
        {
            // Acts only when the navigator has exactly three custom buttons. With any other count,
            // nothing is changed.
            NavigatorCustomButtons buttons = gridControl.EmbeddedNavigator.Buttons.CustomButtons;
            if (buttons != null && buttons.Count == 3)
            {
                buttons[0].Enabled = value;
                buttons[1].Enabled = value;
                buttons[2].Enabled = value;
            }
        }
        /// <summary>
        /// 【设置Grid自身的编辑性使用到该方法】
        /// Grid的Editable 属性在ColumnView.OptionsBehavior.Editable里,而不能使用Readonly.
        /// 因此判断是否只读，只能使用OptionsBehavior.Editable的属性,value=true不可编辑
        /// </summary>
        protected void SetControlAccessableCycle(Control control, bool value)
        {
            // A leaf control is processed directly. For a parent, every unnamed child causes
            // SetControlAccessable to run on the parent itself, once per such child, while named
            // children are recursed into. value passes through unchanged, so true means editable.
            if (control.HasChildren)
            {
                foreach (Control item in control.Controls)
                {
                    if (item.Name == string.Empty)
                        SetControlAccessable(control, value);
                    else
                        SetControlAccessableCycle(item, value);
                }
            }
            else
                SetControlAccessable(control, value);
        }
        #endregion
        #region 绑定数据源,并对数据源进行进一步操作
        /// <summary>
        /// 汇总表格的数据源
        /// </summary>
        protected System.Data.DataTable SummaryTable
        {
            get 
            {
                if (_SummaryView == null) return null;
                // The cast throws if the view's data source is not a DataTable.
                return (DataTable)_SummaryView.DataSource;
            }
        }
        /// <summary>
        /// 得到选择行的DataRow
        /// </summary>
        /// <param name="rowIndex">dt.Rows from index or GridView.FocuseRowHandle index</param>
        /// <returns></returns>
        protected DataRow GetDataRow(int rowIndex)
        {
            // Negative values give null, as does a missing summary table. The index is then used
            // directly against Rows, so a value past the last row throws.
            if (rowIndex < 0) return null;
            if (SummaryTable != null) return SummaryTable.Rows[rowIndex];
            return null;            
        }
        #endregion
        #region 编辑时设置,创建一个新的编辑行、设置编辑区焦点，
        protected void FocusEditor()
        {
            if (_ActiveEditor != null)
            {
                // When the editor cannot take focus, this moves forward to the next tab stop after
                // it, including nested controls and wrapping around.
                if (_ActiveEditor.CanFocus)
                    _ActiveEditor.Focus();
                else
                    this.SelectNextControl(_ActiveEditor, true, false, true, true);
            }
        }

        /// <summary>
        /// 清空容器内编辑框的文本
        /// </summary>
        public void ClearContainerEditorText(Control container)
        {
            // Clears direct children only. TextEdit is checked first and cleared through EditValue
            // = null, while plain WinForms text boxes use Clear.
            for (int i = 0; i < container.Controls.Count; i++)
            {
                if (container.Controls[i] is TextEdit)
                    ((TextEdit)container.Controls[i]).EditValue = null;
                else if (container.Controls[i] is TextBoxBase)
                    ((TextBoxBase)container.Controls[i]).Clear();
            }
        }
        #endregion
        #region 数据依据取值判断等操作（空、重复。。）
        /// <summary>
        /// 防止扩展出现空值的作用
        /// </summary>
        protected void AssertNull(object obj, string errMsg)
        {
            if (null == obj) throw new Exception(errMsg);
        }
        /// <summary>
        /// 防止扩展出现重复值的作用
        /// </summary>
        protected void AssertEqual(object objA, object objB, string errMsg)
        {
            // Passes when either value is null. Otherwise it relies on Equals, so the int 1 and
            // the string "1" are unequal and throw.
            if (objA != null && objB != null)
            {
                if (!(objA.Equals(objB)))  throw new Exception(errMsg);
            }
        }
        /// <summary>检查报表数据是不是有数据个，如果没有数据就不去处理
        /// 防止扩展出现空值的作用        
        /// </summary>        
        protected void AssertRowNull(DataSet data)
        {
            // Throws the same message for a null set, no tables, or zero rows in the first table.
            // Only the first table is checked.
            if (null == data || null == data.Tables || data.Tables.Count == 0 || data.Tables[0].Rows.Count <= 0)
                throw new Exception("该数据集没有数据!");
        }

        /// <summary>
        /// 判断当前数据集合是不是有数据
        /// </summary>
        /// <param name="ds"></param>
        protected void AssertTableEmpty(DataSet ds)
        {
            // Same check as AssertRowNull, except that it does not test Tables for null.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                throw new Exception("该数据集没有数据!");
        }
        #endregion

        #region  数据操作（如新增、修改、删除等操作）
        /// <summary>
        /// 绑定汇总表格的数据源
        /// </summary>
        protected void DoBindingSummaryGrid(DataTable dataSource)
        {
            // Clearing the source first means that passing the same table reference again still
            // resets the view. With no view assigned, nothing happens.
            if (_SummaryView != null)
            {
                _SummaryView.DataSource = null;
                _SummaryView.DataSource = dataSource;
            }
        }
        protected virtual void DeleteSummaryRow(int rowHandle)
        {
            // Negative handles, which DevExpress uses for group and new-item rows, are ignored.
            if (rowHandle < 0)
                return;

            if (_SummaryView.DataSource is DataTable)
            {
                DataTable dt = (DataTable)_SummaryView.DataSource;
                // Rows.Remove detaches the row instead of marking it Deleted. A later adapter
                // update will therefore not see this row as a deletion.
                dt.Rows.Remove(_SummaryView.GetDataRow(rowHandle)); 
            }

        }
        #endregion 

        #region  事件、委托相关方法

        //数据从最近获取的值回陷一值
        protected void UpdateLastControl()
        {
            // Focusing the hidden text box makes the current control lose focus, so its pending
            // edit goes through validation and binding. Focus then returns to that control. The
            // method returns early when nothing is focused.
            try
            {
                if (this.ActiveControl == null) return;
                Control last = this.ActiveControl;
                this.txtFocusForSave.Focus();
                this.ActiveControl = last;

            }
            catch (Exception e4)
            {
                Msg.ShowException(e4);
            }
        }

        /// <summary>
        /// The editor receives null in place of DBNull, while the bound source receives the raw
        /// value, DBNull included. Only the first binding is used, and all exceptions are
        /// swallowed.
        /// </summary>
        protected void SetEditorBindingValue(Control bindingControl, object value)
        {
            try
            {
                object value1 = null;
                if (value != DBNull.Value) value1 = value;

                DataConverter.SetValueOfObject(bindingControl, "EditValue", value1);

                if (bindingControl.DataBindings.Count > 0)
                {
                    object dataSource = bindingControl.DataBindings[0].DataSource;
                    string fieldName = bindingControl.DataBindings[0].BindingMemberInfo.BindingField;
                    // For a DataTable source, the value is written into row 0 under the bound
                    // field name, so the table must hold at least one row.
                    if (dataSource is DataTable)
                    {
                        (dataSource as DataTable).Rows[0][fieldName] = value;
                    }
                    else
                    {
                        // 逻辑为：将value赋值给DataSource(bindingControl)的fieldName所有属性 
                        DataConverter.SetValueOfObject(dataSource, fieldName, value);
                    }

                    // Focus is moved only when the control has a binding.
                    bindingControl.Focus();
                }

            }
            catch { }
        }

        #endregion        
        #endregion
    }
}
