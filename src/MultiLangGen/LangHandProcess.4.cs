using System;
using System.Linq;
using System.IO;
using DevExpress.XtraEditors;   //窗体使用这个   
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using MultiLangGen.Qt.Computer;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on a worker thread for one job and reports to the form through Invoke, so the
        /// handler and its counters only ever run on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GenResourcesThread(GenResourcesInfo VInfo)
        {
            try
            {
                if (VIsClose == true) return;

                GenResourcesReturn_ VDelegateGenResourcesReturnFirst = new GenResourcesReturn_(GenResourcesReturn__);
                Invoke(VDelegateGenResourcesReturnFirst, new object[] { 0, VInfo });

                //生成之前先生成一个空
                if (Directory.Exists(Path.GetDirectoryName(VInfo.SavePath)) == false)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(VInfo.SavePath));
                }
                // Any mode other than 0 or 1 generates nothing and leaves VIsSucceed as it came
                // in.
                switch (VInfo.Mode)
                {
                    case 0:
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
                            VInfo.VErrorInfo = "生成文件出错:" + VInfo.SavePath + "  " + VInfo.FileName;
                        }
                        else
                        {
                            VInfo.VIsSucceed = true;
                        }
                        break;
                }

                // Only this state-2 report advances the shared counter; if an exception is thrown
                // above, it is logged and this job never reports.
                Invoke(VDelegateGenResourcesReturnFirst, new object[] { 2, VInfo });
            }
            catch (System.Exception ex)
            {
                var EEx = ex;
                Module1.Mlog.WriteLog("生成多语言-过程中出现异常！", ref EEx);
            }
        }

        /// <summary>
        /// Only state 2 does any work; the other states are accepted and ignored.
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
                            AddInfo(3, "出现错误：" + VInfo.VErrorInfo);
                        }
                        lock (VOperObject)
                        {
                            VOperCurrentCount++;
                            // Math.Round rounds halves to even, so 1 of 8 jobs gives 12.5, which
                            // shows as 12%.
                            int Cbk = (int)Math.Round(VOperCurrentCount / (double)VOperTemCount * 100);
                            AddInfo(2, Cbk + "%，生成完成" + Path.GetFileName(VInfo.SavePath));
                            // DoEvents can run queued Invoke calls back into this handler on the
                            // same thread, and the lock does not block them because that thread
                            // already holds it.
                            Application.DoEvents();
                            // VOperIgGenDll makes the DLL stage start once, after the first
                            // VOperCount jobs finish.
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
                                        Process.Start(Module1.MAppConfigSet.LangProjectDir + "\\编译\\Debug\\");
                                    }
                                }
                                else
                                {
                                    if (Interaction.MsgBox("生成多语言文件 出现错误，是否打开错误日志。", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                                    {
                                        // The timestamp in the name, down to the second, gives
                                        // each saved log its own file on the desktop.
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
            }
        
        }

    }
}
