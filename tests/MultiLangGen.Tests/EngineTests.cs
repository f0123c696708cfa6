using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using Xunit;
using static MultiLangGen.BasisData.LangEngineInfo;

namespace MultiLangGen.Tests
{
    public sealed class EngineServer : StandIn
    {
        public EngineServer() : base("--baidu-id", "bid", "--baidu-key", "bkey", "--aliyun-id", "aid", "--aliyun-key", "akey", "--tencent-id", "tid", "--tencent-key", "tkey") { }
    }

    public class EngineTests : IClassFixture<EngineServer>
    {
        private readonly EngineServer VFixture;
        public EngineTests(EngineServer VServer)
        {
            VFixture = VServer;
            Ui.Run(() => { foreach (Form VForm in Application.OpenForms.Cast<Form>().Where(f => f is LangEngineInfoSet || f is SysSet).Reverse().ToList()) VForm.Close(); });
            Ui.TakeMessages();
        }

        private static BasisData.LangEngineInfo Engine(EngineTypeEn VType, string VId = "", string VKey = "")
        {
            return new BasisData.LangEngineInfo(VType) { EngineUseId = VId, EngineUseKey = VKey };
        }

        // SysSet from Main's 翻译引擎 button, listing VList.
        private static SysSet OpenSysSet(params BasisData.LangEngineInfo[] VList)
        {
            if (Module1.MSkin == null) Module1.MSkin = new Qt.DevExpress_.SkinSet("DevExpressStyle", "Office 2013");
            var VMain = Ui.OpenMain();
            Ui.Run(() => Module1.MLangEngineList = VList.ToList());
            return Ui.Open<SysSet>(VMain.SimpleButton2.PerformClick);
        }

        private static List<string> Names(SysSet VForm) => Ui.Run(() => VForm.AccordionControl1.Elements.Select(e => e.Text).ToList());

        // A click on the element's context button: "D" delete, "E" edit.
        private static void Context(SysSet VForm, int VIndex, string VCaption)
        {
            var VAccordion = VForm.AccordionControl1;
            var VElement = VAccordion.Elements[VIndex];
            var VHandler = (Delegate)typeof(AccordionControl).GetField("ContextButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(VAccordion);
            VHandler.DynamicInvoke(VAccordion, new ContextItemClickEventArgs(VElement.ContextButtons.First(b => b.Caption == VCaption), VElement));
        }

        private static LangEngineInfoSet Edit(SysSet VForm, int VIndex)
        {
            return Ui.Open<LangEngineInfoSet>(() => Context(VForm, VIndex, "E"));
        }

        [Fact]
        public void SysSetListsTheSavedEnginesAndSetsTheSkin()
        {
            var VForm = OpenSysSet(Engine(EngineTypeEn.Baidu), Engine(EngineTypeEn.Tencent));
            Assert.Equal(new[] { LangEngineInfoSet.cBaidu, LangEngineInfoSet.cTencent }, Names(VForm));
            Assert.True(Ui.Run(() => VForm.AccordionControl1.Elements.All(e => e.ImageOptions.Image != null)));
            int VSkin = Ui.Run(() => VForm.ComboBoxEdit1.SelectedIndex = (VForm.ComboBoxEdit1.SelectedIndex + 1) % VForm.ComboBoxEdit1.Properties.Items.Count);
            Assert.Equal(DevExpress.Skins.SkinManager.Default.Skins.Count, Ui.Run(() => VForm.ComboBoxEdit1.Properties.Items.Count));
            Assert.Equal(VSkin.ToString(), Convert.ToString(Qt.Computer.Registry.GetALLBitRegistryValue(@"Software\DevExpressStyle\Skin", "Skin")));
            Ui.Run(() => VForm.Close());
        }

        [Fact]
        public void AddsAnEngineFromTheComboOnce()
        {
            var VForm = OpenSysSet(Engine(EngineTypeEn.Baidu));
            Assert.Equal(new object[] { LangEngineInfoSet.cBaidu, LangEngineInfoSet.cAliyun, LangEngineInfoSet.cTencent }, Ui.Run(() => VForm.ComboBoxEdit2.Properties.Items.Cast<object>().ToArray()));
            Ui.Run(() =>
            {
                VForm.ComboBoxEdit2.SelectedIndex = 1;
                VForm.SimpleButton3.PerformClick();
                VForm.SimpleButton3.PerformClick();
                VForm.ComboBoxEdit2.SelectedIndex = 0;
                VForm.SimpleButton3.PerformClick();
            });
            Assert.Equal(new[] { LangEngineInfoSet.cBaidu, LangEngineInfoSet.cAliyun }, Names(VForm));
            Assert.Equal(EngineTypeEn.Aliyun, Ui.Run(() => ((BasisData.LangEngineInfo)VForm.AccordionControl1.Elements[1].Tag).EngineType));
            Ui.Run(() => VForm.Close());
        }

        [Fact]
        public void EditStoresOnOkAndKeepsOnCancel()
        {
            var VEngine = Engine(EngineTypeEn.Aliyun, "old-id", "old-key");
            var VForm = OpenSysSet(VEngine);
            var VEdit = Edit(VForm, 0);
            Assert.Equal(new object[] { LangEngineInfoSet.cAliyun, "Key ID", "Key 密钥", "old-id", "old-key", true },
                Ui.Run(() => new object[] { VEdit.LabelControl1.Text, VEdit.LabelControl2.Text, VEdit.LabelControl3.Text, VEdit.TextEdit1.Text, VEdit.TextEdit2.Text, VEdit.CheckEdit1.Checked }));
            Ui.Run(() => { VEdit.TextEdit1.Text = "new-id"; VEdit.TextEdit2.Text = "new-key"; VEdit.CheckEdit1.Checked = false; VEdit.SimpleButton1.PerformClick(); });
            Assert.Contains(My.Resources.Resources.Msg31, Ui.TakeMessages());
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<LangEngineInfoSet>().Any()));
            Assert.Equal(("new-id", "new-key", false), (VEngine.EngineUseId, VEngine.EngineUseKey, VEngine.MulitThread));
            VEdit = Edit(VForm, 0);
            Ui.Run(() => { VEdit.TextEdit1.Text = "other"; VEdit.CheckEdit1.Checked = true; VEdit.SimpleButton2.PerformClick(); });
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<LangEngineInfoSet>().Any()));
            Assert.Equal(("new-id", "new-key", false), (VEngine.EngineUseId, VEngine.EngineUseKey, VEngine.MulitThread));
            Ui.Run(() => VForm.Close());
        }

        // 测试 in the engine's window: the stand-in marks the sample text with the target language.
        private static string Test(BasisData.LangEngineInfo VEngine)
        {
            Ui.TakeMessages();
            Ui.Run(() => { using (var VEdit = new LangEngineInfoSet(VEngine)) { VEdit.Show(); VEdit.SimpleButton3.PerformClick(); } });
            return string.Join("|", Ui.TakeMessages());
        }

        [Fact]
        public void TestTranslatesWithEachEngineOrShowsItsError()
        {
            const string Sample = "[en]night出来的：返回的时候有神经紊乱的反应了。";
            string VOk = My.Resources.Resources.NOEngineSuccess1, VFail = My.Resources.Resources.NOEngineFail;
            Assert.Equal("APP_ID" + My.Resources.Resources.Msg33 + "密钥" + My.Resources.Resources.Msg34, Test(Engine(EngineTypeEn.Baidu, "bid", "")));
            Assert.Equal("Key ID" + My.Resources.Resources.Msg33 + "Key 密钥" + My.Resources.Resources.Msg34, Test(Engine(EngineTypeEn.Aliyun, "", "akey")));
            Assert.False(VFixture.WaitLog("/api/trans", 300) || VFixture.WaitLog("/aliyun/", 0));
            Assert.Equal(VOk + Sample, Test(Engine(EngineTypeEn.Baidu, "bid", "bkey")));
            Assert.Equal(VOk + Sample, Test(Engine(EngineTypeEn.Aliyun, "aid", "akey")));
            Assert.Equal(VOk + Sample, Test(Engine(EngineTypeEn.Tencent, "tid", "tkey")));
            Assert.Equal(VFail + "54001 Invalid Sign", Test(Engine(EngineTypeEn.Baidu, "bid", "wrong")));
            Assert.StartsWith(VFail + "SignatureDoesNotMatch", Test(Engine(EngineTypeEn.Aliyun, "aid", "wrong")));
            Assert.StartsWith(VFail + "AuthFailure.SignatureFailure", Test(Engine(EngineTypeEn.Tencent, "tid", "wrong")));
        }

        [Fact]
        public void DeleteAfterConfirmation()
        {
            var VForm = OpenSysSet(Engine(EngineTypeEn.Baidu), Engine(EngineTypeEn.Aliyun));
            try
            {
                Ui.Answer = DialogResult.No;
                Ui.Run(() => Context(VForm, 0, "D"));
                Assert.Equal(2, Names(VForm).Count);
                Ui.Answer = DialogResult.Yes;
                Ui.Run(() => Context(VForm, 0, "D"));
                Assert.Contains("是否确认删除！", Ui.TakeMessages());
                Assert.Equal(new[] { LangEngineInfoSet.cAliyun }, Names(VForm));
            }
            finally { Ui.Answer = DialogResult.OK; }
            Ui.Run(() => VForm.Close());
        }

        [Fact]
        public void ConfigRemoveDeletesOnlyTheNamedEntryAndSavesIt()
        {
            string VFile = Ui.TempPath(".xml");
            var VConfig = new Qt.Config.Xml_Config(VFile);
            VConfig.Write("Group/A", "1");
            VConfig.Write("Group/B", "2");
            VConfig.Remove("Group/A");
            var VRead = new Qt.Config.Xml_Config(VFile);
            Assert.Equal(new[] { "", "2" }, new[] { VRead.Read("Group/A"), VRead.Read("Group/B") });
        }

        [Fact]
        public void ClosingSavesTheListAndTheNextStartReadsIt()
        {
            var VForm = OpenSysSet(Engine(EngineTypeEn.Tencent, "tid", "tkey"));
            Ui.Run(() => { VForm.ComboBoxEdit2.SelectedIndex = 0; VForm.SimpleButton3.PerformClick(); VForm.Close(); });
            Module1.MConfig = new Qt.Config.Xml_Config("");
            Module1.MLangEngineList = null;
            BasisData.LangEngineInfo_Read();
            Assert.Equal(new[] { (EngineTypeEn.Tencent, LangEngineInfoSet.cTencent, "tid", "tkey"), (EngineTypeEn.Baidu, LangEngineInfoSet.cBaidu, "", "") },
                Module1.MLangEngineList.Select(e => (e.EngineType, e.EngineName, e.EngineUseId, e.EngineUseKey)));
            Assert.All(Module1.MLangEngineList, e => Assert.True(e.EngineImage.Width > 0));
        }
    }
}
