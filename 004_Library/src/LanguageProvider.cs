/*
 * Translates interface text by looking up string IDs in an XML table embedded in this assembly,
 * which is loaded lazily into a static DataTable with one column per language. The SetLanTo
 * methods walk DevExpress bars, nav bars, tree lists and grids and WinForms menus and trees,
 * replacing each caption with the current language's text keyed by the control's name, or by its
 * shown text for tree lists. A language submenu built by LoadLanguageList switches the shared
 * current language, then calls SetLanguage on every open ILanguageSupport form and saves the
 * choice to SystemConfig. Separately, GetMessage reads message XML from an external Languages.dll
 * that LoadLanguage(appPath) must load first.
 */
using System;
using System.Reflection;
using System.IO;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Common;
using System.Resources;
using System.Xml;

using DevExpress.XtraEditors;

using DevExpress.XtraNavBar;
using System.Collections;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Controls;


using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Library
{
    public  class LanguageProvider
    {

        /// <summary>
        /// Read once when the class is first used: a null setting falls back to CHN_S, otherwise
        /// the stored string must be an integer and is cast to LanguageType, matching the "0", "1",
        /// "2" tags used by the language menu.
        /// </summary>
        private static LanguageType _CurrentLanguageType = (SystemConfig.CurrentConfig.Language) == null ? LanguageType.CHN_S : (LanguageType)int.Parse(SystemConfig.CurrentConfig.Language);

        /// <summary>
        /// Shared by every SetLanTo method, which all translate into this language; setting it does
        /// not refresh any control by itself.
        /// </summary>
        public static LanguageType CurrentLanguageType
        {
            get { return LanguageProvider._CurrentLanguageType; }
            set { LanguageProvider._CurrentLanguageType = value; }
        }

        /// <summary>
        /// Built by LoadLanguage() with columns ISID, ENG, CHN_T and CHN_S; stays null until the
        /// first lookup or an explicit load.
        /// </summary>
        private static DataTable _Lans = null;

        public static DataTable LanguageData
        {
            get { return LanguageProvider._Lans; }
        }


        #region 外部连接库的方式

        /// <summary>
        /// 语言外置DLL的配置
        /// </summary>
        private static Assembly _LanguageAssembly = null;

        public static Assembly LanguageAssembly
        {
            get { return _LanguageAssembly; }
        }

        /// <summary>
        /// 动态加载语言资源文件
        /// </summary>
        /// <param name="appPath"></param>
        public static void LoadLanguage(string appPath)
        {

            // Once an assembly is loaded, later calls do nothing. If the file is missing the field
            // stays null, so a later call can still try again.
            if (_LanguageAssembly != null)
                return;

            string pFile = appPath + "\\Languages.dll";

            if (!File.Exists(pFile))
                return;

            _LanguageAssembly = Assembly.LoadFrom(pFile);

        }


        /// <summary>
        /// 通过外置DLL的方式加载语言资源
        /// 这种方式通常在语言资源较多的时候使用
        /// 在使用前需要调用动态加载语言资源文件的方法
        /// 指定外置DLL的程序路径
        /// </summary>
        /// <param name="LanguageType"></param>
        /// <param name="ISID"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string GetMessage(string LanguageType, string ISID, string FileName)
        {

            // Returned when no external assembly is loaded, the named resource is absent or no
            // entry has the ISID; an empty FileName returns an empty string instead.
            string message = "No MSG";

            XmlDocument doc = null;
            StreamReader sr = null;

            if (FileName.Equals( string.Empty))
                return string.Empty;

            Assembly pAssembly = _LanguageAssembly;

            if (null == pAssembly)
                return message;

            // Manifest resource names are prefixed with the assembly's simple name, e.g. assembly
            // "Languages" and FileName "Msg.xml" give "Languages.Msg.xml".
            string s = pAssembly.GetName().Name + "." + FileName;

            Stream stream = pAssembly.GetManifestResourceStream(s);

            if (null == stream)
                return message;

            sr = new StreamReader(stream);

            doc = new XmlDocument();

            doc.Load(sr);


            // The root must be named LanguageLibrary; each child element carries an ISID attribute
            // plus one attribute per language, and the LanguageType argument names the attribute
            // that is returned.
            XmlNodeList list = doc.SelectSingleNode("LanguageLibrary").ChildNodes;

            foreach (XmlNode node in list)
            {

                /// 如果结点没有属性
                if (node.Attributes == null)
                    continue;

                // Each element reaching this point must have an ISID attribute, and the first
                // element whose ISID matches wins.
                if (node.Attributes["ISID"].Value.ToString() == ISID)
                {
                    return node.Attributes[LanguageType].Value;
                }

            }
            return message;

        }



        #endregion

        #region 动态设定语言

        private static BarSubItem _CurrentLanguageList = null;


        /// <summary>
        /// Adds three check items to the given submenu, one per language, with tags 0, 1 and 2 that
        /// equal the LanguageType integer values. The item matching the current language starts
        /// checked and lends its glyph to the submenu, and the submenu is remembered so the click
        /// handler can uncheck its siblings.
        /// </summary>
        public static void LoadLanguageList(BarSubItem owner)
        {

            _CurrentLanguageList = owner;

            //English(&E)
            BarCheckItem it0 = new BarCheckItem(owner.Manager);
            it0.Caption ="English(&E)";
            it0.Glyph = ResImage._16_Eng;
            it0.Tag ="0";
            it0.Checked = int.Parse(it0.Tag.ToString()) == (int)CurrentLanguageType;

            if (it0.Checked)
                _CurrentLanguageList.Glyph = it0.Glyph;

            it0.ItemClick += new ItemClickEventHandler(OnSetLanguageClick);
            owner.ItemLinks.Add(it0);
            //---------------------------------------------------------------------------
         
            //繁體中文版(&T)
            BarCheckItem it1 = new BarCheckItem(owner.Manager);
            it1.Caption ="繁體中文版(&T)";
            it1.Glyph = ResImage._16_CHN_T;
            it1.Tag ="1";
            it1.Checked = int.Parse(it1.Tag.ToString()) == (int)CurrentLanguageType;
            if (it1.Checked)
                _CurrentLanguageList.Glyph = it1.Glyph;

            it1.ItemClick += new ItemClickEventHandler(OnSetLanguageClick);
            owner.ItemLinks.Add(it1);
            //---------------------------------------------------------------------------
           
            //简体中文版(&S)
            BarCheckItem it2 = new BarCheckItem(owner.Manager);
            it2.Caption ="简体中文版(&S)";
            it2.Glyph = ResImage._16_CHN;
            it2.Tag ="2";
            it2.Checked = int.Parse(it2.Tag.ToString()) == (int)CurrentLanguageType;

            if (it2.Checked)
                _CurrentLanguageList.Glyph = it2.Glyph;

            it2.ItemClick += new ItemClickEventHandler(OnSetLanguageClick);
            owner.ItemLinks.Add(it2);
            //---------------------------------------------------------------------------
        }

        /// <summary>
        /// 对所有实现过ILanguageSupport接口的窗体进行设定
        /// </summary>
        public static void DoSetLanguage()
        {

            // Only open forms are reached; forms created later must apply the language themselves
            // when they are built.
            foreach (Form item in Application.OpenForms)
            {
                if (item is ILanguageSupport)
                    (item as ILanguageSupport).SetLanguage();
            }
            
        }


        private static void OnSetLanguageClick(object sender, ItemClickEventArgs e)
        {

            // The clicked item's tag ("0", "1" or "2") is the new language; it is stored before
            // DoSetLanguage so every form's SetLanguage reads the new value.
            LanguageType type = (LanguageType)int.Parse(e.Item.Tag.ToString());

            CurrentLanguageType = type;
            
            DoSetLanguage();

            if (_CurrentLanguageList != null)
            {
                // Clears every check item in the submenu so that only the clicked one stays
                // checked afterwards, giving radio-button behaviour.
                foreach (BarItemLink link in _CurrentLanguageList.ItemLinks)
                {
                    if (link.Item is BarCheckItem)
                    {
                        (link.Item as BarCheckItem).Checked = false;
                    }
                }
            }

            (e.Item as BarCheckItem).Checked = true;

            _CurrentLanguageList.Glyph = (e.Item as BarCheckItem).Glyph;
            // The tag string is saved as-is, which is the format the static initializer parses
            // back on the next start.
            SystemConfig.CurrentConfig.Language = e.Item.Tag.ToString();
            SystemConfig.WriteSettings(SystemConfig.CurrentConfig);

        }


        #endregion
        





        /// <summary>
        /// Each call replaces _Lans with a fresh table before reading, so calling it again rebuilds
        /// the table rather than appending. Because the table is assigned before the XML is
        /// checked, a missing LanguageLibrary root leaves an empty table, not null, and later
        /// lookups just return their ISID unchanged.
        /// </summary>
        public static void LoadLanguage()
        {
            CreateLanguageTable();

            XmlDocument xDoc = GetLanguageXML();

            System.Xml.XmlNode node = xDoc.SelectSingleNode("LanguageLibrary");

            if (node == null)
                return;


            XmlNodeList list = node.ChildNodes;


            foreach (XmlNode item in list)
            {

                // Comment nodes are skipped; every other child is cast to XmlElement and must
                // carry all four attributes.
                if (item is XmlComment) 
                    continue; // 注释的节点

                XmlElement xe = (XmlElement)item;  // 将子节点类型转换为XmlElement类型 


                DataRow row = _Lans.NewRow();

                row["ISID"] = xe.Attributes["ISID"].Value;
                row["ENG"] = xe.Attributes["ENG"].Value;
                row["CHN_T"] = xe.Attributes["CHN_T"].Value;
                row["CHN_S"] = xe.Attributes["CHN_S"].Value;

                _Lans.Rows.Add(row);

            }

            // Marks the freshly added rows as unchanged so the table holds no pending changes.
            _Lans.AcceptChanges();

        }


        private static  XmlDocument GetLanguageXML()
        {

             Assembly asm = typeof(LanguageProvider).Assembly;

            // The table lives in this assembly as the embedded resource "<assembly
            // name>.Language.Languages.dat", read as XML.
            string s = asm.GetName().Name + ".Language.Languages.dat";

            Stream stream = asm.GetManifestResourceStream(s);

            StreamReader sr = new StreamReader(stream);

            XmlDocument doc = new XmlDocument();

            doc.Load(sr);

            return doc;

        }

        private static DataTable CreateLanguageTable()
        {
            _Lans = new DataTable();

            _Lans.Columns.Add("ISID", typeof(string));
            _Lans.Columns.Add("ENG", typeof(string));
            _Lans.Columns.Add("CHN_T", typeof(string));
            _Lans.Columns.Add("CHN_S", typeof(string));

            return _Lans;

        }

        /// <summary>
        /// Loads the table on first use. Null or empty IDs give an empty string, which SetLanToGrid
        /// treats as "keep the existing caption". An unknown ID is returned unchanged, so a control
        /// with no table entry ends up showing its own name.
        /// </summary>
        public static string GetLanguage(LanguageType type, string languageISID)
        {

            if (_Lans == null)
                LoadLanguage();

            if (languageISID == null || languageISID ==  string.Empty)
                return string.Empty;

            // Single quotes are doubled for the DataTable filter, e.g. ISID Don't becomes
            // ISID='Don''t'.
            DataRow[] rows = _Lans.Select("ISID='" + languageISID.Replace("'", "''") + "'");


            // The enum member name picks the column, so every LanguageType name must equal one of
            // the table's column names (ENG, CHN_T, CHN_S).
            if (rows != null && rows.Length > 0)
                return rows[0][type.ToString()].ToString();
            else
                return languageISID;
        }


        //  btnDoReg  btnContact barContact barNativeName 在语言包更新前不要相互替换


        public static void SetLanToBarManager(BarManager barManager)
        {
            // Only links placed directly on each bar are visited; items inside a BarSubItem are
            // not reached by this loop.
            foreach (Bar bar in barManager.Bars)
            {
                foreach (BarItemLink link in bar.ItemLinks)
                {

                    BarItem item = link.Item;

                    // These four items keep whatever caption they already have and are never
                    // looked up.
                    if (link.Item.Name.ToString() == "barContact")
                        continue;
                    if (link.Item.Name.ToString() == "barNativeName")
                        continue;
                    if (link.Item.Name.ToString() == "btnDoReg")
                        continue;
                    if (link.Item.Name.ToString() == "btnContact")
                        continue;        

                    string s = LanguageProvider.GetLanguage(_CurrentLanguageType,link.Item.Name.ToString());
                  
                    link.Item.Caption = s;
                }
            }

        }

        /// <summary>
        /// Same lookup as SetLanToBarManager but for a single bar and with no names excluded.
        /// </summary>
        public static void SetLanToXtraBars(Bar bar)
        {
            foreach (BarItemLink link in bar.ItemLinks)
            {

                string s = LanguageProvider.GetLanguage(_CurrentLanguageType, link.Item.Name.ToString());

                link.Item.Caption = s;

            }

        }

        /// <summary>
        /// Does nothing for null or for objects that do not implement ILanguageSupport.
        /// </summary>
        public static void SetLanToObject(object obj)
        {
            if ((obj != null) && (obj is ILanguageSupport))
            {
                (obj as ILanguageSupport).SetLanguage();
            }

        }

        /// <summary>
        /// Recursive: each item is translated by its Name, then its own drop-down items are handled
        /// the same way, to any depth.
        /// </summary>
        private static void SetLanToMenuStripSubItem(ToolStripMenuItem menu)
        {

            foreach (ToolStripItem toolStrip in menu.DropDownItems)
            {
                string s = LanguageProvider.GetLanguage(_CurrentLanguageType, toolStrip.Name);

                toolStrip.Text = s;


                if (toolStrip is ToolStripMenuItem && (toolStrip as ToolStripMenuItem).DropDownItems.Count > 0)
                    SetLanToMenuStripSubItem(toolStrip as ToolStripMenuItem);


            }
        }

        /// <summary>
        /// Top-level menu items are translated here; nested levels are left to
        /// SetLanToMenuStripSubItem.
        /// </summary>
        public static void SetLanToMenuStrip(MenuStrip menu)
        {
            foreach (ToolStripItem toolStrip in menu.Items)
            {
                string s = LanguageProvider.GetLanguage(_CurrentLanguageType, toolStrip.Name);

                toolStrip.Text = s;

                if (toolStrip is ToolStripMenuItem && (toolStrip as ToolStripMenuItem).DropDownItems.Count > 0)
                    SetLanToMenuStripSubItem(toolStrip as ToolStripMenuItem);

            }
        }


        /// <summary>
        /// Nodes are keyed by Name, and child nodes are handled recursively by
        /// SetLanToTreeViewSubNode.
        /// </summary>
        public static void SetLanToTreeView(System.Windows.Forms.TreeView treeView)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                
                string s = GetLanguage(_CurrentLanguageType, node.Name);

                node.Text = s;

                if (node.Nodes.Count > 0)
                    SetLanToTreeViewSubNode(node);

            }
        }

        public static void SetLanToTreeView(DevExpress.XtraTreeList.TreeList  treeView)
        {
            foreach (TreeListNode node in treeView.Nodes)
            {

                // TreeList nodes are looked up by their current "Text" value, not by a name. Text
                // already translated is mapped back to its ISID before the lookup.
                node["Text"] = GetLanguage(_CurrentLanguageType, GetTreeListISID(node["Text"].ToString()));

                if (node.Nodes.Count > 0)
                    SetLanToTreeViewSubNode(node);

            }
        }

        /// <summary>
        /// Maps a tree list node's shown text back to its ISID so the node can be translated again
        /// after a language switch. Text that is already an ISID is returned first; otherwise the
        /// first row with any column equal to the text wins, e.g. if "File" is the ENG value of
        /// ISID "mnuFile", it returns "mnuFile". Text found nowhere is returned unchanged and then
        /// stays as it is.
        /// </summary>
        private static string GetTreeListISID(string text)
        {
            if (_Lans == null)
                LoadLanguage();

            foreach (DataRow row in _Lans.Rows)
            {
                if (row["ISID"].ToString() == text)
                    return text;
            }

            foreach (DataRow row in _Lans.Rows)
            {
                foreach (DataColumn col in _Lans.Columns)
                {
                    if (row[col].ToString() == text)
                        return row["ISID"].ToString();
                }
            }

            return text;
        }

        /// <summary>
        /// Recursive counterpart of SetLanToTreeView for WinForms nodes, again keyed by each node's
        /// Name.
        /// </summary>
        private static void SetLanToTreeViewSubNode(TreeNode node)
        {
            foreach (TreeNode subnode in node.Nodes)
            {
                string s = GetLanguage(_CurrentLanguageType, subnode.Name);

                subnode.Text = s;

                if (subnode.Nodes.Count > 0)
                    SetLanToTreeViewSubNode(subnode);

            }
        }





        /// <summary>
        /// Recursive counterpart for tree list nodes, using the same text-to-ISID round trip as the
        /// top level.
        /// </summary>
        private static void SetLanToTreeViewSubNode(TreeListNode node)
        {
            foreach (TreeListNode subnode in node.Nodes)
            {
                subnode["Text"] = GetLanguage(_CurrentLanguageType, GetTreeListISID(subnode["Text"].ToString()));

                if (subnode.Nodes.Count > 0)
                    SetLanToTreeViewSubNode(subnode);
            }
        }





        /// <summary>
        /// Group captions and item captions are looked up by their Name, and any TreeList placed
        /// directly in a group's control container is translated as well.
        /// </summary>
        public static void  SetLanToNavBar(NavBarControl  navbar)
        {
            foreach (NavBarGroup  group in navbar.Groups)
            {
                string s = GetLanguage(_CurrentLanguageType, group.Name.ToString());
                group.Caption = s;

                foreach (Control  c in  group.ControlContainer.Controls)
                {
                    if ( c is DevExpress.XtraTreeList.TreeList  ) 
                        SetLanToTreeView((DevExpress.XtraTreeList.TreeList)c);
                }

            }
            foreach (NavBarItem  item in navbar.Items)
            {
                string s = GetLanguage(_CurrentLanguageType, item.Name.ToString());
                item.Caption = s;
            }

        }


        /// <summary>
        /// Only direct children implementing ILanguageSupport are asked to translate themselves;
        /// nested containers are not searched.
        /// </summary>
        public static void SetLanToPanel(DevExpress.Utils.Controls.PanelBase  panel)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is ILanguageSupport)
                {
                    (c as ILanguageSupport).SetLanguage();
                }
            }
        }

        /// <summary>
        /// WinForms Panel version of the same direct-children pass.
        /// </summary>
        public static void SetLanToPanel(Panel panel)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is ILanguageSupport )
                {
                   (c as ILanguageSupport).SetLanguage();
                }
            }
        }
        

        /// <summary>
        /// 进行GridView显示标题语言转换
        /// </summary>
        /// <param name="grid"></param>
        public static void SetLanToGrid(GridView grid, LanFieldDefs defs)
        {

            foreach (GridColumn col in grid.Columns)
            {

                // Fields without a definition give an empty ISID, so GetLanguage returns empty and
                // that column's caption is left unchanged.
                string lanISID = defs.GetLanISID(col.FieldName);
               

                string strs = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lanISID);

                if (strs != string.Empty)
                    col.Caption = strs;

            }
        }

        /// <summary>
        /// 进行GridView显示标题语言转换
        /// </summary>
        /// <param name="grid"></param>
        public static void SetLanToGrid(GridView grid)
        {

            foreach (GridColumn col in grid.Columns)
            {

                // Columns are keyed by their Name; a column whose name has no table entry gets its
                // name as its caption.
                string lanISID = col.Name.ToString();
              

                string strs = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lanISID);

                if (strs != string.Empty)
                    col.Caption = strs;

            }
        }


    }

    /// <summary>
    /// 字段和语言资源ISID之间的对象定义(GridViewLan)
    /// </summary>
    public class LanFieldDefs
    {

        /// <summary>
        /// Hashtable.Add throws if the same field name is added twice.
        /// </summary>
        public void AddDef(string fieldName, string lanISID)
        {
            _data.Add(fieldName, lanISID);
        }

        /// <summary>
        /// Unknown field names give an empty string, which makes SetLanToGrid leave that column's
        /// caption unchanged.
        /// </summary>
        public string GetLanISID(string fieldName)
        {

            if (_data.ContainsKey(fieldName))
                return _data[fieldName].ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Maps a grid field name to the ISID used for its column caption.
        /// </summary>
        private Hashtable _data = new Hashtable();
    }





}
