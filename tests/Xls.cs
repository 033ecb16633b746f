/*
 * Returns one cell of the first sheet of an .xls file as text, for checking exported values.
 */
using System.IO;
using NPOI.HSSF.UserModel;

namespace ZennoRix.Tests
{
    /// <summary>Reads back an exported .xls workbook.</summary>
    static class Xls
    {
        /// <summary>
        /// Row and column are zero-based.
        /// </summary>
        public static string Cell(string path, int row, int column)
        {
            using (FileStream fs = File.OpenRead(path))
                return new HSSFWorkbook(fs).GetSheetAt(0).GetRow(row).GetCell(column).ToString();
        }
    }
}
