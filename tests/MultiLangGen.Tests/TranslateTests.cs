using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Xpo;
using MultiLangGen.Qt.Computer;
using Xunit;

namespace MultiLangGen.Tests
{
    /// <summary>生成多语言: the synced files translated by LangHandProcess, then the .resources and satellites.</summary>
    public class TranslateTests
    {
        private const string VId = "2024L", VKey = "keyL";
        private static AppConfigSet VConfig;
        private static List<BasisData.LangEngineInfo> VEngines;

        // The server ends with this test process.
        static TranslateTests() => new StandIn("--baidu-id", VId, "--baidu-key", VKey);

        /// <summary>The sample project synced into en and fr in the sync's format; the rule Text/保留 and the settings set.</summary>
        private static string Prepare(string VEngineKey = VKey, params string[] VFlagged)
        {
            Ui.OpenMain();
            string VProject = Ui.CopySample();
            string VLangDir = Path.Combine(Path.GetDirectoryName(VProject), "Lang");
            VConfig = new AppConfigSet { SourcesProjectFilePath = VProject, LangProjectDir = VLangDir, LangGenLang = "en,fr", LangSourcesLang = "zh", LangGenVersion = "1.0.0.0", IsCustomLang = true };
            VEngines = new List<BasisData.LangEngineInfo> { new BasisData.LangEngineInfo { EngineType = BasisData.LangEngineInfo.EngineTypeEn.Baidu, EngineName = "百度", EngineUseId = VId, EngineUseKey = VEngineKey } };
            Ui.Rule("Text", "", 1);
            foreach (var VOld in new XPCollection(typeof(DataLangContent)).Cast<DataLangContent>().ToList()) VOld.Session.Delete(VOld);     // no corpus but a test's own
            foreach (string L in new[] { "en", "fr" })
                foreach (var VResx in LanguageGen.GetProjectAllResxXmlFileName(VProject))
                {
                    var VSource = new XmlDocument();
                    VSource.Load(VResx.ResxFilePath);
                    var VDoc = new XmlDocument();
                    VDoc.AppendChild(VDoc.CreateElement("root"));
                    foreach (XmlElement VData in VSource.DocumentElement.SelectNodes("data[substring(@name, string-length(@name) - 4) = '.Text']"))
                    {
                        XmlNode VNode = VDoc.DocumentElement.AppendChild(VDoc.CreateElement("data"));
                        ((XmlElement)VNode).SetAttribute("name", VData.GetAttribute("name"));
                        VNode.InnerText = VData.SelectSingleNode("value").InnerText;
                        LanguageGen.ResxXmlFileSyn_AddSoucesAttr(ref VNode);
                        bool VDone = VFlagged.Contains(VNode.InnerText);
                        if (VDone) VNode.InnerText = "已译";
                        LanguageGen.ResxXmlFileSyn_AddSetAttr(ref VNode, VDone);
                    }
                    string VFile = VLangDir + "\\" + L + "\\" + VResx.ResxFileName;
                    Directory.CreateDirectory(Path.GetDirectoryName(VFile));
                    VDoc.Save(VFile);
                }
            return VLangDir;
        }

        /// <summary>Main's 生成多语言 with the given choice; waits for the finish message, returns the open window and the messages.</summary>
        private static LangHandProcess Run(LangHandProcessSet.Mode_ VMode, List<string> VMessages)
        {
            Ui.TakeMessages();
            Main VMain = Ui.OpenMain();
            Ui.Run(() =>
            {
                Module1.MAppConfigSet = VConfig;
                Module1.MLangEngineList = VEngines;
                var VPick = new Timer { Interval = 20 };
                VPick.Tick += (s, e) =>
                {
                    var VSet = Application.OpenForms.OfType<LangHandProcessSet>().FirstOrDefault();
                    if (VSet == null) return;
                    VPick.Stop();
                    (VMode == LangHandProcessSet.Mode_.All ? VSet.SimpleButton1 : VSet.SimpleButton2).PerformClick();
                };
                VPick.Start();
            });
            Ui.Later(VMain.SimpleButton7.PerformClick);
            Assert.True(Ui.WaitMessage(M => M.StartsWith("生成多语言文件"), VMessages, 60000), string.Join("|", VMessages));
            return Ui.Run(() => Application.OpenForms.OfType<LangHandProcess>().First());
        }

        private static void Close(LangHandProcess VForm) => Ui.Run(() => VForm.Close());

        private static Dictionary<string, XmlElement> Nodes(string VFile)
        {
            var VDoc = new XmlDocument();
            VDoc.Load(VFile);
            return VDoc.DocumentElement.SelectNodes("data").Cast<XmlElement>().ToDictionary(N => N.GetAttribute("name"));
        }

        [Fact]
        public void AllTranslatesEveryEntryFlagsItSavesAndBuildsTheSatellites()
        {
            string VLangDir = Prepare();
            var VMessages = new List<string>();
            var VForm = Run(LangHandProcessSet.Mode_.All, VMessages);
            Close(VForm);
            Assert.Contains("生成多语言文件全部完成，是否打开生成文件的目录。", VMessages);
            var VNodes = Nodes(VLangDir + "\\en\\Forms\\Form2.resx");
            Assert.Equal("[en]OK", VNodes["okButton.Text"].InnerText);
            Assert.Equal("True", VNodes["okButton.Text"].GetAttribute("NewAdd"));
            Assert.Equal("[fra]File name", Nodes(VLangDir + "\\fr\\Form1.resx")["label1.Text"].InnerText);

            string VDll = VLangDir + "\\编译\\Debug\\en\\Sample.resources.dll";
            var VAsm = Assembly.Load(File.ReadAllBytes(VDll));
            Assert.Equal("Sample.resources, Version=1.0.0.0, Culture=en, PublicKeyToken=null", VAsm.FullName);
            using (var VReader = new ResourceReader(VAsm.GetManifestResourceStream("Sample.Forms.Form2.en.resources")))
                Assert.Equal("[en]OK", VReader.Cast<System.Collections.DictionaryEntry>().Single(E => (string)E.Key == "okButton.Text").Value);
            Assert.True(File.Exists(VLangDir + "\\编译\\Debug\\fr\\Sample.resources.dll"));
        }

        [Fact]
        public void CorpusEntryWinsOverTheEngine()
        {
            string VLangDir = Prepare();
            var VLang = new XPCollection(typeof(DataLang)).Cast<DataLang>().FirstOrDefault(D => D.LangName == "en") ?? new DataLang { LangName = "en" };
            VLang.Save();
            var VContent = new DataLangContent { SourcesContent = "Open", CustomContent = "打开(语料)" };
            VLang.DataLangContent.Add(VContent);
            try
            {
                Close(Run(LangHandProcessSet.Mode_.All, new List<string>()));
            }
            finally
            {
                VContent.Session.Delete(VContent);
            }
            var VNodes = Nodes(VLangDir + "\\en\\Form1.resx");
            Assert.Equal("打开(语料)", VNodes["button1.Text"].InnerText);
            Assert.Equal("[en]File name", VNodes["label1.Text"].InnerText);
        }

        [Fact]
        public void NewAddTranslatesOnlyUnflaggedEntries()
        {
            string VLangDir = Prepare(VKey, "Open");
            Close(Run(LangHandProcessSet.Mode_.NewAdd, new List<string>()));
            var VNodes = Nodes(VLangDir + "\\en\\Form1.resx");
            Assert.Equal("已译", VNodes["button1.Text"].InnerText);
            Assert.Equal("[en]Main window", VNodes["$this.Text"].InnerText);
        }

        [Fact]
        public void EngineErrorLeavesTheEntryUntranslatedAndLogsIt()
        {
            string VLangDir = Prepare("wrong");
            var VForm = Run(LangHandProcessSet.Mode_.All, new List<string>());
            var VErrors = Ui.Run(() => ((IEnumerable<LangHandProcess.VOptionInfoInfo_>)VForm.GridControl3.DataSource).Select(R => R.VContetn).ToList());
            Close(VForm);
            Assert.Contains(VErrors, E => E.Contains("Invalid Sign"));
            var VNode = Nodes(VLangDir + "\\en\\Form1.resx")["button1.Text"];
            Assert.Equal("Open", VNode.InnerText);
            Assert.Equal("False", VNode.GetAttribute("NewAdd"));
        }

        [Fact]
        public void NewAddWithNothingToTranslateStillBuildsTheSatelliteFromTheFiles()
        {
            string VLangDir = Prepare(VKey, "Open", "File name", "Main window", "OK", "Options");
            var VMessages = new List<string>();
            Close(Run(LangHandProcessSet.Mode_.NewAdd, VMessages));
            Assert.Contains("生成多语言文件全部完成，是否打开生成文件的目录。", VMessages);
            var VAsm = Assembly.Load(File.ReadAllBytes(VLangDir + "\\编译\\Debug\\en\\Sample.resources.dll"));
            using (var VReader = new ResourceReader(VAsm.GetManifestResourceStream("Sample.Form1.en.resources")))
                Assert.Equal("已译", VReader.Cast<System.Collections.DictionaryEntry>().Single(E => (string)E.Key == "button1.Text").Value);
        }

        [Fact]
        public void FailedGenerationJobIsReportedAndTheRunFinishes()
        {
            string VLangDir = Prepare();
            Directory.CreateDirectory(VLangDir + "\\编译\\Debug");
            File.WriteAllText(VLangDir + "\\编译\\Debug\\en", "");          // a file where the en satellite's folder goes
            Ui.Answer = DialogResult.OK;
            var VMessages = new List<string>();
            Close(Run(LangHandProcessSet.Mode_.All, VMessages));
            Assert.Contains("生成多语言文件 出现错误，是否打开错误日志。", VMessages);
            Assert.True(File.Exists(VLangDir + "\\编译\\Debug\\fr\\Sample.resources.dll"));
        }

        [Fact]
        public void TypedEntriesKeepTheirTypeOrAreLeftOut()
        {
            string VFile = Ui.TempPath(".resx"), VOut = Ui.TempPath(".resources");
            File.WriteAllText(VFile, "<root><data name=\"a.Text\">A</data><data name=\"a.Location\" type=\"System.Drawing.Point, System.Drawing\">12, 34</data>" +
                "<data name=\"b.Location\" type=\"System.Drawing.Point, System.Drawing\">[en]1, 2</data></root>");
            Assert.True(LanguageGen.GenResourcesFile(VFile, VOut));
            using (var VReader = new ResourceReader(VOut))
                Assert.Equal(new object[] { new System.Drawing.Point(12, 34), "A" }, VReader.Cast<System.Collections.DictionaryEntry>().OrderBy(E => (string)E.Key).Select(E => E.Value).ToArray());
        }
    }
}
