using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using MultiLangGen.Qt.DevExpress_;
using BrireTo;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MultiLangGen
{
    public partial class VRegister : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VRegister_Load(object sender, EventArgs e)
        {
            if (Information.IsNothing(Module1.MClient))
            {
                this.Initial();
                if (Information.IsNothing(Module1.MUserInfo) & My.MySettings.Default.AutoLogin & !string.IsNullOrWhiteSpace(My.MySettings.Default.UserName) & !string.IsNullOrWhiteSpace(My.MySettings.Default.Password))
                {
                    this.SimpleButton1_Click(null, null);
                }

                if (My.MySettings.Default.AutoLogin == false)
                {
                    this.TextEdit1.Select(0, 0);
                    this.TextEdit2.Text = "";
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VRegister()
        {
            // This call is required by the designer.
            this.InitializeComponent();

            this.Load += this.VRegister_Load;
            this.Shown += this.VRegister_Shown;

            // 设置皮肤风格属性
            if (Information.IsNothing(Module1.MSkin))
            {
                Module1.MSkin = new SkinSet("DevExpressStyle", "Office 2013");
            }

            // Add any initialization after the InitializeComponent() call.
            this.ProgressPanel1.Visible = false;
            if (!Information.IsNothing(Module1.MUserInfo))
            {
                this.NavigationFrame1.SelectedPageIndex = 1;
                this.InitialInfo();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitialInfo()
        {
            this.Text = "";
            this.Text = "";
            DataInfo MUserInfo = Module1.MUserInfo;
            this.LabelControl7.Text = My.MySettings.Default.UserName;
            if (MUserInfo.IsVip & (DateTime.Compare(DateAndTime.Now.Date, MUserInfo.UserStartDate) >= 0 & DateTime.Compare(DateAndTime.Now.Date, MUserInfo.UserEndDate) <= 0))
            {
                // 已经注册
                Module1.MIsRegister = true;
                this.LabelControl8.Text = "是";
                this.LabelControl9.Text = MUserInfo.UserStartDate.ToString("yyyy-MM-dd");
                this.LabelControl10.Text = MUserInfo.UserEndDate.ToString("yyyy-MM-dd");
            }
            else
            {
                // 未注册
                Module1.MIsRegister = false;
                this.LabelControl8.Text = "否";
                this.LabelControl9.Text = "无";
                this.LabelControl10.Text = "无";
            }

            MUserInfo = null;
            this.ShowTipContent(Module1.MIsRegister);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTipContent(bool IsRegister)
        {
            string MContent = "";
            if (IsRegister)
            {
                MContent += "已登录，<br>";
                PictureEdit3.Visible = false;
            }
            else
            {
                MContent += "用户未登录：<br>";
                MContent += "A、请向客户开放网络！<br>";
                MContent += "B、请检查网络防火墙设置是否放通了工具和多国语言生成器的网络！<br>";
                MContent += "C、请检查代理设置是否排除了工具和多国语言生成器的网络！<br>";
                MContent += "D、请检查本地网络代理与网关设置是否允许访问网络！<br>";
                PictureEdit3.Visible = true;
            }

            PictureEdit3.ToolTip = MContent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initial()
        {
            try
            {
                Module1.MClient = new Client(Module1.MApplicationToke, Module1.MVersion, this);
                Module1.VerificationUpdate();
                MessBox.ShowMesage(Module1.MApplicationToke, false);
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VRegister_Shown(object sender, EventArgs e)
        {
            // 设置登陆框的焦点
            if (!string.IsNullOrWhiteSpace(TextEdit1.Text))
            {
                TextEdit2.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.TextEdit1.Text) || string.IsNullOrWhiteSpace(this.TextEdit2.Text))
            {
                Interaction.MsgBox("您需要输入用户名与密码！", MsgBoxStyle.Information);
                return;
            }

            this.ProgressPanel1.Parent = this.NavigationPage1;
            this.ProgressPanel1.Location = new Point(42, 34);
            this.ProgressPanel1.Size = new Size(364, 193);
            this.ProgressPanel1.Visible = true;
            try
            {
                Module1.MClient.Event_UserLogin -= Event_UserLoginEventHandler;
            }
            catch (Exception ex)
            {
            }

            Module1.MClient.Event_UserLogin += Event_UserLoginEventHandler;
            Module1.MClient.UserLogin(this.TextEdit1.Text, this.TextEdit2.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Event_UserLoginEventHandler(ref DataInfo UserInfo)
        {
            if (UserInfo.IsSucceed)
            {
                My.MySettings.Default.Save();
                Module1.MUserInfo = UserInfo;
                Module1.MClient.UserSynStart();
                this.Hide();
                this.InitialInfo();
                My.MyProject.Forms.Main.ShowDialog();
                this.Close();
            }
            else
            {
                this.ProgressPanel1.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://shop-one.example/");
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HyperlinkLabelControl2_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://shop-two.example/");
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HyperlinkLabelControl3_Click_1(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://shop-two.example/item?id=1");
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HyperlinkLabelControl4_Click(object sender, EventArgs e)
        {
            // 退出登陆
            Module1.MIsRegister = false;
            this.ProgressPanel1.Visible = false;
            My.MySettings.Default.Password = "";
            My.MySettings.Default.AutoLogin = false;
            My.MySettings.Default.Save();
            this.NavigationFrame1.SelectedPageIndex = 0;
            Module1.MUserInfo = null;
            System.Windows.Forms.Application.Restart();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PictureEdit3_Click(object sender, EventArgs e)
        {
            try
            {
                Interaction.MsgBox(this.PictureEdit3.ToolTip, MsgBoxStyle.OkOnly, "");
            }
            catch (Exception ex)
            {
            }
        }
    }
}
