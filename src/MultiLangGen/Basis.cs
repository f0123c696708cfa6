/*
 * Offers a static test for whether text contains any of three markers.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Web;
using System.Runtime.Serialization.Json;

namespace MultiLangGen
{
    /// <summary>
    /// 程序基础类
    /// </summary>
    public class Basis
    {
        public Basis()
        {
        }
        public static bool IsExistsInfo(string Content)
        {
                // Returns true on the first marker found, and empty text returns false. A null
                // Content throws when IndexOf is called.
                foreach (string strValue in new string[] { "<App:", "<Lang:", "&lt;" })
                {
                    if (Content.IndexOf(strValue) > -1)
                        return true;
                }
                return false;
        }
    }
}
