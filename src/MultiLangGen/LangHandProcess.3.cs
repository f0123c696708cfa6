using static MultiLangGen.BasisData;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MultiLangGen.Qt;
using MultiLangGen.QT.Computer;
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MultiLangGen.QT.DevExpress_;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace MultiLangGen
{
    public partial class LangHandProcess
    {
        /// <summary>
        /// Type 1 is the operation log, 2 the process log and 3 the error log. Any other type is
        /// ignored. Each grid scrolls to and focuses the row just added.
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
                var argvLog1 = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21128);
                Module1.Mlog.WriteLog(argvLog1, ref ex);
            }
        }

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
                            var TProc = VDocManager_Custom.Process_Add(FilePath, VCount, 0);
                            break;
                        }

                    case 2:
                        {
                            // Documents are keyed by the 32-character MD5 of the path, which must
                            // match the key SetFileProcess computes.
                            var key = Qt.Security.MD5_.GetMd5(FilePath, 32);
                            var VProcess = VDocManager.Process_Add(key, VCount, 0);
                            // The caption shows the path with the project directory removed
                            // wherever it occurs in the string.
                            VProcess.Properties.DisplayFormat.FormatString = $@"{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7986)}{FilePath.Replace(Module1.MAppConfigSet.LangProjectDir, "")}";
                            break;
                        }

                    case 3:
                        {
                            // The panel height is split evenly across engines, for example 300 / 3
                            // − 6 = 94. With no engines the division gives infinity and the
                            // checked cast throws into the catch.
                            int TRowsS = checked((int)Math.Round((double)XtraUserControl3.Size.Height / Module1.MLangEngineList.Count - 6d));
                            foreach (LangEngineInfo Item in Module1.MLangEngineList)
                            {
                                var engineButton = new SimpleButton();
                                {
                                    var withBlock = engineButton;
                                    withBlock.Margin = new Padding(3, 0, 0, 3);
                                    withBlock.Size = new Size(XtraUserControl3.Size.Width - 6, TRowsS);
                                    // Engine types other than these three get a button with no
                                    // image, text or Tag.
                                    switch (Item.EngineType)
                                    {
                                        case LangEngineInfo.EngineTypeEn.SogouEnToZhchs:
                                            {
                                                withBlock.ImageOptions.Image = My.Resources.Resources.ico_baidu;
                                                withBlock.Tag = Item;
                                                withBlock.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21160);
                                                break;
                                            }
                                        case LangEngineInfo.EngineTypeEn.Aliyun:
                                            {
                                                withBlock.ImageOptions.Image = My.Resources.Resources.Ico_ali;
                                                withBlock.Tag = Item;
                                                withBlock.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21204);
                                                break;
                                            }
                                        case LangEngineInfo.EngineTypeEn.Tencent:
                                            {
                                                withBlock.ImageOptions.Image = My.Resources.Resources.ico_ten;
                                                withBlock.Tag = Item;
                                                withBlock.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21182);
                                                break;
                                            }
                                    }

                                    withBlock.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
                                }

                                WidgetView3.Rows.Add(new RowDefinition());
                                var Wdoc = (Document)WidgetView3.AddDocument(engineButton);
                                Wdoc.Caption = FilePath;
                                Wdoc.Width = XtraUserControl3.Size.Width - 6;
                                // The document height always divides by 3, whatever the engine
                                // count. A height of 300 gives 94.
                                Wdoc.Height = checked((int)Math.Round(XtraUserControl3.Size.Height / 3d - 6d));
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
        /// Returns true if any of the three markers occurs anywhere in Content. A null Content
        /// throws.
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

        public void VHandler_(ThInfoTh info)
        {
            try
            {
                if (VIsClose)
                    return;
                // This runs on a worker thread. Invoke marshals each report to the UI thread, and
                // state 6 logs the start before any translation is attempted.
                var AddInfoDelegate = new VHandler__(VHandler___);
                Invoke(AddInfoDelegate, 6, info);
                // Unregistered use waits 800 ms per item before translating.
                if (!Module1.MIsRegister)
                {
                    // 如果未注册 一定要等待1秒
                    Thread.Sleep(800);
                }

                try
                {
                    string XmlContent;
                    XmlContent = HttpUtility.HtmlDecode(info.XmlNode.Attributes[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126)].Value);
                    XmlContent = XmlContent.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim();

                    // 如果为空直接返回成功
                    if (string.IsNullOrWhiteSpace(XmlContent))
                    {
                        info.VIsSucceed = true;
                        info.vResult = info.XmlNodeInnerText;
                        Invoke(AddInfoDelegate, 2, info);
                        // Each early return invokes state 2 itself and skips the final Invoke
                        // below. Every item must reach the completion handler exactly once, or
                        // vThCountCurrent never reaches vThCount.
                        return;
                    }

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

                    // On success vTxt carries the translation. On failure vErr carries the message
                    // that becomes the result.
                    TIsHand = Th.Translation_en_zhchs(XmlContent, info.VSourcesLang, info.VTagLang, ref vTxt, ref vErr);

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
                    // The success flag is not touched here, so whatever value it already held is
                    // reported with the exception message as the result.
                    info.vResult = ex.Message;
                }

                Invoke(AddInfoDelegate, 2, info);
            }
            catch (Exception ex)
            {
            }
        }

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
                            // Blank text, once the three markers are stripped, is not logged, and
                            // the return skips DoEvents.
                            if (!string.IsNullOrWhiteSpace(Info.XmlNode.InnerText.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim()))
                                AddInfo(2, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21284)}{Info.XmlNodeInnerText}");
                            return;
                        }

                    default:
                        {
                            // Th翻译完成
                            lock (vThObj)
                            {
                                vThCountCurrent += 1;
                                Timer2Add();
                                // CurrentCount is an object, so late-bound VB operators do the add
                                // and the comparisons.
                                VHandlerDoc[Info.FilePath].CurrentCount = Operators.AddObject(VHandlerDoc[Info.FilePath].CurrentCount, 1);
                                if (Info.VIsSucceed)
                                {
                                    if (!string.IsNullOrWhiteSpace(Info.XmlNode.InnerText.Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5094), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21258), "").Replace(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4792), "").Trim()))
                                    {
                                        AddInfo(2, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21284)}{Info.XmlNodeInnerText}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4302)}{Info.vResult}");
                                        AddInfo(3, $@"{DateTime.Now.ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21264))}{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21300)}");
                                    }
                                    // The node is marked through the attribute call before its
                                    // text is replaced with the translation.
                                    Qt.Computer.LanguageGen.ResxXmlFileSyn_AddSetAttr(ref Info.XmlNode, true);
                                    Info.XmlNode.InnerText = Info.vResult;
                                }
                                else
                                {
                                    AddInfo(3, $@"{vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21310)}{Info.vResult}");
                                }

                                // Only the first chart row whose first column equals the file path
                                // is updated. Column 2 holds the running count.
                                int addrInt1 = VCharPieTable.Rows.Count - 1;
                                for (int addrLoop1 = 0; addrLoop1 <= addrInt1; addrLoop1++)
                                {
                                    if (Operators.ConditionalCompareObjectEqual(VCharPieTable.Rows[addrLoop1][0], Info.FilePath, false))
                                    {
                                        VCharPieTable.Rows[addrLoop1][2] = VHandlerDoc[Info.FilePath].CurrentCount;
                                        break;
                                    }
                                }

                                SetFileProcess(1, Info.FilePath, Conversions.ToInteger(VHandlerDoc[Info.FilePath].CurrentCount), VHandlerDoc[Info.FilePath].Count);
                                SetFileProcess(2, Info.FilePath, Conversions.ToInteger(VHandlerDoc[Info.FilePath].CurrentCount), VHandlerDoc[Info.FilePath].Count);

                                // '// 最后翻译
                                if (Operators.ConditionalCompareObjectEqual(VHandlerDoc[Info.FilePath].CurrentCount, VHandlerDoc[Info.FilePath].Count, false))
                                {
                                    BasisData.SavXmlFilePath(Info.FilePath, ref VHandlerDoc[Info.FilePath].XmlDoc);

                                    // 设置文件完成
                                    vFileCountCurrent += 1;
                                    // Math.Round uses banker's rounding, so 1 of 8 files (12.5)
                                    // shows 12% while 3 of 8 (37.5) shows 38%.
                                    LabelComponent1.Text = $@"{checked((int)Math.Round(vFileCountCurrent / (double)vFileCount * 100d)).ToString()}%";
                                    ArcScaleRangeBarComponent1.Value = (float)Math.Round(vFileCountCurrent / (double)vFileCount * 100d);
                                }

                                // Resource generation starts only once every queued item has
                                // completed, reading has finished, and it has not already started.
                                // The flag is set before StartGenResources because DoEvents below
                                // can re-enter this handler.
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

                // Pumps pending messages so the grids repaint between items. It can also run other
                // handlers re-entrantly.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21330), ref ex);
            }
        }

        private void SetFileProcess(int vTypeIndex, string FileName, int VCurrent, int VCount)
        {
            try
            {
                switch (vTypeIndex)
                {
                    case 1:
                        {
                            // 自定义
                            var key = Qt.Security.MD5_.GetMd5(FileName, 32);
                            VDocManager_Custom.Process_Set(key, VCurrent);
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
        /// Each tick empties the document list and refills it in reverse, so the widgets flip order
        /// every tick. Failures are silently ignored.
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
            }
            catch (Exception ex)
            {
            }
        }
    }
}
