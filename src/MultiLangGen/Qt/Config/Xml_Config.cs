/*
 * Keeps settings in one XML file, creating it with a declaration and a MultiLangGenConfig root
 * element if the file or root is missing. Slash-separated paths such as
 * "ConnectionStrings/default" select nested elements beneath the root. Write and Write_Attribute
 * create any missing elements along the path and save the file straight away. Read and
 * Read_Attribute return a caller-supplied default when the path or value is absent or blank. The
 * string indexer stores connection strings under ConnectionStrings through a DES encode and decode
 * pair.
 */
using System;
using System.Windows.Forms;

namespace MultiLangGen.Qt.Config
{
    public class Xml_Config
    {
        /// <summary>
        /// Fixed in the constructor; every save goes to this path, even after the XmlDocument
        /// property swaps in another document.
        /// </summary>
        private string _xmlfilename;
        private System.Xml.XmlDocument _xml;

        public Xml_Config(string xmlfilename="")
        {
            _xmlfilename = "";
            if (string.IsNullOrWhiteSpace(xmlfilename))
            {
                // With no path given, the file sits under the application's startup folder.
                _xmlfilename = Application.StartupPath + "/Qt/Config/Config.xml";
            }
            else
            {
                _xmlfilename = xmlfilename;
            }
            _xml = new System.Xml.XmlDocument();
            //Step 2 ： 装载xml文件
            if (System.IO.File.Exists(_xmlfilename))
            {
                _xml.Load(_xmlfilename);
            }
            else
            {
                System.Xml.XmlNode xmlnode;
                //Step 3 ： 在xml最开始插入xml描述（文档声明）
                xmlnode = _xml.CreateXmlDeclaration("1.0", "utf-8", null);
                _xml.AppendChild(xmlnode);
            }

            // A new document holds only the declaration, so DocumentElement is null here and the
            // root must be added before any path lookup.
            if (Microsoft.VisualBasic.Information.IsNothing(_xml.DocumentElement))
            {
                //Step 5 :如果没有找到根节点，就创建一个
                System.Xml.XmlElement root = _xml.CreateElement("MultiLangGenConfig");
                //Step 6 ： 并且将根节点加入进去
                _xml.AppendChild(root);
            }

            // Saving at once means the file exists on disk after construction, even if nothing is
            // ever written.
            _xml.Save(_xmlfilename);
        }
        public void Write(string groupby, string content)
        {
            var tempRelatePath = groupby.Split('/');
            var para = _xml.DocumentElement;
            System.Xml.XmlNodeList nodelist;
            foreach (var item in tempRelatePath)
            {
                // GetElementsByTagName searches every descendant, not just direct children, so a
                // segment can match a deeper element with the same name; the first match in
                // document order is used.
                nodelist = para.GetElementsByTagName(item);
                if (!(nodelist.Count > 0) || Microsoft.VisualBasic.Information.IsNothing(nodelist[0]))
                {
                    //Step 5 :如果没有找到对应的节点，就创建一个
                    var subpara = _xml.CreateElement(item);
                    //Step 6 ： 并且将节点加入进去
                    para.AppendChild(subpara);
                    para = subpara;
                }
                else
                {
                    para = (System.Xml.XmlElement)nodelist[0];
                }
            }

            // Setting InnerText replaces any child elements of the target with this text.
            para.InnerText = content;
            _xml.Save(_xmlfilename);
        }



        public void Write_Attribute(string groupby, string AttributeName, string content)
        {
            // Unlike the other methods, this one drops empty segments, so "A//B/" walks only A
            // then B.
            var tempRelatePath = groupby.Split(new string[1] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            var para = _xml.DocumentElement;
            System.Xml.XmlNodeList nodelist;
            foreach (var item in tempRelatePath)
            {
                nodelist = para.GetElementsByTagName(item);
                if (!(nodelist.Count > 0) || Microsoft.VisualBasic.Information.IsNothing(nodelist[0]))
                {
                    //Step 5 :如果没有找到对应的节点，就创建一个
                    var subpara = _xml.CreateElement(item);
                    //Step 6 ： 并且将节点加入进去
                    para.AppendChild(subpara);
                    para = subpara;
                }
                else
                {
                    para = (System.Xml.XmlElement)nodelist[0];
                }
            }
            // An existing attribute is updated in place; otherwise SetAttribute adds it.
            if (!Microsoft.VisualBasic.Information.IsNothing(para.Attributes[AttributeName]))
            {
                para.Attributes[AttributeName].Value = content;
            }
            else
            {
                para.SetAttribute(AttributeName, content);
            }

            _xml.Save(_xmlfilename);
        }

        /// <summary>
        /// Walks the same path as Write without creating anything and returns at the first missing
        /// segment.
        /// </summary>
        public string Read(string groupby, string defaultvales="")
        {
            var tempRelatePath = groupby.Split('/');
            var para = _xml.DocumentElement;
            System.Xml.XmlNodeList nodelist;
            foreach (var item in tempRelatePath)
            {
                nodelist = para.GetElementsByTagName(item);
                if (nodelist.Count > 0 && !Microsoft.VisualBasic.Information.IsNothing(nodelist[0]))
                {
                    para = (System.Xml.XmlElement)nodelist[0];
                }
                else
                {
                    return defaultvales;
                }
            }

            var content = para.InnerText;
            // Blank text counts as missing: a stored "   " comes back as defaultvales.
            if (string.IsNullOrWhiteSpace(content))
            {
                content = defaultvales;
            }
            return content;
        }


        public string Read_Attribute(string groupby, string AttributesName, string defaultvales="")
        {
            var tempRelatePath = groupby.Split('/');
            var para = _xml.DocumentElement;
            System.Xml.XmlNodeList nodelist;
            foreach (var item in tempRelatePath)
            {
                nodelist = para.GetElementsByTagName(item);
                if (nodelist.Count > 0 && !Microsoft.VisualBasic.Information.IsNothing(nodelist[0]))
                {
                    para = (System.Xml.XmlElement)nodelist[0];
                }
                else
                {
                    return defaultvales;
                }
            }
            // Reaching the element is not enough; a missing attribute also yields the default.
            if (Microsoft.VisualBasic.Information.IsNothing(para.Attributes[AttributesName]))
            {
                return defaultvales;
            }
            var content = para.Attributes[AttributesName].Value;
            if (string.IsNullOrWhiteSpace(content))
            {
                content = defaultvales;
            }
            return content;
        }

        /// <summary>
        /// Swapping the document leaves _xmlfilename unchanged, so later writes save the new
        /// document over the same file.
        /// </summary>
        public System.Xml.XmlDocument XmlDocument
        {
            get
            {
                return this._xml;
            }
            set
            {
                this._xml = value;
            }
        }

        /// <summary>
        /// IndexerName makes this indexer appear as ConnectionString rather than Item to other .NET
        /// languages.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ConnectionString")]
        public string this[string connanme = "default"]
        {
            get
            {
                try
                {
                    // The stored text is decoded with a fixed key; any exception, including one
                    // raised by bad stored text, gives "" instead of an error.
                    var conn = this.Read("ConnectionStrings/" + connanme, "");
                    conn = MultiLangGen.Qt.Security.DES.Decode(conn, "多语言生成器");
                    return conn;
                }
                catch (Exception exp)
                {

                    return "";
                }
            }

            set
            {
                // The value is encoded with the same key that the getter uses, and Write saves the
                // file.
                this.Write("ConnectionStrings/" + connanme, MultiLangGen.Qt.Security.DES.Encode(value, "多语言生成器"));
                this._xml.Save(this._xmlfilename);
            }
        }


        /// <summary>
        /// Removes only the first element that the path resolves to, along with its subtree; if any
        /// segment is missing, nothing is removed or saved.
        /// </summary>
        public void Remove(string VParaName)
        {
            var tempRelatePath = VParaName.Split('/');
            var para = _xml.DocumentElement;
            System.Xml.XmlNodeList nodelist;

            foreach (var item in tempRelatePath)
            {
                nodelist = para.GetElementsByTagName(item);
                if (nodelist.Count > 0 && !Microsoft.VisualBasic.Information.IsNothing(nodelist[0]))
                {
                   
                    para = (System.Xml.XmlElement)nodelist[0];
                }
                else
                {
                    return;
                }
              
            }
            para.ParentNode.RemoveChild(para);
            _xml.Save(_xmlfilename);
        }


    }
}
