using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using MultiLangGen.Qt.Serialization;
using Xunit;

namespace MultiLangGen.Tests
{
    public class MainTests
    {
        // A .pfx holding an RSA key, password "pw" (made with openssl).
        private const string VPfx = "MIIF8QIBAzCCBbcGCSqGSIb3DQEHAaCCBagEggWkMIIFoDCCAp8GCSqGSIb3DQEHBqCCApAwggKMAgEAMIIChQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQILJszHFGk958CAggAgIICWFbvn4swJqEEtsIo0BDVSMsic4enLg6y9C+exP379UnTdi87rNu0MZYLJ3VGBuC+CzcPPAiA/DbY2WnNTybeP+4NAelLb+/zc5awVrfJCViNdeJAQBc7LOyBRiyN3RRdaNN0pgyZd/g0Q8yb4pBm2HkLUB5oMRwswicLuoX2wOPEmAKFnKMSn0NLYIh+Vglq2Zd7TzjFYa6MCWM/x8QTlU9nV0YFa6u8J4uxNuF1/AW3tGSjXS0USE7lu2MhFIhapUHHN2oy/7EiqwOFfN8DGDSqHLw/EaeCtyT/V/obWYgiBsfqzEmUB5VCIZkSl6kHBGjqPjySqpbDM42e8XIXwShUxRzEhZfA6JfUwY3laVTXzab1ZdEdEKQXnxosc/7+0D8z9EOfIWS4YBN/x/hZ4UggP3g5dRXITD+mPlcbaWv053LODK3a3rJ+90p1YUc5T8ZoLLAk6n4NAmXEU5trDiEpazU/F0p/oHLAMYfTY2pHVP/nu04TGWT7dsKheaBiU6dBgDM22CTGbFdTV+T4JqJ+jIrKgSY4F0Mq7RU5p4aC0NZnLSzdgW6F8VBCyxJ71k05zSzT0AfSbHv7KZGQkP7E6nwz+h3tExLwAuXc6eJ2S9QmtiolgsqPBK4BJLo/ussQt9qkUm6WKOi8AiGx9cmRbzTblcsgcNqrFzLm0Agv+EvwuVNwTBUhJ1JwpfJ/qvI6vYKhO52phU9Gt2JOth18uOiKkMPkFi+S9iB2WR1Oa49ABjlEKkRqoS7x7YOvRLFoX+VMWlvcVdQJAxuMuEbpH4qwe4liRTCCAvkGCSqGSIb3DQEHAaCCAuoEggLmMIIC4jCCAt4GCyqGSIb3DQEMCgECoIICpjCCAqIwHAYKKoZIhvcNAQwBAzAOBAhxlZYm5aHTKwICCAAEggKAkLWK7yjPAS2SDJ7Wf5+Gx3h0T/rEafXuyoEa60Dtqwk4GB8nPmsJaC91LvJWbX5haUinymjbbjsPv/3S3jUqdC6yI55g4dDcX7YhXEYVLXHmBmKQbtHA+9k127nICXR3XJJBmQsH0/oH8krEUo8PT1GX4OW8h23qB0w8SfpGF3F6irhWOsHI4KSWttAenaZ/WnOoigmSbICiR+QmNLJqynaxOftErOEIOuRvtj1BpwR5DRqQIiye28yJuUpFgrr3/+6uXS6QHnjx6b+l8YXCiX8H9j3KU8BLCKjdOKrPXGOMECdXZEUeN9BMP5dttpsgEE90zorlqaR5BMzCT5SMH6Y2QNfeOvzP2XKS2zEAqCFXvXYQR0Zn/Ml8cXenYe2KJI31kODoHzKgKr6c3b4whkuDBSlUc6FFUlx8s5xHLqQ+IQBfSCatGPO9vXi5ILOfceTGthoWZm2D1z7EcojNH5BCFUQZd1PsNYNHNunvdNZaB65BcAUmgcqSNSovLL3arE3DoOS1CQadkxZD8d+GvWpfbgfVmEvPCzuLQyZ/Fema55uMV0QFNcRoC8oaPqL5pnS9gz6yoipRCJzhma/c/Ydc3Yyz8lo/F491nbKyuHwDldBXg5Wxood8FC9UmFlAs8uIDa6ATUMJE3qsaS00+t8nddIolidv5dITNKiPZ4LH7+Wy6+WPjcRBP9K1mMItnwe01v1M8pcrU2n5nlWLhk5u6jiFEiDacQRkKR/axDWhCsCa4Yg/gKauAtARBK/3kaxgdI3sU+sAtoiVJN7HDYWviDvi6TiIeFVkfNDNWNPkvJDzCl7/c04s8XlnBv0sAKNOd0fAY9yNHEYAjEAczzElMCMGCSqGSIb3DQEJFTEWBBS9RNH0FgX6vvi86Zkndv65B9mBBzAxMCEwCQYFKw4DAhoFAAQUIwD9qvxRB4nHui/nuR1ucbInJWYECG2l8RZaiIiFAgIIAA==";
        private static volatile bool VDone;
        private static Exception VError;

        /// <summary>Main behind the login, once its Load has read the settings.</summary>
        private static Main OpenMain()
        {
            var VMain = Ui.OpenMain();
            Assert.True(Ui.WaitFor(() => Module1.MAppConfigSet != null && Module1.MLangEngineList != null));
            return VMain;
        }

        private static Form Find(Type VType) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == VType);

        /// <summary>Clicks a button of Main; its window opens modally, so the click is posted and the window awaited.</summary>
        private static Form Open(string VButton, Type VType)
        {
            var VMain = OpenMain();
            VDone = false; VError = null;
            Ui.Later(() =>
            {
                try { ((Button)VMain.Controls[VButton]).PerformClick(); } catch (Exception ex) { VError = ex; }
                VDone = true;
            });
            Ui.WaitFor(() => VDone || Find(VType) != null, 30000);
            return Ui.Run(() => Find(VType));
        }

        /// <summary>Settings in a new temp file for one test (Main_Load has run); gives back what was there.</summary>
        private static Tuple<string, AppConfigSet> UseConfig(AppConfigSet VSet)
        {
            OpenMain();
            var VOld = Tuple.Create(Module1.MConfigPath, Module1.MAppConfigSet);
            Module1.MConfigPath = Ui.TempPath(".xml");
            Module1.MAppConfigSet = VSet;
            return VOld;
        }

        private static void Restore(Tuple<string, AppConfigSet> VOld)
        {
            Module1.MConfigPath = VOld.Item1;
            Module1.MAppConfigSet = VOld.Item2;
            Ui.Run(() => My.MyProject.Forms.Main.SimpleButton3.Enabled = VOld.Item2.IsCustomLang);
        }

        private static AppConfigSet ReadBack() => (AppConfigSet)Serialization.DataDeSerialization(File.ReadAllText(Module1.MConfigPath), typeof(AppConfigSet));

        private static void DoubleClick(Control VControl) => Ui.Raise(VControl, "OnDoubleClick", EventArgs.Empty);

        private static void Pick(ComboBox VBox, string VCulture) => VBox.SelectedItem = VBox.Items.Cast<CultureInfo>().First(c => c.Name == VCulture);

        [Theory]
        [InlineData("SimpleButton1", typeof(SystemSet))]
        [InlineData("SimpleButton2", typeof(SysSet))]
        [InlineData("SimpleButton3", typeof(MakeRes))]
        [InlineData("SimpleButton4", typeof(UseLangType))]
        [InlineData("SimpleButton5", typeof(ResSyn))]
        [InlineData("SimpleButton6", typeof(EditRes))]
        [InlineData("SimpleButton7", typeof(LangHandProcessSet))]
        public void MainButtonOpensItsWindow(string VButton, Type VType)
        {
            var VMain = OpenMain();
            var VEngine = new BasisData.LangEngineInfo();
            Module1.MLangEngineList.Add(VEngine); // 生成多语言 first asks for a translation engine
            Ui.Run(() => VMain.SimpleButton3.Enabled = true); // 自定义翻译 is on in the settings
            try
            {
                Form VForm = Open(VButton, VType);
                Assert.True(VError == null, VType.Name + ": " + VError);
                Assert.NotNull(VForm);
                Ui.Run(() => VForm.Close());
                Assert.True(Ui.WaitFor(() => VDone), VType.Name + " did not close");
            }
            finally
            {
                Module1.MLangEngineList.Remove(VEngine);
                Ui.TakeMessages();
            }
        }

        [Fact]
        public void BinaryDeserializationTakesOnlyTheProgramsOwnTypes()
        {
            var VSet = (AppConfigSet)Serialization.BinaryDeSerialization(Serialization.BinarySerialization(new AppConfigSet { LangGenLang = "en,fr" }));
            Assert.Equal("en,fr", VSet.LangGenLang);
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Serialization.BinaryDeSerialization(Serialization.BinarySerialization(new System.Collections.ArrayList { "en" })));
        }

        [Fact]
        public void SystemSetSavesSettingsThatTheNextStartReads()
        {
            string VProject = Ui.CopySample(), VDir = Path.Combine(Path.GetDirectoryName(VProject), "Lang");
            var VOld = UseConfig(new AppConfigSet { SourcesProjectFilePath = "old.csproj", LangGenVersion = "1.2.0.0", LangGenLang = "en,ja,fr-FR" });
            try
            {
                var VForm = (SystemSet)Open("SimpleButton1", typeof(SystemSet));
                Assert.True(VError == null, "" + VError);
                Ui.TakeMessages();
                Ui.Run(() =>
                {
                    Assert.Equal(new[] { "old.csproj", "1.2.0.0", "zh" }, new[] { VForm.TextEdit1.Text, VForm.TextEdit3.Text, ((CultureInfo)VForm.ComboBoxEdit2.SelectedItem).TwoLetterISOLanguageName });
                    Assert.Equal(new[] { "en", "ja", "fr-FR" }, VForm.FlowLayoutPanel1.Controls.Cast<Control>().Select(c => ((CultureInfo)c.Tag).Name));
                    DoubleClick(VForm.FlowLayoutPanel1.Controls[1]);
                    Pick(VForm.ComboBoxEdit1, "de");
                    VForm.SimpleButton3.PerformClick();
                    Pick(VForm.ComboBoxEdit2, "en");
                    VForm.TextEdit1.Text = VProject;
                    VForm.TextEdit2.Text = VDir;
                    VForm.TextEdit3.Text = "2.0.0.1";
                    VForm.CheckEdit2.Checked = false;
                    Assert.Equal(2, VForm.FlowLayoutPanel1.Controls.Count);
                });
                Assert.Equal(new[] { "免费版最多仅能设置1个语言。" }, Ui.TakeMessages());
                Ui.Run(() => VForm.SimpleButton4.PerformClick());
                Assert.True(Ui.WaitFor(() => VDone), "SystemSet did not close");
                Assert.StartsWith("恭喜", Ui.TakeMessages().Single());
                Assert.False(Ui.Run(() => My.MyProject.Forms.Main.SimpleButton3.Enabled));
                var VRead = ReadBack();
                Assert.Equal(new[] { VProject, VDir, "2.0.0.1", "en,fr", "en" }, new[] { VRead.SourcesProjectFilePath, VRead.LangProjectDir, VRead.LangGenVersion, VRead.LangGenLang, VRead.LangSourcesLang });
                Assert.False(VRead.IsCustomLang || VRead.IsEnabledSng);
            }
            finally { Restore(VOld); }
        }

        [Theory]
        [InlineData(".sng")]
        [InlineData(".pfx")]
        public void SystemSetSavesSigningWithAVerifiedKey(string VExt)
        {
            string VKey = Ui.TempPath(VExt);
            File.WriteAllBytes(VKey, VExt == ".pfx" ? Convert.FromBase64String(VPfx) : new RSACryptoServiceProvider(1024).ExportCspBlob(false));
            var VOld = UseConfig(new AppConfigSet());
            try
            {
                Ui.TakeMessages();
                Ui.Run(() =>
                {
                    var VForm = new SystemSet();
                    VForm.Show();
                    VForm.TextEdit1.Text = "a.csproj";
                    VForm.TextEdit2.Text = "lang";
                    DoubleClick(VForm.FlowLayoutPanel1.Controls[0]);
                    Pick(VForm.ComboBoxEdit1, "de");
                    VForm.SimpleButton3.PerformClick();
                    VForm.ToggleSwitch1.IsOn = true;
                    VForm.TextEdit4.Text = VKey; // what the key file dialog fills in, with the password field for a .pfx
                    VForm.TextEdit5.Enabled = VExt == ".pfx";
                    VForm.TextEdit5.Text = "pw";
                    VForm.SimpleButton4.PerformClick();
                });
                Assert.StartsWith("恭喜", Ui.TakeMessages().Single());
                var VRead = ReadBack();
                Assert.Equal(new object[] { "de", true, VKey, VExt == ".pfx" }, new object[] { VRead.LangGenLang, VRead.IsEnabledSng, VRead.SngFilePath, VRead.SngIsPasswordFile });
            }
            finally { Restore(VOld); }
        }

        [Theory]
        [InlineData("project", "请设置一个本地化资源文件。")]
        [InlineData("folder", "请设置一个要生成的本地化资源文件目录。")]
        [InlineData("language", "请至少添加一个要本地化的语言。")]
        [InlineData("key", "数字签名文件配置错误或为私钥文件。")]
        [InlineData("password", "数字签名文件配置错误或为私钥文件。")]
        public void SystemSetSaveRefusesIncompleteSettings(string VMissing, string VMessage)
        {
            string VKey = Ui.TempPath();
            File.WriteAllBytes(VKey, VMissing == "key" ? new byte[] { 1, 2, 3 } : Convert.FromBase64String(VPfx));
            var VOld = UseConfig(new AppConfigSet());
            try
            {
                Ui.TakeMessages();
                bool VStaysOpen = Ui.Run(() =>
                {
                    var VForm = new SystemSet();
                    VForm.Show();
                    VForm.TextEdit1.Text = VMissing == "project" ? "" : "a.csproj";
                    VForm.TextEdit2.Text = VMissing == "folder" ? " " : "lang";
                    if (VMissing == "language") DoubleClick(VForm.FlowLayoutPanel1.Controls[0]);
                    if (VMissing == "key" || VMissing == "password")
                    {
                        VForm.ToggleSwitch1.IsOn = true;
                        VForm.TextEdit4.Text = VKey;
                        VForm.TextEdit5.Enabled = VMissing == "password";
                        VForm.TextEdit5.Text = "wrong";
                    }
                    VForm.SimpleButton4.PerformClick();
                    bool VVisible = VForm.Visible;
                    VForm.Close();
                    return VVisible;
                });
                Assert.Equal(new[] { VMessage }, Ui.TakeMessages());
                Assert.True(VStaysOpen);
                Assert.False(File.Exists(Module1.MConfigPath));
            }
            finally { Restore(VOld); }
        }
    }
}
