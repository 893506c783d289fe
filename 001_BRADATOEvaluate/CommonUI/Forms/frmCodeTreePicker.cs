/*
 * Modal picker that shows a code table as a tree and returns the chosen code and its full path. A
 * derived form sets CodeTable and the three column names in its constructor. Load passes these to
 * frmIndM.BindTreeViewFromDataSet and then selects the node whose Tag text equals SelectedCode. OK
 * copies the selected node's Tag and FullPath into the results and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BRADATO.CommonUI.Forms
{
    /// <summary>
    /// 代码树选择窗体，行业、地区选择窗体的基类
    /// </summary>
    public partial class frmCodeTreePicker : Form
    {
        /// <summary>
        /// 代码表及其代码列、父代码列、名称列，由派生窗体在构造时指定
        /// </summary>
        protected DataTable CodeTable;
        protected string IDCol;
        protected string ParIDCol;
        protected string NameCol;

        private string strSelectedCode = "";
        private string strSelectedLongName = "";

        public frmCodeTreePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的代码；打开前设置则选中该节点
        /// </summary>
        protected string SelectedCode
        {
            get { return strSelectedCode; }
            set { strSelectedCode = value; }
        }

        /// <summary>
        /// 从顶层到选中节点的各级名称
        /// </summary>
        protected string SelectedLongName
        {
            get { return strSelectedLongName; }
        }

        private void frmCodeTreePicker_Load(object sender, EventArgs e)
        {
            BRADATO.Evaluate.Maintain.frmIndM.BindTreeViewFromDataSet(this.treeView1, IDCol, ParIDCol, NameCol, CodeTable);
            // Recursive search through every level. If no Tag matches the preset code, no node is
            // selected.
            SelectNode(this.treeView1.Nodes);
        }

        private void SelectNode(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                // Each visited node must carry a non-null Tag, because ToString is called on it.
                if (node.Tag.ToString() == strSelectedCode)
                {
                    this.treeView1.SelectedNode = node;
                    node.EnsureVisible();
                    return;
                }
                SelectNode(node.Nodes);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a selection, the dialog stays open and the results keep their earlier
            // values.
            if (this.treeView1.SelectedNode == null)
            {
                MessageBox.Show("请先选择一项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            strSelectedCode = this.treeView1.SelectedNode.Tag.ToString();
            // FullPath joins node texts from the top level down, using the separator each derived
            // form sets.
            strSelectedLongName = this.treeView1.SelectedNode.FullPath;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
