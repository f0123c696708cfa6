// 资源: the images are blank placeholders (the art is not in the project), sized as their names say.
using System.Drawing;

namespace MultiLangGen.My.Resources
{
    internal static class Resources
    {
        private static Bitmap Blank(int Size)
        {
            return new Bitmap(Size, Size);
        }

        internal static Bitmap Cer { get { return Blank(16); } }
        internal static Bitmap Default1 { get { return Blank(16); } }
        internal static Bitmap Ico_ali { get { return Blank(16); } }
        internal static Bitmap UserConetn { get { return Blank(16); } }
        internal static Bitmap customer_16x16 { get { return Blank(16); } }
        internal static Bitmap index_16x161 { get { return Blank(16); } }
        internal static Bitmap employee_32x321 { get { return Blank(32); } }
        internal static Bitmap _Default { get { return Blank(16); } }
        internal static Bitmap add_16x16 { get { return Blank(16); } }
        internal static Bitmap additem_16x16 { get { return Blank(16); } }
        internal static Bitmap bofileattachment_16x16 { get { return Blank(16); } }
        internal static Bitmap close_16x16 { get { return Blank(16); } }
        internal static Bitmap close_16x161 { get { return Blank(16); } }
        internal static Bitmap close_16x162 { get { return Blank(16); } }
        internal static Bitmap close_16x164 { get { return Blank(16); } }
        internal static Bitmap copy_16x16 { get { return Blank(16); } }
        internal static Bitmap edit_16x161 { get { return Blank(16); } }
        internal static Bitmap exporttotxt_16x16 { get { return Blank(16); } }
        internal static Bitmap exporttoxls_16x16 { get { return Blank(16); } }
        internal static Bitmap groupheader_16x16 { get { return Blank(16); } }
        internal static Bitmap hideproduct_16x16 { get { return Blank(16); } }
        internal static Bitmap ico_baidu { get { return Blank(16); } }
        internal static Bitmap ico_ten { get { return Blank(16); } }
        internal static Bitmap indentdecrease_16x16 { get { return Blank(16); } }
        internal static Bitmap open_16x161 { get { return Blank(16); } }
        internal static Bitmap piestyledonut_32x32 { get { return Blank(32); } }
        internal static Bitmap piestylepie_32x32 { get { return Blank(32); } }
        internal static Bitmap projectfile_16x16 { get { return Blank(16); } }
        internal static Bitmap refresh_16x161 { get { return Blank(16); } }
        internal static Bitmap removeitem_16x16 { get { return Blank(16); } }
        internal static Bitmap removepivotfield_16x16 { get { return Blank(16); } }
        internal static Bitmap replace_16x16 { get { return Blank(16); } }
        internal static Bitmap save_16x161 { get { return Blank(16); } }
        internal static Bitmap save_16x162 { get { return Blank(16); } }
        internal static Bitmap save_16x163 { get { return Blank(16); } }
        internal static Bitmap showtestreport_16x16 { get { return Blank(16); } }

        internal static string Msg30 { get { return "引擎信息保存失败！"; } }
        internal static string Msg31 { get { return "引擎信息已保存。"; } }
        internal static string Msg32 { get { return "保存引擎信息出错！"; } }
        internal static string Msg33 { get { return "与"; } }
        internal static string Msg34 { get { return "不能为空！"; } }
        internal static string Msg35 { get { return "测试翻译出错！"; } }
        internal static string CLangS { get { return "zh"; } }
        internal static string CLangTE { get { return "en"; } }
        internal static string NOEngineSuccess1 { get { return "引擎测试成功，翻译结果："; } }
        internal static string NOEngineFail { get { return "引擎测试失败："; } }
    }
}
