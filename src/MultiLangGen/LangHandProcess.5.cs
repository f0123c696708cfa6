using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds one text value. The constructor's empty assignment is replaced at once by the
        /// argument, so a null argument leaves VContetn null.
        /// </summary>
        public class VOptionInfoInfo_
        {
            private string _VContetn;

            public string VContetn
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    string VContetnRet = default;
                    VContetnRet = _VContetn;
                    return VContetnRet;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    _VContetn = value;
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public VOptionInfoInfo_(string Vinfo)
            {
                VContetn = "";
                VContetn = Vinfo;
            }
        }

        /// <summary>
        /// Record for one translation item: its file, XML node and text, source and target
        /// language, result and success flag. Every string starts empty and VIsSucceed starts
        /// false, so a record that is never filled in reads as not succeeded.
        /// </summary>
        public class ThInfoTh
        {
            public string FilePath;

            public System.Xml.XmlNode XmlNode;
            public string XmlNodeInnerText;
            public string VSourcesLang;
            public string VTagLang;
            public string vResult;
            public bool VIsSucceed;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ThInfoTh()
            {
                FilePath = "";
                XmlNode = null;
                XmlNodeInnerText = "";
                VSourcesLang = "";
                VTagLang = "";
                vResult = "";
                VIsSucceed = false;
            }
        }

        public class ThInfo
        {
            /// <summary>
            /// Declared as object, so it starts as a boxed int 0 and readers must convert it before
            /// doing arithmetic.
            /// </summary>
            public object CurrentCount;
            public int Count;
            public System.Xml.XmlDocument XmlDoc;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ThInfo()
            {
                CurrentCount = 0;
                Count = 0;
                XmlDoc = null;
            }
        }

        /// <summary>
        /// The record is passed by ref, so a handler can replace the caller's ThInfoTh, not only
        /// change its fields.
        /// </summary>
        public delegate void VHandler__(int VState, ref LangHandProcess.ThInfoTh info);

        public class GenResourcesInfo
        {
            public int Mode;
            public int VIdIndex;

            public string FileName;
            public string SavePath;
            public bool VIsSucceed;
            public string VErrorInfo;
            /// <summary>
            /// The constructor does not set this, so it stays null until assigned.
            /// </summary>
            public List<string> VFileList;
            public string vzhName;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public GenResourcesInfo()
            {
                Mode = 0;
                VIdIndex = 0;
                FileName = "";
                SavePath = "";
                VIsSucceed = false;
                VErrorInfo = "";
                vzhName = "";
            }
        }

        private delegate void GenResourcesReturn_(int VState, GenResourcesInfo VInfo);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initial()
        {
        }

        /// <summary>
        /// Returns an empty table with three columns, two strings followed by an int. Rows are
        /// added by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable VCharPieCreate()
        {
            DataTable VReturn;

            var vDataTable = new DataTable(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21772));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21788), typeof(string));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(18106), typeof(string));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902), typeof(int));

            VReturn = vDataTable;
            return VReturn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitialTest()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counts calls per second in VLine, keyed by the formatted current time. Any exception is
        /// swallowed, so a failed count is silently lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer2Add()
        {
            try
            {
                DateTime vNow = DateAndTime.Now;
                string vStrNow = vNow.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21808));
                // Once 20 or more keys are held, the key for 19 seconds earlier is removed before
                // the current second is recorded.
                if (VLine.Count >= 20)
                {
                    VLine.Remove(Conversions.ToString(vNow.AddSeconds(-19d)));
                }

                // The first call in a second stores 1, and each later call in that second adds 1.
                if (!VLine.ContainsKey(vStrNow))
                    VLine.Add(vStrNow, 1);
                else
                {
                    // This chain of aliases amounts to VLine[vStrNow] = VLine[vStrNow] + 1.
                    var argsource = VLine;
                    var argindex = vStrNow;
                    string argkey = argindex;
                    var argtarget = argsource;
                    string argkey1 = argkey;
                    argtarget[argkey1] = Conversions.ToInteger(argsource[argkey] + 1);
                }
            }

            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime vNow = DateAndTime.Now;
                string vStrNow = vNow.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21808));

                // If nothing was counted under the current second, the tick ends here. No point is
                // plotted and the engine buttons are not relabelled either.
                if (!VLine.ContainsKey(vStrNow))
                {
                    return;
                }

                ChartControl2.Series[0].Points.AddPoint(vNow, VLine[vStrNow]);
                // The chart keeps at most 20 points. The oldest is dropped after each add.
                if (ChartControl2.Series[0].Points.Count > 20)
                {
                    ChartControl2.Series[0].Points.Remove(ChartControl2.Series[0].Points[0]);
                }

                // Each widget's control is cast to SimpleButton and its Tag to LangEngineInfo. A
                // failed cast ends the whole tick in the catch. Engine types not listed keep their
                // old text.
                foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument VItem in WidgetView3.Documents)
                {
                    var VDocument = (DevExpress.XtraBars.Docking2010.Views.Widget.Document)VItem;
                    switch (((BasisData.LangEngineInfo)VDocument.Control.Tag).EngineType)
                    {
                        case BasisData.LangEngineInfo.EngineTypeEn.Baidu:
                            {
                                ((DevExpress.XtraEditors.SimpleButton)VDocument.Control).Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21828) + Module1.MLang_Baidu.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13358);
                                break;
                            }

                        case BasisData.LangEngineInfo.EngineTypeEn.Ali:
                            {
                                ((DevExpress.XtraEditors.SimpleButton)VDocument.Control).Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21864) + Module1.MLang_ay.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13358);
                                break;
                            }

                        case BasisData.LangEngineInfo.EngineTypeEn.Tediusy:
                            {
                                ((DevExpress.XtraEditors.SimpleButton)VDocument.Control).Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21846) + Module1.MLang_tn.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13358);
                                break;
                            }
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LangHandProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Other code can check this flag to learn that the form is gone.
            VIsClose = true;
        }

        /// <summary>
        /// The sender must be an item of a ContextMenuStrip opened over a GridControl. This lets
        /// one handler export whichever grid the menu was shown on. Cancelling the dialog writes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 导出TxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var VItem = (ToolStripMenuItem)sender;
                var VMenu = (ContextMenuStrip)VItem.Owner;
                var vGridControl = (DevExpress.XtraGrid.GridControl)VMenu.SourceControl;
                var vGridView = (DevExpress.XtraGrid.Views.Grid.GridView)vGridControl.DefaultView;
                var vSaveFileDialog = new SaveFileDialog();
                vSaveFileDialog.Filter = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13618);
                // The suggested file name is the current time, so repeated exports get different
                // defaults.
                vSaveFileDialog.FileName = DateAndTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13642));
                if (vSaveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var vOpt = new DevExpress.XtraPrinting.TextExportOptions();
                // The export is written as UTF-8, so non-Latin text survives.
                vOpt.Encoding = Encoding.UTF8;
                vOpt.Separator = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13684);
                vGridView.ExportToText(vSaveFileDialog.FileName, vOpt);
            }
            catch (Exception ex)
            {
                // A failure is logged first and then reported to the user.
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21882), ref ex);
                Interaction.MsgBox(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13750), MsgBoxStyle.OkOnly, "");
            }
        }

        /// <summary>
        /// Same flow as the text export, but with default XLS options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 导出XLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var VItem = (ToolStripMenuItem)sender;
                var VMenu = (ContextMenuStrip)VItem.Owner;
                var vGridControl = (DevExpress.XtraGrid.GridControl)VMenu.SourceControl;
                var vGridView = (DevExpress.XtraGrid.Views.Grid.GridView)vGridControl.DefaultView;
                var vSaveFileDialog = new SaveFileDialog();
                vSaveFileDialog.Filter = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13784);
                vSaveFileDialog.FileName = DateAndTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13642));
                if (vSaveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var vOpt = new DevExpress.XtraPrinting.XlsExportOptions();
                vGridView.ExportToXls(vSaveFileDialog.FileName, vOpt);
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21914), ref ex);
                Interaction.MsgBox(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13750), MsgBoxStyle.OkOnly, "");
            }
        }
    }
}
