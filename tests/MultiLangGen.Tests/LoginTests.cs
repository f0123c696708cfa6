using Xunit;

namespace MultiLangGen.Tests
{
    public class LoginTests
    {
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
    }
}
