using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace MultiLangGen.Tests
{
    /// <summary>The data layer: XPO objects stored in MariaDB read back after the session disconnects.</summary>
    public class DataTests
    {
        [Fact]
        public void RulesAndCorpusEntriesReloadInANewSession()
        {
            Ui.OpenMain();
            string VName = "data-" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            int VOid = Ui.Run(() =>
            {
                BasisData.InportSynTypeInfo(VName + "|Drawing.Size, System.Drawing|保留\r\n");
                var VLang = new DataLang { LangName = VName };
                VLang.Save();
                VLang.DataLangContent.Add(new DataLangContent { SourcesContent = "Hello", CustomContent = "Hallo" });
                Session.DefaultSession.Disconnect();
                return VLang.Oid;
            });
            Ui.Run(() =>
            {
                BasisData.VSynUseSoucresTypeInfoList_();
                var VRule = BasisData.VSynUseSoucresTypeInfoList.Single(R => R.VPropertyName == VName);
                Assert.Equal(new object[] { "Drawing.Size, System.Drawing", 1 }, new object[] { VRule.VTypeName, VRule.VModeIndex });
                var VLang = new XPCollection(typeof(DataLang)).Cast<DataLang>().Single(L => L.Oid == VOid);
                Assert.Equal(new[] { "Hello=Hallo" }, VLang.DataLangContent.Cast<DataLangContent>().Select(C => C.SourcesContent + "=" + C.CustomContent));
                foreach (var VContent in VLang.DataLangContent.Cast<DataLangContent>().ToList()) VContent.Session.Delete(VContent);
                VLang.Session.Delete(VLang);
                VRule.Session.Delete(VRule);
            });
        }
    }
}
