using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Xpo;
using Xunit;

namespace MultiLangGen.Tests
{
    public class EditResTests
    {
        private static readonly string VSourcesAttr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126);

        /// <summary>A language file as the sync writes it: data nodes with their text, the sources attribute and NewAdd.</summary>
        private static void WriteLangFile(string VPath, params string[] VNameTextSourceFlag)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(VPath));
            var VDoc = new XmlDocument();
            VDoc.LoadXml("<root/>");
            for (int i = 0; i < VNameTextSourceFlag.Length; i += 4)
            {
                var VNode = VDoc.CreateElement("data");
                VNode.SetAttribute("name", VNameTextSourceFlag[i]);
                VNode.InnerText = VNameTextSourceFlag[i + 1];
                VNode.SetAttribute(VSourcesAttr, System.Net.WebUtility.HtmlEncode(VNameTextSourceFlag[i + 2]));
                VNode.SetAttribute("NewAdd", VNameTextSourceFlag[i + 3]);
                VDoc.DocumentElement.AppendChild(VNode);
            }
            VDoc.Save(VPath);
        }

        /// <summary>The rule that keeps Text entries (mode 1, 保留), stored if missing.</summary>
        private static void KeepTextRule()
        {
            var VRule = new XPCollection(typeof(BasisData.UseLangInfo)).Cast<BasisData.UseLangInfo>().FirstOrDefault(r => r.VPropertyName == "Text" && r.VTypeName == "")
                ?? new BasisData.UseLangInfo { VPropertyFull = "Text", VPropertyName = "Text", VTypeName = "" };
            VRule.VModeIndex = 1;
            VRule.Save();
        }

        private static EditRes OpenEditRes(Main VMain)
        {
            Ui.Run(() => Application.OpenForms[0].BeginInvoke((Action)VMain.SimpleButton6.PerformClick));
            Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<EditRes>().Any(f => f.Visible)));
            return Ui.Run(() => Application.OpenForms.OfType<EditRes>().First());
        }

        private static void ClickFile(EditRes VForm, string VName)
        {
            var VList = VForm.ListBoxControl2;
            VList.SelectedIndex = Enumerable.Range(0, VList.Items.Count).First(i => VList.Items[i].ToString().Replace('\\', '/').TrimStart('/') == VName);
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(VList, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the grid menu's item, whose handler opens a save dialog, and answers Mono's dialog with the path.</summary>
        private static void ExportWith(EditRes VForm, ToolStripMenuItem VItem, string VPath)
        {
            const System.Reflection.BindingFlags VAny = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            bool VDone = false;
            Ui.Run(() =>
            {
                var VMessage = Message.Create(VForm.GridControl1.Controls[0].Handle, 0x7B, IntPtr.Zero, new IntPtr(-1)); // WM_CONTEXTMENU, as a right click on the rows
                typeof(Control).GetMethod("WndProc", VAny).Invoke(VForm.GridControl1.Controls[0], new object[] { VMessage });
                Application.OpenForms[0].BeginInvoke((Action)(() => { VItem.PerformClick(); VDone = true; }));
            });
            Form VDialog = null;
            Assert.True(Ui.WaitFor(() => (VDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm")) != null), string.Join(";", Ui.TakeMessages()));
            Ui.Run(() =>
            {
                var VOwner = VDialog.GetType().GetField("owner", VAny).GetValue(VDialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", VAny).GetValue(VOwner)).Text = VPath;
                ((Button)typeof(FileDialog).GetField("openSaveButton", VAny).GetValue(VOwner)).PerformClick();
            });
            Assert.True(Ui.WaitFor(() => VDone));
        }

        private static EditRes.ShowInfo[] Rows(EditRes VForm) => ((System.Collections.Generic.List<EditRes.ShowInfo>)VForm.GridControl1.DataSource).ToArray();

        [Fact]
        public void EntriesShowAndCorrectionsAreSavedAndAnUnreadableFileLeavesTheWindowUsable()
        {
            var VMain = Ui.OpenMain();
            string VDir = Path.Combine(Path.GetTempPath(), "mlg-" + Guid.NewGuid().ToString("N"));
            WriteLangFile(Path.Combine(VDir, "en", "Form1.resx"), "button1.Text", "Open", "Open <b> & go", "False");
            WriteLangFile(Path.Combine(VDir, "en", "Forms", "Form2.resx"), "label1.Text", "Name en", "Name", "True", "label2.Text", "Age", "Age", "False");
            Directory.CreateDirectory(Path.Combine(VDir, "fr"));
            File.WriteAllText(Path.Combine(VDir, "fr", "Form1.resx"), "not xml");
            Ui.Run(() =>
            {
                Module1.MAppConfigSet.LangProjectDir = VDir;
                Module1.MAppConfigSet.LangGenLang = "en,fr";
                KeepTextRule();
            });
            Ui.TakeMessages();

            var VForm = OpenEditRes(VMain);
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "en", "fr" }, VForm.ComboBoxEdit1.Properties.Items.Cast<System.Globalization.CultureInfo>().Select(c => c.Name));
                Assert.Equal(new[] { "Form1.resx", "Forms/Form2.resx" }, VForm.ListBoxControl2.Items.Cast<object>().Select(o => o.ToString().Replace('\\', '/').TrimStart('/')).OrderBy(s => s));
                ClickFile(VForm, "Forms/Form2.resx");
                var VRows = Rows(VForm);
                Assert.Equal(new[] { "label1.Text|Name en|Name|是", "label2.Text|Age|Age|否" }, VRows.Select(r => r.Key + "|" + r.Value + "|" + r.VSoures + "|" + r.ShowIsTh));
                ClickFile(VForm, "Form1.resx");
                Assert.Equal("Open <b> & go", Rows(VForm)[0].VSoures);
                var VGrid = (DataGridView)VForm.GridControl1.Controls[0];
                VGrid.CurrentCell = VGrid[1, 0];
                Assert.True(VGrid.BeginEdit(false));
                VGrid.EditingControl.Text = "Ouvrir";
                VGrid.CurrentCell = VGrid[3, 0];
                Assert.True(VGrid.BeginEdit(false));
                VGrid.EditingControl.Text = "是";
                VGrid.EndEdit();
                VForm.SimpleButton10.PerformClick();
            });
            Assert.Contains("保存成功", Ui.TakeMessages());

            // 另一语言的文件读不出: 提示失败, 窗口仍可用
            Ui.Run(() => VForm.ComboBoxEdit1.SelectedIndex = 1);
            Assert.Contains(Ui.TakeMessages(), m => m.StartsWith("获取资源信息失败"));
            Ui.Run(() => VForm.ComboBoxEdit1.SelectedIndex = 0);
            Assert.True(Ui.WaitFor(() => VForm.ListBoxControl2.Items.Count == 2));
            Ui.Run(() => VForm.Close());

            VForm = OpenEditRes(VMain);
            Ui.Run(() =>
            {
                ClickFile(VForm, "Form1.resx");
                Assert.Equal("button1.Text|Ouvrir|Open <b> & go|是", Rows(VForm).Select(r => r.Key + "|" + r.Value + "|" + r.VSoures + "|" + r.ShowIsTh).Single());
                VForm.Close();
            });
            Assert.Empty(Ui.TakeMessages());
        }
    
        [Fact]
        public void GridExportsToTxtAndXlsAndCopiesTheFocusedCell()
        {
            var VMain = Ui.OpenMain();
            string VDir = Path.Combine(Path.GetTempPath(), "mlg-" + Guid.NewGuid().ToString("N"));
            WriteLangFile(Path.Combine(VDir, "en", "Form1.resx"), "button1.Text", "Open", "打开", "True", "label1.Text", "Name", "名称", "False");
            Ui.Run(() =>
            {
                Module1.MAppConfigSet.LangProjectDir = VDir;
                Module1.MAppConfigSet.LangGenLang = "en";
                KeepTextRule();
            });
            var VForm = OpenEditRes(VMain);
            ExportWith(VForm, VForm.导出TxtToolStripMenuItem, Path.Combine(VDir, "grid.txt"));
            Assert.Equal("button1.Text---Open---打开---是\r\nlabel1.Text---Name---名称---否\r\n", File.ReadAllText(Path.Combine(VDir, "grid.txt")));
            ExportWith(VForm, VForm.导出XLSToolStripMenuItem, Path.Combine(VDir, "grid.xls"));
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(Path.Combine(VDir, "grid.xls")).Take(4));
            Ui.Run(() =>
            {
                VForm.GridView1.FocusedRowHandle = 1;
                VForm.复制ToolStripMenuItem.PerformClick();
                Assert.Equal("label1.Text", Clipboard.GetText());
                VForm.Close();
            });
            Assert.Empty(Ui.TakeMessages());
        }
    }
}
