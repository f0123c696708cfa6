using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrireTo;
using Xunit;

namespace MultiLangGen.Tests
{
    public sealed class LoginServer : StandIn { }

    public class LoginTests : IClassFixture<LoginServer>
    {
        private const string Refused = "许可服务器拒绝了请求";
        private readonly StandIn VFixture;

        public LoginTests(LoginServer VServer)
        {
            VFixture = VServer;
            Reset(VServer.Url, false);
        }

        // A fresh login window and client, as at a program start, with the services at VUrl.
        private static void Reset(string VUrl, bool VAutoLogin)
        {
            Environment.SetEnvironmentVariable("MULTILANGGEN_SERVICES", VUrl);
            Ui.Run(() =>
            {
                foreach (Form VForm in Application.OpenForms.OfType<MessBox>().ToList()) VForm.Close();
                My.MyProject.Forms.VRegister = null;
                Module1.MClient = null;
                Module1.MUserInfo = null;
                Module1.MIsRegister = false;
                My.MySettings.Default.AutoLogin = VAutoLogin;
                My.MySettings.Default.UserName = VAutoLogin ? "bob" : "";
                My.MySettings.Default.Password = VAutoLogin ? "pw" : "";
            });
            Ui.TakeMessages();
        }

        private static VRegister ShowLogin()
        {
            return Ui.Run(() => { var VForm = My.MyProject.Forms.VRegister; VForm.Show(); return VForm; });
        }

        private static bool WaitMessage(string VText)
        {
            return Ui.WaitMessage(m => m.Contains(VText), new List<string>());
        }

        [Fact]
        public void EmptyUserNameAsksForUserAndPassword()
        {
            Ui.TakeMessages();
            Ui.Run(() =>
            {
                var VForm = My.MyProject.Forms.VRegister;
                VForm.Show();
                VForm.TextEdit1.Text = "";
                VForm.TextEdit2.Text = "";
                VForm.SimpleButton1.PerformClick();
            });
            Assert.Contains("您需要输入用户名与密码！", Ui.TakeMessages());
        }

        [Fact]
        public void LoginIsRefusedAndTheWindowStaysOpen()
        {
            var VForm = ShowLogin();
            int VMains = Ui.Run(() => Application.OpenForms.OfType<Main>().Count());
            bool VPanel = Ui.Run(() =>
            {
                VForm.TextEdit1.Text = "Alice";
                VForm.TextEdit2.Text = "secret";
                VForm.SimpleButton1.PerformClick();
                return VForm.ProgressPanel1.Visible;
            });
            Assert.True(VPanel);
            Assert.True(VFixture.WaitLog("licence: UserLogin user=alice -> refused"));
            Assert.True(WaitMessage(Refused));
            Assert.True(Ui.WaitFor(() => !VForm.ProgressPanel1.Visible));
            Assert.True(Ui.Run(() => VForm.Visible && !VForm.IsDisposed && Application.OpenForms.OfType<Main>().Count() == VMains));
            Assert.Null(Module1.MUserInfo);
            Assert.False(Module1.MIsRegister);
        }

        [Fact]
        public void AutoLoginTriesTheSavedUserAtLoad()
        {
            // The logout link (HyperlinkLabelControl4) ends in Application.Restart, which would end this test process: not run here.
            Reset(VFixture.Url, true);
            ShowLogin();
            Assert.True(VFixture.WaitLog("licence: UserLogin user=bob -> refused"));
            Assert.True(WaitMessage(Refused));
            Reset(VFixture.Url, false);
        }

        [Fact]
        public void StartupMessageIsShownOnceOrNotAtAll()
        {
            string VFile = Path.GetTempFileName();
            File.WriteAllText(VFile, "通知\n2024-05-01\n新版本已发布。\n", Encoding.UTF8);
            using (var VServer = new StandIn(VFile))
            {
                Reset(VServer.Url, false);
                ShowLogin();
                Assert.Equal(new[] { "新版本已发布。" }, Ui.Run(() => Application.OpenForms.OfType<MessBox>().Select(b => b.Controls[0].Text).ToArray()));
            }
            Reset(VFixture.Url, false);
            ShowLogin();
            Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<MessBox>().ToArray()));
            File.Delete(VFile);
        }

        [Fact]
        public void UnreadableReplyGivesTheParseError()
        {
            Assert.Null(BrireTo.Basis.Decrypt("not a reply"));
            var VListener = new HttpListener();
            string VUrl = "http://127.0.0.1:" + Ui.FreePort() + "/";
            VListener.Prefixes.Add(VUrl);
            VListener.Start();
            var VThread = new Thread(() =>
            {
                try
                {
                    var VContext = VListener.GetContext();
                    byte[] VBody = Encoding.UTF8.GetBytes("not a reply");
                    VContext.Response.OutputStream.Write(VBody, 0, VBody.Length);
                    VContext.Response.Close();
                }
                catch (Exception) { }
            }) { IsBackground = true };
            VThread.Start();
            try
            {
                Environment.SetEnvironmentVariable("MULTILANGGEN_SERVICES", VUrl);
                DataInfo VInfo = new Client(Module1.MApplicationToke, Module1.MVersion, (Form)null).UserLoginNotify("alice", "secret", false);
                Assert.False(VInfo.IsSucceed);
                Assert.Equal("解析服务端返回的信息出错", VInfo.ErrorInfo);
            }
            finally
            {
                VListener.Close();
                Environment.SetEnvironmentVariable("MULTILANGGEN_SERVICES", VFixture.Url);
            }
        }

        [Fact]
        public void SuccessWithoutTheServersSignatureIsRejected()
        {
            string[] VServer = BrireTo.Basis.GetRsaKey(1024), VOther = BrireTo.Basis.GetRsaKey(1024);
            var VInfo = new DataInfo { IsSucceed = true, IsVip = true, UserName = "alice", ServerSign = "" };
            Assert.False(BrireTo.Basis.RsaVerifydata(VInfo, VServer[1]));
            var VStream = new MemoryStream();
            new DataContractJsonSerializer(typeof(DataInfo)).WriteObject(VStream, VInfo);
            VInfo.ServerSign = BrireTo.Lh.Security.RSA.GetSignHash(VOther[0], Encoding.UTF8.GetString(VStream.ToArray()));
            Assert.False(BrireTo.Basis.RsaVerifydata(VInfo, VServer[1]));
            Assert.True(BrireTo.Basis.RsaVerifydata(VInfo, VOther[1]));
        }

        [Fact]
        public void EncryptedContentUsesOaepPadding()
        {
            string[] VKey = BrireTo.Basis.GetRsaKey(1024);
            string VSecret = BrireTo.Lh.Security.RSA.Encoder(VKey[1], "密码pw");
            Assert.Equal("密码pw", BrireTo.Lh.Security.RSA.decoder(VKey[0], VSecret));
            using (var VRsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                VRsa.FromXmlString(VKey[0]);
                Assert.Equal("密码pw", Encoding.UTF8.GetString(VRsa.Decrypt(Convert.FromBase64String(VSecret), true)));
            }
        }
    }
}
