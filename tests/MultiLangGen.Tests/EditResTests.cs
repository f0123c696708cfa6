using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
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

        private static void ClickFile(EditRes VForm, string VName)
        {
            var VList = VForm.ListBoxControl2;
            VList.SelectedIndex = Enumerable.Range(0, VList.Items.Count).First(i => VList.Items[i].ToString().Replace('\\', '/').TrimStart('/') == VName);
            Ui.Raise(VList, "OnClick", EventArgs.Empty);
        }

        private static EditRes.ShowInfo[] Rows(EditRes VForm) => ((System.Collections.Generic.List<EditRes.ShowInfo>)VForm.GridControl1.DataSource).ToArray();

        [Fact]
        public void EntriesShowAndCorrectionsAreSavedAndAnUnreadableFileLeavesTheWindowUsable()
        {
            var VMain = Ui.OpenMain();
            string VDir = Ui.TempPath();
            WriteLangFile(Path.Combine(VDir, "en", "Form1.resx"), "button1.Text", "Open", "Open <b> & go", "False");
            WriteLangFile(Path.Combine(VDir, "en", "Forms", "Form2.resx"), "label1.Text", "Name en", "Name", "True", "label2.Text", "Age", "Age", "False");
            Directory.CreateDirectory(Path.Combine(VDir, "fr"));
            File.WriteAllText(Path.Combine(VDir, "fr", "Form1.resx"), "not xml");
            Ui.Run(() =>
            {
                Module1.MAppConfigSet.LangProjectDir = VDir;
                Module1.MAppConfigSet.LangGenLang = "en,fr";
                Ui.Rule("Text", "", 1);
            });
            Ui.TakeMessages();

            var VForm = Ui.Open<EditRes>(VMain.SimpleButton6.PerformClick);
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

            VForm = Ui.Open<EditRes>(VMain.SimpleButton6.PerformClick);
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
            string VDir = Ui.TempPath();
            WriteLangFile(Path.Combine(VDir, "en", "Form1.resx"), "button1.Text", "Open", "打开", "True", "label1.Text", "Name", "名称", "False");
            Ui.Run(() =>
            {
                Module1.MAppConfigSet.LangProjectDir = VDir;
                Module1.MAppConfigSet.LangGenLang = "en";
                Ui.Rule("Text", "", 1);
            });
            var VForm = Ui.Open<EditRes>(VMain.SimpleButton6.PerformClick);
            Ui.MenuWithFile(VForm.GridControl1.Controls[0], VForm.导出TxtToolStripMenuItem, Path.Combine(VDir, "grid.txt"));
            Assert.Equal("button1.Text---Open---打开---是\r\nlabel1.Text---Name---名称---否\r\n", File.ReadAllText(Path.Combine(VDir, "grid.txt")));
            Ui.MenuWithFile(VForm.GridControl1.Controls[0], VForm.导出XLSToolStripMenuItem, Path.Combine(VDir, "grid.xls"));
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
