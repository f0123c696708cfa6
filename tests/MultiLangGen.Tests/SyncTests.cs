using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Xpo;
using Xunit;

namespace MultiLangGen.Tests
{
    /// <summary>资源同步 (ResSyn): the project's resx into one folder per language.</summary>
    public class SyncTests
    {
        private static readonly string VSourcesAttr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126);

        /// <summary>The sample project with rules Text (保留) and Point Location (归零); a schema, a comment and an '&amp;' in Form1.resx.</summary>
        private static string Project()
        {
            Ui.OpenMain();
            Ui.Run(() =>
            {
                foreach (var VOther in new XPCollection(typeof(BasisData.UseLangInfo)).Cast<BasisData.UseLangInfo>().Where(R => R.VPropertyName != "Text" && R.VPropertyName != "Location").ToList()) VOther.Session.Delete(VOther);
                Ui.Rule("Text", "", 1); Ui.Rule("Location", "Drawing.Point, System.Drawing", 0);
            });
            string VProject = Ui.CopySample();
            string VForm1 = Path.Combine(Path.GetDirectoryName(VProject), "Form1.resx");
            File.WriteAllText(VForm1, File.ReadAllText(VForm1).Replace("File name", "File &amp; name")
                .Replace("<root>", "<root>\n  <!-- c -->\n  <xsd:schema id=\"root\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />"));
            return VProject;
        }

        /// <summary>Opens 资源同步 from Main for the project, waits for 完成工程同步! and returns the still open window.</summary>
        private static ResSyn Sync(string VProject, string VLangDir, bool VAddSyn = false)
        {
            var VMain = Ui.OpenMain();
            Ui.TakeMessages();
            Ui.Run(() =>
            {
                Module1.MAppConfigSet.SourcesProjectFilePath = VProject;
                Module1.MAppConfigSet.LangProjectDir = VLangDir;
                Module1.MAppConfigSet.LangGenLang = "en,fr";
                My.MySettings.Default.AddSyn = VAddSyn;
            });
            Ui.Later(VMain.SimpleButton5.PerformClick);
            var VMessages = new List<string>();
            Assert.True(Ui.WaitMessage(M => M == "完成工程同步!", VMessages, 60000), string.Join("|", VMessages));
            return Ui.Run(() => Application.OpenForms.OfType<ResSyn>().Single());
        }

        private static void Close(ResSyn VForm) => Ui.Run(() => VForm.Close());

        private static XmlElement Node(string VFile, string VName)
        {
            var VDoc = new XmlDocument();
            VDoc.Load(VFile);
            return (XmlElement)VDoc.DocumentElement.SelectSingleNode("data[@name='" + VName + "']");
        }

        private static List<string> Log(ResSyn VForm, int VIndex) => Ui.Run(() =>
        {
            VForm.ListBoxControl1.SelectedIndex = VIndex;
            return ((List<ResSyn.VOptionInfoInfo_>)VForm.GridControl2.DataSource).Select(I => I.VContetn).ToList();
        });

        [Fact]
        public void FirstSyncWritesEachResxPerLanguage()
        {
            string VProject = Project(), VLang = Path.Combine(Path.GetDirectoryName(VProject), "Lang");
            var VForm = Sync(VProject, VLang);
            try
            {
                Assert.Equal(4, Ui.Run(() => VForm.ListBoxControl1.Items.Count));
                Assert.Equal(0, Ui.Run(() => VForm.GridView1.RowCount));
                Assert.Contains(Log(VForm, 0), L => L.StartsWith("不处理元素:resmimetype"));
                Assert.Contains(Log(VForm, 3), L => L.StartsWith("不处理元素:okButton.Size"));
                foreach (string L in new[] { "en", "fr" })
                {
                    string VFile = Path.Combine(VLang, L, "Form1.resx");
                    var VDoc = new XmlDocument();
                    VDoc.Load(VFile);
                    Assert.Empty(VDoc.GetElementsByTagName("resheader"));
                    Assert.Empty(VDoc.GetElementsByTagName("value"));
                    var VLabel = Node(VFile, "label1.Text");
                    Assert.Equal("File & name", VLabel.InnerText);
                    Assert.Equal("File &amp; name", VLabel.GetAttribute(VSourcesAttr));
                    Assert.Equal("False", VLabel.GetAttribute("NewAdd"));
                    Assert.Equal("10, 10", Node(VFile, "button1.Location").InnerText);
                    Assert.Equal("OK", Node(Path.Combine(VLang, L, "Forms", "Form2.resx"), "okButton.Text").InnerText);
                    Assert.Null(Node(Path.Combine(VLang, L, "Forms", "Form2.resx"), "okButton.Size"));
                }
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void SecondSyncKeepsResetsAndAdds()
        {
            string VProject = Project(), VDir = Path.GetDirectoryName(VProject), VLang = Path.Combine(VDir, "Lang");
            Close(Sync(VProject, VLang));
            string VFile = Path.Combine(VLang, "en", "Form1.resx");
            var VDoc = new XmlDocument();
            VDoc.Load(VFile);
            foreach (XmlElement N in VDoc.DocumentElement.SelectNodes("data[@name='button1.Text' or @name='button1.Location']"))
            {
                N.InnerText = N.InnerText == "Open" ? "Ouvrir" : "20, 20";
                N.SetAttribute("NewAdd", "True");
            }
            VDoc.Save(VFile);
            File.WriteAllText(Path.Combine(VDir, "Form1.resx"), File.ReadAllText(Path.Combine(VDir, "Form1.resx"))
                .Replace("</root>", "<data name=\"button2.Text\" xml:space=\"preserve\"><value>Save</value></data></root>"));
            var VForm = Sync(VProject, VLang);
            try
            {
                var VLog = Log(VForm, 0);
                Assert.Contains("完成匹配并同步:button1.TextCARRESOpen", VLog);
                Assert.Contains("没匹配到:button2.TextCARRESSave", VLog);
            }
            finally { Close(VForm); }
            var VKept = Node(VFile, "button1.Text");
            Assert.Equal(new[] { "Ouvrir", "True", "Open" }, new[] { VKept.InnerText, VKept.GetAttribute("NewAdd"), VKept.GetAttribute(VSourcesAttr) });
            var VReset = Node(VFile, "button1.Location");
            Assert.Equal(new[] { "10, 10", "False" }, new[] { VReset.InnerText, VReset.GetAttribute("NewAdd") });
            Assert.Equal("Save", Node(VFile, "button2.Text").InnerText);
            Assert.Equal("Open", Node(Path.Combine(VLang, "fr", "Form1.resx"), "button1.Text").InnerText);
        }

        [Fact]
        public void UnreadableResxGoesToErrorGridAndOthersSync()
        {
            string VProject = Project(), VLang = Path.Combine(Path.GetDirectoryName(VProject), "Lang");
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(VProject), "Forms", "Form2.resx"), "<root><data");
            var VForm = Sync(VProject, VLang);
            try
            {
                var VErrors = Ui.Run(() => ((List<ResSyn.VOptionInfoInfo_>)VForm.GridControl1.DataSource).Select(I => I.VContetn).ToList());
                Assert.Equal(2, VErrors.Count);
                Assert.All(VErrors, E => Assert.StartsWith("Form2.resx文件处理失败:", E));
                Assert.Equal(2, Ui.Run(() => VForm.GridView1.RowCount));
            }
            finally { Close(VForm); }
            Assert.True(File.Exists(Path.Combine(VLang, "fr", "Form1.resx")));
            Assert.False(File.Exists(Path.Combine(VLang, "fr", "Forms", "Form2.resx")));
        }

        [Fact]
        public void AddSynOnlySkipsGridRefreshing()
        {
            string VProject = Project(), VDir = Path.GetDirectoryName(VProject);
            foreach (bool VAddSyn in new[] { true, false })
            {
                var VForm = Sync(VProject, Path.Combine(VDir, VAddSyn.ToString()), VAddSyn);
                try { Assert.Equal(VAddSyn ? 0 : 10, Ui.Run(() => ((DataGridView)VForm.GridControl2.Controls[0]).Rows.Count)); }
                finally { Close(VForm); Ui.Run(() => My.MySettings.Default.AddSyn = false); }
            }
            foreach (string F in new[] { "en/Form1.resx", "fr/Forms/Form2.resx" })
                Assert.Equal(File.ReadAllText(Path.Combine(VDir, "False", F)), File.ReadAllText(Path.Combine(VDir, "True", F)));
        }

        [Fact]
        public void LogGridsExportToTxtAndXls()
        {
            string VProject = Project(), VDir = Path.GetDirectoryName(VProject);
            var VForm = Sync(VProject, Path.Combine(VDir, "Lang"));
            try
            {
                var VLog = Log(VForm, 3);
                Ui.MenuWithFile(VForm.GridControl2.Controls[0], VForm.导出TxtToolStripMenuItem, Path.Combine(VDir, "log.txt"));
                Assert.Equal(string.Concat(new[] { "同步日志" }.Concat(VLog).Select(L => L + "\r\n")), File.ReadAllText(Path.Combine(VDir, "log.txt")));
                Ui.MenuWithFile(VForm.GridControl2.Controls[0], VForm.导出XLSToolStripMenuItem, Path.Combine(VDir, "log.xls"));
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(Path.Combine(VDir, "log.xls")).Take(4).ToArray());
            }
            finally { Close(VForm); }
        }
    }
}
