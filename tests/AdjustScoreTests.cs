/*
 * Drives the adjust-and-score workflow through the real forms and checks the database after each
 * step. A record is picked from the status-filtered list, opened for adjustment and saved; the
 * tests also cover batch adjustment, column sorting, refusal of bad input and scoring. Each test
 * starts from TestDb.Fresh, opens frmMain, reaches controls through the Ui helpers and answers
 * message boxes through Dialogs.Run, which returns one text per window it handled, in order. The
 * last tests call EvaluateHelper and ScoreHelper directly to pin down item banding, indicator 25
 * and the reuse of stored scores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRADATO.Evaluate;
using BRADATO.Evaluate.BradatoApprove;
using BRADATOLib;
using Xunit;

namespace BRADATO.Tests
{
    public class AdjustScoreTests
    {
        /// <summary>
        /// Ids of seeded Bas_BradatoData rows, one per stage. The same values appear as text in the
        /// SQL below, so a changed id must be changed in both places.
        /// </summary>
        private static readonly Guid Unadjusted = new Guid("11111111-0000-0000-0000-000000000001");
        private static readonly Guid Adjusted = new Guid("11111111-0000-0000-0000-000000000002");
        private static readonly Guid Scored = new Guid("11111111-0000-0000-0000-000000000003");

        /// <summary>
        /// Setting the status combo's Text is enough to refill the list. The scoring test relies on
        /// this when it switches the filter to 已评分 and finds the record at once.
        /// </summary>
        private static frmBradatoAdjustMain OpenAdjustList(frmMain main, string status)
        {
            Ui.Menu(main, "企业技术中心认定", "核定评分");
            frmBradatoAdjustMain list = Ui.Content<frmBradatoAdjustMain>(main);
            Ui.Get<ComboBox>(list, "cbStatus").Text = status;
            return list;
        }

        private static void Select(frmBradatoAdjustMain list, string enName)
        {
            // Single throws unless exactly one item carries the name, so a missing or duplicated
            // seeded company fails here.
            Ui.Get<ListView>(list, "listView1").Items.Cast<ListViewItem>().Single(i => i.Text == enName).Selected = true;
        }

        private static DataGridViewRow Row(DataGridView grid, string label)
        {
            // In dgvData, column 1 holds the indicator label and column 3 the adjusted value, as
            // every caller reads and writes them. Single demands a unique label.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == label);
        }

        [Fact]
        public void AnUnadjustedRecordIsAdjustedAndSaved()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoAdjustMain list = OpenAdjustList(main, "未核定");
            Select(list, "南京华信化工有限公司");
            Ui.Click(list, "btnAdjust");

            // opening the adjust window moves the record on and fills the adjusted values from the declared ones
            frmBradatoDataAdjust adjust = Ui.Content<frmBradatoDataAdjust>(main);
            // The status is checked before any save, so it changes when the window opens, not when
            // 保存 is clicked.
            Assert.Equal("已核定", TestDb.Value("SELECT DealStatus FROM Bas_BradatoData WHERE EnName = '南京华信化工有限公司'"));
            DataGridView grid = Ui.Get<DataGridView>(adjust, "dgvData");
            Assert.Equal(41, grid.Rows.Count);
            Assert.Equal(1600m, Row(grid, "企业科技活动经费支出额(万元)").Cells[3].Value);

            // Setting Value outside edit mode commits the text at once, so the save must parse the
            // string "1500" into the decimal checked below.
            Row(grid, "企业科技活动经费支出额(万元)").Cells[3].Value = "1500";
            Assert.Equal(new[] { "核定数据保存成功！" }, Dialogs.Run(() => Ui.Click(adjust, "btnSave"), Dialogs.Press("OK")));
            // Only the adjusted field t6_A takes the edit; the declared t6 keeps its 1600.
            Assert.Equal(1500m, TestDb.Number("SELECT t6_A FROM Bas_BradatoData WHERE EnName = '南京华信化工有限公司'"));
            Assert.Equal(1600m, TestDb.Number("SELECT t6 FROM Bas_BradatoData WHERE EnName = '南京华信化工有限公司'"));
            // A successful save closes the adjust window.
            Assert.True(adjust.IsDisposed);
            // the list was searched again: the record is no longer 未核定
            Assert.Empty(Ui.ListNames(list));
            main.Close();
        }

        [Fact]
        public void BatchAdjustTakesTheDeclaredValuesOfTheUnadjustedCheckedRecordsOnly()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoAdjustMain list = OpenAdjustList(main, "全部");
            // Checking every row, adjusted ones included, tests that the batch skips records that
            // are not 未核定.
            foreach (ListViewItem item in Ui.Get<ListView>(list, "listView1").Items)
            {
                item.Checked = true;
            }
            // Index 1 is the result message that follows the Yes confirmation. Its count of 1
            // shows that only one checked record was still 未核定.
            Assert.Equal("批量核定只处理状态为“未核定”的企业数据，1 个企业数据已批量核定！",
                Dialogs.Run(() => Ui.Click(list, "btnMutiAdjust"), Dialogs.Press("Yes"), Dialogs.Press("OK"))[1]);
            Assert.Equal("已核定", TestDb.Value("SELECT DealStatus FROM Bas_BradatoData WHERE EnName = '南京华信化工有限公司'"));
            // The batch copies the declared 1600 into t6_A, just as opening the adjust window
            // does.
            Assert.Equal(1600m, TestDb.Number("SELECT t6_A FROM Bas_BradatoData WHERE EnName = '南京华信化工有限公司'"));
            // an adjusted record keeps its own adjusted values
            Assert.Equal(2000m, TestDb.Number("SELECT t6_A FROM Bas_BradatoData WHERE EnName = '无锡精工装备股份有限公司'"));
            main.Close();
        }

        [Fact]
        public void AListSortsByTheClickedColumnAndReversesOnTheSecondClick()
        {
            TestDb.Fresh();
            // A score of 9 makes text order and numeric order differ: as text, "70.1" sorts before
            // "9".
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET Score = 9 WHERE EnName = '南京华信化工有限公司'");
            frmMain main = Ui.MainWindow();
            frmBradatoAdjustMain list = OpenAdjustList(main, "全部");
            ListView lv = Ui.Get<ListView>(list, "listView1");
            // OnColumnClick is non-public, so reflection raises the column-click event the way a
            // header click would. Column 4 is the score column.
            Action clickScoreHeader = () => typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lv, new object[] { new ColumnClickEventArgs(4) });
            // scores compare as numbers: 9 before 70.1; an empty score first
            clickScoreHeader();
            Assert.Equal(new[] { "", "9", "70.1" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray());
            // A second click on the same column reverses the order, which puts the empty score
            // last.
            clickScoreHeader();
            Assert.Equal(new[] { "70.1", "9", "" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray());
            main.Close();
        }

        [Fact]
        public void AnAdjustedValueThatIsNoNumberIsRefused()
        {
            TestDb.Fresh();
            // The form is shown on its own, outside frmMain, with only BradatoDataID set.
            frmBradatoDataAdjust adjust = new frmBradatoDataAdjust();
            adjust.BradatoDataID = Adjusted;
            adjust.Show();
            DataGridView grid = Ui.Get<DataGridView>(adjust, "dgvData");
            // The first row holds a valid change, so the check below shows that a refusal also
            // drops edits in other rows.
            Row(grid, "企业科技活动经费支出额(万元)").Cells[3].Value = "1";
            // typed as a user types: the cell stays in edit mode until 保存 is clicked
            grid.CurrentCell = Row(grid, "企业职工总数").Cells[3];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "abc";
            // The check must read the uncommitted text of the editing control, since "abc" is
            // never committed to the cell.
            Assert.Equal(new[] { "“企业职工总数”的核定值必须是数字！" }, Dialogs.Run(() => Ui.Click(adjust, "btnSave"), Dialogs.Press("OK")));
            // t6_A keeps its seeded 2000, not the 1 set above, so the refusal stops the whole
            // save.
            Assert.Equal(2000m, TestDb.Number("SELECT t6_A FROM Bas_BradatoData WHERE EnName = '无锡精工装备股份有限公司'"));
            // After a refusal the window stays open for correction.
            Assert.False(adjust.IsDisposed);
            adjust.Close();
        }

        [Fact]
        public void AnAdjustedRecordIsScoredFromTheShippedItemsAndIndustryWeights()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoAdjustMain list = OpenAdjustList(main, "已核定");
            Select(list, "无锡精工装备股份有限公司");
            Ui.Click(list, "btnScore");
            frmBradatoScoreDetail score = Ui.Content<frmBradatoScoreDetail>(main);

            // industry 34: ExpendW 1.2 (s1), IncomeW 0.8 (s22), ProfitW 1.0 (s23), every other weight 1
            // value -> band of the shipped item -> points
            decimal[] points = {
                5 * 1.2m,  // s1  2000/50000 = 4%     [4,5)      5
                2,         // s2  900/2000 = 45%      [40,50)    2
                2.5m,      // s3  (2000-1600)/1600 = 25% [25,30) 2.5
                2,         // s4  8/40 = 20%          [20,25)    2
                1.5m,      // s5  3                   [3,5)      1.5
                4,         // s6  650                 [600,800)  4
                5,         // s7  120/1000 = 12%      [12,15)    5
                4,         // s8  45                  [40,50)    4
                1,         // s9  25/100 = 0.25       [0.2,0.3)  1
                1.5m,      // s10 (1500/100)/(10000/1000) = 1.5 [1.4,1.6) 1.5
                3,         // s11 6                   [5,8)      3
                1,         // s12 2                   [2,3)      1
                1.5m,      // s13 30                  [24,36)    1.5
                0,         // s14 0                   [0,1)      0
                1,         // s15 2                   [2,3)      1
                1,         // s16 1                   [1,2)      1
                3,         // s17 18                  [15,20)    3
                4,         // s18 12                  [10,15)    4
                3,         // s19 6                   [5,10)     3
                2,         // s20 4                   [4,5)      2
                0.5m,      // s21 1                   [1,2)      0.5
                3 * 0.8m,  // s22 17500/50000 = 35%   [30,40)    3
                2 * 1.0m,  // s23 2000/8000 = 25%     [20,30)    2
                1.5m,      // s24 120                 [100,200)  1.5
                3,         // s25 t31 3, provincial t31_1 1 -> s25_s 1, s25_g 2 -> the higher: 3
                1 };       // s26 2                   [2,3)      1
            // The hand-traced total is checked first, so a slip in the table above fails before
            // the UI is involved.
            Assert.Equal(59.4m, points.Sum());
            Assert.Equal("最终得分：59.4", Ui.Get<Label>(score, "lblFinalScore").Text);
            // the 满分 of indicator 25 is the most its national part can earn
            Assert.Equal(7m, Convert.ToDecimal(Ui.Get<DataGridView>(score, "dgvScore").Rows[24].Cells[1].Value));

            // Saving writes the total to Bas_BradatoData.Score and each item's points to
            // Mid_BradatoScore. Here s7_p is the 5 points of indicator 7, which has weight 1.
            Assert.Equal(new[] { "评分保存成功！" }, Dialogs.Run(() => Ui.Click(score, "btnSave"), Dialogs.Press("OK")));
            Assert.Equal(59.4m, TestDb.Number("SELECT Score FROM Bas_BradatoData WHERE EnName = '无锡精工装备股份有限公司'"));
            Assert.Equal(5m, TestDb.Number("SELECT s7_p FROM Mid_BradatoScore WHERE BradatoDataID = '11111111-0000-0000-0000-000000000002'"));

            // back in the list with 已评分 and its score; opened again it is view-only
            Ui.Get<ComboBox>(list, "cbStatus").Text = "已评分";
            ListViewItem item = Ui.Get<ListView>(list, "listView1").Items.Cast<ListViewItem>().Single(i => i.Text == "无锡精工装备股份有限公司");
            Assert.Equal(new[] { "已评分", "59.4" }, new[] { item.SubItems[3].Text, item.SubItems[4].Text });
            item.Selected = true;
            Ui.Click(list, "btnScore");
            // A reopened 已评分 record hides 保存, so the stored score is shown read-only.
            Assert.False(Ui.Get<Button>(Ui.Content<frmBradatoScoreDetail>(main), "btnSave").Visible);
            main.Close();
        }

        [Fact]
        public void ItemPointsFollowTheBands()
        {
            TestDb.Fresh(false);
            // s9: thresholds 0 0.1 0.2 0.3 0.4 0.5 0.6, points 0 0.5 1 1.5 2 2.5 3
            Assert.Equal(1m, EvaluateHelper.CalculateItemPoint("s9", 0.25m));
            Assert.Equal(1.5m, EvaluateHelper.CalculateItemPoint("s9", 0.3m));
            // Above the top threshold the top points apply. Below the first threshold, or for an
            // unknown item code, the result is -1.
            Assert.Equal(3m, EvaluateHelper.CalculateItemPoint("s9", 9m));
            Assert.Equal(-1m, EvaluateHelper.CalculateItemPoint("s9", -0.1m));
            Assert.Equal(-1m, EvaluateHelper.CalculateItemPoint("s99", 1m));
            // two equal thresholds (s14: 0 1 1 3 ...): the value on them scores the first band's points
            SQLiteHelper.ExecuteSql("UPDATE Cod_ScoreItem SET lv2 = 1 WHERE ItemCode = 's14'");
            Assert.Equal(0.5m, EvaluateHelper.CalculateItemPoint("s14", 1m));
            // an item with four levels: a value at or above its top threshold scores the top level's points
            SQLiteHelper.ExecuteSql("UPDATE Cod_ScoreItem SET lv4 = NULL, lv5 = NULL, lv6 = NULL, lv4_p = NULL, lv5_p = NULL, lv6_p = NULL WHERE ItemCode = 's9'");
            Assert.Equal(1.5m, EvaluateHelper.CalculateItemPoint("s9", 9m));
            // Removing the upper levels leaves the lower bound as it was: -0.1 still gives -1.
            Assert.Equal(-1m, EvaluateHelper.CalculateItemPoint("s9", -0.1m));
        }

        [Fact]
        public void IndicatorTwentyFiveTakesTheHigherOfItsNationalAndProvincialParts()
        {
            TestDb.Fresh();
            // Calculate works from the seeded adjusted values and fills s25_op along with the
            // other item results.
            ScoreHelper sh = new ScoreHelper(Adjusted);
            sh.Calculate();
            // t31 3, provincial t31_1 1: national 2 -> 3 points, provincial 1 -> 1 point
            Assert.Equal(3m, sh.s25_op);

            // Setting t31 to 4 and t31_1 to 4 makes the national part 4 - 4 = 0. With the seeded
            // values it was 3 - 1 = 2.
            new BRADATOLib.BLL.Bas_BradatoData().UpdateAdjust(Adjusted, new Dictionary<string, decimal?> { { "t31", 4 }, { "t31_1", 4 } });
            // The stored score row is deleted first. Otherwise Calculate would reuse it, as the
            // next test shows, and the changed values would be ignored.
            new BRADATOLib.BLL.Mid_BradatoScore().DeleteByBradatoDataID(Adjusted);
            sh = new ScoreHelper(Adjusted);
            sh.Calculate();
            // national 0 -> 0 points, provincial 4 -> 4 points
            Assert.Equal(4m, sh.s25_op);
        }

        [Fact]
        public void AStoredScoreIsReusedRatherThanRecomputed()
        {
            TestDb.Fresh();
            // Zeroing a stored s1_p shows that Calculate reads the stored points: only a reused
            // row can yield 0 here.
            SQLiteHelper.ExecuteSql("UPDATE Mid_BradatoScore SET s1_p = 0 WHERE BradatoDataID = '11111111-0000-0000-0000-000000000003'");
            ScoreHelper sh = new ScoreHelper(Scored);
            sh.Calculate();
            Assert.Equal(0m, sh.s1_op);
            // FinalScore stays at 70.1 even after s1_p was zeroed.
            Assert.Equal(70.1m, sh.FinalScore);
        }
    }
}
