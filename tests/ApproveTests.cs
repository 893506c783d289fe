/*
 * Checks the approval screen. Activating a 已评分 record in the 认定评价 list shows its adjusted data and
 * score on two tabs, and frmBradatoApprove stores the chosen result and comment, moving the record
 * to 已评定. With approved records shown again, the record reopens in ReApprove mode with its stored
 * result, which can then be changed. An empty result is refused and the status stays as it was.
 */
using System.Windows.Forms;
using BRADATO.Evaluate;
using BRADATO.Evaluate.BradatoApprove;
using Xunit;

namespace BRADATO.Tests
{
    public class ApproveTests
    {
        /// <summary>
        /// Ui.Activate opens the named record. The tests then pick up the frmBradatoApprove it
        /// places as the only control in splitContainer2's second panel.
        /// </summary>
        private static frmBradatoApproveMain OpenApproveList(frmMain main, string enName)
        {
            Ui.Menu(main, "企业技术中心认定", "认定评价");
            frmBradatoApproveMain list = Ui.Content<frmBradatoApproveMain>(main);
            Ui.Activate(list, enName);
            return list;
        }

        [Fact]
        public void AScoredRecordIsApprovedAndItsResultChangedLater()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoApproveMain list = OpenApproveList(main, "苏州康源药业有限公司");
            // the two tabs show the record's adjusted data and its score
            Ui.Get<TabControl>(list, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal("苏州康源药业有限公司", Ui.Get<Label>(Ui.Get<TabPage>(list, "tabPageAdjust"), "lblEnName").Text);
            Assert.Equal("最终得分：70.1", Ui.Get<Label>(Ui.Get<TabPage>(list, "tabPageScore"), "lblFinalScore").Text);

            frmBradatoApprove approve = (frmBradatoApprove)Ui.Get<SplitContainer>(list, "splitContainer2").Panel2.Controls[0];
            Assert.Equal("70.1", Ui.Get<TextBox>(approve, "txtScore").Text);
            Ui.Get<ComboBox>(approve, "cbResult").Text = "通过";
            Ui.Get<TextBox>(approve, "txtComment").Text = "材料齐全";
            Ui.Click(approve, "btnApprove");
            Assert.Equal("已评定", TestDb.Value("SELECT DealStatus FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            Assert.Equal("通过", TestDb.Value("SELECT Result FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            Assert.Equal("材料齐全", TestDb.Value("SELECT Comment FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            // The default list holds only records still waiting for approval, so the approved
            // record drops out.
            Assert.Empty(Ui.ListNames(list));

            // Showing approved records is what makes the record reachable again for re-approval.
            Ui.Get<CheckBox>(list, "cbShowApproved").Checked = true;
            Ui.Activate(list, "苏州康源药业有限公司");
            approve = (frmBradatoApprove)Ui.Get<SplitContainer>(list, "splitContainer2").Panel2.Controls[0];
            Assert.Equal(frmBradatoApprove.EnumOpenMode.ReApprove, approve.OpenMode);
            Assert.Equal("通过", Ui.Get<ComboBox>(approve, "cbResult").Text);
            Ui.Get<ComboBox>(approve, "cbResult").Text = "不通过";
            Ui.Click(approve, "btnApprove");
            Assert.Equal("不通过", TestDb.Value("SELECT Result FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            // Re-approval changes Result but leaves the status at 已评定.
            Assert.Equal("已评定", TestDb.Value("SELECT DealStatus FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            Assert.Equal(new[] { "苏州康源药业有限公司" }, Ui.ListNames(list));
            main.Close();
        }

        [Fact]
        public void NoResultChosenIsRefused()
        {
            TestDb.Fresh();
            frmMain main = Ui.MainWindow();
            frmBradatoApproveMain list = OpenApproveList(main, "苏州康源药业有限公司");
            frmBradatoApprove approve = (frmBradatoApprove)Ui.Get<SplitContainer>(list, "splitContainer2").Panel2.Controls[0];
            Assert.Equal(new[] { "请选择评定结果！" }, Dialogs.Run(() => Ui.Click(approve, "btnApprove"), Dialogs.Press("OK")));
            Assert.Equal("已评分", TestDb.Value("SELECT DealStatus FROM Bas_BradatoData WHERE EnName = '苏州康源药业有限公司'"));
            // The record stays listed because its status did not move.
            Assert.Equal(new[] { "苏州康源药业有限公司" }, Ui.ListNames(list));
            main.Close();
        }
    }
}
