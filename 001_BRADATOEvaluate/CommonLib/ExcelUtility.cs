/*
 * Writes the visible columns of a DataGridView to a new .xls workbook through NPOI, either every
 * row or only rows whose first cell is ticked. A save dialog supplies the path beforehand. Both
 * export methods share WriteExcel, which builds a header row from the column headers and then one
 * sheet row per exported grid row. Success or failure is reported as a bool rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BRADATO.CommonLib
{
    /// <summary>
    /// 导出 Excel（.xls）
    /// </summary>
    public static class ExcelUtility
    {
        /// <summary>
        /// 选择保存的 Excel 文件，取消时返回空字符串
        /// </summary>
        public static string SaveBlankExcel()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "输出Excel";
                dlg.Filter = "Excel文件(*.xls)|*.xls";
                dlg.DefaultExt = "xls";
                dlg.AddExtension = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.FileName;
                }
            }
            // Cancel, or any result other than OK, yields an empty string, which callers must
            // check before exporting.
            return "";
        }

        /// <summary>
        /// 把表格从第 firstColumn 列起的可见列全部输出到 Excel，成功返回 true
        /// </summary>
        public static bool DataGridViewToExcel(DataGridView dgv, int firstColumn, string filePath)
        {
            return WriteExcel(dgv, firstColumn, filePath, false);
        }

        /// <summary>
        /// 同 DataGridViewToExcel，但只输出第一列（选择框）勾选的行
        /// </summary>
        public static bool DataGridViewToExcelSelected(DataGridView dgv, int firstColumn, string filePath)
        {
            return WriteExcel(dgv, firstColumn, filePath, true);
        }

        private static bool WriteExcel(DataGridView dgv, int firstColumn, string filePath, bool checkedOnly)
        {
            try
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                IRow headerRow = sheet.CreateRow(0);
                // Columns before firstColumn and hidden columns are skipped, so sheet columns have
                // no gaps. For example, with grid columns 0–3, firstColumn 1 and column 2 hidden,
                // grid column 3 lands in sheet column 1.
                int iCol = 0;
                for (int i = firstColumn; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        headerRow.CreateCell(iCol++).SetCellValue(dgv.Columns[i].HeaderText);
                    }
                }

                int iRow = 1;
                // Sheet rows are numbered only for exported rows, so skipped unticked rows leave
                // no blank lines.
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    // 未提交的勾选也算，与界面上统计勾选行的方式一致
                    if (checkedOnly && Convert.ToString(dgvRow.Cells[0].EditedFormattedValue) != "True")
                    {
                        continue;
                    }
                    IRow row = sheet.CreateRow(iRow++);
                    iCol = 0;
                    for (int i = firstColumn; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Visible)
                        {
                            ICell cell = row.CreateCell(iCol++);
                            object value = dgvRow.Cells[i].Value;
                            // Only these four types become Excel numbers. Everything else, such as
                            // float or DateTime, is written as text, and null or DBNull becomes
                            // empty text.
                            if (value is decimal || value is double || value is int || value is long)
                            {
                                cell.SetCellValue(Convert.ToDouble(value));
                            }
                            else
                            {
                                cell.SetCellValue(Convert.ToString(value));
                            }
                        }
                    }
                }

                // FileMode.Create overwrites an existing file. The whole workbook is built in
                // memory before the file is opened.
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as a locked file or a bad path, gives false and no details are
                // kept.
                return false;
            }
        }
    }
}
