/*
 * Lets the user edit one translation engine's credentials. The constructor stores the
 * LangEngineInfo in VEngine. The Load event then calls Initial, which copies the engine's image,
 * name, labels, id, key and multi-thread flag into the controls. The test button sends a fixed
 * sample sentence through the engine that matches VEngine.EngineType, using the text currently in
 * the boxes rather than the stored values. The OK button writes only the id, key and multi-thread
 * flag back onto VEngine and then closes the form.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace MultiLangGen
{
    public partial class LangEngineInfoSet
    {
        /// <summary>
        /// Shared by every handler here. It must be set before the form loads, because Initial
        /// reads it without a null check.
        /// </summary>
        public BasisData.LangEngineInfo VEngine = null;
        public const string cBaidu = "百度翻译API";
        public const string cAliyun = "阿里翻译API";
        public const string cTencent = "腾讯翻译API";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LangEngineInfoSet(BasisData.LangEngineInfo Eng)
        {
            // The Load handler is attached before InitializeComponent. Load only fires when the
            // form is shown, so VEngine is assigned by then.
            this.Load += LangEngineInfoSet_Load;
            InitializeComponent();
            VEngine = Eng;
        }
        // 初始化
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Initial()
        {
            // If VEngine is null or any property read throws, the catch logs the exception, shows
            // Msg30 and closes the dialog, so the form is never left half-filled.
            try
            {
                PictureEdit1.Image = VEngine.EngineImage;
                LabelControl1.Text = VEngine.EngineName;
                TextEdit1.Text = VEngine.EngineUseId;
                TextEdit2.Text = VEngine.EngineUseKey;
                LabelControl2.Text = VEngine.EngineUseIdLabel;
                LabelControl3.Text = VEngine.EngineUseKeyLabel;
                CheckEdit1.Checked = VEngine.MulitThread;
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(Module1.msClassNME, ref ex);
                Interaction.MsgBox(My.Resources.Resources.Msg30, MsgBoxStyle.OkOnly);
                this.Close();
            }
        }
        // 链接
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the engine's registration address with the shell. Any exception, including
                // one caused by a null or empty URL, is caught here and nothing is shown to the
                // user.
                Process.Start(VEngine.RegisterUrl);
            }
            catch (Exception)
            {
            }
        }
        // 取消
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // 确定
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Engine name, image and labels are display-only and are never written back. Only
                // these three values change on VEngine.
                VEngine.MulitThread = CheckEdit1.Checked;
                VEngine.EngineUseId = TextEdit1.Text;
                VEngine.EngineUseKey = TextEdit2.Text;
                Interaction.MsgBox(My.Resources.Resources.Msg31, MsgBoxStyle.OkOnly);
                this.Close();
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(Module1.msClassNME, ref ex);
                // The form closes whether saving succeeded or failed, so a failed save does not
                // keep the user's edits on screen.
                Interaction.MsgBox(My.Resources.Resources.Msg32, MsgBoxStyle.OkOnly);
                this.Close();
            }
        }
        // 测试
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // 检查参数
                if (string.IsNullOrWhiteSpace(TextEdit1.Text) || string.IsNullOrWhiteSpace(TextEdit2.Text))
                {
                    // Runs when either the id or the key is empty or whitespace. The message is
                    // built from the engine's own field labels, and the method returns before any
                    // network call.
                    Interaction.MsgBox(VEngine.EngineUseIdLabel + My.Resources.Resources.Msg33 + VEngine.EngineUseKeyLabel + My.Resources.Resources.Msg34, MsgBoxStyle.OkOnly);
                    return;
                }
                // 测试
                string x_TRD_Reslt = "";
                string x_Feedback = "";
                // An EngineType other than the three listed cases matches no branch, so the test
                // ends silently with no message.
                switch (VEngine.EngineType)
                {
                    case BasisData.LangEngineInfo.EngineTypeEn.Baidu:
                        {
                            // Each branch passes the unsaved textbox values, the same sample
                            // sentence, CLangTE and CLangS. On success x_TRD_Reslt holds the text
                            // that is shown. On failure x_Feedback holds the text that is shown
                            // after NOEngineFail.
                            if (Qt.Computer.Th.Tran_Baidu(TextEdit1.Text, TextEdit2.Text, "night出来的：返回的时候有神经紊乱的反应了。", My.Resources.Resources.CLangTE, My.Resources.Resources.CLangS, 0, ref x_TRD_Reslt, ref x_Feedback))
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineSuccess1 + x_TRD_Reslt, MsgBoxStyle.OkOnly);
                            }
                            else
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineFail + x_Feedback, MsgBoxStyle.OkOnly);
                            }

                            break;
                        }
                    case BasisData.LangEngineInfo.EngineTypeEn.Aliyun:
                        {
                            // Same arguments and message handling as the Baidu branch; only the
                            // called method differs.
                            if (Qt.Computer.Th.Tran_AliyunTran(TextEdit1.Text, TextEdit2.Text, "night出来的：返回的时候有神经紊乱的反应了。", My.Resources.Resources.CLangTE, My.Resources.Resources.CLangS, 0, ref x_TRD_Reslt, ref x_Feedback))
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineSuccess1 + x_TRD_Reslt, MsgBoxStyle.OkOnly);
                            }
                            else
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineFail + x_Feedback, MsgBoxStyle.OkOnly);
                            }

                            break;
                        }
                    case BasisData.LangEngineInfo.EngineTypeEn.Tencent:
                        {
                            // Same arguments and message handling as the other two branches.
                            if (Qt.Computer.Th.Tran_Tencent(TextEdit1.Text, TextEdit2.Text, "night出来的：返回的时候有神经紊乱的反应了。", My.Resources.Resources.CLangTE, My.Resources.Resources.CLangS, 0, ref x_TRD_Reslt, ref x_Feedback))
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineSuccess1 + x_TRD_Reslt, MsgBoxStyle.OkOnly);
                            }
                            else
                            {
                                Interaction.MsgBox(My.Resources.Resources.NOEngineFail + x_Feedback, MsgBoxStyle.OkOnly);
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Unlike the OK handler, a failed test keeps the form open so the user can correct
                // the id or key and try again.
                Module1.Mlog.WriteLog(Module1.msClassNME, ref ex);
                Interaction.MsgBox(My.Resources.Resources.Msg35, MsgBoxStyle.OkOnly);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LangEngineInfoSet_Load(object sender, EventArgs e)
        {
            // Fills the controls from VEngine once the form is about to be shown for the first
            // time.
            Initial();
        }
    }
}
