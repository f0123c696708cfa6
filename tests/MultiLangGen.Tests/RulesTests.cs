using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Xpo;
using MultiLangGen.Qt.Computer;
using Xunit;
using static MultiLangGen.BasisData;

namespace MultiLangGen.Tests
{
    /// <summary>The rule table (用语码表, UseLangType), its scan window (UseLangType_Can) and the rules the sync relies on.</summary>
    public class RulesTests : IDisposable
    {
        private static Main VMain;

        public RulesTests()
        {
            Ui.Answer = DialogResult.OK;
            VMain = VMain ?? Ui.OpenMain();
            Module1.MIsRegister = false;
            Module1.MAppConfigSet.SourcesProjectFilePath = Ui.CopySample();
            Module1.MAppConfigSet.LangProjectDir = Path.Combine(Path.GetDirectoryName(Module1.MAppConfigSet.SourcesProjectFilePath), "Lang");
            Module1.MAppConfigSet.LangGenLang = "en,ja";
            Ui.TakeMessages();
        }

        /// <summary>Closes the windows a test opened and waits until their modal loops have ended.</summary>
        public void Dispose()
        {
            Ui.Run(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is UseLangType || f is UseLangType_Can).Reverse().ToList()) f.Close(); });
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f is UseLangType || f is UseLangType_Can)));
        }

        /// <summary>Empties the rule table and stores the given rules (property, type, mode index).</summary>
        private static void Store(params (string, string, int)[] VRules)
        {
            new XPCollection(typeof(UseLangInfo)).Dispose();
            XpoDefault.Session.ExecuteNonQuery("truncate table [UseLangInfo]");
            foreach (var (p, t, m) in VRules) new UseLangInfo { VPropertyName = p, VTypeName = t, VModeIndex = m }.Save();
        }

        private static string[] Stored() => new XPCollection(typeof(UseLangInfo)).Cast<UseLangInfo>().Select(i => i.VPropertyName + "|" + i.VTypeName + "|" + i.VMode).ToArray();

        private static string[] Shown(DevExpress.XtraGrid.Views.Grid.GridView VView) => Ui.Run(() =>
            ((DataGridView)VView.GridControl.Controls[0]).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray());

        private static UseLangType OpenRules() => Ui.Open<UseLangType>(VMain.SimpleButton4.PerformClick);

        private static UseLangType_Can OpenScan(UseLangType VForm)
        {
            var VScan = Ui.Open<UseLangType_Can>(VForm.SimpleButton1.PerformClick);
            // The title changes just before the list is bound (a DoEvents lies between).
            Assert.True(Ui.WaitFor(() => VScan.ProgressBarControl1.Properties.DisplayFormat.FormatString == "解析完成" && VScan.GridControl2.DataSource != null));
            return VScan;
        }

        private static void DoubleClickRow(UseLangType_Can VScan, int VRow) => Ui.Run(() =>
        {
            VScan.GridView2.FocusedRowHandle = VRow;
            Ui.Raise(VScan.GridControl2.Controls[0], "OnDoubleClick", EventArgs.Empty);
        });

        [Fact]
        public void TableListsStoredRulesAndComboEditsTheMode()
        {
            Store(("Text", "", 0), ("Location", "Drawing.Point, System.Drawing", 1));
            var VForm = OpenRules();
            Assert.Equal("2条", VForm.GridView2.Columns[0].Caption);
            Assert.Equal(new[] { "Text||归零", "Location|Drawing.Point, System.Drawing|保留" }, Shown(VForm.GridView2));
            Ui.Run(() =>
            {
                var VGrid = (DataGridView)VForm.GridControl2.Controls[0];
                Assert.IsType<DataGridViewComboBoxColumn>(VGrid.Columns[2]);
                VGrid.CurrentCell = VGrid[2, 0];
                VGrid.BeginEdit(true);
                ((ComboBox)VGrid.EditingControl).SelectedItem = "保留";
                VForm.Close();
            });
            Assert.Equal(new[] { "Text||保留", "Location|Drawing.Point, System.Drawing|保留" }, Stored());
        }

        [Fact]
        public void ScanListsDistinctEntriesAndDoubleClickAddsOrFocusesARule()
        {
            Store();
            var VForm = OpenRules();
            var VScan = OpenScan(VForm);
            Assert.Equal(new[] { "Text|", "Location|Drawing.Point, System.Drawing", "Size|Drawing.Size, System.Drawing" }, Shown(VScan.GridView2));
            DoubleClickRow(VScan, 1);
            DoubleClickRow(VScan, 0);
            Assert.Equal(new[] { "Location|Drawing.Point, System.Drawing|归零", "Text||归零" }, Stored());
            Assert.Equal(1, Ui.Run(() => VForm.GridView2.FocusedRowHandle));
            Assert.Equal("语言列表(2条)", VForm.GridView2.Columns[0].Caption);
            DoubleClickRow(VScan, 1);
            Assert.Equal(2, Stored().Length);
            Assert.Equal(0, Ui.Run(() => VForm.GridView2.FocusedRowHandle));
        }

        [Fact]
        public void UnregisteredScanAddsAtMostThreeRules()
        {
            Store(("Text", "", 0), ("A", "", 0), ("B", "", 0));
            var VForm = OpenRules();
            var VScan = OpenScan(VForm);
            DoubleClickRow(VScan, 2);
            Assert.Contains("未注册软件上限为3条", Ui.TakeMessages());
            Assert.Equal(3, Stored().Length);
        }

        [Fact]
        public void DeleteRemovesTheFocusedRule()
        {
            Store(("Text", "", 0), ("Size", "Drawing.Size, System.Drawing", 1));
            var VForm = OpenRules();
            Ui.Run(() => { VForm.GridView2.FocusedRowHandle = 0; VForm.SimpleButton15.PerformClick(); });
            Assert.Equal("1条", VForm.GridView2.Columns[0].Caption);
            Assert.Equal(new[] { "Size|Drawing.Size, System.Drawing|保留" }, Stored());
            Assert.Equal(new[] { "Size|Drawing.Size, System.Drawing|保留" }, Shown(VForm.GridView2));
        }

        [Fact]
        public void ClearEmptiesTheTableOnlyAfterConfirmation()
        {
            Store(("Text", "", 0), ("Size", "Drawing.Size, System.Drawing", 1));
            var VForm = OpenRules();
            Ui.Answer = DialogResult.No;
            Ui.Run(() => VForm.SimpleButton18.PerformClick());
            Assert.Equal(2, Stored().Length);
            Ui.Answer = DialogResult.Yes;
            Ui.Run(() => VForm.SimpleButton18.PerformClick());
            Assert.Contains("确定要删除所有用语码表吗？", Ui.TakeMessages());
            Assert.Empty(Stored());
            Assert.Empty(Shown(VForm.GridView2));
        }

        [Fact]
        public void ExportedFileImportsBack()
        {
            Store(("Text", "", 1), ("Location", "Drawing.Point, System.Drawing", 0));
            var VForm = OpenRules();
            string VFile = Ui.TempPath(".txt");
            Assert.Equal("用语码表.txt", Ui.ClickWithFile(VForm.SimpleButton13.PerformClick, VFile));
            Assert.Equal("Text||保留\r\nLocation|Drawing.Point, System.Drawing|归零\r\n", File.ReadAllText(VFile, System.Text.Encoding.UTF8));
            Ui.Answer = DialogResult.Yes;
            Ui.Run(() => VForm.SimpleButton18.PerformClick());
            Ui.ClickWithFile(VForm.SimpleButton17.PerformClick, VFile);
            Assert.True(Ui.WaitMessage(m => m == "导入成功", new System.Collections.Generic.List<string>(), 10000));
            Assert.Equal(new[] { "Text||保留", "Location|Drawing.Point, System.Drawing|归零" }, Shown(VForm.GridView2));
            Assert.Equal(Shown(VForm.GridView2), Stored());
        }

        [Fact]
        public void ImportSkipsRepeatsAndStoredRules()
        {
            Store(("Text", "", 0));
            BasisData.InportSynTypeInfo("Text||保留\r\nTag\r\nSize|Drawing.Size, System.Drawing|保留\r\nSize|Drawing.Size, System.Drawing|归零\r\n");
            Assert.Equal(new[] { "Text||归零", "Tag||归零", "Size|Drawing.Size, System.Drawing|保留" }, Stored());
        }

        [Fact]
        public void ScannedRuleMatchesResxNodesByShortNames()
        {
            Store(("Location", "Drawing.Point, System.Drawing", 1));
            BasisData.VSynUseSoucresTypeInfoList_();
            var VDoc = new XmlDocument();
            VDoc.Load(Path.Combine(Path.GetDirectoryName(Module1.MAppConfigSet.SourcesProjectFilePath), "Form1.resx"));
            Func<string, UseLangInfo> VRule = n => { XmlNode x = VDoc.SelectSingleNode("root/data[@name='" + n + "']"); return BasisData.VSynUseSoucresTypeInfoList_Get(ref x); };
            Assert.Equal("Location", VRule("button1.Location").VPropertyName);
            Assert.Null(VRule("button1.Text"));
            Func<string, bool> VAllowed = n => { var x = VDoc.SelectSingleNode("root/data[@name='" + n + "']").CreateNavigator(); return new BasisData().IsAllowHandler(ref x); };
            Assert.True(VAllowed("button1.Location"));
            Assert.False(VAllowed("button1.Text"));
        }

        [Fact]
        public void ProjectResxListFollowsTheProjectStyle()
        {
            string VProject = Module1.MAppConfigSet.SourcesProjectFilePath, VDir = Path.GetDirectoryName(VProject);
            File.WriteAllText(Path.Combine(VDir, "Extra.resx"), "<root/>");
            Directory.CreateDirectory(Path.Combine(VDir, "obj"));
            File.WriteAllText(Path.Combine(VDir, "obj", "Built.resx"), "<root/>");
            var VOld = LanguageGen.GetProjectAllResxXmlFileName(VProject);
            Assert.Equal(new[] { "Form1.resx", Path.Combine("Forms", "Form2.resx") }, VOld.Select(i => i.ResxFileName));
            Assert.Equal(Path.Combine(VDir, "Forms", "Form2.resx"), VOld[1].ResxFilePath);
            File.WriteAllText(VProject, "<Project Sdk=\"Microsoft.NET.Sdk\"></Project>");
            Assert.Equal(new[] { "Extra.resx", "Form1.resx", Path.Combine("Forms", "Form2.resx") }, LanguageGen.GetProjectAllResxXmlFileName(VProject).Select(i => i.ResxFileName));
        }
    }
}
