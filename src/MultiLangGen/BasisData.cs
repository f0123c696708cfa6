/*
 * Holds the tool's shared data and helpers: a stored list of property/type rules that decide which
 * XML data nodes get handled, the key file setup for assembly signing, and the stored list of
 * translation engines. VSynUseSoucresTypeInfoList_ loads the rules from the database into a static
 * list. It must run before VSynUseSoucresTypeInfoList_Get, which GetXmlList uses to pick nodes,
 * while IsAllowHandler queries the database directly. InportSynTypeInfo reloads the list, then
 * saves new rules parsed from pipe-separated text. GetSngInfo copies signing settings from a
 * project file into a config, GetSnkFilePath turns the config into a key path in SnkSngFilePath,
 * and LangEngineInfo_Read and LangEngineInfo_Save move the engine list to and from the app config.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using MultiLangGen.My;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using MultiLangGen.Qt.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MultiLangGen
{
    /// <summary>
    /// Everything here is static except IsAllowHandler, which is an instance method and needs an
    /// object to call.
    /// </summary>
    public class BasisData
    {
        /// <summary>
        /// Cache of all stored rules. It is null until VSynUseSoucresTypeInfoList_ runs and is not
        /// updated when InportSynTypeInfo saves new rules, so reload it after an import.
        /// </summary>
        public static List<UseLangInfo> VSynUseSoucresTypeInfoList;
        /// <summary>
        /// Set by GetSnkFilePath. It is empty when signing is off, the configured file for a
        /// non-password key, or a temp file holding the exported key for a .pfx.
        /// </summary>
        public static string SnkSngFilePath = "";

        /// <summary>
        /// A stored rule, persisted through XPO, that pairs a short property name with a short type
        /// name. VModeIndex holds the mode as a number and VMode shows it as a label.
        /// </summary>
        [Serializable()]
        public class UseLangInfo : XPObject
        {

            public UseLangInfo()
            {
                this.VPropertyFull = "";
                this.VPropertyName = "";
                this.VTypeFullName = "";
                this.VTypeName = "";
                // Index 0 reads back as "归零" through VMode, so a new rule starts in that mode.
                this.VModeIndex = 0;
            }

            private string _VPropertyFull;

            public string VPropertyFull
            {
                get
                {
                    return _VPropertyFull;
                }

                set
                {
                    _VPropertyFull = value;
                }
            }

            private string _VPropertyName;

            public string VPropertyName
            {
                get
                {
                    return _VPropertyName;
                }

                set
                {
                    _VPropertyName = value;
                }
            }

            private string _VTypeFullName;

            public string VTypeFullName
            {
                get
                {
                    return _VTypeFullName;
                }

                set
                {
                    _VTypeFullName = value;
                }
            }

            private string _VTypeName;

            public string VTypeName
            {
                get
                {
                    return _VTypeName;
                }

                set
                {
                    _VTypeName = value;
                }
            }

            /// <summary>
            /// Stored mode number. GetXmlList keeps a node only when its rule has the value 1.
            /// </summary>
            private int _VModeIndex;

            public int VModeIndex
            {
                get
                {
                    return _VModeIndex;
                }

                set
                {
                    _VModeIndex = value;
                }
            }

            /// <summary>
            /// The getter maps 1 to "保留", and 0 or any other index to "归零". The setter accepts only
            /// these two exact labels; any other text leaves VModeIndex as it was, so an imported
            /// row with an unknown mode keeps index 0.
            /// </summary>
            public string VMode
            {
                get
                {
                    string ReturnValue;
                    switch (this.VModeIndex)
                    {
                        case 0:
                            {
                                ReturnValue = "归零";
                                break;
                            }

                        case 1:
                            {
                                ReturnValue = "保留";
                                break;
                            }

                        default:
                            {
                                ReturnValue = "归零";
                                break;
                            }
                    }

                    return ReturnValue;
                }

                set
                {
                    switch (value)
                    {
                        case "归零":
                            {
                                this.VModeIndex = 0;
                                break;
                            }

                        case "保留":
                            {
                                this.VModeIndex = 1;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Plain, non-persisted copy of the rule's fields with the mode kept as text.
        /// IsAllowHandler uses it only to hold a node's parsed names.
        /// </summary>
        [Serializable()]
        public class UseLangInfo_
        {
            private string _VPropertyFull;

            public string VPropertyFull
            {
                get
                {
                    return _VPropertyFull;
                }

                set
                {
                    _VPropertyFull = value;
                }
            }

            private string _VPropertyName;

            public string VPropertyName
            {
                get
                {
                    return _VPropertyName;
                }

                set
                {
                    _VPropertyName = value;
                }
            }

            private string _VTypeFullName;

            public string VTypeFullName
            {
                get
                {
                    return _VTypeFullName;
                }

                set
                {
                    _VTypeFullName = value;
                }
            }

            private string _VTypeName;

            public string VTypeName
            {
                get
                {
                    return _VTypeName;
                }

                set
                {
                    _VTypeName = value;
                }
            }

            private string _VMode;

            public string VMode
            {
                get
                {
                    return _VMode;
                }

                set
                {
                    _VMode = value;
                }
            }

            public UseLangInfo_()
            {
                this.VPropertyFull = "";
                this.VPropertyName = "";
                this.VTypeFullName = "";
                this.VTypeName = "";
                // Same default mode that VModeIndex 0 gives on the stored class.
                this.VMode = "归零";
            }
        }

        /// <summary>
        /// Replaces the cache with a new list filled from every UseLangInfo in the default session,
        /// then disconnects that session. The loaded objects stay in the list for later lookups.
        /// </summary>
        public static void VSynUseSoucresTypeInfoList_()
        {
            VSynUseSoucresTypeInfoList = new List<UseLangInfo>();
            // The foreach below loads the collection, so the list is full before the disconnect
            // runs.
            XPCollection VCollection = new XPCollection(typeof(UseLangInfo));
            foreach (UseLangInfo VItem in VCollection)
                VSynUseSoucresTypeInfoList.Add(VItem);
            DevExpress.Xpo.Session.DefaultSession.Disconnect();
        }

        /// <summary>
        /// Finds the cached rule for one XML node using ordinal, case-sensitive equality on both
        /// short names, and returns the first match in list order or null. A missing attribute
        /// counts as an empty string, so it only matches a rule stored with an empty name or type.
        /// A null cache makes the loop throw.
        /// </summary>
        public static UseLangInfo VSynUseSoucresTypeInfoList_Get(ref XmlNode VXPathElement)
        {
            var NodeProperty = "";
            if (VXPathElement.Attributes["name"] != null)
            {
                NodeProperty = VXPathElement.Attributes["name"].Value;
                // Only the text after the first dot is kept, so "button1.Text" becomes "Text" and
                // "a.b.c" becomes "b.c". A name with no dot is kept whole. The type attribute
                // below is trimmed the same way, so both sides of the match use short names.
                if (NodeProperty.IndexOf(".") > -1)
                    NodeProperty = NodeProperty.Substring(NodeProperty.IndexOf(".") + 1, NodeProperty.Length - NodeProperty.IndexOf(".") - 1);
            }

            var NodeParentType = "";
            if (VXPathElement.Attributes["type"] != null)
            {
                NodeParentType = VXPathElement.Attributes["type"].Value;
                if (NodeParentType.IndexOf(".") > -1)
                    NodeParentType = NodeParentType.Substring(NodeParentType.IndexOf(".") + 1, NodeParentType.Length - NodeParentType.IndexOf(".") - 1);
            }

            // For example, a node with name "label1.Text" and type "Forms.Label" matches a rule
            // with VPropertyName "Text" and VTypeName "Label".
            foreach (UseLangInfo VItem in VSynUseSoucresTypeInfoList)
            {
                if (VItem.VPropertyName == NodeProperty && VItem.VTypeName == NodeParentType)
                    return VItem;
            }

            return null;
        }

        /// <summary>
        /// A rule counts as allowed when at least one stored rule matches both short names. A new
        /// session is opened for each call; it and the collection are disposed once it is counted.
        /// </summary>
        public bool IsAllowHandler(ref System.Xml.XPath.XPathNavigator VXPathElement)
        {
            var VTemp = new UseLangInfo_();
            string vFullName = "";
            {
                VTemp.VPropertyFull = VXPathElement.GetAttribute("name", "");
                vFullName = VTemp.VPropertyFull;
                // GetAttribute gives an empty string for a missing attribute. IndexOf then returns
                // -1, so Substring(0, 0) yields an empty name instead of throwing, and a name
                // without a dot is kept whole.
                VTemp.VPropertyName = vFullName.Substring(vFullName.IndexOf(".") + 1, vFullName.Length - vFullName.IndexOf(".") - 1);
                VTemp.VTypeFullName = VXPathElement.GetAttribute("type", "");
                vFullName = VTemp.VTypeFullName;
                // A blank type leaves VTypeName as the empty string set by the constructor.
                if (!string.IsNullOrWhiteSpace(vFullName))
                    VTemp.VTypeName = vFullName.Substring(vFullName.IndexOf(".") + 1, vFullName.Length - vFullName.IndexOf(".") - 1);
            }
            // Queries through a new session with both names passed as parameters, so the answer
            // reflects the database now rather than the cached list.
            var Collection = new XPCollection(new DevExpress.Xpo.Session(), typeof(UseLangInfo), DevExpress.Data.Filtering.CriteriaOperator.Parse(
                "VPropertyName = ? and VTypeName = ?", VTemp.VPropertyName, VTemp.VTypeName));
            int Count = Collection.Count;
            Collection.Dispose();
            Collection.Session.Dispose();
            if (Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Adds rules from text, one per row. A row is skipped when its property and type already
        /// exist in the store or appeared earlier in the same text. It always returns true;
        /// exceptions from loading or saving pass to the caller.
        /// </summary>
        public static bool InportSynTypeInfo(string VContent)
        {
            VSynUseSoucresTypeInfoList_();
            // The key is the property name followed directly by the type name, built the same way
            // for each row below.
            var vHashSet = new HashSet<string>();
            foreach (UseLangInfo VItem in VSynUseSoucresTypeInfoList)
                vHashSet.Add(VItem.VPropertyName + VItem.VTypeName);

            string[] Rows, Columns;
            Columns = new string[0];
            // Only "\r\n" splits rows and blank rows are dropped, so text with bare "\n" line ends
            // is read as a single row.
            Rows = VContent.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string VItem in Rows)
            {
                // Columns are separated by "|", as the export writes them; empty columns are
                // dropped. A row with one column is a property that keeps the default mode. A row
                // with two columns (no type) is read as property then mode. A row with three or
                // more is read as property, type, then mode, and anything past the third column is
                // ignored.
                Columns = VItem.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                if (Columns.Count() <= 0)
                    continue;
                var PropertyName = Columns[0].Trim();
                var TypeName = "";
                // The type is read only from a row with three or more columns, so a two-column row
                // keys with an empty type, just as it is saved. For example, "Text|保留" keys as
                // "Text" and saves mode 1 with no type, while "Text|Label|保留" keys as "TextLabel".
                if (Columns.Count() > 2)
                    TypeName = Columns[1].Trim();
                // HashSet.Add returns false for a key already present, which skips both stored
                // duplicates and repeats within this text.
                if (!vHashSet.Add(PropertyName + TypeName))
                    continue;
                var VInfo = new UseLangInfo();
                VInfo.VPropertyName = PropertyName;
                if (Columns.Count() > 2)
                {
                    VInfo.VTypeName = Columns[1].Trim();
                    VInfo.VMode = Columns[2].Trim();
                }
                else if (Columns.Count() > 1)
                    VInfo.VMode = Columns[1].Trim();
                // Each new rule is saved as soon as it is built, so an exception partway through
                // leaves the earlier rows saved.
                VInfo.Save();
            }
            return true;
        }

        /// <summary>
        /// Picks the child nodes named "data" in any letter case whose rule exists and has
        /// VModeIndex 1. With option mode All every such node is kept; with NewAdd only nodes whose
        /// NewAdd attribute reads false are kept; with any other mode none are. A failure on one
        /// node is logged and the loop moves on.
        /// </summary>
        public static List<System.Xml.XmlNode> GetXmlList(ref System.Xml.XmlDocument VXmlDoc)
        {
            var SavTempList = new List<System.Xml.XmlNode>();
            BasisData.UseLangInfo UseInfo = null;
            foreach (System.Xml.XmlNode NodeTest in VXmlDoc.DocumentElement.ChildNodes)
            {
                try
                {
                    {
                        var vNode = NodeTest;
                        if (Operators.CompareString(vNode.Name.ToLower(), "data", false) != 0)
                            continue;
                        // Needs the rule cache loaded. If it is null the lookup throws, and each
                        // node is logged and skipped.
                        UseInfo = VSynUseSoucresTypeInfoList_Get(ref vNode);
                        if (Information.IsNothing(UseInfo) || UseInfo.VModeIndex != 1)
                            continue;
                        if (Module1.MOptionMode == LangHandProcessSet.Mode_.All)
                        {
                            SavTempList.Add(vNode);
                            continue;
                        }
                        // A node without a NewAdd attribute, or with text that is not a boolean,
                        // throws here and lands in the catch, so it is left out.
                        if (!(Module1.MOptionMode == LangHandProcessSet.Mode_.NewAdd) || Conversions.ToBoolean(vNode.Attributes["NewAdd"].Value))
                            continue;
                        SavTempList.Add(vNode);
                    }
                }
                catch (Exception ex)
                {
                    Module1.Mlog.WriteLog("枚举XML文件节点出现异常 ", ref ex);
                }
            }
            return SavTempList;
        }

        /// <summary>
        /// Writes the document to the path, deleting an existing file first. A failed delete is
        /// ignored and the save still runs, so any error from Save reaches the caller.
        /// </summary>
        public static void SavXmlFilePath(string VSavePath, ref XmlDocument VXmlDoc)
        {
            if (!File.Exists(VSavePath))
                VXmlDoc.Save(VSavePath);
            else
            {
                try
                {
                    File.Delete(VSavePath);
                }
                catch (Exception ex)
                {
                }
                VXmlDoc.Save(VSavePath);
            }
        }

        /// <summary>
        /// Picks the signing key file from the app config. Signing off gives an empty path and
        /// true. A non-password key uses the configured file as is and returns true without opening
        /// it. A .pfx is opened with its password and its private key is written as a CSP blob to a
        /// new temp file; any failure is logged and returns false.
        /// </summary>
        public static bool GetSnkFilePath()
        {
            bool VKeyReady = default;
            if (!Module1.MAppConfigSet.IsEnabledSng)
            {
                SnkSngFilePath = "";
                return true;
            }
            if (!Module1.MAppConfigSet.SngIsPasswordFile)
            {
                SnkSngFilePath = Module1.MAppConfigSet.SngFilePath;
                return true;
            }
            try
            {
                // The temp path is set before the key is loaded, so after a failure SnkSngFilePath
                // still points to that temp file; check the return value before using it.
                SnkSngFilePath = MyProject.Computer.FileSystem.GetTempFileName();
                // Exportable is needed so that ExportCspBlob(true) can include the private key.
                var VCertificate = new X509Certificate2(Module1.MAppConfigSet.SngFilePath, Module1.MAppConfigSet.SngFilePassword, X509KeyStorageFlags.Exportable);
                // The cast throws when the private key is not an RSACryptoServiceProvider; the
                // catch below turns that into false.
                var blob = ((System.Security.Cryptography.RSACryptoServiceProvider)VCertificate.PrivateKey).ExportCspBlob(true);
                File.WriteAllBytes(SnkSngFilePath, blob);
                VKeyReady = true;
            }
            catch (Exception ex)
            {
                VKeyReady = false;
                Module1.Mlog.WriteLog("加载签名文件", ref ex);
            }
            return VKeyReady;
        }

        /// <summary>
        /// Reads signing settings from a project file. It returns false and leaves vConfig
        /// unchanged when SignAssembly is missing, its text is not "true" in any letter case,
        /// AssemblyOriginatorKeyFile is missing, or that file does not exist. Otherwise it enables
        /// signing in vConfig and returns true only for a .pfx, so false can also mean a non-.pfx
        /// key was found and stored.
        /// </summary>
        public static bool GetSngInfo(string VProjectFile, ref AppConfigSet vConfig)
        {
            bool VIsPfxFile = default;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the project file are not
            // fetched.
            doc.XmlResolver = null;
            doc.LoadXml(File.ReadAllText(VProjectFile, Encoding.UTF8));
            XmlNodeList nodes = doc.GetElementsByTagName("SignAssembly");
            string VSignAssembly;
            if (nodes.Count <= 0)
                return false;
            VSignAssembly = nodes[0].InnerText;
            if (Operators.CompareString(VSignAssembly.ToLower(), "true", false) != 0)
                return false;
            var path = Path.GetDirectoryName(VProjectFile);
            nodes = doc.GetElementsByTagName("AssemblyOriginatorKeyFile");
            if (nodes.Count <= 0)
                return false;
            // Only the first element of each name is read, and the key path is taken relative to
            // the project folder: a project in folder P with key "Keys\a.pfx" gives
            // "P\Keys\a.pfx".
            path += "\\" + nodes[0].InnerText;
            if (!File.Exists(path))
                return false;
            vConfig.IsEnabledSng = true;
            vConfig.SngFilePath = path;
            if (Operators.CompareString(Path.GetExtension(path).ToLower(), ".pfx", false) == 0)
            {
                vConfig.SngIsPasswordFile = true;
                VIsPfxFile = true;
            }
            else
            {
                vConfig.SngIsPasswordFile = false;
                VIsPfxFile = false;
            }
            return VIsPfxFile;
        }

        /// <summary>
        /// Loads the engine list from the "LangEngineInfo" config entry. If reading or
        /// deserializing throws, MLangEngineList becomes a new empty list and the error is logged.
        /// </summary>
        public static void LangEngineInfo_Read()
        {
            try
            {
                Module1.MLangEngineList = (List<LangEngineInfo>)MultiLangGen.Qt.Serialization.Serialization.DataDeSerialization(Module1.MConfig.Read("LangEngineInfo", ""), typeof(List<LangEngineInfo>));
            }
            catch (Exception ex)
            {
                Module1.MLangEngineList = new List<LangEngineInfo>();
                Module1.Mlog.WriteLog("翻译API接口列表", ref ex);
            }
        }

        /// <summary>
        /// Writes the whole engine list back to the same config entry. A failure shows a message
        /// box and is logged, not thrown.
        /// </summary>
        public static void LangEngineInfo_Save()
        {
            try
            {
                Module1.MConfig.Write("LangEngineInfo", MultiLangGen.Qt.Serialization.Serialization.DataSerialization(Module1.MLangEngineList));
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("保存翻译API配置失败.", MsgBoxStyle.OkOnly, "");
                Module1.Mlog.WriteLog("保存翻译API Config", ref ex);
            }
        }

        /// <summary>
        /// Returns true when at least one engine is configured; for an empty list it shows a
        /// message box and returns false.
        /// </summary>
        public static bool LangEngineVersion()
        {
            if (Module1.MLangEngineList.Count <= 0)
            {
                Interaction.MsgBox("翻译API接口列表为空.", MsgBoxStyle.OkOnly, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// An engine entry kept in the config. KnownType(Bitmap) lets the data contract serializer
        /// handle EngineImage when it holds a Bitmap, since the member is declared as the abstract
        /// Image type.
        /// </summary>
        [KnownType(typeof(Bitmap))]
        [DataContract()]
        public class LangEngineInfo
        {
            /// <summary>
            /// None leaves every preset field empty; each other value gets its presets in Initial.
            /// </summary>
            public enum EngineTypeEn
            {
                None = 0,
                Baidu = 1,
                Aliyun = 2,
                Tencent = 3
            }
            [DataMember()]
            public EngineTypeEn EngineType;

            [DataMember()]
            public string EngineName;

            [DataMember()]
            public Image EngineImage;

            /// <summary>
            /// Id and key for the engine. The presets never fill them, so they stay empty until
            /// set; the two label fields hold per-engine names for these values.
            /// </summary>
            [DataMember()]
            public string EngineUseId;

            [DataMember()]
            public string EngineUseKey;

            [DataMember()]
            public string EngineUseIdLabel;

            [DataMember()]
            public string EngineUseKeyLabel;

            /// <summary>
            /// Set by the presets; among the three presets it is true only for Aliyun.
            /// </summary>
            [DataMember()]
            public bool MulitThread;

            [DataMember()]
            public string RegisterUrl;

            public LangEngineInfo()
            {
                this.EngineType = EngineTypeEn.None;
                this.EngineName = "";
                this.EngineImage = null;
                this.EngineUseId = "";
                this.EngineUseKey = "";
                this.EngineUseIdLabel = "";
                this.EngineUseKeyLabel = "";
                this.MulitThread = false;
                this.RegisterUrl = "";
            }

            /// <summary>
            /// Sets all defaults first and then applies the preset for the given type, so None or
            /// an unlisted value ends up like the parameterless constructor apart from EngineType.
            /// </summary>
            public LangEngineInfo(EngineTypeEn EngineType)
            {
                this.EngineType = EngineTypeEn.None;
                this.EngineName = "";
                this.EngineImage = null;
                this.EngineUseId = "";
                this.EngineUseKey = "";
                this.EngineUseIdLabel = "";
                this.EngineUseKeyLabel = "";
                this.MulitThread = false;
                this.RegisterUrl = "";
                this.EngineType = EngineType;
                this.Initial();
            }

            /// <summary>
            /// Fills the name, labels, registration link, thread flag and icon for each listed
            /// type, taking the icons from the project resources.
            /// </summary>
            private void Initial()
            {
                switch (this.EngineType)
                {
                    case EngineTypeEn.None:
                        {
                            break;
                        }

                    case EngineTypeEn.Baidu:
                        {
                            this.EngineName = "百度翻译API";
                            this.EngineUseIdLabel = "APP_ID";
                            this.EngineUseKeyLabel = "密钥";
                            this.RegisterUrl = "http://api.fanyi.baidu.com/";
                            this.MulitThread = false;
                            this.EngineImage = My.Resources.Resources.ico_baidu;
                            break;
                        }

                    case EngineTypeEn.Aliyun:
                        {
                            this.EngineName = "阿里翻译API";
                            this.EngineUseIdLabel = "Key ID";
                            this.EngineUseKeyLabel = "Key 密钥";
                            this.RegisterUrl = "https://www.aliyun.com/product/ai/alimt";
                            this.MulitThread = true;
                            this.EngineImage = My.Resources.Resources.Ico_ali;
                            break;
                        }

                    case EngineTypeEn.Tencent:
                        {
                            this.EngineName = "腾讯翻译API";
                            this.EngineUseIdLabel = "密钥 ID";
                            this.EngineUseKeyLabel = "密钥";
                            this.RegisterUrl = "https://cloud.tencent.com/document/product/551/15619";
                            this.MulitThread = false;
                            this.EngineImage = My.Resources.Resources.ico_ten;
                            break;
                        }
                }
            }
        }
    }
}
