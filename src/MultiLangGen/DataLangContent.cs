/*
 * Defines an XPO persistent record holding two strings, SourcesContent and CustomContent, plus a
 * reference to the DataLang that owns it; both constructors start the strings empty.
 */
using DevExpress.Xpo;
using static MultiLangGen.BasisData;

namespace MultiLangGen
{
    public class DataLangContent : XPObject
    {


        /// <summary>
        /// Reference end of the "StudentClasses" association; the name must match the attribute on
        /// DataLang.DataLangContent for XPO to treat both as one relation.
        /// </summary>
        [Association("StudentClasses")]
        public DataLang ClassA;

        string _SourcesContent;
        public string SourcesContent
        {
            get
            {
                return _SourcesContent;
            }
            set
            {
                _SourcesContent = value;
            }
        }

        string _CustomContent;
        public string CustomContent
        {
            get
            {
                return _CustomContent;
            }
            set
            {
                _CustomContent = value;
            }
        }

        public DataLangContent() : base()
        {
            SourcesContent = "";
            CustomContent = "";
        }

        public DataLangContent(Session session) : base(session)
        {
            SourcesContent = "";
            CustomContent = "";
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

    }
}
