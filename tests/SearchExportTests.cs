/*
 * Drives the 核定评分查询 screen on a fresh sample database and checks two of its outputs: the Excel
 * export of the checked rows, and the two detail reports opened from the selected row. Each test
 * opens the screen with OpenSearch, works its controls by name through Ui and Dialogs, and closes
 * the main window at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRADATO.BradatoDataManage;
using BRADATO.Evaluate;
using BRADATO.Evaluate.BradatoSearch;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BRADATO.Tests
{
    public class SearchExportTests
    {
        /// <summary>
        /// Opens the query screen from the given top menu and sets the year-from and status
        /// filters. Ui.Content takes the last query screen in the dock panel, which is the one this
        /// call just opened.
        /// </summary>
        private static frmBradatoSearchCheckedDetail OpenSearch(frmMain main, string top, string status)
        {
            Ui.Menu(main, top, "核定评分查询");
            frmBradatoSearchCheckedDetail search = Ui.Content<frmBradatoSearchCheckedDetail>(main);
            Ui.Get<ComboBox>(search, "cbYearFrom").Text = "2024";
            Ui.Get<ComboBox>(search, "cbStatus").Text = status;
            return search;
        }

        [Fact]
        public void OnlyTheCheckedRowsAreExported()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoSearchCheckedDetail search = OpenSearch(main, "企业技术中心评价", "已评分");
            DataGridView grid = Ui.Get<DataGridView>(search, "dataGridView1");
            Ui.Click(search, "btnSearch");
            // Moves one sample record to 已评分 through the business layer after the first search, so
            // the second search has to read the database again to return two rows.
            new BRADATOLib.BLL.Bas_BradatoData().UpdateDealStatus(new Guid("11111111-0000-0000-0000-000000000006"), "已评分");
            Ui.Click(search, "btnSearch");
            Assert.Equal(2, grid.Rows.Count);
            DataGridViewRow chosen = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["enNameDataGridViewTextBoxColumn"].Value.ToString() == "上海新锐电子有限公司");
            // Cell 0 is the check-box column, and only this row is checked.
            chosen.Cells[0].Value = "True";
            // the search left 输出Excel off with nothing checked; clicking the row turns it on
            grid.CurrentCell = chosen.Cells[2];

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // The save dialog gets the temp path and the dialog that follows is answered No;
            // Dialogs.Run fails if either one is not shown.
            Dialogs.Run(() => Ui.Click(search, "btnToExcelSelected"), Dialogs.SaveAs(path), Dialogs.Press("No"));
            ISheet sheet = new HSSFWorkbook(File.OpenRead(path)).GetSheetAt(0);
            // LastRowNum is zero-based, so 1 means the header plus exactly one data row.
            Assert.Equal(1, sheet.LastRowNum);
            // from the year column on: the check box and the hidden id are left out
            Assert.Equal(new[] { "报告年度", "类型", "企业名称" }, sheet.GetRow(0).Cells.Take(3).Select(c => c.StringCellValue).ToArray());
            Assert.Equal("上海新锐电子有限公司", sheet.GetRow(1).GetCell(2).StringCellValue);
            Assert.Equal(2024, sheet.GetRow(1).GetCell(0).NumericCellValue);
            main.Close();
        }

        [Fact]
        public void TheReportsShowTheDeclaredAndTheAdjustedValues()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoSearchCheckedDetail search = OpenSearch(main, "企业技术中心认定", "已核定");
            DataGridView grid = Ui.Get<DataGridView>(search, "dataGridView1");
            // The grid is read without clicking btnSearch, so it is expected to hold rows once the
            // screen opens and its filters are set.
            Assert.Equal("无锡精工装备股份有限公司", grid.Rows[0].Cells["enNameDataGridViewTextBoxColumn"].Value);
            grid.CurrentCell = grid.Rows[0].Cells[2];

            Ui.Click(search, "btnOriDataReport");
            // 2100 is the declared figure; the adjusted report below gives 2000 for the same item.
            Assert.Equal("2100", Item(Ui.Content<frmBradatoDataDetailReport>(main), "企业科技活动经费支出额(万元)"));
            // back to the search screen, as from the 窗口 menu
            search.Activate();
            Ui.Click(search, "btnCheckedDataReport");
            frmCheckedBradatoDataDetailReport checkedReport = Ui.Content<frmCheckedBradatoDataDetailReport>(main);
            Assert.Equal("2000", Item(checkedReport, "企业科技活动经费支出额(万元)"));
            Assert.Equal("无锡精工装备股份有限公司", Item(checkedReport, "企业名称"));
            Assert.Equal("锡山区", Item(checkedReport, "所在地区"));
            main.Close();
        }

        /// <summary>
        /// Finds the dgvReport row whose first cell is the item label and returns its second cell
        /// as text; Single throws if the label is missing or repeated.
        /// </summary>
        private static string Item(Form report, string item)
        {
            DataGridView grid = Ui.Get<DataGridView>(report, "dgvReport");
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == item).Cells[1].Value.ToString();
        }
    }
}
