/*
 * Exercises the code-table maintenance for industries, districts and new-industry classes, plus
 * the district and industry pickers. It works through frmMain's 基础数据 menu and through dialogs
 * opened directly. Changes are made in tree context menus and edit dialogs that Dialogs.Run
 * handlers fill in and confirm; the results are then read back through the Cod_Industry and
 * Cod_District business classes. Refusal cases check that nothing was stored and that existing
 * rows keep their values. The export test reads the written .xls back with NPOI.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRADATO.CommonUI.Forms;
using BRADATO.Evaluate.Maintain;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BRADATO.Tests
{
    public class CodeTableTests
    {
        /// <summary>
        /// Fills frmIndEdit's fields that are given (null leaves one as it is) and saves.
        /// </summary>
        private static Action<Form> EditIndustry(string code, string name, string expendW)
        {
            return delegate (Form f)
            {
                if (code != null) Ui.Get<TextBox>(f, "indCodeTextBox").Text = code;
                if (name != null) Ui.Get<TextBox>(f, "indNameTextBox").Text = name;
                if (expendW != null) Ui.Get<TextBox>(f, "expendWTextBox").Text = expendW;
                Ui.Click(f, "btnSave");
            };
        }

        /// <summary>
        /// Searches only the top two tree levels, matching on the node Tag, which holds the code.
        /// </summary>
        private static TreeNode Node(TreeView tree, string code)
        {
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => (string)n.Tag == code);
        }

        /// <summary>
        /// Selects the node first, as a right-click would, then clicks the menu entry found by its
        /// text.
        /// </summary>
        private static void ContextMenu(TreeView tree, string code, string item)
        {
            TreeNode node = Node(tree, code);
            tree.SelectedNode = node;
            node.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        [Fact]
        public void IndustriesAreAddedEditedAndDeletedFromTheMaintenanceTree()
        {
            TestDb.Fresh(false);
            Evaluate.frmMain main = Ui.MainWindow();
            Ui.Menu(main, "基础数据", "行业代码维护");
            frmIndM frm = Ui.Content<frmIndM>(main);
            TreeView tree = Ui.Get<TreeView>(frm, "treeView1");
            BRADATOLib.BLL.Cod_Industry blli = new BRADATOLib.BLL.Cod_Industry();

            // Skip(1) drops the edit dialog's entry and keeps only the success message.
            Assert.Equal(new[] { "新增行业成功！" }, Dialogs.Run(() => Ui.Click(frm, "btnAddInd"),
                EditIndustry("40", "仪器仪表制造业", "1.4"), Dialogs.Press("OK")).Skip(1));
            Assert.Equal("仪器仪表制造业", Node(tree, "40").Text);
            Assert.Equal(1.4m, blli.GetModel("40").ExpendW);
            // A top-level industry is stored with an empty SubIndCode.
            Assert.Equal("", blli.GetModel("40").SubIndCode);

            // a sub-industry starts from its parent's code
            Dialogs.Run(() => ContextMenu(tree, "40", "新增子行业"),
                f => { Assert.Equal("40", Ui.Get<TextBox>(f, "indCodeTextBox").Text); EditIndustry("4011", "工业自动控制系统装置制造", null)(f); },
                Dialogs.Press("OK"));
            // A sub-industry's SubIndCode is its parent's code: 4011 points to 40.
            Assert.Equal("40", blli.GetModel("4011").SubIndCode);
            Assert.Equal("工业自动控制系统装置制造", Node(tree, "40").Nodes[0].Text);

            Dialogs.Run(() => ContextMenu(tree, "40", "编辑该行业"),
                f => { Assert.True(Ui.Get<TextBox>(f, "indCodeTextBox").ReadOnly); EditIndustry(null, "仪器仪表", "1.5")(f); },
                Dialogs.Press("OK"));
            // In edit mode the code stays read-only; only the name and the weight change.
            Assert.Equal("仪器仪表", blli.GetModel("40").IndName);
            Assert.Equal(1.5m, blli.GetModel("40").ExpendW);

            // a node with children is refused; a leaf goes after a confirmation
            Assert.Equal(new[] { "存在子行业，无法删除该行业！" }, Dialogs.Run(() => ContextMenu(tree, "40", "删除该行业"), Dialogs.Press("OK")));
            Dialogs.Run(() => ContextMenu(tree, "4011", "删除该行业"), Dialogs.Press("Yes"));
            Assert.False(blli.Exists("4011"));
            // The tree drops the deleted leaf without the form being reopened.
            Assert.Empty(Node(tree, "40").Nodes);
            main.Close();
        }

        [Fact]
        public void TheIndustryMenuActsOnTheNodeUnderTheMouseNotTheOneSelectedBefore()
        {
            TestDb.Fresh(false);
            Evaluate.frmMain main = Ui.MainWindow();
            Ui.Menu(main, "基础数据", "行业代码维护");
            TreeView tree = Ui.Get<TreeView>(Ui.Content<frmIndM>(main), "treeView1");
            tree.ExpandAll();
            Application.DoEvents();
            // Selection moves from a parent to its child, then from a child to a different
            // top-level node, so both directions are covered.
            foreach (string[] pair in new[] { new[] { "26", "2601" }, new[] { "2601", "34" } })
            {
                // selected before, then right-clicked: under Mono the menu opens before the click selects
                tree.SelectedNode = Node(tree, pair[0]);
                TreeNode clicked = Node(tree, pair[1]);
                // The cursor is placed inside the clicked node's bounds. ExpandAll and DoEvents
                // above make those bounds real screen positions.
                Cursor.Position = tree.PointToScreen(new System.Drawing.Point(clicked.Bounds.X + 5, clicked.Bounds.Y + clicked.Bounds.Height / 2));
                ContextMenuStrip menu = clicked.ContextMenuStrip;
                menu.Show(Cursor.Position);
                Application.DoEvents();
                Assert.Same(clicked, tree.SelectedNode);
                // 新增子行业 is expected to be enabled for the top-level node and disabled for the
                // child, which keeps industries two levels deep.
                Assert.Equal(clicked.Level == 0, menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "新增子行业").Enabled);
                menu.Close();
            }
            main.Close();
        }

        [Fact]
        public void IndustryEditRefusesEmptyOrDuplicateCodesEmptyNamesAndWeightsThatAreNoNumber()
        {
            TestDb.Fresh(false);
            BRADATOLib.BLL.Cod_Industry blli = new BRADATOLib.BLL.Cod_Industry();
            foreach (var c in new[] {
                new { Code = "", Name = "新行业", W = "1", Message = "请输入行业代码！" },
                new { Code = "41", Name = " ", W = "1", Message = "行业名称不能为空！" },
                new { Code = "26", Name = "重复的行业", W = "1", Message = "该行业代码已存在，不能重复添加！" },
                new { Code = "41", Name = "新行业", W = "一点五", Message = "权重必须是数字！" } })
            {
                frmIndEdit f = new frmIndEdit();
                // An empty SubIndCode sets the dialog up for a top-level industry.
                f.SubIndCode = "";
                // the dialog stays open after the refusal and is closed by hand
                Assert.Equal(new[] { f.Text, c.Message }, Dialogs.Run(() => f.ShowDialog(),
                    d => { EditIndustry(c.Code, c.Name, c.W)(d); Ui.Click(d, "btnClose"); }, Dialogs.Press("OK")));
                // A refused save does not set DialogResult.OK, even after btnClose.
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            // Code 41 was never stored, and the duplicate attempt left 26 with its original name.
            Assert.False(blli.Exists("41"));
            Assert.Equal("化学原料和化学制品制造业", blli.GetModel("26").IndName);
        }

        [Fact]
        public void DistrictsAreAddedUnderAPickedParentAndEdited()
        {
            TestDb.Fresh(false);
            Evaluate.frmMain main = Ui.MainWindow();
            BRADATOLib.BLL.Cod_District blld = new BRADATOLib.BLL.Cod_District();

            // the code box starts from the parent's code without its trailing zeros
            Assert.Equal("新增地区成功！", Dialogs.Run(() => Ui.Menu(main, "基础数据", "新增下级地区"),
                PickDistrict("320100"),
                f =>
                {
                    Assert.Equal("3201", Ui.Get<MaskedTextBox>(f, "distCodeMaskedTextBox").Text);
                    Assert.Equal(3, ((frmDistEdit)f).DistLevel);
                    Ui.Get<MaskedTextBox>(f, "distCodeMaskedTextBox").Text = "320105";
                    Ui.Get<TextBox>(f, "distNameTextBox").Text = "建邺区";
                    Ui.Click(f, "btnSave");
                },
                Dialogs.Press("OK"))[2]);
            // Index 2 was the success message, after the picker and the edit form. The stored row
            // links to the picked parent and keeps the level the dialog was given.
            BRADATOLib.Model.Cod_District dist = blld.GetModel("320105");
            Assert.Equal("建邺区", dist.DistName);
            Assert.Equal("320100", dist.SubDistCode);
            Assert.Equal(3, dist.DistLevel);

            Dialogs.Run(() => Ui.Menu(main, "基础数据", "编辑地区"),
                PickDistrict("320105"),
                f => { Ui.Get<TextBox>(f, "distNameTextBox").Text = "建邺"; Ui.Click(f, "btnSave"); },
                Dialogs.Press("OK"));
            Assert.Equal("建邺", blld.GetModel("320105").DistName);
            main.Close();
        }

        [Fact]
        public void DistrictEditRefusesShortOrDuplicateCodesAndEmptyNamesAndLevelFourParents()
        {
            TestDb.Fresh(false);
            BRADATOLib.BLL.Cod_District blld = new BRADATOLib.BLL.Cod_District();
            // 32010 has five digits, one short of the six that the other codes use. 320102 already
            // exists in the seeded data.
            foreach (var c in new[] {
                new { Code = "32010", Name = "某区", Message = "请输入正确的地区代码！" },
                new { Code = "320106", Name = "", Message = "地区名称不能为空！" },
                new { Code = "320102", Name = "玄武", Message = "该地区代码已存在，不能重复添加！" } })
            {
                // Every case uses the same parent, 320100, at level 3, so only the code and the
                // name vary.
                frmDistEdit f = new frmDistEdit();
                f.SubDistCode = "320100";
                f.DistLevel = 3;
                Assert.Equal(c.Message, Dialogs.Run(() => f.ShowDialog(),
                    d =>
                    {
                        Ui.Get<MaskedTextBox>(d, "distCodeMaskedTextBox").Text = c.Code;
                        Ui.Get<TextBox>(d, "distNameTextBox").Text = c.Name;
                        Ui.Click(d, "btnSave");
                        Ui.Click(d, "btnClose");
                    },
                    Dialogs.Press("OK"))[1]);
            }
            Assert.False(blld.Exists("320106"));
            Assert.Equal("玄武区", blld.GetModel("320102").DistName);

            // the level box stops at 4, so a level-4 district takes no children
            blld.Add(new BRADATOLib.Model.Cod_District { DistCode = "320199", DistName = "某街道", SubDistCode = "320102", DistLevel = 4, Comment = "" });
            Evaluate.frmMain main = Ui.MainWindow();
            // The refusal comes straight after the picker, before any edit form opens, so index 1
            // is the message.
            Assert.Equal("该地区已是最低一级，不能再新增下级地区！", Dialogs.Run(() => Ui.Menu(main, "基础数据", "新增下级地区"),
                PickDistrict("320199"), Dialogs.Press("OK"))[1]);
            main.Close();
        }

        /// <summary>
        /// Handler for the district picker that the menu opens first: it selects the node by code
        /// and confirms with 确定.
        /// </summary>
        private static Action<Form> PickDistrict(string code)
        {
            return f =>
            {
                TreeView tree = Ui.Get<TreeView>(f, "treeView1");
                tree.ExpandAll();
                tree.SelectedNode = Find(tree.Nodes, code);
                Dialogs.Press("确定")(f);
            };
        }

        /// <summary>
        /// Searches the tree depth-first through every level, unlike Node, which looks only two
        /// levels deep. Returns null when no node has the code.
        /// </summary>
        private static TreeNode Find(TreeNodeCollection nodes, string code)
        {
            foreach (TreeNode n in nodes)
            {
                if ((string)n.Tag == code) return n;
                TreeNode child = Find(n.Nodes, code);
                if (child != null) return child;
            }
            return null;
        }

        [Fact]
        public void PickersSelectThePresetNodeAndGiveTheLongNameOnlyOnOk()
        {
            TestDb.Fresh(false);
            frmDistrictPicker dist = new frmDistrictPicker();
            dist.SelectedDistCode = "320102";
            // OK is pressed without touching the tree, so the preset code must already be selected
            // when the picker opens.
            Dialogs.Run(() => Assert.Equal(DialogResult.OK, dist.ShowDialog()), Dialogs.Press("确定"));
            Assert.Equal("320102", dist.SelectedDistCode);
            Assert.Equal("江苏省南京市玄武区", dist.SelectedDistLongName);

            frmIndustryPicker ind = new frmIndustryPicker();
            ind.SelectedIndCode = "2720";
            Dialogs.Run(() => Assert.Equal(DialogResult.OK, ind.ShowDialog()), Dialogs.Press("确定"));
            // The industry long name joins the parent and child names with " - ".
            Assert.Equal("医药制造业 - 化学药品制剂制造", ind.SelectedIndLongName);

            ind = new frmIndustryPicker();
            ind.SelectedIndCode = "2720";
            // Selecting 34 and then pressing 取消 returns Cancel and leaves the long name empty, so
            // the long name is filled only on OK.
            Dialogs.Run(() => Assert.Equal(DialogResult.Cancel, ind.ShowDialog()), PickIndustry("34"));
            Assert.Equal("", ind.SelectedIndLongName);
        }

        private static Action<Form> PickIndustry(string code)
        {
            return f => { Ui.Get<TreeView>(f, "treeView1").SelectedNode = Find(Ui.Get<TreeView>(f, "treeView1").Nodes, code); Dialogs.Press("取消")(f); };
        }

        [Fact]
        public void NewIndustryClassesAreExportedToExcel()
        {
            TestDb.Fresh(false);
            Evaluate.frmMain main = Ui.MainWindow();
            Ui.Menu(main, "基础数据", "新兴产业类别");
            frmNewIndView frm = Ui.Content<frmNewIndView>(main);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // Dialogs.SaveAs answers the save dialog with the temp path. No then declines opening
            // the file.
            Assert.Equal("数据导出成功，是否现在打开？", Dialogs.Run(() => Ui.Click(frm, "btnToExcel"), Dialogs.SaveAs(path), Dialogs.Press("No"))[1]);

            ISheet sheet = new HSSFWorkbook(File.OpenRead(path)).GetSheetAt(0);
            Assert.Equal(new[] { "类别代码", "类别名称", "所属类别代码", "备注" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToArray());
            // LastRowNum is zero-based, so 7 means the header plus seven class rows, the same
            // count that DataLayerTests reads from Cod_NewIndustry.
            Assert.Equal(7, sheet.LastRowNum);
            // Row 2 is the second class. Its parent code 01 is the first two digits of 0101.
            Assert.Equal(new[] { "0101", "下一代信息网络产业", "01" }, sheet.GetRow(2).Cells.Take(3).Select(c => c.StringCellValue).ToArray());
            main.Close();
        }
    }
}
