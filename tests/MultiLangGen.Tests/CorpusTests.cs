using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using MultiLangGen.Qt.Computer;
using Xunit;

namespace MultiLangGen.Tests
{
    /// <summary>The custom corpus window (MakeRes), opened from Main's SimpleButton3; tests run unregistered.</summary>
    public class CorpusTests
    {
        /// <summary>Empties the corpus tables and opens the window from the main window's button.</summary>
        private static MakeRes Open()
        {
            var VMain = Ui.OpenMain();
            Ui.Run(() =>
            {
                new XPCollection(typeof(DataLangContent)).Dispose();
                new XPCollection(typeof(DataLang)).Dispose();
                XpoDefault.Session.ExecuteNonQuery("TRUNCATE TABLE `DataLangContent`");
                XpoDefault.Session.ExecuteNonQuery("DELETE FROM `DataLang`");
            });
            Assert.True(Ui.WaitFor(() => VMain.SimpleButton3.Enabled));
            var VForm = Ui.Open<MakeRes>(VMain.SimpleButton3.PerformClick);
            Ui.TakeMessages();
            return VForm;
        }

        private static void Close(MakeRes VForm)
        {
            Ui.Answer = DialogResult.OK;
            Ui.Run(VForm.Close);
        }

        /// <summary>Chooses the language in the combo and presses 添加.</summary>
        private static void Add(MakeRes VForm, string VLang) => Ui.Run(() =>
        {
            VForm.ComboBoxEdit1.SelectedItem = VForm.ComboBoxEdit1.Properties.Items.Cast<LanguageGen.LangInfo>().First(i => i.Lang == VLang);
            VForm.SimpleButton14.PerformClick();
        });

        private static string TempFile(params string[] VLines)
        {
            string VPath = Ui.TempPath(".txt");
            File.WriteAllLines(VPath, VLines);
            return VPath;
        }

        private static int Count(string VWhere) => Ui.Run(() => new XPCollection(typeof(DataLangContent)).Cast<DataLangContent>().Count(c => c.ClassA.LangName == VWhere));

        [Fact]
        public void AddedLanguageIsListedOnceSelectedAndStoredAtMostTwoUnregistered()
        {
            var VForm = Open();
            try
            {
                Assert.Equal(LanguageGen.GetAllRegionNameAllInfo().Count, Ui.Run(() => VForm.ComboBoxEdit1.Properties.Items.Count));
                Add(VForm, "de");
                Assert.Equal("German(de)", Ui.Run(() => VForm.ComboBoxEdit1.GetItemText(VForm.ComboBoxEdit1.SelectedItem)));
                Add(VForm, "de");
                Add(VForm, "fr");
                Assert.Equal("fr", Ui.Run(() => ((DataLang)VForm.ListBoxControl3.SelectedItem).LangName));
                Assert.Empty(Ui.TakeMessages());
                Add(VForm, "ja");
                Assert.Equal(new[] { "Demo version, no more than three languages can be added!" }, Ui.TakeMessages());
                var VStored = Ui.Run(() => new XPCollection(typeof(DataLang)).Cast<DataLang>().Select(l => l.LangNameFall).ToList());
                Assert.Equal(new[] { "German(de)", "French(fr)" }, VStored);
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void SelectingLanguageShowsItsEntriesWithTheCodesColumns()
        {
            var VForm = Open();
            try
            {
                Add(VForm, "de");
                Add(VForm, "fr");
                Ui.Run(() =>
                {
                    var VDe = (DataLang)VForm.ListBoxControl3.Items[0];
                    VDe.DataLangContent.Add(new DataLangContent { SourcesContent = "Hello", CustomContent = "Hallo" });
                    VForm.ListBoxControl3.SelectedIndex = 0;
                });
                var VView = VForm.GridView2;
                Assert.Equal(1, Ui.Run(() => VView.RowCount));
                Assert.Equal(new[] { "Source content", "Custom content" }, Ui.Run(() => new[] { VView.Columns[3].Caption, VView.Columns[4].Caption }));
                Assert.Equal(new[] { "Oid", "SourcesContent", "CustomContent" }, Ui.Run(() => VView.Columns.Where(c => c.Visible).Select(c => c.FieldName).ToArray()));
                Assert.Equal(DevExpress.Data.SummaryItemType.Count, VView.Columns[1].SummaryItem.SummaryType);
                Assert.Equal(DevExpress.Data.SummaryItemType.Max, VView.Columns[3].SummaryItem.SummaryType);
                Ui.Run(() => VForm.ListBoxControl3.SelectedIndex = 1);
                Assert.Equal(0, Ui.Run(() => VView.RowCount));
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void ImportStoresTabLinesSkipsBlanksAndReportsLinesWithoutTab()
        {
            var VForm = Open();
            try
            {
                Add(VForm, "de");
                Ui.Answer = DialogResult.No;
                Ui.ClickWithFile(VForm.SimpleButton17.PerformClick, TempFile("Hello\tHallo", "", " World \t Welt ", "no tab here"));
                Assert.Equal(new[] { "An error exists in the read data, open the skipped rows?" }, Ui.TakeMessages());
                Assert.Equal("Progress  1 / 3 :  World ", Ui.Run(() => VForm.LabelControl6.Text));
                Assert.Equal(2, Ui.Run(() => VForm.GridView2.RowCount));
                var VRows = Ui.Run(() => new XPCollection(typeof(DataLangContent)).Cast<DataLangContent>().Select(c => c.ClassA.LangName + ":" + c.SourcesContent + "=" + c.CustomContent).ToList());
                Assert.Equal(new[] { "de:Hello=Hallo", "de:World=Welt" }, VRows);
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void ImportRulesEmptyFileCleanFileAndDemoLimit()
        {
            var VForm = Open();
            try
            {
                Add(VForm, "de");
                Ui.ClickWithFile(VForm.SimpleButton17.PerformClick, TempFile());
                Assert.Equal(new[] { "The read data is empty !" }, Ui.TakeMessages());
                Ui.ClickWithFile(VForm.SimpleButton17.PerformClick, TempFile("a\tb"));
                Assert.Equal(new[] { "Text file data read completed " }, Ui.TakeMessages());
                Add(VForm, "fr");
                Ui.Run(VForm.SimpleButton17.PerformClick);
                Assert.Equal(new[] { "Demo version, no more than three languages can be added!" }, Ui.TakeMessages());
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void NewRowIsStoredAndGridExportsToUtf8Text()
        {
            var VForm = Open();
            try
            {
                Add(VForm, "de");
                Ui.Run(() => ((DataLang)VForm.ListBoxControl3.SelectedItem).DataLangContent.Add(new DataLangContent { SourcesContent = "Hello", CustomContent = "Hallo" }));
                Ui.Run(() =>
                {
                    VForm.SimpleButton15.PerformClick();
                    ((DataLangContent)VForm.GridView2.GetFocusedRow()).SourcesContent = "World";
                    VForm.GridView2.CloseEditor();
                });
                Assert.Equal(2, Ui.Run(() => VForm.GridView2.RowCount));
                Assert.Equal(new[] { "Hello", "World" }, Ui.Run(() => new XPCollection(typeof(DataLangContent)).Cast<DataLangContent>().Select(c => c.SourcesContent)));
                string VOut = Ui.TempPath(".txt");
                Ui.ClickWithFile(VForm.SimpleButton13.PerformClick, VOut);
                var VBytes = File.ReadAllBytes(VOut);
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, VBytes.Take(3));
                var VOids = Ui.Run(() => new XPCollection(typeof(DataLangContent)).Cast<DataLangContent>().Select(c => c.Oid).ToList());
                Assert.Equal($"{VOids[0]}\tHello\tHallo\r\n{VOids[1]}\tWorld\t\r\n", File.ReadAllText(VOut));
            }
            finally { Close(VForm); }
        }

        [Fact]
        public void DeleteSelectedLanguageAndClearAllOnlyAfterConfirmation()
        {
            var VForm = Open();
            try
            {
                Add(VForm, "de");
                Add(VForm, "fr");
                Ui.Run(() =>
                {
                    foreach (DataLang VLang in VForm.ListBoxControl3.Items) VLang.DataLangContent.Add(new DataLangContent { SourcesContent = "Hello", CustomContent = VLang.LangName });
                    VForm.ListBoxControl3.SelectedIndex = 0;
                });
                Ui.Answer = DialogResult.No;
                Ui.Run(VForm.SimpleButton18.PerformClick);
                Ui.Run(VForm.SimpleButton16.PerformClick);
                Assert.Equal(new[] { 1, 1 }, new[] { Count("de"), Count("fr") });
                Ui.Answer = DialogResult.Yes;
                Ui.Run(VForm.SimpleButton18.PerformClick);
                Assert.Equal(new[] { 0, 1 }, new[] { Count("de"), Count("fr") });
                Assert.Equal(0, Ui.Run(() => VForm.GridView2.RowCount));
                Ui.Run(VForm.SimpleButton16.PerformClick);
                Assert.Equal(0, Count("fr"));
                Assert.Equal(2, Ui.Run(() => VForm.ListBoxControl3.Items.Count));
                Assert.Equal(Enumerable.Repeat("Delete Add Logs Real Database? File will be cleared。", 4), Ui.TakeMessages());
            }
            finally { Close(VForm); }
        }
    }
}
