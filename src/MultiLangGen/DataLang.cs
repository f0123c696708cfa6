/*
 * Defines an XPO persistent record holding three language name strings, linked one-to-many to
 * DataLangContent records through the "StudentClasses" association, whose other end is the ClassA
 * field there. Both constructors set the three strings to empty, so a new record never starts with
 * null names.
 */
using DevExpress.Xpo;
using static MultiLangGen.BasisData;
using BrireTo;

namespace MultiLangGen
{
    public class DataLang : XPObject
    {
        string _LangName;
        public string LangName
        {
            get
            {
                return _LangName;
            }
            set
            {
                _LangName = value;
            }
        }

        string _LangNameDe;
        public string LangNameDe
        {
            get
            {
                return _LangNameDe;
            }
            set
            {
                _LangNameDe = value;
            }
        }

        string _LangNameFall;
        public string LangNameFall
        {
            get
            {
                return _LangNameFall;
            }
            set
            {
                _LangNameFall = value;
            }
        }

        /// <summary>
        /// XPO pairs this collection with DataLangContent.ClassA because both carry the same
        /// association name, and GetCollection looks the collection up by this property's name, so
        /// renaming either side breaks the link.
        /// </summary>
        [Association("StudentClasses", typeof(MultiLangGen.DataLangContent))]
        public XPCollection DataLangContent
        {
            get
            {
                return GetCollection("DataLangContent");
            }
        }


        public DataLang() : base()
        {
            LangName = "";
            LangNameDe = "";
            LangNameFall = "";
        }

        public DataLang(Session session) : base(session)
        {
            LangName = "";
            LangNameDe = "";
            LangNameFall = "";
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

    }
}
