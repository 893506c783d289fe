/*
 * Starts the main window on an empty database with no sample enterprises and checks its top menus,
 * that each menu item opens its screen, and that the 窗口 menu lists, switches and closes the open
 * screens. The opened screens are found afterwards in the single dock panel and grouped by type
 * with DockPanelContents.
 */
using System.Linq;
using System.Windows.Forms;
using BRADATO.CommonLib;
using BRADATO.Evaluate.BradatoApprove;
using BRADATO.Evaluate.BradatoSearch;
using BRADATO.Evaluate.Maintain;
using Xunit;

namespace BRADATO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenusAndEachItemOpensItsScreen()
        {
            TestDb.Fresh(false);
            Evaluate.frmMain main = Ui.MainWindow();
            Assert.Equal(new[] { "基础数据", "企业技术中心认定", "企业技术中心评价", "窗口" },
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            Ui.Menu(main, "基础数据", "行业代码维护");
            Assert.True(Ui.Content<frmIndM>(main).Visible);
            Ui.Menu(main, "基础数据", "新兴产业类别");
            Assert.True(Ui.Content<frmNewIndView>(main).Visible);
            // both district items start with the district picker; cancelled, nothing else opens
            Dialogs.Run(() => Ui.Menu(main, "基础数据", "新增下级地区"), Dialogs.Press("取消"));
            Dialogs.Run(() => Ui.Menu(main, "基础数据", "编辑地区"), Dialogs.Press("取消"));

            // Each of the three screens is opened under both tops. The asserts below expect the 认定
            // screens as EType J and the 评价 screens as P, in the order they were opened.
            foreach (string top in new[] { "企业技术中心认定", "企业技术中心评价" })
            {
                Ui.Menu(main, top, "核定评分");
                Ui.Menu(main, top, "认定评价");
                Ui.Menu(main, top, "核定评分查询");
            }
            DockPanelContents(main, out frmBradatoAdjustMain[] adjust, out frmBradatoApproveMain[] approve, out frmBradatoSearchCheckedDetail[] search);
            Assert.Equal(new[] { GlobalDefinition.EType.J, GlobalDefinition.EType.P }, adjust.Select(f => f.EType).ToArray());
            Assert.Equal(new[] { GlobalDefinition.EType.J, GlobalDefinition.EType.P }, approve.Select(f => f.EType).ToArray());
            Assert.Equal(new[] { GlobalDefinition.EType.J, GlobalDefinition.EType.P }, search.Select(f => f.EType).ToArray());
            // The title follows the top menu the screen was opened from.
            Assert.Equal("企业技术中心评价", approve[1].Text);

            // 窗口 lists the open screens, brings one to the front and closes the front one
            ToolStripMenuItem window = (ToolStripMenuItem)main.MainMenuStrip.Items[3];
            window.ShowDropDown();
            // Eight screens are open at this point: the two base-data ones plus three under each
            // of the two tops, since the cancelled district pickers open none. The 2 counts the
            // entries that are not open screens.
            Assert.Equal(2 + 8, window.DropDownItems.Count);
            window.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "行业代码维护").PerformClick();
            Assert.Same(Ui.Content<frmIndM>(main), Ui.All<WeifenLuo.WinFormsUI.Docking.DockPanel>(main).Single().ActiveDocumentPane.ActiveContent);
            window.ShowDropDown();
            // frmIndM is now in front, so the first item closes it.
            window.DropDownItems[0].PerformClick();
            Assert.Empty(Ui.All<WeifenLuo.WinFormsUI.Docking.DockPanel>(main).Single().Contents.OfType<frmIndM>());
            main.Close();
        }

        /// <summary>
        /// Splits the dock panel's contents by screen type, keeping their order in Contents; Single
        /// requires exactly one dock panel in the main window.
        /// </summary>
        private static void DockPanelContents(Form main, out frmBradatoAdjustMain[] adjust, out frmBradatoApproveMain[] approve, out frmBradatoSearchCheckedDetail[] search)
        {
            var contents = Ui.All<WeifenLuo.WinFormsUI.Docking.DockPanel>(main).Single().Contents;
            adjust = contents.OfType<frmBradatoAdjustMain>().ToArray();
            approve = contents.OfType<frmBradatoApproveMain>().ToArray();
            search = contents.OfType<frmBradatoSearchCheckedDetail>().ToArray();
        }
    }
}
