/*
 * Lists the resource entries found in the source project's resx files and lets the user add one of
 * them to an owner UseLangType form. On load, the form reads the root/data elements of each resx
 * file and cuts each name and type attribute down to the text after its first dot. It keeps one
 * row per property/type pair and binds the rows to a read-only grid, stepping a progress bar once
 * per file. Double-clicking a row either focuses the matching entry in the owner's XColl or saves
 * a new UseLangInfo copy into it and refreshes the owner's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using static MultiLangGen.BasisData;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MultiLangGen.Qt.Computer;
using Application = System.Windows.Forms.Application;
using ComboBox = System.Windows.Forms.ComboBox;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;
using Resources = MultiLangGen.My.Resources.Resources;
using RepositoryItem = DevExpress.XtraEditors.Repository.RepositoryItem;
using Timer = System.Windows.Forms.Timer;
using XPBaseObject = DevExpress.Xpo.XPBaseObject;

namespace MultiLangGen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class UseLangType_Can : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        internal GridControl GridControl2;
        internal GridView GridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        internal RepositoryItemComboBox RepositoryItemComboBox1;
        internal PanelControl PanelControl3;
        internal ProgressBarControl ProgressBarControl1;
        internal RepositoryItemButtonEdit RepositoryItemButtonEdit1;

        /// <summary>
        /// The owner form passed to the constructor; the double-click handler reads and changes its
        /// XColl and GridView2.
        /// </summary>
        private UseLangType VFrom;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseLangType_Can));
            GridControl2 = new GridControl();
            GridView2 = new GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemComboBox1 = new RepositoryItemComboBox();
            RepositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            PanelControl3 = new PanelControl();
            ProgressBarControl1 = new ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).BeginInit();
            PanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // GridControl2
            // 
            resources.ApplyResources(GridControl2, "GridControl2");
            GridControl2.MainView = GridView2;
            GridControl2.Name = "GridControl2";
            GridControl2.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemComboBox1, RepositoryItemButtonEdit1 });
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
            // 
            // GridView2
            // 
            GridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1, GridColumn2 });
            GridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            GridView2.GridControl = GridControl2;
            GridView2.Name = "GridView2";
            GridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            GridView2.OptionsBehavior.Editable = false;
            GridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView2.OptionsView.ShowGroupPanel = false;
            GridView2.RowHeight = 30;
            GridView2.DoubleClick += new EventHandler(GridView2_DoubleClick);
            // 
            // GridColumn1
            // 
            resources.ApplyResources(GridColumn1, "GridColumn1");
            GridColumn1.FieldName = "VPropertyName";
            GridColumn1.Name = "GridColumn1";
            // 
            // GridColumn2
            // 
            resources.ApplyResources(GridColumn2, "GridColumn2");
            GridColumn2.FieldName = "VTypeName";
            GridColumn2.Name = "GridColumn2";
            // 
            // RepositoryItemComboBox1
            // 
            resources.ApplyResources(RepositoryItemComboBox1, "RepositoryItemComboBox1");
            RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Convert.ToInt32(resources.GetObject("RepositoryItemComboBox1.Buttons")))
            });
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            // 
            // RepositoryItemButtonEdit1
            // 
            resources.ApplyResources(RepositoryItemButtonEdit1, "RepositoryItemButtonEdit1");
            RepositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            RepositoryItemButtonEdit1.Name = "RepositoryItemButtonEdit1";
            // 
            // PanelControl3
            // 
            PanelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PanelControl3.Controls.Add(ProgressBarControl1);
            resources.ApplyResources(PanelControl3, "PanelControl3");
            PanelControl3.Name = "PanelControl3";
            // 
            // ProgressBarControl1
            // 
            resources.ApplyResources(ProgressBarControl1, "ProgressBarControl1");
            ProgressBarControl1.Name = "ProgressBarControl1";
            // 
            // UseLangType_Can
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(GridControl2);
            Controls.Add(PanelControl3);
            IconOptions.Image = Resources._Default;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UseLangType_Can";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).EndInit();
            PanelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }

        private void UseLangType_Can_Load(object sender, EventArgs e) {
            Initial();
        }

        public UseLangType_Can(ref UseLangType VFrom) : base()
        {
            // Load is hooked before InitializeComponent, so the resx scan runs only when the form
            // is first shown, not at construction.
            Load += UseLangType_Can_Load;
            // This call is required by the designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            this.VFrom = VFrom;
        }
        
        private void Initial() {
            GridControl2.Dock = DockStyle.Fill;
            // The grid is read-only, so double-click is its only action; these settings repeat the
            // designer's and make the focused row stand out.
            GridView2.OptionsBehavior.Editable = false;
            GridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            GridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            ProjectResxSynLangProject(ref ProgressBarControl1);
        }

        private void ProjectResxSynLangProject(ref ProgressBarControl VProcess) {
            try {
                // The language project directory is created if missing, before any resx file is
                // read.
                if (!System.IO.Directory.Exists(Module1.MAppConfigSet.LangProjectDir))
                {
                    System.IO.Directory.CreateDirectory(Module1.MAppConfigSet.LangProjectDir);
                }

                var VGridData_DataSource = new List<UseLangInfo_>();
                var VSeenKeys = new System.Collections.Generic.HashSet<string>();
                string[] VSLang = Module1.MAppConfigSet.LangGenLang.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries);
                // The resx file list comes from the project file; each item supplies ResxFilePath.
                var VResxList = LanguageGen.GetProjectAllResxXmlFileName(Module1.MAppConfigSet.SourcesProjectFilePath);
                VProcess.Properties.ShowTitle = true;
                // The bar's maximum is the file count and Position is raised before each file is
                // parsed, so with 4 files it shows 1, 2, 3, 4 and ends at Maximum.
                VProcess.Properties.Maximum = VResxList.Count;
                VProcess.Position = 0;
                VProcess.Properties.PercentView = false;
                VProcess.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                UseLangInfo_ VDataTemp = null;
                string VFullName;
                foreach (var VResxFile in VResxList)
                {
                    VProcess.Position += 1;
                    // Custom format text replaces the percentage: the running file count plus the
                    // current file name.
                    VProcess.Properties.DisplayFormat.FormatString = "已解析了"+VProcess.Position+"个文件："+Path.GetFileName(VResxFile.ResxFilePath);
                    // Parsing runs on the UI thread inside Load; DoEvents lets the bar repaint
                    // between files.
                    Application.DoEvents();

                    var VResxXmlDocument = new XmlDocument();
                    VResxXmlDocument.Load(VResxFile.ResxFilePath);
                    // Selects only data elements that are direct children of the root element.
                    var VNodeIterator = VResxXmlDocument.CreateNavigator().Select("root/data");
                    while (VNodeIterator.MoveNext())
                    {
                        VDataTemp = new UseLangInfo_();
                        VFullName ="";
                        // A missing name attribute yields an empty string here, which gives an
                        // empty VPropertyName.
                        VDataTemp.VPropertyFull = VNodeIterator.Current.GetAttribute("name", "");
                        VFullName = VDataTemp.VPropertyFull;
                        // Keeps the text after the first ".", as BasisData does. With no ".", IndexOf
                        // gives -1, so the whole name is kept; "button1.Text" becomes "Text".
                        VDataTemp.VPropertyName = VFullName.Substring(VFullName.IndexOf(".") + 1, VFullName.Length - VFullName.IndexOf(".") - 1);
                        VDataTemp.VTypeFullName = VNodeIterator.Current.GetAttribute("type", "");
                        VFullName = VDataTemp.VTypeFullName;
                        if (!string.IsNullOrWhiteSpace(VFullName)) {
                            // Keeps the text after the first ".", or the whole value if there is
                            // none. An empty or blank type leaves VTypeName empty.
                            VDataTemp.VTypeName = VFullName.Substring(VFullName.IndexOf(".") + 1, VFullName.Length - VFullName.IndexOf(".") - 1);
                        }

                        // The key joins property name and type name with no separator, and
                        // HashSet.Add returns false for a key already seen, so only the first row
                        // for each pair across all files is kept.
                        if (VSeenKeys.Add(VDataTemp.VPropertyName + VDataTemp.VTypeName)) {
                            VGridData_DataSource.Add(VDataTemp);
                        }

                    }

                }

                VProcess.Properties.DisplayFormat.FormatString = "解析完成";
                VProcess.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                Application.DoEvents();
                // The grid is bound only after every file has been read, so it stays empty if any
                // file fails.
                GridControl2.DataSource = VGridData_DataSource;
            }
            catch (Exception ex) {
                // An error in any file, such as malformed XML, stops the whole scan; it is logged,
                // reported, and the form closes.
                Module1.Mlog.WriteLog("解析文件时，发生异常：", ref ex);
                Microsoft.VisualBasic.Interaction.MsgBox("尝试加载资源失败，程序将退出！", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "");
                Close();
            }
        }

        private void GridView2_DoubleClick(object sender, EventArgs e) {
            try {
                // The check uses the selected-row count, but the row acted on below is the focused
                // one.
                if (GridView2.SelectedRowsCount <= 0)
                    return;
                // Unregistered use stops once the owner's grid has 3 or more rows; this test comes
                // first, so it also blocks merely focusing an entry that already exists.
                if (!Module1.MIsRegister && VFrom.GridView2.RowCount >= 3) {
                    Microsoft.VisualBasic.Interaction.MsgBox("未注册软件上限为3条", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "");
                    return;
                }

                var Dr = (UseLangInfo_)GridView2.GetFocusedRow();
                foreach (UseLangInfo VUseLangInfo in VFrom.XColl) {
                    // Matches on both property name and type name; on a match nothing is added.
                    if (VUseLangInfo.VPropertyName == Dr.VPropertyName & VUseLangInfo.VTypeName == Dr.VTypeName) {
                        // The item's position in XColl is used directly as the owner grid's top
                        // row index and focused row handle.
                        int Index = VFrom.XColl.IndexOf(VUseLangInfo);
                        VFrom.GridView2.TopRowIndex = Index;
                        VFrom.GridView2.FocusedRowHandle = Index;
                        return;
                    }
                }

                var VNewInfo = new UseLangInfo();
                foreach (PropertyInfo Info in Dr.GetType().GetProperties()) {
                    // Only properties whose names begin with "v" or "V" are copied onto the new
                    // object.
                    if (Info.Name.Substring(0, 1).ToLower() != "v")
                        continue;

                    // SetMemberValue assigns by member name, so each copied property must exist on
                    // UseLangInfo under the same name.
                    VNewInfo.SetMemberValue(Info.Name, Info.GetValue(Dr));
                }

                // The new object is saved before it joins the owner's collection.
                VNewInfo.Save();
                VFrom.XColl.Add(VNewInfo);

                // After the refresh, the last row is scrolled to the top, then selected and
                // focused, which assumes the new entry appears last in the owner's grid.
                VFrom.GridView2.RefreshData();
                VFrom.GridView2.TopRowIndex = VFrom.GridView2.RowCount - 1;
                VFrom.GridView2.SelectRow(VFrom.GridView2.RowCount - 1);
                VFrom.GridView2.FocusedRowHandle = VFrom.GridView2.RowCount - 1;
                // The first column's caption is rewritten with the owner grid's new row count.
                VFrom.GridView2.Columns[0].Caption = "语言列表(" + VFrom.GridView2.RowCount + "条)";
            }
            catch (Exception ex) {
                // Errors are only logged; the user sees no message.
                Module1.Mlog.WriteLog("双击GridView时，发生异常", ref ex);
            }
        }
    }
}
