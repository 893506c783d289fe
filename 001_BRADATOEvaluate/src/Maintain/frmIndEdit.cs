/*
 * Dialog that adds or edits one industry record. Load picks the mode from IndCode: a non-empty
 * code fills the fields from the stored record and locks the code, while an empty one starts a new
 * record prefilled with the parent code. Save checks the code, the name and three optional
 * weights, and rejects a duplicate code when adding. It then adds or updates through blli and
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace BRADATO.Evaluate.Maintain
{
    public partial class frmIndEdit : Form
    {
        /// <summary>
        /// Shared by Load and Save for the lookup, the duplicate check and the write.
        /// </summary>
        private BRADATOLib.BLL.Cod_Industry blli = new BRADATOLib.BLL.Cod_Industry();
        /// <summary>
        /// 新增或编辑模式，在 Load 中根据是否指定了行业代码决定
        /// </summary>
        bool bolAddNew = true;

        public frmIndEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers set this before showing the dialog; an empty code means add mode, as checked in
        /// Load.
        /// </summary>
        public string IndCode //用于指定行业代码
        {
            get { return this.indCodeTextBox.Text; }
            set { this.indCodeTextBox.Text = value; }
        }

        /// <summary>
        /// Shown read-only and saved as it stands.
        /// </summary>
        public string SubIndCode //用于指定父行业代码
        {
            get { return this.subIndCodeTextBox.Text; }
            set { this.subIndCodeTextBox.Text = value; }
        }

        private void frmIndEdit_Load(object sender, EventArgs e)
        {
            // Only the empty string counts as add mode; a code made of spaces is looked up as
            // given.
            if (IndCode != "")//编辑数据
            {
                // The code must name an existing record, because the fields are filled from ind
                // directly.
                BRADATOLib.Model.Cod_Industry ind = blli.GetModel(IndCode);

                this.indNameTextBox.Text = ind.IndName;
                this.subIndCodeTextBox.Text = ind.SubIndCode;
                // Convert.ToString turns a null weight into an empty box, which ReadWeight reads
                // back as null.
                this.expendWTextBox.Text = Convert.ToString(ind.ExpendW);
                this.incomeWTextBox.Text = Convert.ToString(ind.IncomeW);
                this.profitWTextBox.Text = Convert.ToString(ind.ProfitW);
                this.commentTextBox.Text = ind.Comment;
                // 行业代码是记录的主键，编辑时不能修改
                this.indCodeTextBox.ReadOnly = true;

                bolAddNew = false;
            }
            else//新增数据
            {
                bolAddNew = true;
                // 子行业代码以父行业代码开头
                this.indCodeTextBox.Text = SubIndCode;
            }
        }

        /// <summary>
        /// 读取权重，空为 null；不是数字时提示并返回 false
        /// </summary>
        private bool ReadWeight(TextBox tb, out decimal? weight)
        {
            // The weight stays null unless parsing succeeds, so an empty box is stored as null,
            // not 0.
            weight = null;
            if (tb.Text.Trim() == "")
            {
                return true;
            }
            decimal dec;
            // Parses with the current culture, so "0.25" gives 0.25, while "abc" stops the save
            // with the field selected.
            if (!decimal.TryParse(tb.Text.Trim(), out dec))
            {
                MessageBox.Show("权重必须是数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tb.Focus();
                tb.SelectAll();
                return false;
            }
            weight = dec;
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //检查输入
            if (this.indCodeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入行业代码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.indCodeTextBox.Focus();
                return;
            }

            if (this.indNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("行业名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.indNameTextBox.Focus();
                return;
            }

            BRADATOLib.Model.Cod_Industry ind = new BRADATOLib.Model.Cod_Industry();
            decimal? w;
            // The weights are checked in order, and the first bad one ends the save before
            // anything is written.
            if (!ReadWeight(this.expendWTextBox, out w))
            {
                return;
            }
            ind.ExpendW = w;
            if (!ReadWeight(this.incomeWTextBox, out w))
            {
                return;
            }
            ind.IncomeW = w;
            if (!ReadWeight(this.profitWTextBox, out w))
            {
                return;
            }
            ind.ProfitW = w;

            this.Validate();//结束编辑中的控件状态

            // Code and name are trimmed, but the parent code and comment are stored exactly as
            // typed.
            ind.IndCode = this.indCodeTextBox.Text.Trim();
            ind.IndName = this.indNameTextBox.Text.Trim();
            ind.SubIndCode = this.subIndCodeTextBox.Text;
            ind.Comment = this.commentTextBox.Text;

            // 新增时不能与已有代码重复
            if (bolAddNew && blli.Exists(ind.IndCode))
            {
                MessageBox.Show("该行业代码已存在，不能重复添加！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.indCodeTextBox.Focus();
                this.indCodeTextBox.SelectAll();
                return;
            }

            // A failing add or update shows the message and leaves the dialog open with
            // DialogResult unset, so the caller sees no success.
            try
            {
                if (bolAddNew)
                {
                    blli.Add(ind);
                    MessageBox.Show("新增行业成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    blli.Update(ind);
                    MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // 调用方在 DialogResult 为 OK 时重新加载行业树
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception Err)
            {
                MessageBox.Show("保存数据时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing without saving leaves DialogResult as Cancel, the value preset on this
            // button.
            Close();
        }
    }
}
