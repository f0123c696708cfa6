using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MultiLangGen.My;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace MultiLangGen
{
    [DesignerGenerated()]
    public class EditRes : DevExpress.XtraEditors.XtraForm
    {

        // Form 重写释放以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 产生 Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        private ComboBoxEdit _ComboBoxEdit1;
        private ListBoxControl _ListBoxControl2;
        private SimpleButton _SimpleButton11;
        private SimpleButton _SimpleButton10;
        private ToolStripMenuItem _导出TxtToolStripMenuItem;
        private ToolStripMenuItem _导出XLSToolStripMenuItem;
        private ToolStripMenuItem _复制ToolStripMenuItem;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRes));
            PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            ListBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            PanelControl4 = new DevExpress.XtraEditors.PanelControl();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            SplitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            PanelControl2 = new DevExpress.XtraEditors.PanelControl();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            导出TxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出XLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            PanelControl3 = new DevExpress.XtraEditors.PanelControl();
            LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            SimpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
            PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListBoxControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl4).BeginInit();
            PanelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl2).BeginInit();
            PanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHypertextLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).BeginInit();
            PanelControl3.SuspendLayout();
            SuspendLayout();
            // 
            // PanelControl1
            // 
            PanelControl1.BorderStyle = BorderStyles.NoBorder;
            PanelControl1.Controls.Add(ListBoxControl2);
            PanelControl1.Controls.Add(PanelControl4);
            resources.ApplyResources(PanelControl1, "PanelControl1");
            PanelControl1.Name = "PanelControl1";
            // 
            // ListBoxControl2
            // 
            resources.ApplyResources(ListBoxControl2, "ListBoxControl2");
            ListBoxControl2.ItemHeight = 32;
            ListBoxControl2.Name = "ListBoxControl2";
            // 
            // PanelControl4
            // 
            PanelControl4.BorderStyle = BorderStyles.NoBorder;
            PanelControl4.Controls.Add(ComboBoxEdit1);
            resources.ApplyResources(PanelControl4, "PanelControl4");
            PanelControl4.Name = "PanelControl4";
            // 
            // ComboBoxEdit1
            // 
            resources.ApplyResources(ComboBoxEdit1, "ComboBoxEdit1");
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit1.Properties.Buttons")))});
            ComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // SplitterControl1
            // 
            resources.ApplyResources(SplitterControl1, "SplitterControl1");
            SplitterControl1.Name = "SplitterControl1";
            SplitterControl1.TabStop = false;
            // 
            // PanelControl2
            // 
            PanelControl2.BorderStyle = BorderStyles.NoBorder;
            PanelControl2.Controls.Add(GridControl1);
            PanelControl2.Controls.Add(PanelControl3);
            resources.ApplyResources(PanelControl2, "PanelControl2");
            PanelControl2.Name = "PanelControl2";
            // 
            // GridControl1
            // 
            GridControl1.ContextMenuStrip = ContextMenuStrip1;
            resources.ApplyResources(GridControl1, "GridControl1");
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemComboBox1, RepositoryItemHypertextLabel1 });
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { 复制ToolStripMenuItem, ToolStripMenuItem1, 导出TxtToolStripMenuItem, 导出XLSToolStripMenuItem });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            resources.ApplyResources(ContextMenuStrip1, "ContextMenuStrip1");
            // 
            // 复制ToolStripMenuItem
            // 
            复制ToolStripMenuItem.Image = My.Resources.Resources.copy_16x16;
            复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            resources.ApplyResources(复制ToolStripMenuItem, "复制ToolStripMenuItem");
            // 
            // ToolStripMenuItem1
            // 
            ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            resources.ApplyResources(ToolStripMenuItem1, "ToolStripMenuItem1");
            // 
            // 导出TxtToolStripMenuItem
            // 
            导出TxtToolStripMenuItem.Image = My.Resources.Resources.exporttotxt_16x16;
            导出TxtToolStripMenuItem.Name = "导出TxtToolStripMenuItem";
            resources.ApplyResources(导出TxtToolStripMenuItem, "导出TxtToolStripMenuItem");
            // 
            // 导出XLSToolStripMenuItem
            // 
            导出XLSToolStripMenuItem.Image = My.Resources.Resources.exporttoxls_16x16;
            导出XLSToolStripMenuItem.Name = "导出XLSToolStripMenuItem";
            resources.ApplyResources(导出XLSToolStripMenuItem, "导出XLSToolStripMenuItem");
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsMenu.EnableColumnMenu = false;
            GridView1.OptionsMenu.EnableGroupPanelMenu = false;
            GridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            GridView1.OptionsPrint.EnableAppearanceOddRow = true;
            GridView1.OptionsPrint.PrintFooter = false;
            GridView1.OptionsPrint.PrintHeader = false;
            GridView1.OptionsView.EnableAppearanceEvenRow = true;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.RowHeight = 30;
            // 
            // GridColumn1
            // 
            resources.ApplyResources(GridColumn1, "GridColumn1");
            GridColumn1.ColumnEdit = RepositoryItemHypertextLabel1;
            GridColumn1.FieldName = "Key";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            GridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // RepositoryItemHypertextLabel1
            // 
            RepositoryItemHypertextLabel1.Name = "RepositoryItemHypertextLabel1";
            // 
            // GridColumn2
            // 
            resources.ApplyResources(GridColumn2, "GridColumn2");
            GridColumn2.ColumnEdit = RepositoryItemHypertextLabel1;
            GridColumn2.FieldName = "Value";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            GridColumn2.OptionsColumn.ReadOnly = false;
            // 
            // GridColumn3
            // 
            resources.ApplyResources(GridColumn3, "GridColumn3");
            GridColumn3.FieldName = "VSoures";
            GridColumn3.Name = "GridColumn3";
            // 
            // GridColumn4
            // 
            resources.ApplyResources(GridColumn4, "GridColumn4");
            GridColumn4.ColumnEdit = RepositoryItemComboBox1;
            GridColumn4.FieldName = "ShowIsTh";
            GridColumn4.Name = "GridColumn4";
            // 
            // RepositoryItemComboBox1
            // 
            resources.ApplyResources(RepositoryItemComboBox1, "RepositoryItemComboBox1");
            RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("RepositoryItemComboBox1.Buttons")))});
            RepositoryItemComboBox1.Items.AddRange(new object[] { resources.GetString("RepositoryItemComboBox1.Items"), resources.GetString("RepositoryItemComboBox1.Items1") });
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            RepositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PanelControl3
            // 
            PanelControl3.BorderStyle = BorderStyles.NoBorder;
            PanelControl3.Controls.Add(LabelControl5);
            PanelControl3.Controls.Add(SimpleButton11);
            PanelControl3.Controls.Add(SimpleButton10);
            PanelControl3.Controls.Add(SimpleButton9);
            resources.ApplyResources(PanelControl3, "PanelControl3");
            PanelControl3.Name = "PanelControl3";
            // 
            // LabelControl5
            // 
            resources.ApplyResources(LabelControl5, "LabelControl5");
            LabelControl5.Name = "LabelControl5";
            // 
            // SimpleButton11
            // 
            resources.ApplyResources(SimpleButton11, "SimpleButton11");
            SimpleButton11.ImageOptions.Image = My.Resources.Resources.groupheader_16x16;
            SimpleButton11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton11.Name = "SimpleButton11";
            // 
            // SimpleButton10
            // 
            resources.ApplyResources(SimpleButton10, "SimpleButton10");
            SimpleButton10.ImageOptions.Image = My.Resources.Resources.save_16x161;
            SimpleButton10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton10.Name = "SimpleButton10";
            // 
            // SimpleButton9
            // 
            resources.ApplyResources(SimpleButton9, "SimpleButton9");
            SimpleButton9.ImageOptions.Image = My.Resources.Resources.refresh_16x161;
            SimpleButton9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton9.Name = "SimpleButton9";
            // 
            // EditRes
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(PanelControl2);
            Controls.Add(SplitterControl1);
            Controls.Add(PanelControl1);
            IconOptions.Image = My.Resources.Resources._Default;
            MinimizeBox = false;
            Name = "EditRes";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
            PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ListBoxControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl4).EndInit();
            PanelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl2).EndInit();
            PanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHypertextLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).EndInit();
            PanelControl3.ResumeLayout(false);
            PanelControl3.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual PanelControl PanelControl1 { get; set; }

        internal virtual ComboBoxEdit ComboBoxEdit1
        {
            get
            {
                return _ComboBoxEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var CustomDisplayTextEventHandler = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(ComboBoxEdit1_CustomDisplayText);
                var CustomItemDisplayTextEventHandler = new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(ComboBoxEdit1_Properties_CustomItemDisplayText);
                var SelectedIndexChangedEventHandler = new EventHandler(ComboBoxEdit1_SelectedIndexChanged);
                if (_ComboBoxEdit1 is object)
                {
                    _ComboBoxEdit1.CustomDisplayText -= CustomDisplayTextEventHandler;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText -= CustomItemDisplayTextEventHandler;
                    _ComboBoxEdit1.SelectedIndexChanged -= SelectedIndexChangedEventHandler;
                }

                _ComboBoxEdit1 = value;
                if (_ComboBoxEdit1 is object)
                {
                    _ComboBoxEdit1.CustomDisplayText += CustomDisplayTextEventHandler;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText += CustomItemDisplayTextEventHandler;
                    _ComboBoxEdit1.SelectedIndexChanged += SelectedIndexChangedEventHandler;
                }
            }
        }

        internal virtual SplitterControl SplitterControl1 { get; set; }

        internal virtual PanelControl PanelControl2 { get; set; }

        internal virtual ListBoxControl ListBoxControl2
        {
            get
            {
                return _ListBoxControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(ListBoxControl2_Click);
                if (_ListBoxControl2 is object)
                {
                    _ListBoxControl2.Click -= ClickEventHandler;
                }

                _ListBoxControl2 = value;
                if (_ListBoxControl2 is object)
                {
                    _ListBoxControl2.Click += ClickEventHandler;
                }
            }
        }

        internal virtual GridControl GridControl1 { get; set; }

        internal virtual GridView GridView1 { get; set; }

        internal virtual PanelControl PanelControl3 { get; set; }

        internal virtual LabelControl LabelControl5 { get; set; }

        internal virtual SimpleButton SimpleButton11
        {
            get
            {
                return _SimpleButton11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(SimpleButton11_Click);
                if (_SimpleButton11 is object)
                {
                    _SimpleButton11.Click -= ClickEventHandler;
                }

                _SimpleButton11 = value;
                if (_SimpleButton11 is object)
                {
                    _SimpleButton11.Click += ClickEventHandler;
                }
            }
        }

        internal virtual SimpleButton SimpleButton10
        {
            get
            {
                return _SimpleButton10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(SimpleButton10_Click);
                if (_SimpleButton10 is object)
                {
                    _SimpleButton10.Click -= ClickEventHandler;
                }

                _SimpleButton10 = value;
                if (_SimpleButton10 is object)
                {
                    _SimpleButton10.Click += ClickEventHandler;
                }
            }
        }

        internal virtual SimpleButton SimpleButton9 { get; set; }

        internal virtual PanelControl PanelControl4 { get; set; }

        internal virtual GridColumn GridColumn1 { get; set; }

        internal virtual GridColumn GridColumn2 { get; set; }

        internal virtual GridColumn GridColumn3 { get; set; }

        internal virtual GridColumn GridColumn4 { get; set; }

        internal virtual RepositoryItemHypertextLabel RepositoryItemHypertextLabel1 { get; set; }

        internal virtual RepositoryItemComboBox RepositoryItemComboBox1 { get; set; }

        internal virtual ContextMenuStrip ContextMenuStrip1 { get; set; }

        internal virtual ToolStripMenuItem 导出TxtToolStripMenuItem
        {
            get
            {
                return _导出TxtToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(导出TxtToolStripMenuItem_Click);
                if (_导出TxtToolStripMenuItem is object)
                {
                    _导出TxtToolStripMenuItem.Click -= ClickEventHandler;
                }

                _导出TxtToolStripMenuItem = value;
                if (_导出TxtToolStripMenuItem is object)
                {
                    _导出TxtToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem 导出XLSToolStripMenuItem
        {
            get
            {
                return _导出XLSToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(导出XLSToolStripMenuItem_Click);
                if (_导出XLSToolStripMenuItem is object)
                {
                    _导出XLSToolStripMenuItem.Click -= ClickEventHandler;
                }

                _导出XLSToolStripMenuItem = value;
                if (_导出XLSToolStripMenuItem is object)
                {
                    _导出XLSToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem 复制ToolStripMenuItem
        {
            get
            {
                return _复制ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ClickEventHandler = new EventHandler(复制ToolStripMenuItem_Click);
                if (_复制ToolStripMenuItem is object)
                {
                    _复制ToolStripMenuItem.Click -= ClickEventHandler;
                }

                _复制ToolStripMenuItem = value;
                if (_复制ToolStripMenuItem is object)
                {
                    _复制ToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripMenuItem1 { get; set; }

        public EditRes()
        {
            // 此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            Load += EditRes_Load;

            // 在 InitializeComponent() 调用之后添加任何初始化。

            Vlist = default;
            VReadMem = default;
            VFileName = "";
            VXmlDoc = default;
        }

        private System.Collections.Generic.List<EditRes.ShowInfo> Vlist;
        private System.IO.MemoryStream VReadMem;
        private string VFileName;
        private System.Xml.XmlDocument VXmlDoc;

        private void EditRes_Load(object sender, EventArgs e)
        {
            Initial();
        }

        private void Initial()
        {
            BasisData.VSynUseSoucresTypeInfoList_();
            LabelControl5.Text = "";
            GridControl1.Dock = DockStyle.Fill;
            string[] mLangArr;
            mLangArr = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var mLang in mLangArr)
            {
                try
                {
                    ComboBoxEdit1.Properties.Items.Add(new CultureInfo(mLang));
                }
                catch (Exception exP)
                {
                }
            }

            if (ComboBoxEdit1.Properties.Items.Count > 0)
                ComboBoxEdit1.SelectedIndex = 0;
            ComboBoxEdit1_SelectedIndexChanged(null, null);
        }

        private void ComboBoxEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            try
            {
                if (Information.IsNothing(e.Value) == false)
                {
                    var mLangInfo = (CultureInfo)e.Value;
                    e.DisplayText = mLangInfo.DisplayName + "" + mLangInfo.Name + "";
                }
            }
            catch (Exception exP)
            {
            }
        }

        private void ComboBoxEdit1_Properties_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            try
            {
                if (Information.IsNothing(e.Value) == false)
                {
                    var mLangInfo = (CultureInfo)e.Value;
                    e.DisplayText = mLangInfo.DisplayName + "" + mLangInfo.Name + "";
                }
            }
            catch (Exception exP)
            {
            }
        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ComboBoxEdit1.SelectedIndex > -1)
                {
                    var mLangInfo = (CultureInfo)ComboBoxEdit1.SelectedItem;
                    ListBoxControl2.Items.Clear();
                    string mDir = Module1.MAppConfigSet.LangProjectDir + @"\" + mLangInfo.TwoLetterISOLanguageName + @"\";
                    string[] Files;
                    Files = Directory.GetFiles(mDir, "*.resx", SearchOption.AllDirectories);
                    foreach (var mFile in Files)
                        ListBoxControl2.Items.Add(mFile.Replace(mDir, ""));
                    if (ListBoxControl2.Items.Count > 0)
                    {
                        ListBoxControl2.SelectedIndex = 0;
                        ListBoxControl2_Click(null, null);
                    }
                }
            }
            catch (Exception exP)
            {
                Module1.Mlog.WriteLog("设置资源语言信息", ref exP);
            }
        }

        private void ListBoxControl2_Click(object sender, EventArgs e)
        {
            IEnumerator mIEnumer;
            string mFileName = "";
            try
            {
                var mLangInfo = (CultureInfo)ComboBoxEdit1.SelectedItem;
                Vlist = new List<ShowInfo>();
                VFileName = Module1.MAppConfigSet.LangProjectDir + @"\" + mLangInfo.TwoLetterISOLanguageName + @"\" + (Conversions.ToString(ListBoxControl2.SelectedItem));
                mFileName = VFileName;
                VReadMem = new MemoryStream(File.ReadAllBytes(VFileName));
                VXmlDoc = new System.Xml.XmlDocument();
                VXmlDoc.Load(VFileName);
                BasisData.UseLangInfo mLangInfoTemp = null;
                mIEnumer = VXmlDoc.DocumentElement.ChildNodes.GetEnumerator();
                while (mIEnumer.MoveNext())
                {
                    var xNode = (XmlNode)mIEnumer.Current;
                    if (Operators.CompareString(xNode.Name.ToLower(), "data", false) != 0)
                        continue;

                    mLangInfoTemp = BasisData.VSynUseSoucresTypeInfoList_Get(ref xNode);
                    if (Information.IsNothing(mLangInfoTemp) == false)
                    {
                        switch (mLangInfoTemp.VModeIndex)
                        {
                            case 0:
                                {
                                    break;
                                }

                            case 1:
                                {
                                    var addShowInfo = new ShowInfo();
                                    addShowInfo.Key = xNode.Attributes["name"].Value;
                                    addShowInfo.Value = xNode.InnerText.Replace("\r\n", "").Trim();
                                    addShowInfo.VSoures = HttpUtility.HtmlDecode(xNode.Attributes[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126)].Value);
                                    addShowInfo.VIsTh = Conversions.ToBoolean(xNode.Attributes["NewAdd"].Value);

                                    Vlist.Add(addShowInfo);
                                    break;
                                }
                        }
                    }
                }

                GridControl1.DataSource = Vlist;
                GridView1.Columns[0].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
                GridView1.Columns[0].OptionsColumn.ReadOnly = true;
            }
            catch (Exception exP)
            {
                Module1.Mlog.WriteLog("获取资源信息", ref exP);
                Interaction.MsgBox("获取资源信息失败" + "" + mFileName, MsgBoxStyle.OkOnly, "");
            }
        }

        private void SimpleButton10_Click(object sender, EventArgs e)
        {
            SaveUpdate();
        }

        private void SaveUpdate()
        {
            try
            {
                foreach (var mShowInfo in Vlist)
                {
                    var mIEnumer = VXmlDoc.DocumentElement.ChildNodes.GetEnumerator();
                    while (mIEnumer.MoveNext())
                    {
                        var xNode = (XmlNode)mIEnumer.Current;
                        if (Operators.CompareString(xNode.Name.ToLower(), "data", false) != 0)
                            continue;

                        if (Operators.CompareString(xNode.Attributes["name"].Value, mShowInfo.Key, false) == 0)
                        {
                            xNode.InnerText = mShowInfo.Value;
                            xNode.Attributes["NewAdd"].Value = Conversions.ToString(mShowInfo.VIsTh);
                        }
                    }
                }

                if (File.Exists(VFileName) == false)
                {
                    VXmlDoc.Save(VFileName);
                }
                else
                {
                    try
                    {
                        File.Delete(VFileName);
                    }
                    catch (Exception exP)
                    {
                    }

                    VXmlDoc.Save(VFileName);
                }

                Interaction.MsgBox("保存成功", MsgBoxStyle.OkOnly, "");
            }
            catch (Exception exP)
            {
                Interaction.MsgBox("保存失败：" + exP.Message, MsgBoxStyle.OkOnly, "");
                Module1.Mlog.WriteLog("保存资源文件", ref exP);
            }
        }

        private void SimpleButton11_Click(object sender, EventArgs e)
        {
        }

        private void 导出TxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var mmItem = (ToolStripMenuItem)sender;
                var mmSource = (ContextMenuStrip)mmItem.Owner;
                var mmGrid = (GridControl)mmSource.SourceControl;
                GridView mmGridView = (GridView)mmGrid.DefaultView;
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog1.FileName = DateAndTime.Now.ToString("yyyyMMddHHmmss");
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var txtExportOptions = new DevExpress.XtraPrinting.TextExportOptions();
                txtExportOptions.Encoding = System.Text.Encoding.UTF8;
                txtExportOptions.Separator = "---";

                mmGridView.ExportToText(saveFileDialog1.FileName, txtExportOptions);
            }
            catch (Exception exP)
            {
                Module1.Mlog.WriteLog("导出Txt", ref exP);
                Interaction.MsgBox("导出失败", MsgBoxStyle.OkOnly, "");
            }
        }

        private void 导出XLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var mmItem = (ToolStripMenuItem)sender;
                var mmSource = (ContextMenuStrip)mmItem.Owner;
                var mmGrid = (GridControl)mmSource.SourceControl;
                GridView mmGridView = (GridView)mmGrid.DefaultView;
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                saveFileDialog1.FileName = DateAndTime.Now.ToString("yyyyMMddHHmmss");
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                xlsExportOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

                mmGridView.ExportToXls(saveFileDialog1.FileName, xlsExportOptions);
            }
            catch (Exception exP)
            {
                Module1.Mlog.WriteLog("导出Excel", ref exP);
                Interaction.MsgBox("导出失败", MsgBoxStyle.OkOnly, "");
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridView1.SelectedRowsCount > 0)
                {
                    MyProject.Computer.Clipboard.Clear();
                    MyProject.Computer.Clipboard.SetText(GridView1.GetFocusedDisplayText());
                }
            }
            catch (Exception exP)
            {
            }
        }

        public class ShowInfo
        {
            private string _Key;
            private string _Value;
            private string _VSoures;
            private bool _VIsTh;

            [DebuggerNonUserCode()]
            public ShowInfo()
            {
                Key = "";
                Value = "";
                VSoures = "";
                VIsTh = false;
            }

            [DebuggerNonUserCode()]
            public ShowInfo(string Key, string Value)
            {
                this.Key = "";
                this.Value = "";
                VSoures = "";
                VIsTh = false;
                this.Key = Key;
                this.Value = Value;
            }

            [DebuggerNonUserCode()]
            public string Key
            {
                get
                {
                    return _Key;
                }

                set
                {
                    _Key = value;
                }
            }

            [DebuggerNonUserCode()]
            public string Value
            {
                get
                {
                    return _Value;
                }

                set
                {
                    _Value = value;
                }
            }

            [DebuggerNonUserCode()]
            public string VSoures
            {
                get
                {
                    return _VSoures;
                }

                set
                {
                    _VSoures = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool VIsTh
            {
                get
                {
                    return _VIsTh;
                }

                set
                {
                    _VIsTh = value;
                }
            }

            public string ShowIsTh
            {
                get
                {
                    string Result;
                    if (VIsTh == true)
                    {
                        Result = "是";
                    }
                    else
                    {
                        Result = "否";
                    }

                    return Result;
                }

                set
                {
                    switch (value)
                    {
                        case "是":
                            {
                                VIsTh = true;
                                break;
                            }

                        case "否":
                            {
                                VIsTh = false;
                                break;
                            }
                    }
                }
            }
        }
    }
}
