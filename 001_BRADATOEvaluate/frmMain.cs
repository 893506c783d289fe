/*
 * Main window. Its menus open docked work forms on dockPanel1, or modal dialogs for district
 * upkeep. The J and P menus share handlers, and GetEType tells them apart by the clicked item's
 * parent before passing the result to the opened form. District add and edit both start in
 * frmDistrictPicker and continue in frmDistEdit. The Window menu is rebuilt each time it opens.
 */
using System;
using System.Windows.Forms;
using BRADATO.CommonLib;
using BRADATO.CommonUI.Forms;
using BRADATO.Evaluate.BradatoApprove;
using BRADATO.Evaluate.BradatoSearch;
using BRADATO.Evaluate.Maintain;
using WeifenLuo.WinFormsUI.Docking;

namespace BRADATO.Evaluate
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class frmMain : Form
    {
        private BRADATOLib.BLL.Cod_District blldist = new BRADATOLib.BLL.Cod_District();

        public frmMain()
        {
            InitializeComponent();
            // The theme is set before any form is shown, since every Show call below docks into
            // this panel.
            this.dockPanel1.Theme = new PlainTheme();
        }

        /// <summary>
        /// 菜单项所在的是认定菜单还是评价菜单
        /// </summary>
        private GlobalDefinition.EType GetEType(object sender)
        {
            // Any item whose parent is not menuJ counts as P.
            return ((ToolStripMenuItem)sender).OwnerItem == this.menuJ ? GlobalDefinition.EType.J : GlobalDefinition.EType.P;
        }

        /// <summary>
        /// 在窗口标题后注明认定或评价
        /// </summary>
        private void ShowWithEType(DockContentEx frm, GlobalDefinition.EType etype)
        {
            // The suffix is appended to the form's existing title and copied to TabText, which the
            // Window menu uses as its label.
            frm.Text = frm.Text + (etype == GlobalDefinition.EType.J ? "（认定）" : "（评价）");
            frm.TabText = frm.Text;
            frm.Show(this.dockPanel1);
        }

        private void menuIndM_Click(object sender, EventArgs e)
        {
            new frmIndM().Show(this.dockPanel1);
        }

        private void menuNewIndView_Click(object sender, EventArgs e)
        {
            new frmNewIndView().Show(this.dockPanel1);
        }

        private void menuDistAdd_Click(object sender, EventArgs e)
        {
            BRADATOLib.Model.Cod_District parent;
            using (frmDistrictPicker picker = new frmDistrictPicker())
            {
                if (picker.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                parent = blldist.GetModel(picker.SelectedDistCode);
            }
            // 地区级别最多为 4
            if (parent.DistLevel >= 4)
            {
                MessageBox.Show("该地区已是最低一级，不能再新增下级地区！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (frmDistEdit f = new frmDistEdit())
            {
                f.SubDistCode = parent.DistCode;
                // The new district sits one level below its chosen parent, so a level-3 parent
                // gives level 4. frmDistEdit receives no DistCode here, unlike the edit path.
                f.DistLevel = Convert.ToInt32(parent.DistLevel) + 1;
                f.ShowDialog();
            }
        }

        private void menuDistEdit_Click(object sender, EventArgs e)
        {
            using (frmDistrictPicker picker = new frmDistrictPicker())
            {
                if (picker.ShowDialog() == DialogResult.OK)
                {
                    using (frmDistEdit f = new frmDistEdit())
                    {
                        f.DistCode = picker.SelectedDistCode;
                        f.ShowDialog();
                    }
                }
            }
        }

        private void menuAdjustMain_Click(object sender, EventArgs e)
        {
            frmBradatoAdjustMain frm = new frmBradatoAdjustMain();
            frm.EType = GetEType(sender);
            ShowWithEType(frm, frm.EType);
        }

        private void menuApproveMain_Click(object sender, EventArgs e)
        {
            frmBradatoApproveMain frm = new frmBradatoApproveMain();
            frm.EType = GetEType(sender);
            // Unlike the adjust and search forms, this form gets no suffix, so its title stays as
            // the form sets it.
            frm.Show(this.dockPanel1);
        }

        private void menuSearch_Click(object sender, EventArgs e)
        {
            frmBradatoSearchCheckedDetail frm = new frmBradatoSearchCheckedDetail();
            frm.EType = GetEType(sender);
            ShowWithEType(frm, frm.EType);
        }

        /// <summary>
        /// 窗口菜单列出已打开的窗体，点击时显示到最前；停靠窗体没有选项卡，当前窗体也从这里关闭
        /// </summary>
        private void menuWindow_DropDownOpening(object sender, EventArgs e)
        {
            // Cleared and rebuilt on every opening, so the list matches the contents open at that
            // moment.
            this.menuWindow.DropDownItems.Clear();
            ToolStripItem closeItem = this.menuWindow.DropDownItems.Add("关闭当前窗口");
            DockPane pane = this.dockPanel1.ActiveDocumentPane;
            closeItem.Enabled = pane != null && pane.ActiveContent != null;
            // The pane captured here is read again on click. The item is disabled when no content
            // is active, so the handler runs only when there is something to close.
            closeItem.Click += delegate { pane.ActiveContent.DockHandler.Close(); };
            this.menuWindow.DropDownItems.Add(new ToolStripSeparator());
            foreach (IDockContent content in this.dockPanel1.Contents)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(content.DockHandler.TabText);
                item.Tag = content;
                // Each item keeps its content in Tag and activates that content when clicked.
                item.Click += delegate (object s, EventArgs args) { ((IDockContent)((ToolStripMenuItem)s).Tag).DockHandler.Activate(); };
                this.menuWindow.DropDownItems.Add(item);
            }
        }
    }
}
