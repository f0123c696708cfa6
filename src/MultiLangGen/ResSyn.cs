/*
 * Runs a resx synchronization from a source project into per-language copies and shows its
 * progress. On Load, StartSyn resets the gauge, list box and progress bar, shows the form and
 * calls ProjectResxSynLangProject. That method pairs each source resx file with each configured
 * language and calls ResxXmlFileSyn for the pair. ResxXmlFileSyn rebuilds the target from the
 * source's resheader and data nodes, reusing matching target nodes in match mode, and reports
 * through AddInfo and AddErrorInfo. Each pair gets its own log list, which is kept in the list box
 * so selecting an entry shows that pair's log. Errors from all pairs collect in one shared list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MultiLangGen.Qt.Computer;

namespace MultiLangGen
{
    public partial class ResSyn : XtraForm
    {
        /// <summary>
        /// Errors from every pair. StartSyn binds this list once to GridControl1 and it is never
        /// replaced, so that grid always shows this instance.
        /// </summary>
        private List<VOptionInfoInfo_> VCurrentErrorList;
        /// <summary>
        /// Log of the pair being processed. ProjectResxSynLangProject replaces it with a new list
        /// for each pair, so it stays null until the first pair starts.
        /// </summary>
        private List<VOptionInfoInfo_> VCurrentList;

        public ResSyn() : base()
        {
            Load += new global::System.EventHandler(ResSyn_Load);

            // The error list is created before InitializeComponent and before Load fires, so
            // StartSyn can bind it.
            VCurrentErrorList = new List<VOptionInfoInfo_>();
            VCurrentList = null;
            InitializeComponent(); 
        }

        /// <summary>
        /// The whole sync runs inside Load on the UI thread. The form repaints only through the
        /// Application.DoEvents calls along the way.
        /// </summary>
        private void ResSyn_Load(object sender, EventArgs e)
        {
            StartSyn();
        }

        /// <summary>
        /// One log line. The property name VContetn must stay as is, because both grid columns bind
        /// to the field name "VContetn".
        /// </summary>
        public class VOptionInfoInfo_
        {
            private string _VContetn;
            public string VContetn 
            { 
              get { return _VContetn; }
              set { _VContetn = value; } 
            }

            public VOptionInfoInfo_(string Vinfo)
            {
                VContetn = "";
                VContetn = Vinfo;
            }
        }

        /// <summary>
        /// List box entry that pairs a display name with the log list that was current when the
        /// entry was added.
        /// </summary>
        public class VListInfo
        {
            public string FileName;
            public List<VOptionInfoInfo_> VCurrentList;

            public VListInfo()
            {
                // 初始化字段声明
                FileName = "";
            }
        }

        /// <summary>
        /// Adds an error line. Unless CheckEdit1 is checked, it also refreshes GridView1 and
        /// scrolls to and focuses the last row. Failures are only written to the log.
        /// </summary>
        public void AddErrorInfo(string VContent)
        {
            try
            {
                VCurrentErrorList.Add(new VOptionInfoInfo_(VContent));
                if ((!CheckEdit1.Checked))
                {
                    GridView1.RefreshData();
                    GridView1.TopRowIndex = checked(GridView1.RowCount - 1);
                    GridView1.FocusedRowHandle = checked(GridView1.RowCount - 1);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Module1.Mlog.WriteLog("ResSyn.AddErrorInfo", ref ex);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Works like AddErrorInfo, but for VCurrentList and GridView2. While VCurrentList is still
        /// null, the Add throws and the exception is only logged.
        /// </summary>
        public void AddInfo(string VContent)
        {
            try
            {
                VCurrentList.Add(new VOptionInfoInfo_(VContent));
                if ((!CheckEdit1.Checked))
                {
                    GridView2.RefreshData();
                    GridView2.TopRowIndex = checked(GridView2.RowCount - 1);
                    GridView2.FocusedRowHandle = checked(GridView2.RowCount - 1);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Module1.Mlog.WriteLog("ResSyn.AddInfo", ref ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The entry stores a reference to VCurrentList, not a copy, so lines that AddInfo adds
        /// later appear under this entry.
        /// </summary>
        public void ListAdd(string FileName)
        {
            VListInfo VL = new VListInfo();
            VL.FileName = FileName;
            VL.VCurrentList = VCurrentList;
            ListBoxControl1.Items.Add(VL);
            ListBoxControl1.TopIndex = checked(ListBoxControl1.Items.Count - 1);
            // Setting SelectedIndex raises SelectedIndexChanged, which binds GridControl2 to this
            // entry's list.
            ListBoxControl1.SelectedIndex = checked(ListBoxControl1.Items.Count - 1);
        }




        private void StartSyn()
        {
            ArcScaleRangeBarComponent1.Value = 0.0f;
            LabelComponent1.Text = "0%";
            ListBoxControl1.Items.Clear();
            // 初始化
            ProgressBarControl1.Properties.Maximum = 100;
            ProgressBarControl1.Properties.Minimum = 0;
            // The bar starts at 100 of 100. ResxXmlFileSyn later sets Maximum to each file's node
            // count.
            ProgressBarControl1.Position = 100;
            ProgressBarControl1.Properties.PercentView = true;
            ProgressBarControl1.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            ProgressBarControl1.Properties.DisplayFormat.FormatString = "0.00% []";
            // The form is shown and painted before the long synchronous run, because Load runs
            // before the form is first visible.
            this.Show();
            Application.DoEvents();

            GridControl1.DataSource = VCurrentErrorList;
            // VBar is the same control object as ProgressBarControl1, so VProcess and the field
            // drive one bar. Assigning VBar back only sets the same reference again.
            ProgressBarControl VBar = ProgressBarControl1;
            ProjectResxSynLangProject(ref VBar);
            ProgressBarControl1 = VBar;


            // This message appears even if the run stopped on an exception, because
            // ProjectResxSynLangProject catches and reports its own errors.
            Interaction.MsgBox("完成工程同步!", MsgBoxStyle.OkOnly);

        }


        /// <summary>
        /// 工程同步resx
        /// </summary>
        /// <param name="VProcess"></param>
        private void ProjectResxSynLangProject(ref ProgressBarControl VProcess)
        {
            // Any exception here stops the remaining pairs and is logged and shown in a message
            // box. Failures inside ResxXmlFileSyn are caught there and do not stop this loop.
            try
            {
                BasisData.VSynUseSoucresTypeInfoList_();
                string VLangPath = Module1.MAppConfigSet.LangProjectDir;
                if ((!Directory.Exists(VLangPath)))
                {
                    Directory.CreateDirectory(VLangPath);
                }
                // Target languages joined by ",", and blank entries are dropped. With no languages the
                // inner loop never runs, so VPCount being 0 is never divided by.
                string[] LL = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string VLLN = "";
                // 获取项目所有资源文件名
                List<LanguageGen.GetProjectAllResxXmlFileName_Info> VSourcesResxXmlInfoFileList = LanguageGen.GetProjectAllResxXmlFileName(Module1.MAppConfigSet.SourcesProjectFilePath);
                int VPCount;
                // Total number of pairs: for example, 3 resx files and 2 languages give 6. The
                // checked multiply makes an overflow throw into the catch below.
                VPCount = checked(VSourcesResxXmlInfoFileList.Count*LL.Count());
                int VP = 0;
                foreach (LanguageGen.GetProjectAllResxXmlFileName_Info VResxXmlInfo in VSourcesResxXmlInfoFileList)
                {
                    foreach (string L in LL)
                    {
                        // Each language gets its own subfolder under LangProjectDir, and each
                        // target file keeps the source's resx file name.
                        VLLN = (VLangPath + ( @"\" + L));
                        if ((!Directory.Exists(VLLN)))
                        {
                            Directory.CreateDirectory(VLLN);
                        }
                        
                        string VLFile;
                        VLFile = VLLN +  @"\" + VResxXmlInfo.ResxFileName;
                        // The label shows the current language and file inside the brackets after
                        // the percentage.
                        ProgressBarControl1.Properties.DisplayFormat.FormatString = "0.00% [" + L + @"\" + VResxXmlInfo.ResxFileName + "]";
                        // A fresh list must be assigned before ListAdd, which captures it, and
                        // before ResxXmlFileSyn, whose AddInfo calls write into it.
                        VCurrentList = new List<VOptionInfoInfo_>();
                        ListAdd(L + @"\" + VResxXmlInfo.ResxFileName);
                        GridControl2.DataSource = VCurrentList;
                        // This is needed besides the VLLN check when ResxFileName contains
                        // subfolders, because the file's own folder then lies below the language
                        // folder.
                        if ((!Directory.Exists(Path.GetDirectoryName(VLFile))))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(VLFile));
                        }
                        VP = checked(VP + 1);
                        // Bumps the shared bar. ResxXmlFileSyn then resets its Maximum and
                        // Position for this file.
                        VProcess.Position = checked(VProcess.Position + 1);
                        // For example, with VPCount 6 the fourth pair gives 4/6*100 = 66.67, which
                        // rounds to 67. Math.Round rounds halves to even, so 1 of 8 (12.5) shows
                        // as 12.
                        int VBFHB = checked((int)Math.Round(((double)VP) / ((double)VPCount) * 100)); // 百分比
                        LabelComponent1.Text = VBFHB.ToString() + "%";
                        ArcScaleRangeBarComponent1.Value = ((float)VBFHB);
                        Application.DoEvents();
                        ResxXmlFileSyn(VResxXmlInfo.ResxFilePath, VLFile);
                    }
                }
                // When CheckEdit1 is checked, per-node progress is skipped, so the bar is set to
                // full once at the end.
                if (CheckEdit1.Checked)
                {
                    ProgressBarControl1.Properties.Maximum = 100;
                    ProgressBarControl1.Position = 100;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Module1.Mlog.WriteLog("ResSyn.ProjectResxSynLangProject", ref ex);
                Interaction.MsgBox("读取环境出错:" + ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// 同号
        /// </summary>
        /// <param name="VSourcesFile"></param>
        /// <param name="TagFile"></param>
        public void ResxXmlFileSyn(string VSourcesFile, string TagFile)
        {
            // Loads the source, detaches its resheader and data nodes and reads the target file's
            // nodes. Each detached node is then appended back to the source document according to
            // its mode. Finally the rebuilt document X is passed with TagFile to
            // BasisData.SavXmlFilePath.
            try
            {
                XmlDocument X = new XmlDocument();
                X.LoadXml(File.ReadAllText(VSourcesFile, Encoding.UTF8));
                AddInfo("开始同步:" + VSourcesFile);
                // 同步之前会把ResX文件元素谓词保存一份
                List<XmlNode> ResxXmlNodeList = new List<XmlNode>();
                bool VNoneMoved = false;
                // The foreach stops after each removal and this loop restarts it, because removing
                // a child while enumerating ChildNodes breaks the enumeration. Nodes are collected
                // in document order, and other children stay in X ahead of the re-appended nodes.
                while (!(VNoneMoved == true))
                {
                    VNoneMoved = true;
                    foreach (XmlNode N in X.DocumentElement.ChildNodes)
                    {
                        if ((N.Name == "resheader" || N.Name == "data"))
                        {
                            // 保存resheader与data元素节
                            ResxXmlNodeList.Add(N);
                            // 移除待同步文件元素节
                            X.DocumentElement.RemoveChild(N);
                            // 移除点 重新保存新的
                            VNoneMoved = false;
                            break;
                        }
                    }
                    if (VNoneMoved)
                        break;
                }
                // 获取标签文件data元素节

                List<XmlNode> VTagResxXmlNodeList = LanguageGen.ResxXmlFileSyn_List(TagFile);
                AddInfo("获取到同步标签文件:" + TagFile);
                AddInfo("获取到标签文件元素节数:" + VTagResxXmlNodeList.Count.ToString());
                // The bar now counts this file's detached nodes; for example, 40 nodes give
                // Maximum 40.
                ProgressBarControl1.Properties.Maximum = ResxXmlNodeList.Count;
                ProgressBarControl1.Position = 0;
                BasisData.UseLangInfo VRInfo = null;
                foreach (XmlNode VNode in ResxXmlNodeList)
                {
                    XmlNode N = VNode;
                    if (CheckEdit1.Checked == false)
                    {
                        ProgressBarControl1.Position = checked(ProgressBarControl1.Position + 1);
                        Application.DoEvents();
                    }
                    try
                    {
                    VRInfo = BasisData.VSynUseSoucresTypeInfoList_Get(ref N);
                        // Nodes without a type entry were already removed from X, so they are left
                        // out of what is saved.
                        if (Information.IsNothing(VRInfo) == true) // 此类型未在支持范围内
                        {
                            AddInfo("不处理元素:" + N.Attributes[@"name"].Value + @"CARRES" + N.InnerText);
                            continue;
                        }
                        // Removes every literal "CARRES" from the text and trims the result. The
                        // log messages use the same literal between name and text.
                        N.InnerText = N.InnerText.Replace(@"CARRES", "").Trim();
                        // Any VModeIndex other than 0 or 1 matches neither case, so the node is
                        // not appended.
                        switch (VRInfo.VModeIndex)
                        {
                            case 0: // 专用模式
                                {
                                    // Mode 0 always appends the source node with the flag written
                                    // as false and ignores the target file.
                                    LanguageGen.ResxXmlFileSyn_AddSetAttr(ref N, false);
                                    LanguageGen.ResxXmlFileSyn_AddSoucesAttr(ref N);
                                    X.DocumentElement.AppendChild(N);
                                    AddInfo("同步到新:" + N.Attributes[@"name"].Value + @"CARRES" + N.InnerText); break;
                                }
                            case 1: // 匹配模式
                                {
                                    // Looks up the target node whose name attribute equals the
                                    // source node's name.
                                    var M = LanguageGen.ResxXmlFileSyn_ListXmlNode(VTagResxXmlNodeList, N.Attributes[@"name"].Value);
                                    if (Information.IsNothing(M) == false) // 匹配到同标签文件同元素
                                    {
                                        // ImportNode copies the match into X so that AppendChild
                                        // accepts it. AppendChild throws for a node owned by
                                        // another document.
                                        M = X.ImportNode(M, true);
                                        // The flag read from the existing target node is written
                                        // back, so its state survives the sync. The appended
                                        // content also comes from the target node.
                                        var VIsTranslated = LanguageGen.ResxXmlFileSyn_GetetAttr(ref M, false);
                                        LanguageGen.ResxXmlFileSyn_AddSetAttr(ref M, VIsTranslated);

                                        LanguageGen.ResxXmlFileSyn_AddSoucesAttr(ref M);
                                        X.DocumentElement.AppendChild(M);
                                        AddInfo("完成匹配并同步:" + N.Attributes[@"name"].Value + @"CARRES" + N.InnerText);
                                    }
                                    else // 标签文件没有匹配到
                                    {
                                        // An unmatched node falls back to the source node, with
                                        // the flag set to false.
                                        LanguageGen.ResxXmlFileSyn_AddSetAttr(ref N, false);
                                        LanguageGen.ResxXmlFileSyn_AddSoucesAttr(ref N);
                                        X.DocumentElement.AppendChild(N);
                                        AddInfo("没匹配到:" + N.Attributes[@"name"].Value + @"CARRES" + N.InnerText);
                                    }
                                    break;
                                }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one node goes to the error list and the loop continues.
                        // That node is left out if the failure came before AppendChild.
                        ProjectData.SetProjectError(ex);
                        AddErrorInfo(Path.GetFileName(VSourcesFile) + @"元素:" + N.Attributes[@"name"].Value + @"CARRES" + ex.Message);
                        ProjectData.ClearProjectError();
                    }
                    Application.DoEvents();
                }
                try
                {
                    // Saving has its own try, so a save failure is reported apart from a load or
                    // processing failure.
                    BasisData.SavXmlFilePath(TagFile, ref X);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddErrorInfo(Path.GetFileName(VSourcesFile) + "文件保存失败:" + ex.Message);
                    ProjectData.ClearProjectError();
                }
            }
            catch (Exception ex)
            {
                // A load or parse failure ends only this pair; the caller moves on to the next
                // one.
                ProjectData.SetProjectError(ex);
                AddErrorInfo(Path.GetFileName(VSourcesFile) + "文件处理失败:" + ex.Message);
                Module1.Mlog.WriteLog("MultiLangGen.ResSyn.ResxXmlFileSyn", ref ex);
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// One context menu serves both grids, so the menu's SourceControl identifies the grid that
        /// was right-clicked, and that grid is exported.
        /// </summary>
        private void 导出TxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                var owner = (ContextMenuStrip)menuItem.Owner;
                var grid = (GridControl)owner.SourceControl;
                var view = (GridView)grid.DefaultView;
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Filter = "Text|*.txt";
                savefile.FileName = DateAndTime.Now.ToString("yyyy_MM_dd-hh_mm_ss");
                if ((savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    TextExportOptions options = new TextExportOptions();
                    options.Encoding = System.Text.Encoding.UTF8;
                    // Each view has a single column, so no separator is needed between fields.
                    options.Separator = "";
                    view.ExportToText(savefile.FileName, options);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Module1.Mlog.WriteLog("ProcessForm.导出TxtToolStripMenuItem_Click", ref ex);
                Interaction.MsgBox("出现错误-有可能表格中没有数据", MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Uses the same grid lookup as the text export, but writes the right-clicked grid to an
        /// xls file with default options.
        /// </summary>
        private void 导出XLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                var owner = (ContextMenuStrip)menuItem.Owner;
                var grid = (GridControl)owner.SourceControl;
                var view = (GridView)grid.DefaultView;
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Filter = "Xls |*.xls";
                savefile.FileName = DateAndTime.Now.ToString("yyyy_MM_dd-hh_mm_ss");
                if ((savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    XlsExportOptions options = new XlsExportOptions();
                    view.ExportToXls(savefile.FileName, options);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Module1.Mlog.WriteLog("ProcessForm.导出XLSToolStripMenuItem_Click", ref ex);
                Interaction.MsgBox("出现错误-有可能表格中没有数据", MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Template element 1 is the text cell in the second column (element 0 holds the image),
        /// and it is filled with the entry's FileName.
        /// </summary>
        private void ListBoxControl1_CustomItemTemplate(object sender, CustomItemTemplateEventArgs e)
        {
            var I = (VListInfo)e.Item;
            var TI = (TemplatedItemElement)e.Template.Elements[1];
            TI.Text = I.FileName;
        }

        private void ListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Items.Clear in
            // StartSyn.
            if (ListBoxControl1.SelectedIndex < 0)
                return;
            try
            {
                // Shows the chosen pair's log. Any exception here, such as a failed cast, is
                // cleared without logging.
                GridControl2.DataSource = ((VListInfo)ListBoxControl1.SelectedItem).VCurrentList;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void PanelControl2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}
