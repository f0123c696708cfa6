// Stand-in for DevExpress.XtraPrinting's export options; the .xls export is written with the NPOI package.
using System.Collections.Generic;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class TextExportOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string Separator { get; set; } = "\t";
    }

    public class XlsExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
    }

    internal static class XlsWriter
    {
        internal static void Write(string path, List<string[]> rows)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            for (int i = 0; i < rows.Count; i++)
            {
                var row = sheet.CreateRow(i);
                for (int j = 0; j < rows[i].Length; j++) row.CreateCell(j).SetCellValue(rows[i][j]);
            }
            using (var f = File.Create(path)) book.Write(f);
        }
    }
}
