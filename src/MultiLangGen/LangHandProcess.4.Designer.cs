#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1701
#pragma warning disable CS1718
#pragma warning disable CS1591
#pragma warning disable CS8019
#pragma warning disable CS1572

using System;
using System.Linq;

namespace MultiLangGen;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
{

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void StartGenResources()
    {
        try
        {
            VOperIgGenDll = false;
            VOperIgGenDllB = false;
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            VOperAssemblyNmae = Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
            VOperProjectRootNamespace = Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);
            VErrorInfo = "";
            string[] AppConfigFilterPath = new[] { @"assets", @"fonts", @"images", @"translations", @"public", @"static", @"imgs", @"items", @"json", @"login", @"sound", @"weapon", @"icon", @"impact", @"prop", @"ui", @"ai", @"na", @"combat" };
            string[] AppConfigRootCanGenDir = Module1.MAppConfigSet.LangGenLang.Split(new[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
            string OutDir = Module1.MAppConfigSet.LangProjectDir + @"\gen\";
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(OutDir)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(OutDir));
            }

            string ProjectAssemblyName = Qt.Computer.LanguageGen.GetProjectAssemblyName(Module1.MAppConfigSet.SourcesProjectFilePath);
            string ProjectRootNamespace = Qt.Computer.LanguageGen.GetProjectRootNamespace(Module1.MAppConfigSet.SourcesProjectFilePath);
            var TotalLen = 0;
            var TDirArr = System.IO.Directory.GetDirectories(Module1.MAppConfigSet.LangProjectDir + @"\images\");

            foreach (var item in TDirArr)
            {
                var TItemDirName = System.IO.Path.GetFileNameWithoutExtension(item);
                if (!AppConfigFilterPath.Contains(TItemDirName.ToLower()) || !AppConfigRootCanGenDir.Contains(TItemDirName.ToLower()))
                {
                    continue;
                }

                TotalLen += System.IO.Directory.GetFiles(item, @"*", System.IO.SearchOption.AllDirectories).Count();
            }

            VOperCount = TotalLen;
            VOperTemCount = TotalLen;
            var DirArr = System.IO.Directory.GetDirectories(Module1.MAppConfigSet.LangProjectDir + @"\images\");
            foreach (var item in DirArr)
            {
                var ItemDirName = System.IO.Path.GetFileNameWithoutExtension(item);
                if (!AppConfigFilterPath.Contains(ItemDirName.ToLower()) || !AppConfigRootCanGenDir.Contains(ItemDirName.ToLower()))
                {
                    continue;
                }

                VOperTemCount += 1;
                var FileArr = System.IO.Directory.GetFiles(item, @"*", System.IO.SearchOption.AllDirectories);
                foreach (var itemFile in FileArr)
                {
                    var SaveFilePath = OutDir + System.IO.Path.GetDirectoryName(itemFile).Replace(Module1.MAppConfigSet.LangProjectDir + @"\images\", "");
                    if (!string.IsNullOrWhiteSpace(ProjectRootNamespace))
                    {
                        SaveFilePath += @"\" + ProjectRootNamespace + @"\" + System.IO.Path.GetFileNameWithoutExtension(itemFile);
                        SaveFilePath += @"\" + ItemDirName.Trim() +  @".resx";
                    }
                    else
                    {
                        SaveFilePath += System.IO.Path.GetFileNameWithoutExtension(itemFile) + @"\" + ItemDirName.Trim() +  @".resx";
                    }

                    GenResourcesInfo ThreadPoolObj = new();
                    ThreadPoolObj.Mode = 0;
                    ThreadPoolObj.FileName = itemFile;
                    ThreadPoolObj.SavePath = SaveFilePath;
                    System.Threading.ThreadPool.QueueUserWorkItem(GenResourcesWork, ThreadPoolObj);
                }
            }
        }
        catch (Exception EX)
        {
            Exception LocalEXLog = EX;
            Module1.Mlog.WriteLog("开始生成图片资源失败", ref LocalEXLog);
        }
    }
}
