/*
 * Holds the generator's settings as a serializable object whose constructor gives every property a
 * starting value, so a new instance has no null strings. The nested Update class groups
 * auto-update settings and owns a list of UpdateInfo entries. DataMember marks what
 * DataContractSerializer writes. XmlRoot and XmlElement rename nested types and members to numeric
 * tags when XmlSerializer is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft;
using Newtonsoft.Json;

namespace MultiLangGen
{
    /// <summary>
    /// 应用配置类
    /// </summary>
    [DataContract]
    [Serializable]
    public class AppConfigSet 
    {
        /// <summary>
        /// Empty strings rather than null let callers test or join paths without null checks.
        /// DataContractSerializer does not run this constructor when reading, so members missing
        /// from stored data keep their type defaults, not these values.
        /// </summary>
        public AppConfigSet()
        {
            this.SourcesProjectFilePath = "" ;
            this.LangProjectDir = "" ;
            this.LangGenVersion = "1.1.0.1" ;
            this.LangGenLang = "en" ;
            this.LangSourcesLang = "zh" ;
            this.IsEnabledSng = false ;
            this.SngIsPasswordFile = false ;
            this.SngFilePath = "" ;
            this.SngFilePassword = "" ;
            this.IsCustomLang = true;
        }
        /// <summary>
        /// Because the class opts in with DataContract, only members with DataMember are persisted
        /// by DataContractSerializer, so a new property needs this attribute to be saved.
        /// </summary>
        [DataMember]
        public string SourcesProjectFilePath { get; set; }

        [DataMember]
        public string LangProjectDir { get; set; }

        [DataMember]
        public string LangGenVersion { get; set; }
        [DataMember]
        public string LangGenLang { get; set; }
        [DataMember]
        public string LangSourcesLang { get; set; }

        [DataMember]
        public bool IsEnabledSng { get; set; }
        [DataMember]
        public bool SngIsPasswordFile { get; set; }
        [DataMember]
        public string SngFilePath { get; set; }
        [DataMember]
        public string SngFilePassword { get; set; }

        [DataMember]
        public bool IsCustomLang { get; set; }

        /// <summary>
        /// 应用自动升级配置
        /// </summary>
        [DataContract]
        [Serializable]
        [KnownType(typeof(UpdateInfo))]
        [XmlRoot("Update")]
        public class Update
        {
            /// <summary>
            /// XmlSerializer calls this constructor before reading, so elements absent from the XML
            /// keep these defaults.
            /// </summary>
            public Update()
            {
                UpdateVersion = "1.3.8.1001"; IsClientBak = false; IsKillClientRunPro = false; UpdateFile = ""; IsShowUpdateDialog = false;
                // The literal for RunFileName stores a single leading backslash.
                IsShowUpdateDescription = false; UpdateDescription = ""; IsSucceedShowDialog = false; IsRunFile = true; RunFileName = "\\AutoUpdate.exe"; IsDeleteUpdateFile = true;
                // UpdateItem starts as an empty list, so entries can be added to a new instance
                // without a null check.
                UpdateItem = new List<UpdateInfo>();
            }
            /// <summary>
            /// 更新版本。新的版本号 （不可与客户端版本号一样）
            /// </summary>
            [DataMember]
            public string UpdateVersion { get; set; }
            /// <summary>
            /// 客户端备份。客户端更新是否备份原文件
            /// </summary>
            [DataMember]
            public bool IsClientBak { get; set; }
            /// <summary>
            /// 是否杀掉占用客户端，解决更新文件出现被占用，造成更新失败。
            /// </summary>
            [DataMember]
            public bool IsKillClientRunPro { get; set; }
            /// <summary>
            /// 压缩文件地址
            /// </summary>
            [DataMember]
            public string UpdateFile { get; set; }
            /// <summary>
            /// 是否显示更新窗口
            /// </summary>
            [DataMember]
            public bool IsShowUpdateDialog { get; set; }
            /// <summary>
            /// 是否显示更新描述
            /// </summary>
            [DataMember]
            public bool IsShowUpdateDescription { get; set; }
            /// <summary>
            /// 更新描述
            /// </summary>
            [DataMember]
            public string UpdateDescription { get; set; }
            /// <summary>
            /// 成功更新后是否显示成功窗口
            /// </summary>
            [DataMember]
            public bool IsSucceedShowDialog { get; set; }
            /// <summary>
            /// 成功之后是否执行某个文件
            /// </summary>
            [DataMember]
            public bool IsRunFile { get; set; }
            /// <summary>
            /// 成功之后执行文件名称
            /// </summary>
            [DataMember]
            public string RunFileName { get; set; }

            /// <summary>
            /// 成功升级之后是否删除下载的升级文件
            /// </summary>
            [DataMember]
            public bool IsDeleteUpdateFile { get; set; }

            /// <summary>
            /// 功能项
            /// </summary>
            [DataMember]
            [XmlElement("103")]
            public List<UpdateInfo> UpdateItem;

            /// <summary>
            /// 应用自动升级设置
            /// </summary>
            [DataContract]
            [Serializable]
            [XmlRoot("2001")]
            public class UpdateInfo
            {
                /// <summary>
                /// Unlike the dotted UpdateVersion string, the two version bounds are floats, so
                /// they cannot hold a four-part version.
                /// </summary>
                public UpdateInfo()
                {
                    IsEnablde = true; UpdateMiniVersion = 0.01f; UpdateMaxVersion = 0.01f; UpdateType = 0; IsShowForm = true;
                    IsEnabledYesNoMsgbox = true; IsEnabledYesNoMsgbox_CustomTitle = false; IsEnabledYesNoMsgbox_CustomTitleContent = ""; Description = "";
                }
                /// <summary>
                /// Each XmlElement maps the property to a numeric tag in XmlSerializer output, so
                /// changing a tag stops older XML from reading back into that property.
                /// </summary>
                [XmlElement("201")]
                [DataMember]
                public bool IsEnablde { get; set; }
                [XmlElement("202")]
                [DataMember]
                public float UpdateMiniVersion { get; set; }
                [XmlElement("203")]
                [DataMember]
                public float UpdateMaxVersion { get; set; }
                [XmlElement("204")]
                [DataMember]
                public int UpdateType { get; set; }
                [XmlElement("205")]
                [DataMember]
                public bool IsShowForm { get; set; }
                [XmlElement("206")]
                [DataMember]
                public bool IsEnabledYesNoMsgbox { get; set; }
                [XmlElement("206001")]
                [DataMember]
                public bool IsEnabledYesNoMsgbox_CustomTitle { get; set; }
                [XmlElement("206002")]
                [DataMember]
                public string IsEnabledYesNoMsgbox_CustomTitleContent { get; set; }
                /// <summary>
                /// XmlIgnore keeps Description out of XmlSerializer output while DataMember still
                /// includes it for DataContractSerializer, so it is lost in an XML round trip but
                /// kept in a data-contract one.
                /// </summary>
                [XmlIgnore]
                [DataMember]
                public string Description { get; set; }
            }
        }
    }
}
