/*
 * Drives one full run from the form's Load event: it finds each target-language copy of the source
 * project's .resx files and queues one thread-pool work item per node returned by
 * BasisData.GetXmlList. Each item works out its text (blank input, custom corpus or
 * Th.Translation) and reports back to the UI thread through Invoke. VHandler___ handles every
 * report there: it writes results into the file's shared XmlDocument, saves a file when its last
 * node returns, and updates the grids, pie chart, throughput chart and progress views. Once every
 * node has reported and reading is over, StartGenResources queues one .resources job per existing
 * language file. When those have all reported, GenResourcesDll queues one assembly job per
 * language folder, and the last report ends in a success or error dialog.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1701
#pragma warning disable CS1718
#pragma warning disable CS1591
#pragma warning disable CS8019
#pragma warning disable CS1572

using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;   //窗体使用这个   
using System.Data;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using MultiLangGen.Qt.DevExpress_;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGrid.Views.Grid;
using static MultiLangGen.BasisData;
using MultiLangGen.Qt;
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Xml;
using System.IO;
using System.Text;
using DevExpress.Xpo;
using MultiLangGen.Qt.Computer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        #region 字段

        /// <summary>
        /// Progress entries keyed by the GetMd5 value of a language file path. AddProcessDoc case 2
        /// creates them and SetFileProcess case 2 looks them up, so both must derive the key the
        /// same way.
        /// </summary>
        DocumentManager_WidgetView_Sort VDocManager = null;
        /// <summary>
        /// Second progress view, keyed directly by the language file path through case 1 of
        /// AddProcessDoc and SetFileProcess.
        /// </summary>
        DocumentManager_WidgetView_SortCustom VDocManager_Custom = null;

        /// <summary>
        /// 是否窗体正在关闭
        /// </summary>

        private bool VIsClose = false;



        /// <summary>
        /// Backing lists for GridControl1, 2 and 3 in that order. AddInfo appends to them by type
        /// 1, 2 and 3 and then refreshes the matching view, because a plain List raises no change
        /// notice of its own.
        /// </summary>
        List<VOptionInfoInfo_> AddOptionInfo = new List<VOptionInfoInfo_>();
        List<VOptionInfoInfo_> AddProcessInfo = new List<VOptionInfoInfo_>();
        List<VOptionInfoInfo_> AddErrorInfo = new List<VOptionInfoInfo_>();


        /// <summary>
        /// Receives every node work item queued by StartHnadler, across all files and languages.
        /// </summary>
        private List<ThInfoTh> VHandlerList = new List<ThInfoTh>();

        List<SimpleButton> VButtonc = new List<SimpleButton>();

        /// <summary>
        /// 均分到线程的总任务数
        /// </summary>
        private int vThCount = 0;

        /// <summary>
        /// 线程已完成的任务数
        /// </summary>
        private int vThCountCurrent = 0;

        /// <summary>
        /// 翻译总数
        /// </summary>
        private int vFileCount = 0;


        /// <summary>
        /// 翻译总数完成数量
        /// </summary>
        private int vFileCountCurrent = 0;

        /// <summary>
        /// 对象的同步锁
        /// </summary>
        private object vThObj = new object();





        /// <summary>
        /// 线程资源类是否读完
        /// </summary>
        private bool VThIsReadComplate = false;
        /// <summary>
        /// 资源是否绑定
        /// </summary>
        private bool VThIsResoucesBind = false;

        /// <summary>
        /// Gathers the error text of failed generation jobs, one line each. GenResourcesReturn__
        /// chooses the final dialog by whether it is blank, and StartGenResources clears it.
        /// </summary>
        private string VErrorInfo = "";


        /// <summary>
        /// 操作对象
        /// </summary>
        private OpertionProcessShow VOper = null;

        /// <summary>
        /// 操作总数
        /// </summary>
        private int VOperCount = 0;

        /// <summary>
        /// 操作完成计数
        /// </summary>
        private int VOperCurrentCount = 0;

        /// <summary>
        /// 当前操作的程序集
        /// </summary>
        private string VOperAssemblyNmae = "";
        /// <summary>
        /// 当前操作的程序集基础命名空间
        /// </summary>
        private string VOperProjectRootNamespace = "";

        /// <summary>
        /// 是否生成资源
        /// </summary>
        private bool VOperIgGenDll = false;

        /// <summary>
        /// Set once the final dialog has been shown, so a later report cannot show it again.
        /// StartGenResources clears it together with VOperIgGenDll.
        /// </summary>
        private bool VOperIgGenDllB = false;


        /// <summary>
        /// Lock taken in GenResourcesReturn__ around VOperCurrentCount and the two generation
        /// flags.
        /// </summary>
        private object VOperObject = new object();


        /// <summary>
        /// 操作类型总数
        /// </summary>
        private int VOperTemCount = 0;

        /// <summary>
        /// 饼图表格
        /// </summary>
        private DataTable VCharPieTable;


        /// <summary>
        /// 翻译进度条集合
        /// </summary>
        private List<ProgressBarControl> VProess = new List<ProgressBarControl>();

        private int Vindex = 0;
        private int VTimer = 0;

        /// <summary>
        /// Finished nodes per second, keyed by the current time formatted with the format string
        /// that Timer2Add and Timer2_Tick both use. Timer2_Tick plots the entry for the current
        /// second.
        /// </summary>
        private Dictionary<string, int> VLine = new Dictionary<string, int>();
        /// <summary>
        /// Custom corpus: target language name, then cleaned source text, then replacement text.
        /// StartHnadler fills it before any item is queued; afterwards VHandler_ only reads it,
        /// from pool threads.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> VCustomTh;
        /// <summary>
        /// Per-file state keyed by full language file path. A file's entry must exist before any of
        /// its nodes is queued, because VHandler___ indexes it with Info.FilePath on every report.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, LangHandProcess.ThInfo> VHandlerDoc;
        #endregion

        /// <summary>
        /// Wires Load, which starts the whole run, and FormClosed, which raises VIsClose. The pie
        /// table is built here so StartHnadler can bind the chart to it.
        /// </summary>
        public LangHandProcess()
        {
            this.Load += LangHandProcess_Load;
            this.FormClosed += LangHandProcess_FormClosed;
            VCharPieTable = VCharPieCreate();
            InitializeComponent();
            base.WindowState = FormWindowState.Maximized;
        }

        #region 事件
        /// <summary>
        /// Everything else starts from here. StartHnadler runs on the UI thread and pumps messages
        /// itself while it reads files.
        /// </summary>
        private void LangHandProcess_Load(object sender, EventArgs e)
        {
            StartHnadler();
        }


        #endregion


        /// <summary>
        /// Appends a message to one of three lists: 1 is the work log, 2 is progress and 3 is
        /// errors. It then scrolls that grid to the new last row by setting both the top row and
        /// the focused row to RowCount − 1. Any other type adds nothing. Every caller shown reaches
        /// it on the UI thread, either directly or through Invoke.
        /// </summary>
        public void AddInfo(int VType, string VContent)
        {
            try
            {
                switch (VType)
                {
                    case 1:
                        {
                            AddOptionInfo.Add(new VOptionInfoInfo_(VContent));
                            GridView1.RefreshData();
                            GridView1.TopRowIndex = GridView1.RowCount - 1;
                            GridView1.FocusedRowHandle = GridView1.RowCount - 1;
                            break;
                        }

                    case 2:
                        {
                            AddProcessInfo.Add(new VOptionInfoInfo_(VContent));
                            GridView2.RefreshData();
                            GridView2.TopRowIndex = GridView2.RowCount - 1;
                            GridView2.FocusedRowHandle = GridView2.RowCount - 1;
                            break;
                        }

                    case 3:
                        {
                            AddErrorInfo.Add(new VOptionInfoInfo_(VContent));
                            GridView3.RefreshData();
                            GridView3.TopRowIndex = GridView3.RowCount - 1;
                            GridView3.FocusedRowHandle = GridView3.RowCount - 1;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21128), ref ex);
            }
        }

        /// <summary>
        /// Wid selects the target. Case 1 adds an entry to VDocManager_Custom keyed by the path,
        /// case 2 adds one to VDocManager keyed by the GetMd5 value of the path, and case 3 builds
        /// the engine button panel. VCount is the entry's total and 0 its start value. Nothing is
        /// added once the form is closing.
        /// </summary>
        public void AddProcessDoc(ref int Wid, string FilePath, int VCount)
        {
            try
            {
                if (VIsClose)
                    return;
                switch (Wid)
                {
                    case 1:
                        {
                            VDocManager_Custom.Process_Add(FilePath, VCount, 0);
                            break;
                        }

                    case 2:
                        {
                            var key = Qt.Security.MD5_.GetMd5(FilePath, 32);
                            var VProcess = VDocManager.Process_Add(key, VCount, 0);
                            // The display format is a fixed prefix followed by the path with
                            // LangProjectDir removed by Replace. With LangProjectDir "D:\L", the
                            // path "D:\L\en\Main.resx" shows as "\en\Main.resx".
                            VProcess.Properties.DisplayFormat.FormatString = $@"{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7986)}{FilePath.Replace(Module1.MAppConfigSet.LangProjectDir, "")}";
                            break;
                        }

                    case 3:
                        {
                            // Each engine gets an equal share of the panel height, less 6. With no
                            // engines the division gives infinity, the checked cast throws, and
                            // the catch below logs it, leaving the panel empty.
                            int TRowHeight = checked((int)Math.Round((double)XtraUserControl3.Size.Height / Module1.MLangEngineList.Count - 6d));
                            foreach (LangEngineInfo Item in Module1.MLangEngineList)
                            {
                                var engineButton = new SimpleButton();
                                {
                                    engineButton.Margin = new Padding(3, 0, 0, 3);
                                    engineButton.Size = new Size(XtraUserControl3.Size.Width - 6, TRowHeight);
                                    // Only the three listed engine types get an image, a Tag and a
                                    // text. Any other type leaves Tag unset, yet Timer2_Tick casts
                                    // the Tag of every document in WidgetView3.
                                    switch (Item.EngineType)
                                    {
                                        case LangEngineInfo.EngineTypeEn.Baidu:
                                            {
                                                engineButton.ImageOptions.Image = My.Resources.Resources.ico_baidu;
                                                engineButton.Tag = Item;
                                                engineButton.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21160);
                                                break;
                                            }
                                        case LangEngineInfo.EngineTypeEn.Aliyun:
                                            {
                                                engineButton.ImageOptions.Image = My.Resources.Resources.Ico_ali;
                                                engineButton.Tag = Item;
                                                engineButton.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21204);
                                                break;
                                            }
                                        case LangEngineInfo.EngineTypeEn.Tencent:
                                            {
                                                engineButton.ImageOptions.Image = My.Resources.Resources.ico_ten;
                                                engineButton.Tag = Item;
                                                engineButton.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21182);
                                                break;
                                            }
                                    }

                                    engineButton.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
                                }

                                // A new table row per engine makes the single star-sized column
                                // stack the buttons vertically.
                                WidgetView3.Rows.Add(new RowDefinition());
                                var Wdoc = (Document)WidgetView3.AddDocument(engineButton);
                                Wdoc.Caption = FilePath;
                                Wdoc.Width = XtraUserControl3.Size.Width - 6;
                                // The document is as high as its button. A height of 300 with three engines gives 94.
                                Wdoc.Height = TRowHeight;
                                Wdoc.ControlName = Item.EngineName;
                                WidgetView3.Documents.Add(Wdoc);
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21226), ref ex);
            }
        }

        private void WidgetView_QueryControl(object sender, QueryControlEventArgs e)
        {

        }

        /// <summary>
        /// Returns true at the first of three fixed strings that Content contains, tested in order
        /// with culture-sensitive IndexOf, and false if none is found. A null Content throws.
        /// </summary>
        public bool IsExistsInfo(string Content)
        {
            string[] TstrIgnore = new[] { vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3932), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3946), vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3966) };
            foreach (string Item in TstrIgnore)
            {
                if (Content.IndexOf(Item) > -1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Worker-side handling of one node, run on a pool thread. It posts state 6 so the start is
        /// logged, then works out a result in this order: blank cleaned text succeeds with the
        /// original text, a corpus hit succeeds with the stored text, and otherwise
        /// Th.Translation's return value picks vTxt or vErr. Each of the inner block's exits sends
        /// one state-2 report, and the completion counters depend on those reports.
        /// </summary>
        public void VHandler_(ThInfoTh info)
        {
            try
            {
                if (VIsClose)
                    return;
                var AddInfoDelegate = new VHandler__(VHandler___);
                // Invoke runs VHandler___ on the UI thread and blocks this worker until it
                // returns. info is a reference type, so the handler sees the same object the
                // worker fills in.
                Invoke(AddInfoDelegate, 6, info);
                if (!Module1.MIsRegister)
                {
                    // 如果未注册 一定要等待1秒
                    Thread.Sleep(800);
                }

                try
                {
                    string XmlContent;
                    // The text to resolve comes from an attribute of the node, HTML-decoded, not
                    // from its inner text. XmlNodeInnerText keeps the original inner text for the
                    // logs and for the blank case.
                    XmlContent = HttpUtility.HtmlDecode(info.XmlNode.Attributes[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126)].Value);
                    // Three fixed substrings are removed and the rest is trimmed before the blank
                    // test and the corpus lookup, so corpus keys must match this cleaned form.
                    // VHandler___ strips the same three strings from the inner text before
                    // deciding whether to log.
                    XmlContent = XmlContent.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim();

                    // 如果为空直接返回成功
                    if (string.IsNullOrWhiteSpace(XmlContent))
                    {
                        // A blank node succeeds with its original inner text, so when VHandler___
                        // rewrites the node its content stays as it was.
                        info.VIsSucceed = true;
                        info.vResult = info.XmlNodeInnerText;
                        Invoke(AddInfoDelegate, 2, info);
                        return;
                    }

                    // The corpus is consulted only when IsCustomLang is set. A hit needs both the
                    // target language and the exact cleaned text; any other difference falls
                    // through to Th.Translation.
                    if (Module1.MAppConfigSet.IsCustomLang)
                    {
                        // 先判断自定义语料中是否有
                        if (VCustomTh.ContainsKey(info.VTagLang) && VCustomTh[info.VTagLang].ContainsKey(XmlContent))
                        {
                            info.vResult = VCustomTh[info.VTagLang][XmlContent];
                            info.VIsSucceed = true;
                            Invoke(AddInfoDelegate, 2, info);
                            return;
                        }
                    }

                    var TIsHand = false;
                    var vTxt = "";
                    var vErr = "";

                    // Whatever the outcome, this path reaches the single state-2 report after the
                    // catch.
                    TIsHand = Th.Translation(XmlContent, info.VSourcesLang, info.VTagLang, ref vTxt, ref vErr);

                    if (TIsHand)
                    {
                        info.VIsSucceed = true;
                        info.vResult = vTxt;
                    }
                    else
                    {
                        info.VIsSucceed = false;
                        info.vResult = vErr;
                    }

                    Thread.Sleep(10);
                }
                catch (Exception ex)
                {
                    // When a step throws before VIsSucceed is set, the item is still reported and
                    // counted, as a failure carrying the exception message.
                    info.vResult = ex.Message;
                }

                Invoke(AddInfoDelegate, 2, info);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// UI-thread side of every node report. State 6 only logs a node's start. Any other state
        /// completes one node: under vThObj it bumps the counters, writes the result into the node
        /// on success, updates the pie row and both progress views, and saves the file when its
        /// last node returns. It starts resource generation when the last node overall returns
        /// after reading has finished. Reports that arrive after closing are dropped.
        /// </summary>
        public void VHandler___(int VState, ref ThInfoTh Info)
        {
            if (VIsClose)
                return;
            try
            {
                switch (VState)
                {
                    case 6:
                        {
                            // The start is logged only for nodes whose inner text is not blank
                            // once the three fixed strings are stripped.
                            if (!string.IsNullOrWhiteSpace(Info.XmlNode.InnerText.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim()))
                                AddInfo(2, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21284)}{Info.XmlNodeInnerText}");
                            return;
                        }

                    default:
                        {
                            // Th翻译完成
                            lock (vThObj)
                            {
                                // Counts every finished node, failed ones included. It is compared
                                // with vThCount below.
                                vThCountCurrent += 1;
                                Timer2Add();
                                // CurrentCount is an object, so it is raised with late-bound
                                // addition: a boxed 0 plus 1 gives a boxed 1. It is compared with
                                // Count the same way below.
                                VHandlerDoc[Info.FilePath].CurrentCount = Operators.AddObject(VHandlerDoc[Info.FilePath].CurrentCount, 1);
                                if (Info.VIsSucceed)
                                {
                                    if (!string.IsNullOrWhiteSpace(Info.XmlNode.InnerText.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim()))
                                    {
                                        AddInfo(2, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21284)}{Info.XmlNodeInnerText}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4302)}{Info.vResult}");
                                        AddInfo(3, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21300)}");
                                    }
                                    // On success the node is first passed to
                                    // ResxXmlFileSyn_AddSetAttr and then given the result as its
                                    // inner text. A failed node keeps its existing text in the
                                    // saved file.
                                    Qt.Computer.LanguageGen.ResxXmlFileSyn_AddSetAttr(ref Info.XmlNode, true);
                                    Info.XmlNode.InnerText = Info.vResult;
                                }
                                else
                                {
                                    AddInfo(3, $@"{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21310)}{Info.vResult}");
                                }

                                // Finds the pie row whose first column is this file's path and
                                // sets its third column, the chart value, to the file's finished
                                // count. A file without nodes has no row.
                                int VLastRow = VCharPieTable.Rows.Count - 1;
                                for (int VRowIndex = 0; VRowIndex <= VLastRow; VRowIndex++)
                                {
                                    if (Operators.ConditionalCompareObjectEqual(VCharPieTable.Rows[VRowIndex][0], Info.FilePath, false))
                                    {
                                        VCharPieTable.Rows[VRowIndex][2] = VHandlerDoc[Info.FilePath].CurrentCount;
                                        break;
                                    }
                                }

                                // Both progress views receive the same count. View 2 derives its
                                // key from the path the same way AddProcessDoc did.
                                SetFileProcess(1, Info.FilePath, Conversions.ToInteger(VHandlerDoc[Info.FilePath].CurrentCount), VHandlerDoc[Info.FilePath].Count);
                                SetFileProcess(2, Info.FilePath, Conversions.ToInteger(VHandlerDoc[Info.FilePath].CurrentCount), VHandlerDoc[Info.FilePath].Count);

                                // '// 最后翻译
                                if (Operators.ConditionalCompareObjectEqual(VHandlerDoc[Info.FilePath].CurrentCount, VHandlerDoc[Info.FilePath].Count, false))
                                {
                                    // The file's XmlDocument, shared by all of its nodes, is
                                    // written once, when its last node reports, whatever mix of
                                    // successes and failures it holds.
                                    BasisData.SavXmlFilePath(Info.FilePath, ref VHandlerDoc[Info.FilePath].XmlDoc);

                                    // 设置文件完成
                                    vFileCountCurrent += 1;
                                    // 3 of 8 files gives 37.5, which Math.Round takes to 38 by
                                    // rounding half to even; 1 of 8 gives 12.5 and shows 12. The
                                    // label and the gauge get the same value.
                                    LabelComponent1.Text = $@"{checked((int)Math.Round(vFileCountCurrent / (double)vFileCount * 100d)).ToString()}%";
                                    ArcScaleRangeBarComponent1.Value = (float)Math.Round(vFileCountCurrent / (double)vFileCount * 100d);
                                }

                                // Matching counts alone are not enough, because vThCount still
                                // grows while files are read. A first file of 2 nodes can finish
                                // both (2 == 2) before a second file adds 5 more.
                                // VThIsReadComplate holds generation back until every file has
                                // been added, and VThIsResoucesBind lets it start only once.
                                if (vThCountCurrent == vThCount && VThIsReadComplate &&
                                    !VThIsResoucesBind/* 避免重复绑定 */)
                                {
                                    VThIsResoucesBind = true;
                                    Timer2.Enabled = false;
                                    AddInfo(1, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21026));
                                    AddInfo(1, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21062));
                                    StartGenResources();
                                }

                                break;
                            }
                        }
                }

                // Processes pending messages between reports, which can include further workers'
                // Invoke calls and the close event.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21330), ref ex);
            }
        }

        /// <summary>
        /// Sets the current value of a file's progress entry. Index 2 uses the GetMd5 key, matching
        /// what AddProcessDoc case 2 created; indexes other than 1 and 2 do nothing.
        /// </summary>
        private void SetFileProcess(int vTypeIndex, string FileName, int VCurrent, int VCount)
        {
            try
            {
                switch (vTypeIndex)
                {
                    case 1:
                        {
                            // 自定义: keyed by the path, as AddProcessDoc adds it; the manager hashes it
                            VDocManager_Custom.Process_Set(FileName, VCurrent);
                            break;
                        }

                    case 2:
                        {
                            // '// DevExpress
                            var key = Qt.Security.MD5_.GetMd5(FileName, 32);
                            VDocManager.Process_Set(key, VCurrent);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21362), ref ex);
            }
        }

        /// <summary>
        /// Each tick copies WidgetView2's documents, clears the view and adds them back in reverse,
        /// so every second tick restores the original order. The two BeginUpdateAnimation calls are
        /// paired with the two EndUpdateAnimation calls, and errors are dropped.
        /// </summary>
        private void Timer_Float_Tick(object sender, EventArgs e)
        {
            try
            {
                WidgetView2.BeginUpdateAnimation();
                var TDocuments = WidgetView2.Documents.ToList();
                WidgetView2.Documents.Clear();
                TDocuments.Reverse();
                WidgetView2.BeginUpdateAnimation();
                foreach (BaseDocument o in TDocuments)
                {
                    WidgetView2.Documents.Add(o);
                }

                WidgetView2.EndUpdateAnimation();
                WidgetView2.EndUpdateAnimation();
            }
            catch (Exception ex)
            {
            }
        }

		/// <summary>
		/// Reads and queues everything on the UI thread, calling DoEvents often so the form stays
		/// responsive and early reports are handled. It resets the views, loads the corpus and
		/// lists the existing language files. Then, file by file, it registers the file, queues its
		/// nodes and finally decides whether generation can start straight away.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void StartHnadler()
		{
			try
			{
				VIsClose = false;
				TablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
				// Show is called so the window is on screen while this long method pumps messages
				// through DoEvents.
				Show();
				LabelComponent1.Text = "校验资源...";
				ArcScaleRangeBarComponent1.Value = 0f;
				ArcScaleRangeBarComponent1.AnchorValue = 0f;
                // The per-engine counters that Timer2_Tick writes on the engine buttons start from
                // zero for this run.
                Module1.MLang_Baidu = 0;
                Module1.MLang_Aliyun = 0;
                Module1.MLang_Tencent = 0;
				WidgetView1.Documents.Clear();
				WidgetView2.Documents.Clear();
				WidgetView3.Documents.Clear();
				// Each view gets table layout with one star-sized column and no rows, so documents
				// added later stack in one column.
				WidgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView2.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView3.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView1.Columns.Clear();
				WidgetView2.Columns.Clear();
				WidgetView3.Columns.Clear();
				WidgetView1.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView2.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView3.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView1.Rows.Clear();
				WidgetView2.Rows.Clear();
				WidgetView3.Rows.Clear();
				WidgetView1.DocumentProperties.ShowBorders = true;
				WidgetView2.DocumentProperties.ShowBorders = false;
				WidgetView3.DocumentProperties.ShowBorders = false;
				WidgetView1.DocumentSpacing = 3;
				WidgetView2.DocumentSpacing = 3;
				WidgetView3.DocumentSpacing = 3;
				ChartControl1.DataSource = VCharPieTable;
				// The chart argument is the pie table's second column (file name without
				// extension) and the value is the third (finished count). They use the same lookup
				// keys as those columns in VCharPieCreate.
				ChartControl1.Series[0].ArgumentDataMember = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(18106);
				ChartControl1.Series[0].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
				ChartControl1.Series[0].ValueDataMembers.AddRange(new string[] { vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902) });
				GridControl1.DataSource = AddOptionInfo;
				GridControl2.DataSource = AddProcessInfo;
				GridControl3.DataSource = AddErrorInfo;
				GridView1.Columns[0].Caption = "工作内容";
				GridView2.Columns[0].Caption = "处理情况";
				GridView3.Columns[0].Caption = "错误描述";
				// All three grids show the VContetn property of VOptionInfoInfo_.
				GridView1.Columns[0].FieldName = "VContetn";
				GridView2.Columns[0].FieldName = "VContetn";
				GridView3.Columns[0].FieldName = "VContetn";
				AddInfo(1, "读取语言工程配置...");
				AddInfo(1, "加载替换词资源...");
				BasisData.VSynUseSoucresTypeInfoList_();
				AddInfo(1, "加载特定别名资源...");
				VCustomTh = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
				// The corpus is read once from the DataLang records through a new Session, which
				// is disposed after the loop.
				XPCollection Dats = new XPCollection(new Session(), typeof(DataLang));
				foreach (DataLang item in Dats)
				{
					// The first record for a language name wins: a later record with the same name
					// is skipped whole. Within a language, the first entry for a source text wins.
					if (!VCustomTh.ContainsKey(item.LangName))
					{
						VCustomTh.Add(item.LangName, new System.Collections.Generic.Dictionary<string, string>());
						foreach (DataLangContent VLangContent in item.DataLangContent)
						{
							if (VCustomTh[item.LangName].ContainsKey(VLangContent.SourcesContent))
							{
							}
							else
							{
								VCustomTh[item.LangName].Add(VLangContent.SourcesContent, VLangContent.CustomContent);
							}
						}
					}
				}
				Dats.Session.Dispose();
				AddInfo(1, "初始化文档浏览器...");
				// Both managers must exist before any progress entry is added through
				// AddProcessDoc.
				VDocManager = new DocumentManager_WidgetView_Sort(XtraScrollableControl1, false);
				VDocManager_Custom = new DocumentManager_WidgetView_SortCustom(XtraScrollableControl2, true);
				VErrorInfo = "";
				VLine = new System.Collections.Generic.Dictionary<string, int>();
				VHandlerDoc = new System.Collections.Generic.Dictionary<string, ThInfo>();
				vThCountCurrent = 0;
				vThCount = 0;
				// Target languages come from a comma list with empty items dropped, and each name
				// is a subfolder of LangProjectDir. A name listed twice makes the dictionary Add
				// below throw; the catch at the end logs it and the start stops.
				string[] VGenLangList = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
				var VResxList = LanguageGen.GetProjectAllResxXmlFileName(Module1.MAppConfigSet.SourcesProjectFilePath);
				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> VFilPatInfoList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
				foreach (string VLang in VGenLangList)
				{
					System.Collections.Generic.List<string> FilPatInfoList = new System.Collections.Generic.List<string>();
					foreach (var VResx in VResxList)
					{
						// With LangProjectDir "D:\L", language "en" and ResxFileName
						// "Forms\Main.resx", the file is "D:\L\en\Forms\Main.resx". Missing files
						// go straight to the error list without a refresh of GridView3.
						string VLangFile = Module1.MAppConfigSet.LangProjectDir + "\\" + VLang + "\\" + VResx.ResxFileName;
						if (System.IO.File.Exists(VLangFile)) FilPatInfoList.Add(VLangFile);
						else AddErrorInfo.Add(new VOptionInfoInfo_(VLangFile + "未同步，所以不作处理。"));
					}
					VFilPatInfoList.Add(VLang, FilPatInfoList);
					// Only existing language files are counted. This total is the denominator of
					// the overall percentage in VHandler___.
					vFileCount = checked(vFileCount + FilPatInfoList.Count);
				}
				Application.DoEvents();
				AddInfo(1, "开始处理文档...");
				Application.DoEvents();
                // Case 3 builds the engine buttons once, with an empty path as their caption.
                int VProcess = 3;
				AddProcessDoc(ref VProcess, "", 0);
				AddInfo(1, "文档处理启动完毕，等待资源处理...");
				Application.DoEvents();
				// Timer2 drives the throughput chart during translation and is turned off wherever
				// generation is started.
				Timer2.Enabled = true;
				AddInfo(2, "处理中...");
				Timer_Float.Enabled = true;
				// Stays false until every file has been read and queued, which keeps VHandler___
				// from starting generation early.
				VThIsReadComplate = false;
				int i = 0;
				foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> item in VFilPatInfoList)
				{
					i = checked(i + 1);
					int c = 0;
					foreach (string VLangFile in item.Value)
					{
						// DoEvents in this loop can run the close event, so VIsClose is tested
						// before each file, each node and each queue call.
						if (VIsClose)
						{
							return;
						}
						c = checked(c + 1);
						var thNodeList = new System.Collections.Generic.List<XmlNode>();
						var _ThInfo = new ThInfo();
						_ThInfo.XmlDoc = new XmlDocument();
						// Each file is read as UTF-8 text and parsed whole. A malformed file
						// throws into the catch at the end, and the remaining files are not read.
						_ThInfo.XmlDoc.LoadXml(System.IO.File.ReadAllText(VLangFile, Encoding.UTF8));
						thNodeList = BasisData.GetXmlList(ref _ThInfo.XmlDoc);
						_ThInfo.Count = thNodeList.Count;
						// The file is registered in VHandlerDoc and added to vThCount before any
						// of its nodes is queued, so an early report finds the entry and the total
						// already includes it. A path seen twice makes Add throw.
						VHandlerDoc.Add(VLangFile, _ThInfo);
						vThCount = checked(vThCount + thNodeList.Count);
						System.Collections.Generic.List<ThInfoTh> _ThInfoThLis = new System.Collections.Generic.List<ThInfoTh>();
						foreach (XmlNode VNode in thNodeList)
						{
							if (VIsClose)
							{
								return;
							}
							// Each item holds a live node of the file's shared XmlDocument, so
							// VHandler___ writes results straight into the document that is later
							// saved.
							var _ThInfoTh = new ThInfoTh();
							_ThInfoTh.FilePath = VLangFile;
							_ThInfoTh.XmlNode = VNode;
						_ThInfoTh.XmlNodeInnerText = VNode.InnerText;
						_ThInfoTh.VSourcesLang = Module1.MAppConfigSet.LangSourcesLang;
						_ThInfoTh.VTagLang = item.Key;
						VHandlerList.Add(_ThInfoTh);
						_ThInfoThLis.Add(_ThInfoTh);
						}
						Application.DoEvents();
						AddInfo(1, "文件【" + VLangFile.Replace(Module1.MAppConfigSet.LangProjectDir, "") + "】处理完成，正在处理资源...");
						Application.DoEvents();
						if (thNodeList.Count > 0)
						{
							// The pie row and both progress entries are created before the nodes
							// are queued, because every report updates them.
							VCharPieTable.Rows.Add(new object[] { VLangFile, System.IO.Path.GetFileNameWithoutExtension(VLangFile), 0 });
							Application.DoEvents();
							VProcess = 1;
							AddProcessDoc(ref VProcess, VLangFile, thNodeList.Count);
							Application.DoEvents();
							VProcess = 2;
							AddProcessDoc(ref VProcess, VLangFile, thNodeList.Count);
							Application.DoEvents();
							foreach (ThInfoTh VThInfoTh in _ThInfoThLis)
							{
								if (VIsClose)
								{
									return;
								}
								// One pool work item per node. The item is passed as state and
								// cast back in the callback.
								ThreadPool.QueueUserWorkItem(new WaitCallback(o => VHandler_((ThInfoTh)o)), VThInfoTh);
								Application.DoEvents();
							}
						}
						else if (thNodeList.Count <= 0)
						{
							// A file without nodes needs no work and is counted as finished at
							// once, without touching the percentage label.
							vFileCountCurrent = checked(vFileCountCurrent + 1);
						}
						Application.DoEvents();
					}
					Application.DoEvents();
				}
				// From here on, the check in VHandler___ can start generation when the last report
				// arrives.
				VThIsReadComplate = true;
				// With neither files nor nodes there is nothing to generate, and generation is not
				// started.
				if (vThCount == 0 && vFileCount == 0)
				{
					AddInfo(1, "没有文件可生成资源！");
					AddInfo(2, "没有文件可生成资源！");
				}
				else if (vThCount == 0)
				{
					// 没有待翻译的条目: the files as they stand (corrected in EditRes, say) are still generated.
					AddInfo(1, "没有需要翻译的资源！");
					// Setting the flag first keeps any later report from starting generation a
					// second time.
					VThIsResoucesBind = true;
					Timer2.Enabled = false;
					StartGenResources();
				}
				else
				{
					// If every node reported while VThIsReadComplate was still false, no further
					// report will arrive to start generation. It is started here instead, provided
					// the counts match and the pool reports all of its worker threads free.
					int CompletionPortThread = 0;
					int AvailableWorkerThread = 0;
					int MaxWorkerThread = 0;
					ThreadPool.GetAvailableThreads(out AvailableWorkerThread, out CompletionPortThread);
					ThreadPool.GetMaxThreads(out MaxWorkerThread, out CompletionPortThread);
					if (AvailableWorkerThread == MaxWorkerThread && (vThCount == vThCountCurrent && VThIsResoucesBind == false))
					{
						VThIsResoucesBind = true;
						Timer2.Enabled = false;
						AddInfo(1, "资源文档处理完成...");
						AddInfo(1, "开始处理资源文件...");
						StartGenResources();
					}
				}
			}
			catch (Exception ex)
			{
				Module1.Mlog.WriteLog("Proc程序发生错误！", ref ex);
			}
		}

        /// <summary>
        /// Pool-thread body of one generation job. Mode 0 builds a .resources file from FileName.
        /// Mode 1 builds a .resources.dll from VFileList, using the language name, the configured
        /// version and BasisData.SnkSngFilePath. The save folder is created first, then the outcome
        /// is reported through Invoke so that GenResourcesReturn__ runs on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GenResourcesThread(GenResourcesInfo VInfo)
        {
            try
            {
                if (VIsClose == true) return;

                GenResourcesReturn_ VDelegateGenResourcesReturnFirst = new GenResourcesReturn_(GenResourcesReturn__);
                // State 0 is sent first; GenResourcesReturn__ takes no action for it.
                Invoke(VDelegateGenResourcesReturnFirst, new object[] { 0, VInfo });

                //生成之前先生成一个空
                if (Directory.Exists(Path.GetDirectoryName(VInfo.SavePath)) == false)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(VInfo.SavePath));
                }
                switch (VInfo.Mode)
                {
                    case 0:
                        // A false return is recorded as a failure that names the save path and the
                        // source file.
                        if (LanguageGen.GenResourcesFile(VInfo.FileName, VInfo.SavePath) == false)
                        {
                            VInfo.VIsSucceed = false;
                            VInfo.VErrorInfo = "生成文件出错:" + VInfo.SavePath + "  " + VInfo.FileName;
                        }
                        else
                        {
                            VInfo.VIsSucceed = true;
                        }
                        break;
                    case 1:
                        if (LanguageGen.GenAtttachResourcesDll(VInfo.VFileList.ToArray(), VInfo.vzhName, VInfo.SavePath, Module1.MAppConfigSet.LangGenVersion,BasisData.SnkSngFilePath) == false)
                        {
                            VInfo.VIsSucceed = false;
                            // FileName stays empty for Mode 1 jobs, so this message names only the
                            // save path.
                            VInfo.VErrorInfo = "生成文件出错:" + VInfo.SavePath + "  " + VInfo.FileName;
                        }
                        else
                        {
                            VInfo.VIsSucceed = true;
                        }
                        break;
                }

                // Only this state-2 report advances the shared counter; if an exception is thrown
                // above, it is logged and the job reports as failed below.
                Invoke(VDelegateGenResourcesReturnFirst, new object[] { 2, VInfo });
            }
            catch (System.Exception ex)
            {
                Module1.Mlog.WriteLog("生成多语言-过程中出现异常！", ref ex);
                VInfo.VIsSucceed = false;
                VInfo.VErrorInfo = "生成文件出错:" + VInfo.SavePath + "  " + ex.Message;
                if (VIsClose == false) Invoke(new GenResourcesReturn_(GenResourcesReturn__), new object[] { 2, VInfo });
            }
        }

        /// <summary>
        /// UI-thread end of every generation job; only state 2 does work. With 2 languages and 3
        /// existing files each, VOperCount is 6 and VOperTemCount is 8. The 6th report shows 75%
        /// and starts GenResourcesDll, the 7th shows 88% (87.5 rounded half to even) and the 8th
        /// shows 100% and opens the final dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenResourcesReturn__(int VState, GenResourcesInfo VInfo)
        {
            //0线程开启，1其中线程进度，状态更新，2线程结束，3出错，4开始，5成功
            try
            {
                switch (VState)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        //生成完语言文件
                        if (VInfo.VIsSucceed == false)
                        {
                            // Failures are added to VErrorInfo and to the error grid, and the job
                            // still counts toward both totals.
                            VErrorInfo += VInfo.VErrorInfo + "\r\n";
                            AddInfo(3, "出现错误：" + VInfo.VErrorInfo);
                        }
                        lock (VOperObject)
                        {
                            VOperCurrentCount++;
                            int VPercent = (int)Math.Round(VOperCurrentCount / (double)VOperTemCount * 100);
                            AddInfo(2, VPercent + "%，生成完成" + Path.GetFileName(VInfo.SavePath));
                            Application.DoEvents();
                            // When all file jobs have reported, the assembly step starts once; the
                            // flag blocks a second start.
                            if (VOperCurrentCount == VOperCount && VOperIgGenDll == false)
                            {
                                VOperIgGenDll = true;
                                GenResourcesDll();
                            }
                            //判断算法识别是否运行完,生成完毕并且没有运行
                            if (VOperCurrentCount == VOperTemCount && VOperIgGenDll == true && VOperIgGenDllB == false)
                            {
                                VOperIgGenDllB = true;
                                if (string.IsNullOrWhiteSpace(VErrorInfo) == true)
                                {
                                    AddInfo(2, "生成完成");
                                    if (Interaction.MsgBox("生成多语言文件全部完成，是否打开生成文件的目录。", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                                    {
                                        // Opens the folder that GenResourcesDll writes the
                                        // assemblies into.
                                        Process.Start(Module1.MAppConfigSet.LangProjectDir + "\\编译\\Debug\\");
                                    }
                                }
                                else
                                {
                                    if (Interaction.MsgBox("生成多语言文件 出现错误，是否打开错误日志。", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                                    {
                                        // The error text is written to a Desktop file named from
                                        // the current time and opened with the shell.
                                        var VFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\" + DateAndTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
                                        File.WriteAllText(VFileName, VErrorInfo);
                                        Process.Start(VFileName);
                                    }
                                }
                            }
                        }
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("生成多语言-处理生成结果时出现异常！", ref ex);
            }
        
        }



    /// <summary>
    /// Starts the second phase. It counts the language files that exist, sets both totals before
    /// anything is queued, then queues one Mode 0 job per file that writes a .resources file under
    /// LangProjectDir\gen\&lt;language&gt;.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void StartGenResources()
    {
        try
        {
            // Both flags are reset so that the assembly step and the final dialog can each happen
            // once in this run.
            VOperIgGenDll = false;
            VOperIgGenDllB = false;
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            VOperAssemblyNmae = Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
            VOperProjectRootNamespace = Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);
            VErrorInfo = "";
            string[] AppConfigRootCanGenDir = Module1.MAppConfigSet.LangGenLang.Split(new[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
            // OutDir ends in a backslash, so GetDirectoryName returns the gen folder itself, which
            // is created if it is missing.
            string OutDir = Module1.MAppConfigSet.LangProjectDir + @"\gen\";
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(OutDir)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(OutDir));
            }

            string ProjectAssemblyName = Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
            string ProjectRootNamespace = Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);
            var TResxList = Qt.Computer.LanguageGen.GetProjectAllResxXmlFileName(Module1.MAppConfigSet.SourcesProjectFilePath);
            var TotalLen = 0;

            // Counts each language file that exists, with the same path and test as the queue loop
            // below, so VOperCount equals the number of Mode 0 jobs queued.
            foreach (var item in AppConfigRootCanGenDir)
            {
                TotalLen += TResxList.Count(F => System.IO.File.Exists(Module1.MAppConfigSet.LangProjectDir + @"\" + item + @"\" + F.ResxFileName));
            }

            VOperCount = TotalLen;
            VOperTemCount = TotalLen;
            foreach (var ItemDirName in AppConfigRootCanGenDir)
            {
                // Reserves one extra report per language for its assembly job from
                // GenResourcesDll.
                VOperTemCount += 1;
                foreach (var itemResx in TResxList)
                {
                    var itemFile = Module1.MAppConfigSet.LangProjectDir + @"\" + ItemDirName + @"\" + itemResx.ResxFileName;
                    if (!System.IO.File.Exists(itemFile))
                    {
                        continue;
                    }

                    var SaveFilePath = OutDir + ItemDirName.Trim() + @"\";
                    if (!string.IsNullOrWhiteSpace(ProjectRootNamespace))
                    {
                        SaveFilePath += ProjectRootNamespace + @".";
                    }
                    // The last 5 characters (".resx") are cut and path separators become dots.
                    // With language "en", root namespace "App" and "Forms\Main.resx", the file is
                    // gen\en\App.Forms.Main.en.resources. With a blank root namespace the "App."
                    // part is left out.
                    SaveFilePath += itemResx.ResxFileName.Substring(0, itemResx.ResxFileName.Length - 5).Replace('\\', '.').Replace('/', '.') + @"." + ItemDirName.Trim() + @".resources";

                    GenResourcesInfo ThreadPoolObj = new();
                    ThreadPoolObj.Mode = 0;
                    ThreadPoolObj.FileName = itemFile;
                    ThreadPoolObj.SavePath = SaveFilePath;
                    System.Threading.ThreadPool.QueueUserWorkItem(o => GenResourcesThread((GenResourcesInfo)o), ThreadPoolObj);
                }
            }
        }
        catch (Exception EX)
        {
            Module1.Mlog.WriteLog("开始生成图片资源失败", ref EX);
        }
    }

        /// <summary>
        /// One grid row. Its single VContetn property is the column that all three grids bind to.
        /// </summary>
        public class VOptionInfoInfo_
        {
            private string _VContetn;

            public string VContetn
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return _VContetn;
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
        /// Work item for one node: its file, the live node, the original inner text, the source and
        /// target language, and the outcome that VHandler_ writes for VHandler___.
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

        /// <summary>
        /// Per-file state: the parsed document that all of the file's nodes share, the node total,
        /// and a finished count kept as object and updated with late-bound arithmetic.
        /// </summary>
        public class ThInfo
        {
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
        /// Same signature as VHandler___, so workers can pass it to Invoke with a state and an
        /// item.
        /// </summary>
        public delegate void VHandler__(int VState, ref LangHandProcess.ThInfoTh info);

        /// <summary>
        /// Describes a generation job and carries its result back. Mode 0 uses FileName, Mode 1
        /// uses VFileList and vzhName, and both use SavePath.
        /// </summary>
        public class GenResourcesInfo
        {
            public int Mode;
            public int VIdIndex;

            public string FileName;
            public string SavePath;
            public bool VIsSucceed;
            public string VErrorInfo;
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
        /// Builds the pie table with three columns: the full path (matched in VHandler___), the
        /// display name (chart argument) and the finished count as int (chart value).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable VCharPieCreate()
        {
            var vDataTable = new DataTable(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21772));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21788), typeof(string));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(18106), typeof(string));
            vDataTable.Columns.Add(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(12902), typeof(int));

            return vDataTable;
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
        /// Adds one to VLine's count for the current second, creating the entry on its first use.
        /// It is called once per finished node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer2Add()
        {
            try
            {
                DateTime vNow = DateAndTime.Now;
                string vStrNow = vNow.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21808));
                if (VLine.Count >= 20)
                {
                    VLine.Remove(Conversions.ToString(vNow.AddSeconds(-19d)));
                }

                if (!VLine.ContainsKey(vStrNow))
                    VLine.Add(vStrNow, 1);
                else
                {
                    VLine[vStrNow] = VLine[vStrNow] + 1;
                }
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Plots the current second's count on ChartControl2 and keeps at most 20 points by
        /// dropping the oldest. It then rewrites each engine button's text from that engine's
        /// counter in Module1. A second in which no node finished adds no point, and errors are
        /// dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime vNow = DateAndTime.Now;
                string vStrNow = vNow.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21808));

                if (!VLine.ContainsKey(vStrNow))
                {
                    return;
                }

                ChartControl2.Series[0].Points.AddPoint(vNow, VLine[vStrNow]);
                if (ChartControl2.Series[0].Points.Count > 20)
                {
                    ChartControl2.Series[0].Points.Remove(ChartControl2.Series[0].Points[0]);
                }

                // The Tag set in AddProcessDoc case 3 decides which counter each button shows.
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

                        case BasisData.LangEngineInfo.EngineTypeEn.Aliyun:
                            {
                                ((DevExpress.XtraEditors.SimpleButton)VDocument.Control).Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21864) + Module1.MLang_Aliyun.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13358);
                                break;
                            }

                        case BasisData.LangEngineInfo.EngineTypeEn.Tencent:
                            {
                                ((DevExpress.XtraEditors.SimpleButton)VDocument.Control).Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21846) + Module1.MLang_Tencent.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13358);
                                break;
                            }
                    }
                }
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Workers and handlers test this flag and return at once, so items still queued in the
        /// pool finish without touching the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LangHandProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            VIsClose = true;
        }

        /// <summary>
        /// One context menu serves all three grids: the grid comes from the menu's SourceControl.
        /// The export is UTF-8 text with a fixed separator, saved under a time-based default name,
        /// and cancelling the dialog exports nothing.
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
                vSaveFileDialog.FileName = DateAndTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13642));
                if (vSaveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var vOpt = new DevExpress.XtraPrinting.TextExportOptions();
                vOpt.Encoding = Encoding.UTF8;
                vOpt.Separator = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13684);
                vGridView.ExportToText(vSaveFileDialog.FileName, vOpt);
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21882), ref ex);
                Interaction.MsgBox(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13750), MsgBoxStyle.OkOnly, "");
            }
        }

        /// <summary>
        /// Same lookup as the text export, but the grid is written as an XLS file with default
        /// options.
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

        /// <summary>
        /// For each subfolder of gen whose name is in the language list, collects every .resources
        /// file below it and queues one Mode 1 job that saves
        /// &lt;LangProjectDir&gt;\编译\Debug\&lt;language&gt;\&lt;assembly name&gt;.resources.dll.
        /// Folders not in the list are skipped.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GenResourcesDll()
        {
            try
            {
                var AlowGenLang = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string SavePathBase = Module1.MAppConfigSet.LangProjectDir + @"\编译\Debug";

                // SavePathBase has no trailing backslash, so GetDirectoryName gives
                // LangProjectDir\编译. The Debug and language folders are created by
                // GenResourcesThread before it writes.
                if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(SavePathBase)) == false)
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SavePathBase));
                }
                string assemblyfilename = MultiLangGen.Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
                string rootkenspale = MultiLangGen.Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);

                List<string> Filelist = null;
                foreach (var vzh in System.IO.Directory.GetDirectories(Module1.MAppConfigSet.LangProjectDir + @"\gen"))
                {
                    // GetFileNameWithoutExtension turns "D:\L\gen\en" into "en"; a folder name
                    // containing a dot would be cut at its last dot before the list test.
                    string vzhName = System.IO.Path.GetFileNameWithoutExtension(vzh);
                    if (AlowGenLang.Contains(vzhName) == false)
                    {
                        continue;
                    }
                    // A new list per language, because the queued job keeps a reference to it.
                    Filelist = new List<string>();
                    foreach (string vfile in System.IO.Directory.GetFiles(vzh, "*.resources", System.IO.SearchOption.AllDirectories))
                    {
                        Filelist.Add(vfile);
                    }
                    string SavePath = SavePathBase + @"\" + vzhName + @"\" + assemblyfilename + ".resources.dll";
                    LangHandProcess.GenResourcesInfo genData = new GenResourcesInfo();
                    genData.Mode = 1;
                    genData.VFileList = Filelist;
                    genData.vzhName = vzhName;
                    genData.SavePath = SavePath;
                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(o => GenResourcesThread((GenResourcesInfo)o)), genData);
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("查找目录失败:", ref ex);
            }
        }
    }
}
