/*
 * A docked window shows the industry code table as a tree and lets the user add, edit and delete
 * entries through a right-click menu. SearchAndBindIndustry reads all rows, rebuilds the tree from
 * the IndCode/SubIndCode parent links, and attaches the single context menu to every node. It runs
 * on load and again after an edit dialog returns OK. The menu handlers act on
 * treeView1.SelectedNode, which both the node-click handler and the menu's Opening handler set.
 * Adding and editing go through frmIndEdit; deleting removes the record and the node directly
 * without a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace BRADATO.Evaluate.Maintain
{
    public partial class frmIndM : BRADATO.CommonLib.DockContentEx
    {
        /// <summary>
        /// Business-layer object used for GetAllList when building the tree and for Delete.
        /// </summary>
        private BRADATOLib.BLL.Cod_Industry blli = new BRADATOLib.BLL.Cod_Industry();

        public frmIndM()
        {
            InitializeComponent();
        }

        private void frmIndM_Load(object sender, EventArgs e)
        {
            SearchAndBindIndustry();
        }

        private void SearchAndBindIndustry()
        {
            // The first table must have IndCode, SubIndCode and IndName columns, because those
            // names are passed to the binder below.
            DataSet ds = blli.GetAllList();//获取所有行业

            //绑定树形结构
            BindTreeViewFromDataSet(this.treeView1, "IndCode", "SubIndCode", "IndName", ds.Tables[0]);

            //分配右键
            foreach (TreeNode t in this.treeView1.Nodes)
            {
                // Binding clears and recreates every node, so the menu has to be assigned again
                // after each rebuild.
                AssignContextMenuStrip(t);
            }
        }

        #region 绑定树形结构
        /// <summary>
        /// 绑定树结构
        /// </summary>
        /// <param name="p_treeView">TreeView</param>
        /// <param name="p_strIDCol">ID列</param>
        /// <param name="p_strParIDCol">父ID列</param>
        /// <param name="p_strDisplayName">显示名称列</param>
        /// <param name="p_dataTable">数据表</param>
        internal static void BindTreeViewFromDataSet(TreeView p_treeView, string p_strIDCol, string p_strParIDCol, string p_strDisplayName, DataTable p_dataTable)
        {
            // Clearing first makes repeated calls replace the tree rather than append to it. A
            // side effect is that expanded or collapsed state is lost on each refresh.
            p_treeView.Nodes.Clear();

            DataView tmpDataView = new DataView();
            tmpDataView.Table = p_dataTable;
            // Sorting by ID puts root nodes in code order.
            tmpDataView.Sort = p_strIDCol;
            //如果父ID字段为NULL或为空，表示是顶级，下面的BindTreeViewNode中会进行循环递归
            tmpDataView.RowFilter = p_strParIDCol + " IS NULL OR Convert(" + p_strParIDCol + ",'System.String')=''";

            string tmpDisplayText;
            TreeNode tmpTreeNode;
            // Roots are rows whose parent is NULL or an empty string. Each root is added and then
            // filled depth-first by BindTreeViewNode, which queries the same table again.
            foreach (DataRowView rowView in tmpDataView)
            {
                tmpDisplayText = rowView.Row[p_strDisplayName].ToString().Trim();
                tmpTreeNode = new TreeNode(tmpDisplayText);
                // The Tag holds the trimmed ID string. Child lookup and every menu handler read it
                // back from there.
                tmpTreeNode.Tag = rowView.Row[p_strIDCol].ToString().Trim();

                p_treeView.Nodes.Add(tmpTreeNode);
                BindTreeViewNode(tmpTreeNode, p_strIDCol, p_strParIDCol, p_strDisplayName, p_dataTable);
            }
        }


        /// <summary>
        /// 绑定指定节点
        /// </summary>
        /// <param name="p_treeNode">TreeNode</param>
        /// <param name="p_strIDCol">ID列</param>
        /// <param name="p_strParIDCol">父ID列</param>
        /// <param name="p_strDisplayName">显示名称列</param>
        /// <param name="p_dataTable">数据表</param>
        private static void BindTreeViewNode(TreeNode p_treeNode, string p_strIDCol, string p_strParIDCol, string p_strDisplayName, DataTable p_dataTable)
        {
            string tmpID, tmpDisplayText;

            TreeNode tmpTreeNode;
            DataView tmpDataView;

            tmpID = Convert.ToString(p_treeNode.Tag);

            // Filters for rows whose parent column equals this node's ID. For example, a node
            // tagged "01" gets the rows with SubIndCode '01', each sorted by its own ID. Single
            // quotes in the ID are doubled so they don't end the string literal in the filter.
            // Recursion stops at rows that no other row names as its parent.
            tmpDataView = new DataView();
            tmpDataView.Table = p_dataTable;
            tmpDataView.Sort = p_strIDCol;

            //如果条件是此节点的父ID等于上一级节点，就表示是下属节点
            tmpDataView.RowFilter = p_strParIDCol + " = '" + tmpID.Replace("'", "''") + "'";

            foreach (DataRowView rowView in tmpDataView)
            {
                tmpDisplayText = rowView.Row[p_strDisplayName].ToString().Trim();
                tmpTreeNode = new TreeNode(tmpDisplayText);
                tmpTreeNode.Tag = rowView.Row[p_strIDCol].ToString().Trim();      // 设置节点的值

                // The child is attached before recursing, so its own children hang under it.
                p_treeNode.Nodes.Add(tmpTreeNode);                    //添加到树节点

                //递归
                BindTreeViewNode(tmpTreeNode, p_strIDCol, p_strParIDCol, p_strDisplayName, p_dataTable);
            }

        } 
        #endregion



        /// <summary>
        /// Selecting on any click, right button included, makes SelectedNode the node under the
        /// menu when the handlers read it (the menu's Opening handler selects it too, since under
        /// Mono the menu opens before this runs).
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //鼠标右键点击树节点时选定该节点
            this.treeView1.SelectedNode = e.Node;
        }

        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            // One tooltip covers the whole TreeView, so its text is swapped as the pointer moves.
            // It is emptied when the pointer is over blank space, where GetNodeAt returns null.
            TreeNode tn = this.treeView1.GetNodeAt(e.X, e.Y);
            if (tn != null)
            {
                //鼠标在某个节点期间，获取该节点的Tooltip内容
                if (tn.ToolTipText!= null)
                {
                    if (tn.ToolTipText != this.toolTip1.GetToolTip(this.treeView1)) //添加提示的时候判断一下已经添加了重复的，就不重新添加
                    {
                        this.toolTip1.SetToolTip(this.treeView1, tn.ToolTipText);
                    }
                }
                else
                {
                    this.toolTip1.SetToolTip(this.treeView1, "");
                }
            }
            else
            {
                this.toolTip1.SetToolTip(this.treeView1, "");
            }
        }

        /// <summary>
        /// Recursive, so nodes at every depth share the one context menu.
        /// </summary>
        private void AssignContextMenuStrip(TreeNode node)
        {
            //为结点node分配右键菜单
            node.ContextMenuStrip = contextMenuStrip1;
            foreach (TreeNode t in node.Nodes)
            {
                AssignContextMenuStrip(t);
            }
        }

        /// <summary>
        /// Only leaf nodes can be deleted, and the confirmation defaults to No. The database delete
        /// runs first; the node leaves the tree only if Delete did not throw, so a failure leaves
        /// the tree matching the data.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //不能删除有子节点的节点
            if (treeView1.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("存在子行业，无法删除该行业！", "系统提示", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("确定要删除该行业吗？", "系统提示", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string strIndCode = treeView1.SelectedNode.Tag.ToString();
                try
                {
                    blli.Delete(strIndCode);//删除数据库记录
                    treeView1.SelectedNode.Remove();//从树中删除节点
                }
                catch (Exception Err)
                {
                    MessageBox.Show("删除行业时发生错误：" + Err.Message,
                        "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected code. On OK the whole tree is rebuilt rather than
        /// patched.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //编辑该节点数据
            string strIndCode = treeView1.SelectedNode.Tag.ToString();
            frmIndEdit f = new frmIndEdit();
            f.IndCode = strIndCode;//传递行业代码

            DialogResult blnResult = f.ShowDialog();
            if (blnResult == DialogResult.OK)
            {
                SearchAndBindIndustry();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            f.Dispose();
        }

        /// <summary>
        /// The selected node's code is passed as the parent of the new entry.
        /// </summary>
        private void 新增子ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //生成新节点数据
            string strSubIndCode = treeView1.SelectedNode.Tag.ToString();
            frmIndEdit f = new frmIndEdit();
            f.SubIndCode = strSubIndCode;//传递行业代码(做为父行业代码)


            DialogResult blnResult = f.ShowDialog();
            if (blnResult == DialogResult.OK)
            {
                SearchAndBindIndustry();
            }
            f.Dispose();
        }

        /// <summary>
        /// Root nodes have Level 0, so only they keep "add child" enabled. A node at Level 1 cannot
        /// get children from this menu, which caps the tree at two levels. For example,
        /// right-clicking a top-level category allows adding a child, while right-clicking its
        /// child does not.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Mono 在 NodeMouseClick 之前打开右键菜单，先选定鼠标下的节点
            TreeNode node = this.treeView1.GetNodeAt(this.treeView1.PointToClient(Cursor.Position));
            if (node != null)
                this.treeView1.SelectedNode = node;

            //在打开右键菜单时检查节点级数，2级不能添加子节点
            if ((this.treeView1.SelectedNode.Level == 1))//此级为2
                this.新增子ToolStripMenuItem.Enabled = false;
            else
                this.新增子ToolStripMenuItem.Enabled = true;
        }

        private void btnAddInd_Click(object sender, EventArgs e)
        {
            //生成新节点数据
            frmIndEdit f = new frmIndEdit();
            // An empty parent code matches the root filter in BindTreeViewFromDataSet, so the new
            // entry appears as a top-level category.
            f.SubIndCode = "";

            DialogResult blnResult = f.ShowDialog();
            if (blnResult == DialogResult.OK)
            {
                SearchAndBindIndustry();
            }
            f.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void btnViewAll_Click(object sender, EventArgs e)
        {
            frmIndView f = new frmIndView();
            // Opens the detail view non-modally in the same dock panel. Nothing here waits for it
            // or refreshes the tree afterwards.
            f.Show(this.DockPanel);
        }
    }
}
