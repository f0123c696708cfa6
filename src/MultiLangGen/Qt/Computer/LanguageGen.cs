using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Web;
using System.Xml;

namespace MultiLangGen.Qt.Computer
{
    /// <summary>
    /// 多语言工程: the project's resx list, the per-language resx files and the generated resources.
    /// </summary>
    public class LanguageGen
    {
        public class GetProjectAllResxXmlFileName_Info
        {
            public string ResxFileName;                                 //相对工程目录的路径
            public string ResxFilePath;                                 //完整路径
        }

        public class LangInfo
        {
            public string Lang;                                         //两字母语言代码
            public string LangDe;                                       //显示名称
        }

        private const string VSetAttrName = "NewAdd";                   //已翻译标记

        private static XmlDocument LoadProject(string VProjectFile)
        {
            XmlDocument VDoc = new XmlDocument();
            VDoc.XmlResolver = null;
            VDoc.Load(VProjectFile);
            return VDoc;
        }

        private static string ProjectProperty(string VProjectFile, string VName)
        {
            XmlNodeList VNodes = LoadProject(VProjectFile).GetElementsByTagName(VName);
            return VNodes.Count > 0 && !string.IsNullOrWhiteSpace(VNodes[0].InnerText) ? VNodes[0].InnerText.Trim() : Path.GetFileNameWithoutExtension(VProjectFile);
        }

        /// <summary>
        /// 获取工程的所有资源文件: the EmbeddedResource .resx items of an old-style project; an
        /// SDK-style project includes every .resx under its folder.
        /// </summary>
        public static List<GetProjectAllResxXmlFileName_Info> GetProjectAllResxXmlFileName(string VProjectFile)
        {
            List<GetProjectAllResxXmlFileName_Info> VList = new List<GetProjectAllResxXmlFileName_Info>();
            string VDir = Path.GetDirectoryName(Path.GetFullPath(VProjectFile));
            XmlDocument VDoc = LoadProject(VProjectFile);
            IEnumerable<string> VNames;
            if (VDoc.DocumentElement.HasAttribute("Sdk"))
            {
                VNames = Directory.GetFiles(VDir, "*.resx", SearchOption.AllDirectories).Select(F => F.Substring(VDir.Length + 1))
                    .Where(F => !F.StartsWith("bin" + Path.DirectorySeparatorChar) && !F.StartsWith("obj" + Path.DirectorySeparatorChar)).OrderBy(F => F, StringComparer.Ordinal);
            }
            else
            {
                VNames = VDoc.GetElementsByTagName("EmbeddedResource").Cast<XmlElement>().Select(E => E.GetAttribute("Include"))
                    .Where(F => F.EndsWith(".resx", StringComparison.OrdinalIgnoreCase)).Select(F => F.Replace('\\', Path.DirectorySeparatorChar));
            }
            foreach (string VName in VNames)
            {
                VList.Add(new GetProjectAllResxXmlFileName_Info() { ResxFileName = VName, ResxFilePath = Path.Combine(VDir, VName) });
            }
            return VList;
        }

        public static string GetProjectAssemblyName(string VProjectFile)
        {
            return ProjectProperty(VProjectFile, "AssemblyName");
        }

        public static string GetProjectRootNamespace(string VProjectFile)
        {
            return ProjectProperty(VProjectFile, "RootNamespace");
        }

        /// <summary>
        /// 所有语言: one per neutral culture, each two-letter code once (Mono lists zh-Hans, zh-Hant... beside zh).
        /// </summary>
        public static List<LangInfo> GetAllRegionNameAllInfo()
        {
            return CultureInfo.GetCultures(CultureTypes.NeutralCultures).Where(C => !string.IsNullOrEmpty(C.Name))
                .GroupBy(C => C.TwoLetterISOLanguageName).Select(G => G.OrderBy(C => C.Name.Length).First())
                .Select(C => new LangInfo() { Lang = C.TwoLetterISOLanguageName, LangDe = C.DisplayName }).ToList();
        }

        /// <summary>
        /// 语言文件的data元素节: empty when the file doesn't exist yet.
        /// </summary>
        public static List<XmlNode> ResxXmlFileSyn_List(string VFile)
        {
            List<XmlNode> VList = new List<XmlNode>();
            if (!File.Exists(VFile)) return VList;
            XmlDocument VDoc = new XmlDocument();
            VDoc.Load(VFile);
            foreach (XmlNode VNode in VDoc.DocumentElement.SelectNodes("data"))
            {
                VList.Add(VNode);
            }
            return VList;
        }

        public static XmlNode ResxXmlFileSyn_ListXmlNode(List<XmlNode> VList, string VName)
        {
            return VList.FirstOrDefault(N => N.Attributes["name"] != null && N.Attributes["name"].Value == VName);
        }

        public static void ResxXmlFileSyn_AddSetAttr(ref XmlNode VNode, bool VValue)
        {
            SetAttr(VNode, VSetAttrName, VValue.ToString());
        }

        public static bool ResxXmlFileSyn_GetetAttr(ref XmlNode VNode, bool VDefault)
        {
            XmlAttribute VAttr = VNode.Attributes[VSetAttrName];
            bool VValue;
            return VAttr != null && bool.TryParse(VAttr.Value, out VValue) ? VValue : VDefault;
        }

        /// <summary>
        /// 源文本: the node's text HTML-encoded, kept once set so a matched node keeps its source.
        /// </summary>
        public static void ResxXmlFileSyn_AddSoucesAttr(ref XmlNode VNode)
        {
            string VName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5126);
            if (VNode.Attributes[VName] == null) SetAttr(VNode, VName, HttpUtility.HtmlEncode(VNode.InnerText));
        }

        private static void SetAttr(XmlNode VNode, string VName, string VValue)
        {
            XmlAttribute VAttr = VNode.Attributes[VName] ?? VNode.Attributes.Append(VNode.OwnerDocument.CreateAttribute(VName));
            VAttr.Value = VValue;
        }

        /// <summary>
        /// 语言文件 → .resources: each data node's name and text; a typed entry (Point, Size...) as its
        /// type's value, left out when its text doesn't convert (the neutral value then applies).
        /// </summary>
        public static bool GenResourcesFile(string VLangFile, string VSavePath)
        {
            try
            {
                using (ResourceWriter VWriter = new ResourceWriter(VSavePath))
                {
                    foreach (XmlNode VNode in ResxXmlFileSyn_List(VLangFile))
                    {
                        object VValue = VNode.InnerText;
                        if (VNode.Attributes["type"] != null && (VValue = TypedValue(VNode.Attributes["type"].Value, VNode.InnerText)) == null) continue;
                        VWriter.AddResource(VNode.Attributes["name"].Value, VValue);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("GenResourcesFile", ref ex);
                return false;
            }
        }

        private static object TypedValue(string VTypeName, string VText)
        {
            string VName = VTypeName.Split(',')[0].Trim();
            Type VType = Type.GetType(VTypeName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(A => A.GetType(VName)).FirstOrDefault(T => T != null);
            try
            {
                return VType == null ? null : System.ComponentModel.TypeDescriptor.GetConverter(VType).ConvertFromInvariantString(VText);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 附属程序集: VSavePath is the satellite's file, &lt;AssemblyName&gt;.resources.dll, embedding
        /// the .resources files under their own names, signed with VKeyFile when one is given.
        /// </summary>
        public static bool GenAtttachResourcesDll(string[] VFiles, string VCulture, string VSavePath, string VVersion, string VKeyFile)
        {
            try
            {
                AssemblyName VName = new AssemblyName(Path.GetFileNameWithoutExtension(VSavePath));
                VName.CultureInfo = new CultureInfo(VCulture);
                VName.Version = new Version(VVersion);
                if (!string.IsNullOrWhiteSpace(VKeyFile)) VName.KeyPair = new StrongNameKeyPair(File.ReadAllBytes(VKeyFile));
                string VDir = Path.GetDirectoryName(Path.GetFullPath(VSavePath));
                Directory.CreateDirectory(VDir);
                AssemblyBuilder VBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(VName, AssemblyBuilderAccess.Save, VDir);
                ModuleBuilder VModule = VBuilder.DefineDynamicModule(Path.GetFileName(VSavePath), Path.GetFileName(VSavePath));
                foreach (string VFile in VFiles)
                {
                    VModule.DefineManifestResource(Path.GetFileName(VFile), new MemoryStream(File.ReadAllBytes(VFile)), ResourceAttributes.Public);
                }
                VBuilder.Save(Path.GetFileName(VSavePath));
                return true;
            }
            catch (Exception ex)
            {
                Module1.Mlog.WriteLog("GenAtttachResourcesDll", ref ex);
                return false;
            }
        }
    }
}
