using System;
using System.Collections.Generic;
using System.Linq;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GenResourcesDll()
        {
            try
            {
                VErrorInfo = "";
                var GraphicsView = new[] { "screenviewer", "qtitemdisplay", "graphicnetsizer", "emuprogressdialog", "propertygrid", "customcontrols", "searchcombobox", "savefiledialog", "writableviewport", "graphicnetrectitem", "standardemuitems", "graphicviewrulertype", "busyindicator", "actioncommandprogress", "actionnotifyprogress" };
                var AlowGenLang = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string SavePathBase = Module1.MAppConfigSet.LangProjectDir + @"\LangResources.dll";

                if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(SavePathBase)) == false)
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SavePathBase));
                }
                string assemblyfilename = MultiLangGen.Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
                string rootkenspale = MultiLangGen.Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);

                List<string> Filelist = null;
                foreach (var vzh in System.IO.Directory.GetDirectories(Module1.MAppConfigSet.LangProjectDir + @"\lang_zh-hans"))
                {
                    string vzhName = System.IO.Path.GetFileNameWithoutExtension(vzh);
                    if (GraphicsView.Contains(vzhName.ToLower()) == false || AlowGenLang.Contains(vzhName.ToLower()) == false)
                    {
                        continue;
                    }
                    Filelist = new List<string>();
                    foreach (string vfile in System.IO.Directory.GetFiles(vzh, "*.ts", System.IO.SearchOption.AllDirectories))
                    {
                        Filelist.Add(vfile);
                    }
                    string SavePath = SavePathBase + @"\" + vzhName + @"\" + assemblyfilename + ".resources.dll";
                    LangHandProcess.GenResourcesInfo genData = new GenResourcesInfo();
                    genData.Mode = 1;
                    genData.VFileList = Filelist;
                    genData.vzhName = vzhName;
                    genData.SavePath = SavePath;
                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ap), genData);
                }
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("查找目录失败:", ref ex);
            }
        }
    }
}
