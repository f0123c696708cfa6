/*
 * Manages per-language translation tables stored through XPO: a list box shows every DataLang
 * record, and the grid shows the DataLangContent rows of the one selected. Load runs Initial,
 * which fills the combo with LanguageGen.LangInfo entries and creates VXpDataLang, the collection
 * behind the list box; the other handlers read, reload or append to it, so they rely on Load
 * having run. Choosing a list entry rebinds the grid, while the buttons add a language from the
 * combo, add a blank row, import or export tab-separated text, and delete content rows for one
 * language or all. When Module1.MIsRegister is false, adding and importing are refused once the
 * list holds two or more entries.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MultiLangGen.Qt.Computer;
using Newtonsoft.Json;
using DevExpress.Xpo;
using System.IO;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MultiLangGen
{
    public partial class MakeRes : XtraForm
    {
        /// <summary>
        /// All DataLang records; null until Initial creates it, then shared by the list box binding
        /// and the add and delete handlers.
        /// </summary>
        private XPCollection VXpDataLang;

        /// <summary>
        /// Load is wired before InitializeComponent; control event handlers are attached by the
        /// designer property setters as each control is assigned.
        /// </summary>
        public MakeRes()
        {
            Load += MakeRes_Load;
            VXpDataLang = null;
            InitializeComponent();
        }

        private void MakeRes_Load(object sender, EventArgs e)
        {
            Initial();
        }

        void Initial()
        {
            GridControl2.Dock = DockStyle.Fill;
            GridView2.OptionsPrint.PrintFooter = false;
            GridView2.OptionsPrint.PrintHeader = false;
            ComboBoxEdit1.Properties.Items.Clear();
            // Each entry is a LangInfo shown as "LangDe(Lang)" by the custom display text
            // handlers; the first one is preselected if any exist.
            foreach (var i in LanguageGen.GetAllRegionNameAllInfo())
                ComboBoxEdit1.Properties.Items.Add(i);
            if (ComboBoxEdit1.Properties.Items.Count > 0)
                ComboBoxEdit1.SelectedIndex = 0;
            VXpDataLang = new XPCollection(typeof(DataLang));
            ListBoxControl3.DataSource = VXpDataLang;
            // Each record is shown by its LangName property.
            ListBoxControl3.DisplayMember = "LangName";
            // Cleared here and filled with progress text during an import.
            LabelControl6.Text = "";
        }

   

        private void SimpleButton16_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Delete Add Logs Real Database? File will be cleared。", MsgBoxStyle.YesNo, "") != MsgBoxResult.Yes)
                return;
            try
            {
                // Removes content rows for every language, not only the selected one; the language
                // records themselves are kept.
                XpoDefault.Session.ExecuteNonQuery("TRUNCATE TABLE `DataLangContent`");
                VXpDataLang.Reload();
                // The grid is rebound to the reloaded language, so it no longer shows the deleted rows.
                ListBoxControl3_SelectedIndexChanged(ListBoxControl3, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message.
                Module1.Mlog.WriteLog("Delete Logs Real Database", ref ex);
            }
        }

        private void SimpleButton14_Click(object sender, EventArgs e)
        {
            // Nothing to add without a chosen combo entry.
            if (ComboBoxEdit1.SelectedIndex < 0)
                return;


            try
            {

                if (!Module1.MIsRegister && ListBoxControl3.Items.Count >= 2)
                {
                    Interaction.MsgBox("Demo version, no more than three languages can be added!", MsgBoxStyle.OkOnly, "");
                    return;
                }

                if (!Module1.MIsRegister && ListBoxControl3.Items.Count >= 2)
                    return;




                // Duplicates are found by a case-sensitive binary compare of LangName with Lang,
                // so "en" and "EN" count as different languages.
                var mSelItem = (LanguageGen.LangInfo)ComboBoxEdit1.SelectedItem;
                foreach (DataLang item in VXpDataLang)
                {
                    if (Operators.CompareString(item.LangName, mSelItem.Lang, false) == 0)
                        return;
                }

                var mNewItem = new DataLang();
                mNewItem.LangName = mSelItem.Lang;
                mNewItem.LangNameDe = mSelItem.LangDe;
                // Same "LangDe(Lang)" form as the combo display; for example LangDe "Deutsch" and
                // Lang "de" give "Deutsch(de)".
                mNewItem.LangNameFall = mSelItem.LangDe + '(' + mSelItem.Lang + ')';
                // Saved before being added to the collection, so the list box shows a stored
                // record.
                mNewItem.Save();
                VXpDataLang.Add(mNewItem);

                // The new record is appended last, so selecting and scrolling to the last item
                // selects it, which rebinds the grid through SelectedIndexChanged.
                if (ListBoxControl3.Items.Count > 0)
                {
                    ListBoxControl3.SelectedItem = ListBoxControl3.Items[ListBoxControl3.Items.Count - 1];
                    ListBoxControl3.TopIndex = ListBoxControl3.Items.Count - 1;
                }

            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("Add Real Language", ref ex);
            }
        }

        private void SimpleButton15_Click(object sender, EventArgs e)
        {
            // The new row goes into whichever content collection the grid is currently bound to.
            GridView2.AddNewRow();
        }

        private void SimpleButton13_Click(object sender, EventArgs e)
        {
            try
            {
                var mFrmSave = new SaveFileDialog();
                mFrmSave.Filter = "Text files(*.txt)|*.txt|All files(*.*)|*.*";
                // Default file name is month and day, for example "0315" on 15 March.
                mFrmSave.FileName = DateAndTime.Now.ToString("MMdd");
                if (mFrmSave.ShowDialog() != DialogResult.OK)
                    return;

                var mConfig = new TextExportOptions();
                mConfig.Encoding = System.Text.Encoding.UTF8;
                // Written as UTF-8 text from the grid's current view.
                GridView2.ExportToText(mFrmSave.FileName, mConfig);
                mFrmSave.Dispose();

            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("ImportMultiLanguagesByTextEvent", ref ex);
                Interaction.MsgBox("Export text data error，Check if the file is opening for the save location.", MsgBoxStyle.OkOnly, "");
            }


        }

        private void SimpleButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // The same unregistered limit also blocks importing.
                if (!Module1.MIsRegister && ListBoxControl3.Items.Count >= 2)
                {
                    Interaction.MsgBox("Demo version, no more than three languages can be added!", MsgBoxStyle.OkOnly, "");
                    return;
                }
                var mFrmOpen = new OpenFileDialog();
                mFrmOpen.Filter = "Text files(*.txt)|*.txt|All files(*.*)|*.*";
                if (mFrmOpen.ShowDialog() != DialogResult.OK)
                    return;
                // An empty file yields no lines and ends with a message before anything is
                // changed.
                var mData = File.ReadAllLines(mFrmOpen.FileName);
                if (mData.Count() <= 0)
                {

                    Interaction.MsgBox("The read data is empty !", MsgBoxStyle.OkOnly, "");
                    return;
                }

                // The rows are imported into the language currently selected in the list box.
                var mItem = (DataLang)ListBoxControl3.SelectedItem;
                int vRowCount = 0;
                string mStrMsg = "";
                // Grid refreshes are held back during the bulk add; EndDataUpdate below runs even
                // when the loop fails, because the inner catch swallows the exception.
                GridView2.BeginDataUpdate();
                try
                {
                    foreach (var strKv in mData)
                    {
                        // Blank lines are skipped without being reported.
                        if (string.IsNullOrEmpty(strKv))
                            continue;
                        // Field one is the source text and field two the custom text; extra fields
                        // are ignored. A line without a tab is recorded as skipped: "Open\tÖffnen"
                        // imports, "Open" alone does not.
                        var mStrKv = strKv.Split('\t');
                        if (mStrKv.Count() <= 1)
                            mStrMsg += $"{strKv} \r\n";
                        else
                        {
                            vRowCount += 1;
                            // Counts valid rows from zero against total lines minus one; with ten
                            // lines, the third valid row shows "Progress  2 / 9 : key". DoEvents
                            // lets the label repaint inside the loop.
                            LabelControl6.Text = "Progress  " + (vRowCount - 1) + " / " + (mData.Count() - 1) + " : " +  mStrKv[0];
                            Application.DoEvents();
                            var mDataC = new DataLangContent();
                           
                            mDataC.SourcesContent = mStrKv[0].Trim();
                            mDataC.CustomContent = mStrKv[1].Trim();

                            // Rows are added to the selected language's collection and saved; if no
                            // language is selected, the resulting exception is caught below.
                            mItem.DataLangContent.Add(mDataC);
                            mDataC.Save();

                        }
                    }
                }
                catch (Exception ex)
                {
                    // The first exception ends the import, and its message joins the skipped-row
                    // text so the error prompt appears.
                    mStrMsg += ex.Message;
                }

                GridView2.EndDataUpdate();
                if (string.IsNullOrEmpty(mStrMsg))
                {
                    Interaction.MsgBox("Text file data read completed ", MsgBoxStyle.OkOnly, "");
                }
                else
                {
                    if (Interaction.MsgBox("An error exists in the read data, open the skipped rows?", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                    {
                        // Skipped rows go to a desktop file such as "0315error.txt", which is
                        // overwritten if present, then opened with its associated program.
                        string vTxtFlie = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + DateAndTime.Now.ToString("MMdd") + "error.txt";
                        File.WriteAllText(vTxtFlie, mStrMsg);
                        Process.Start(vTxtFlie);
                    }
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("Import Local Language Files", ref ex);
                Interaction.MsgBox($"Import local language files exceptions!{ex.Message}", MsgBoxStyle.OkOnly, "");
            }




        }

        private void SimpleButton18_Click(object sender, EventArgs e)
        {
            // Needs a selected language.
            if (ListBoxControl3.SelectedItems.Count <= 0)
                return;
            if (Interaction.MsgBox("Delete Add Logs Real Database? File will be cleared。", MsgBoxStyle.YesNo, "") != MsgBoxResult.Yes)
                return;
            try
            {
                // Deletes only rows whose ClassA column equals the selected language's Oid, then
                // reloads that language's collection so the grid drops them.
                XpoDefault.Session.ExecuteNonQuery("DELETE FROM `DataLangContent` WHERE DataLangContent.ClassA = " + ((DataLang)ListBoxControl3.SelectedItem).Oid + ";");
                ((DataLang)ListBoxControl3.SelectedItem).DataLangContent.Reload();
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("Delete Real Language Database", ref ex);
                Interaction.MsgBox("Delete Real Language Database!", MsgBoxStyle.OkOnly, "");
            }
           
        }

        /// <summary>
        /// A null value keeps the default text; otherwise the edit box shows "LangDe(Lang)".
        /// </summary>
        private void ComboBoxEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (Information.IsNothing(RuntimeHelpers.GetObjectValue(e.Value)))
                return;
            e.DisplayText = ((LanguageGen.LangInfo)e.Value).LangDe + '(' + ((LanguageGen.LangInfo)e.Value).Lang + ')';
        }

        /// <summary>
        /// Gives the drop-down items the same "LangDe(Lang)" text as the edit box.
        /// </summary>
        private void ComboBoxEdit1_Properties_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            if (Information.IsNothing(RuntimeHelpers.GetObjectValue(e.Value)))
                return;
            e.DisplayText = ((LanguageGen.LangInfo)e.Value).LangDe + '(' + ((LanguageGen.LangInfo)e.Value).Lang + ')';
        }

        private void ListBoxControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the grid's current binding when nothing is selected.
            if (ListBoxControl3.SelectedItems.Count <= 0)
                return;
            try
            {
                GridControl2.DataSource = ((DataLang)ListBoxControl3.SelectedItem).DataLangContent;
                // Captions are set by position, so they depend on the generated column order
                // placing source and custom content at indexes 3 and 4.
                GridView2.Columns[3].Caption = "Source content";
                GridView2.Columns[4].Caption = "Custom content";
                GridView2.OptionsView.ShowDetailButtons = false;
                // Only Oid, with a count footer, SourcesContent, with a max footer, and
                // CustomContent stay visible; every other column is hidden.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in GridView2.Columns)
                {
                    if (Operators.CompareString(col.FieldName, "Oid", false) == 0)
                    {
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        col.Visible = true;
                    }
                    else if (Operators.CompareString(col.FieldName, "SourcesContent", false) == 0)
                    {
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
                        col.Visible = true;
                    }
                    else if (Operators.CompareString(col.FieldName, "CustomContent", false) == 0)
                        col.Visible = true;
                    else
                        col.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // Binding errors are only logged.
                Module1.Mlog.WriteLog("Actual Language ListBox", ref ex);
            }
            
        }
    }
}
