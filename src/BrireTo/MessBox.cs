using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrireTo.ShowMessage;

namespace BrireTo
{
    /// <summary>
    /// 启动消息:显示消息服务中最新一条消息的内容
    /// </summary>
    public class MessBox : Form
    {
        public MessBox(MessageContent VMessage)
        {
            TextBox VText = new TextBox();
            VText.Multiline = true;
            VText.ReadOnly = true;
            VText.ScrollBars = ScrollBars.Vertical;
            VText.Dock = DockStyle.Fill;
            VText.Text = VMessage.Content;
            this.Controls.Add(VText);
            this.Text = VMessage.Title + "  " + VMessage.Date.ToString("yyyy-MM-dd");
            this.ClientSize = new Size(360, 200);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 读取消息列表,显示最新一条消息;没有消息时不显示
        /// </summary>
        /// <param name="ApplicationToke">应用程序标识</param>
        /// <param name="IsShowDialog">是否以对话框显示</param>
        public static void ShowMesage(string ApplicationToke, bool IsShowDialog)
        {
            MessageContent VMessage = new ShowMessage.ShowMessage(ApplicationToke).GetList().OrderByDescending(VItem => VItem.Date).FirstOrDefault();
            if (VMessage == null) return;
            MessBox VMessBox = new MessBox(VMessage);
            if (IsShowDialog) VMessBox.ShowDialog(); else VMessBox.Show(Application.OpenForms.Cast<Form>().FirstOrDefault(VForm => VForm != VMessBox));
        }
    }
}
