using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Torlavan
{
    /// <summary>Files the program writes.</summary>
    public class IO2
    {
        /// <summary>
        /// Writes the table as an .xls workbook: the column names as the header row, then one row a
        /// record, numbers as numbers. True once written; a failure throws to the caller.
        /// </summary>
        public static bool Get_DataTable_Write_Xls(DataTable dt, string path)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
                head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    object value = dt.Rows[r][c];
                    ICell cell = row.CreateCell(c);
                    if (value == DBNull.Value) continue;
                    if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool))
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(value.ToString());
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(fs);
            return true;
        }
    }
}
