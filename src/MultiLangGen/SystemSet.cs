using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MultiLangGen
{
    public partial class SystemSet : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SystemSet_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SystemSet()
        {
            Load += SystemSet_Load;
            InitializeComponent();
            // Runs after InitializeComponent, so the designer controls exist. LangInfo clears the
            // designer's placeholder buttons in FlowLayoutPanel1.
            InitialConfig();
            InitialMent();
            LangInfo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitialConfig()
        {
            TextEdit1.Text = Module1.MAppConfigSet.SourcesProjectFilePath;
            TextEdit2.Text = Module1.MAppConfigSet.LangProjectDir;
            TextEdit4.Text = Module1.MAppConfigSet.SngFilePath;
            TextEdit3.Text = Module1.MAppConfigSet.LangGenVersion;
            ToggleSwitch1.IsOn = Module1.MAppConfigSet.IsEnabledSng;
            TextEdit5.Text = Module1.MAppConfigSet.SngFilePassword;
            // Called after IsOn is set so the enabled state of the signing fields matches the
            // loaded config even without a Toggled event.
            ToggleSwitch1_Toggled(null, null);

            CheckEdit2.Checked = Module1.MAppConfigSet.IsCustomLang;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfig()
        {
            // Signing and language fields are assigned by SimpleButton4_Click before this runs.
            // Main.SaveConfig is expected to persist the whole MAppConfigSet.
            Module1.MAppConfigSet.SourcesProjectFilePath = TextEdit1.Text;
            Module1.MAppConfigSet.LangProjectDir = TextEdit2.Text;
            Module1.MAppConfigSet.SngFilePath = TextEdit4.Text;
            Module1.MAppConfigSet.IsCustomLang = CheckEdit2.Checked;
            Module1.MAppConfigSet.LangGenVersion = TextEdit3.Text;
            MultiLangGen.My.MyProject.Forms.Main.SaveConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitialMent()
        {
            ComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxEdit1.Properties.Items.Clear();
            ComboBoxEdit2.Properties.Items.Clear();
            var cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures);
            for (int i = 0; i < cultures.Length; i++)
            {
                var cultureInfo = cultures[i];
                // GetCultures includes the invariant culture, whose Name is empty. It is
                // skipped so it cannot be listed as a language.
                if (string.IsNullOrEmpty(cultureInfo.Name))
                    continue;
                // Each combo gets its own CultureInfo instances. SelectedItem must be the
                // instance from ComboBoxEdit2's own list, so the match below iterates that
                // list.
                ComboBoxEdit1.Properties.Items.Add(new System.Globalization.CultureInfo(cultureInfo.Name));
                ComboBoxEdit2.Properties.Items.Add(new System.Globalization.CultureInfo(cultureInfo.Name));
            }

            if (ComboBoxEdit1.Properties.Items.Count > 0)
            {
                ComboBoxEdit1.SelectedIndex = 0;
            }

            foreach (System.Globalization.CultureInfo cultureInfo in ComboBoxEdit2.Properties.Items)
            {
                // Matching is on the two-letter code, so the first neutral culture with that code
                // is selected. If nothing matches, no source language is selected.
                if (Operators.CompareString(cultureInfo.TwoLetterISOLanguageName, Module1.MAppConfigSet.LangSourcesLang, false) == 0)
                {
                    ComboBoxEdit2.SelectedItem = cultureInfo;
                    break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBoxEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            try
            {
                if (Information.IsNothing(e.Value))
                {
                    return;
                }

                // The same handler serves both combo boxes. Values that are not CultureInfo throw
                // on the cast, are swallowed, and keep the default text.
                var cultureInfo = (System.Globalization.CultureInfo)e.Value;
                e.DisplayText = cultureInfo.DisplayName + " (" + cultureInfo.Name + ")";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBoxEdit1_Properties_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            try
            {
                if (Information.IsNothing(e.Value))
                {
                    return;
                }

                var cultureInfo = (System.Globalization.CultureInfo)e.Value;
                e.DisplayText = cultureInfo.DisplayName + " (" + cultureInfo.Name + ")";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LangInfo()
        {
            FlowLayoutPanel1.Controls.Clear();
            // RemoveEmptyEntries keeps an empty or trailing-comma LangGenLang from producing a
            // blank culture.
            var cultureNamesArray = Module1.MAppConfigSet.LangGenLang.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < cultureNamesArray.Length; i++)
            {
                string cultureString = cultureNamesArray[i];
                var simpleButton = new DevExpress.XtraEditors.SimpleButton();
                simpleButton.ImageOptions.Image = My.Resources.Resources.replace_16x16;
                simpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                // Each entry must be a culture name CultureInfo accepts, or the constructor
                // throws and the form fails to build. Spaces around commas are trimmed.
                var cultureInfo = new System.Globalization.CultureInfo(cultureString.Trim());
                simpleButton.Text = cultureInfo.DisplayName + " (" + cultureInfo.Name + ")";
                simpleButton.ToolTip = simpleButton.Text + @"
（双击删除语言）";
                simpleButton.Padding = new System.Windows.Forms.Padding(5);
                simpleButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
                simpleButton.Size = new Size(147, 31);
                // The Tag holds the CultureInfo. SimpleButton3_Click and SimpleButton4_Click
                // cast every panel child's Tag back to CultureInfo, so only such buttons may
                // be added to this panel.
                simpleButton.Tag = cultureInfo;
                simpleButton.DoubleClick += VButtonMouseDoubleClickRemover;
                FlowLayoutPanel1.Controls.Add(simpleButton);
            }

            GroupControl1.Text = @"语言列表（已设置语言数量：" + FlowLayoutPanel1.Controls.Count.ToString() + ")";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VButtonMouseDoubleClickRemover(object sender, EventArgs e)
        {
            FlowLayoutPanel1.Controls.Remove((Control)sender);
            GroupControl1.Text = @"语言列表（已设置语言数量：" + FlowLayoutPanel1.Controls.Count.ToString() + ")";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            // Adding is blocked once one language exists unless MIsRegister is set. Languages
            // already loaded by LangInfo still count toward the limit.
            if (!Module1.MIsRegister && FlowLayoutPanel1.Controls.Count >= 1)
            {
                Interaction.MsgBox("免费版最多仅能设置1个语言。", MsgBoxStyle.OkOnly, "");
                return;
            }

            // The cast is null when nothing is selected, so cultureInfo.Name below would throw.
            var cultureInfo = (System.Globalization.CultureInfo)ComboBoxEdit1.SelectedItem;
            // Duplicates are matched on CultureInfo.Name with a case-sensitive compare. A match
            // leaves the list unchanged without any message.
            foreach (DevExpress.XtraEditors.SimpleButton vButton in FlowLayoutPanel1.Controls)
            {
                if (Operators.CompareString(((System.Globalization.CultureInfo)vButton.Tag).Name, cultureInfo.Name, false) == 0)
                {
                    return;
                }
            }

            var simpleButton = new SimpleButton();
            simpleButton.ImageOptions.Image = My.Resources.Resources.replace_16x16;
            simpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton.Text = cultureInfo.DisplayName + " (" + cultureInfo.Name + ")";
            simpleButton.ToolTip = simpleButton.Text + @"
（双击删除语言）";
            simpleButton.Padding = new System.Windows.Forms.Padding(5);
            simpleButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            simpleButton.Size = new Size(147, 31);
            simpleButton.Tag = cultureInfo;
            simpleButton.DoubleClick += VButtonMouseDoubleClickRemover;
            FlowLayoutPanel1.Controls.Add(simpleButton);
            GroupControl1.Text = @"语言列表（已设置语言数量：" + FlowLayoutPanel1.Controls.Count.ToString() + ")";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton6_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton4_Click(object sender, EventArgs e) // 保存
        {
            if (string.IsNullOrWhiteSpace(TextEdit1.Text))
            {
                Interaction.MsgBox("请设置一个本地化资源文件。", MsgBoxStyle.OkOnly, "");
                return;
            }

            if (string.IsNullOrWhiteSpace(TextEdit2.Text))
            {
                Interaction.MsgBox("请设置一个要生成的本地化资源文件目录。", MsgBoxStyle.OkOnly, "");
                return;
            }

            if (FlowLayoutPanel1.Controls.Count <= 0)
            {
                Interaction.MsgBox("请至少添加一个要本地化的语言。", MsgBoxStyle.OkOnly, "");
                return;
            }

            var langStr = "";
            foreach (Control vButton in FlowLayoutPanel1.Controls)
            {
                var culture = (System.Globalization.CultureInfo)vButton.Tag;
                // Only the two-letter code is stored, while LangInfo reads back full culture
                // names. Two cultures with the same two-letter code are stored twice.
                langStr = langStr + culture.TwoLetterISOLanguageName + ",";
            }

            // This drops the trailing comma. The count check above keeps langStr non-empty, so
            // Substring never gets a negative length. Example: "en,fr," becomes "en,fr".
            langStr = langStr.Substring(0, langStr.Length - 1);
            Module1.MAppConfigSet.LangGenLang = langStr;
            try
            {
                // With no source language selected, this return leaves the whole save handler
                // before the signing fields and SaveConfig, not just this block.
                if (ComboBoxEdit2.SelectedIndex <= -1)
                {
                    return;
                }

                Module1.MAppConfigSet.LangSourcesLang = ((System.Globalization.CultureInfo)ComboBoxEdit2.SelectedItem).TwoLetterISOLanguageName;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            if (CheckEdit2.Checked)
            {
                My.MyProject.Forms.Main.SimpleButton3.Enabled = true;
                My.MyProject.Forms.Main.SimpleButton3.ToolTip = @"本功能已启用，可添加自定义翻译项或更改自定义翻译项。";
            }
            else
            {
                My.MyProject.Forms.Main.SimpleButton3.Enabled = false;
                My.MyProject.Forms.Main.SimpleButton3.ToolTip = @"本功能未启用，请在【系统设置】中进行启用。";
            }

            // These must be written before VerificationCer, which reads them from
            // MAppConfigSet and not from the controls.
            Module1.MAppConfigSet.IsEnabledSng = ToggleSwitch1.IsOn;
            Module1.MAppConfigSet.SngFilePath = TextEdit4.Text;
            Module1.MAppConfigSet.SngFilePassword = TextEdit5.Text;
            if (TextEdit5.Enabled)
            {
                Module1.MAppConfigSet.SngIsPasswordFile = true;
            }
            else
            {
                Module1.MAppConfigSet.SngIsPasswordFile = false;
            }

            // LangGenLang, LangSourcesLang and the Sng fields are already in MAppConfigSet at
            // this point. Only SaveConfig and the form closing are skipped when the check
            // fails.
            if (!VerificationCer())
            {
                return;
            }

            SaveConfig();
            Interaction.MsgBox("恭喜，已经为您保存成功配置文件信息，您可以使用软件生成翻译文件了！", MsgBoxStyle.OkOnly, "");
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Vb.Net项目（xxx.vbproj）|*.vbproj;|Csharp.Net项目（xxx.csproj）|*.csproj;";
            if (!(openFileDialog.ShowDialog() == DialogResult.OK))
            {
            }
            else
            {
                TextEdit1.Text = openFileDialog.FileName;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "证书数字签名软件专属证书序列号（xxx.sng）|*.sng;|.Net证书授权专属加密证书（xxx.pfx,xxx.p12,xxx.cer）|*.pfx;*.p12;*.cer;";
            if (!(openFileDialog.ShowDialog() == DialogResult.OK))
            {
            }
            else
            {
                var extension = Path.GetExtension(openFileDialog.FileName).ToLower();
                switch (extension ?? "")
                {
                    case @".sng":
                        {
                            // A .sng file needs no password, so the field is disabled.
                            // SimpleButton4_Click reads that disabled state as SngIsPasswordFile =
                            // false.
                            LabelControl6.Enabled = false;
                            TextEdit5.Enabled = false;
                            break;
                        }

                    case @".pfx":
                        {
                            LabelControl6.Enabled = true;
                            TextEdit5.Enabled = true;
                            break;
                        }

                    // The filter also offers .p12 and .cer, but only .sng and .pfx get past this
                    // switch. Other choices show a message and leave TextEdit4 as it was.
                    default:
                        {
                            Interaction.MsgBox("加密证书后缀需要yu选择的一致。", MsgBoxStyle.OkOnly, "");
                            return;
                        }
                }

                TextEdit4.Text = openFileDialog.FileName;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            if (!(folderBrowserDialog.ShowDialog() == DialogResult.OK))
            {
            }
            else
            {
                TextEdit2.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Reads only MAppConfigSet, so the Sng fields must be assigned before this runs. Every
        /// failure path shows its own message, so callers only need to stop on false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerificationCer()
        {
            if (Module1.MAppConfigSet.IsEnabledSng)
            {
                if (!File.Exists(Module1.MAppConfigSet.SngFilePath))
                {
                    Interaction.MsgBox("数字签名文件配置错误，请纠正！", MsgBoxStyle.OkOnly, "");
                    return false;
                }

                // SngIsPasswordFile was set by the caller from TextEdit5.Enabled, so this branch
                // follows the file picked in SimpleButton5_Click or the state restored by
                // ToggleSwitch1_Toggled.
                if (!Module1.MAppConfigSet.SngIsPasswordFile) // .sng
                {
                    try
                    {
                        var RsaCs = new RSACryptoServiceProvider();
                        // ImportCspBlob fails on bytes that are not a CSP key blob, so an
                        // unreadable or wrong-format file ends in the catch and returns false.
                        RsaCs.ImportCspBlob(File.ReadAllBytes(Module1.MAppConfigSet.SngFilePath));
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("数字签名文件配置错误或为私钥文件。", MsgBoxStyle.OkOnly, "");
                        ProjectData.ClearProjectError();
                        return false;
                    }

                    return true;
                }

                try // .pfx .p12 .cer
                {
                    // The Exportable flag is needed so ExportCspBlob(true) can export the private
                    // key. A wrong password, a missing private key, or a key that is not an
                    // RSACryptoServiceProvider all throw here, and the save is refused.
                    var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Module1.MAppConfigSet.SngFilePath, Module1.MAppConfigSet.SngFilePassword, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable);
                    var k = cert.PrivateKey;
                    // The blob is only built as a check that the private key can be exported and
                    // is discarded afterwards. A certificate with no private key makes k null, so
                    // the cast or the call throws and lands in the catch.
                    var rsaPrivateKeyBlob = ((RSACryptoServiceProvider)k).ExportCspBlob(true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox("数字签名文件配置错误或为私钥文件。", MsgBoxStyle.OkOnly, "");
                    ProjectData.ClearProjectError();
                    return false;
                }
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleSwitch1_Toggled(object sender, EventArgs e)
        {
            if (ToggleSwitch1.IsOn)
            {
                LabelControl4.Enabled = true;
                TextEdit4.Enabled = true;
                SimpleButton5.Enabled = true;
                // The stored SngIsPasswordFile decides this, not the current file in TextEdit4.
                if (Module1.MAppConfigSet.SngIsPasswordFile)
                {
                    LabelControl6.Enabled = true;
                    TextEdit5.Enabled = true;
                }
                else
                {
                    LabelControl6.Enabled = false;
                    TextEdit5.Enabled = false;
                }
            }
            else
            {
                LabelControl4.Enabled = false;
                LabelControl6.Enabled = false;
                TextEdit4.Enabled = false;
                TextEdit5.Enabled = false;
                SimpleButton5.Enabled = false;
            }
        }
    }
}
