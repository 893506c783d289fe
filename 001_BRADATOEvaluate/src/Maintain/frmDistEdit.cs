/*
 * A dialog that either edits one district record or adds a new one, and the mode is fixed at load
 * time by whether DistCode is empty. Before the form loads, a caller uses the properties to set
 * DistCode for an edit, or SubDistCode and DistLevel for a new entry. On save it checks the input,
 * builds a model from the controls, and passes it to the business-layer object with Update or,
 * after an Exists check, Add. On success it closes with DialogResult.OK so the caller knows to
 * refresh.
 */
using System;
using System.Windows.Forms;



namespace BRADATO.Evaluate.Maintain
{
    public partial class frmDistEdit : Form
    {
       
        /// <summary>
        /// Business-layer object behind every database step here: GetModel on load, and Exists,
        /// Update and Add on save.
        /// </summary>
        private BRADATOLib.BLL.Cod_District blldist = new BRADATOLib.BLL.Cod_District();
        /// <summary>
        /// Set only in the load handler and read in btnSave_Click to choose between the update path
        /// and the insert path.
        /// </summary>
        bool bolAddNew = true;
        

        public frmDistEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read in the load handler, so it must be set before the form is shown for edit mode to
        /// take effect.
        /// </summary>
        public string DistCode //用于指定地区代码
        {
            get { return this.distCodeMaskedTextBox.Text; }
            set { this.distCodeMaskedTextBox.Text = value; }
        }

        public string SubDistCode //用于指定父地区代码
        {
            get { return this.subDistCodeTextBox.Text; }
            set { this.subDistCodeTextBox.Text = value; }
        }

        /// <summary>
        /// The setter writes to a NumericUpDown with Maximum 4 and the default Minimum 0, so a
        /// value outside 0..4 throws ArgumentOutOfRangeException.
        /// </summary>
        public int DistLevel //用于指定地区级别
        {
            get { return Convert.ToInt32(this.distLevelNumericUpDown.Value); }
            set { this.distLevelNumericUpDown.Value = value; }
        }

        private void frmDistEdit_Load(object sender, EventArgs e)
        {
            if (DistCode != "")//编辑数据
            {
                BRADATOLib.Model.Cod_District dist =blldist.GetModel(DistCode);

                this.distCodeMaskedTextBox.Text = dist.DistCode;
                this.distNameTextBox.Text = dist.DistName;
                // The stored level goes straight into the control, so a record whose level is
                // above 4 makes loading throw.
                this.distLevelNumericUpDown.Value = decimal.Parse(dist.DistLevel.ToString());
                this.subDistCodeTextBox.Text = dist.SubDistCode;
                this.commentTextBox.Text = dist.Comment;

                bolAddNew = false;
            }
            else//新增数据
            {
                bolAddNew = true;
                // Pre-fills the code with the parent's code minus its trailing zeros. For example,
                // parent 320100 gives "3201", and the user types the remaining digits.
                this.distCodeMaskedTextBox.Text = subDistCodeTextBox.Text.TrimEnd('0');                
            }  
        }

        /// <summary>
        /// The mask is "000000", so an unfinished entry such as "3201" yields Text of length 4 and
        /// is rejected before any database call.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //检查输入
            if (this.distCodeMaskedTextBox.Text.Length != 6)
            {
                MessageBox.Show("请输入正确的地区代码！", "系统提示", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.distCodeMaskedTextBox.Focus();
                return;
            }

            if (this.distNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("地区名称不能为空！", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.distNameTextBox.Focus();
                return;
            }

            // Runs validation on the control that has focus before the field values are read into
            // the model.
            this.Validate();//结束编辑中的控件状态

            if (bolAddNew == false)//编辑模式下保存数据
            {
                try
                {
                    BRADATOLib.Model.Cod_District dist = new BRADATOLib.Model.Cod_District();

                    dist.DistCode = this.distCodeMaskedTextBox.Text;
                    dist.DistName = this.distNameTextBox.Text;
                    dist.SubDistCode = this.subDistCodeTextBox.Text;
                    dist.DistLevel = Convert.ToInt32(this.distLevelNumericUpDown.Value);
                    dist.Comment = this.commentTextBox.Text;

                    blldist.Update(dist);

                    MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                    Close();

                }
                catch (Exception Err)
                {

                    // The form stays open with its input unchanged, so the user can correct it and
                    // save again.
                    MessageBox.Show("保存数据时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else//新增模式下保存数据
            {
                // The duplicate check runs only when adding. On a clash, the code is selected so
                // the user can overtype it.
                if (blldist.Exists(this.distCodeMaskedTextBox.Text))
                {
                    MessageBox.Show("该地区代码已存在，不能重复添加！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.distCodeMaskedTextBox.Focus();
                    this.distCodeMaskedTextBox.SelectAll();
                }
                else
                {
                    try
                    {
                        BRADATOLib.Model.Cod_District dist = new BRADATOLib.Model.Cod_District();

                        dist.DistCode = this.distCodeMaskedTextBox.Text;
                        dist.DistName = this.distNameTextBox.Text;
                        dist.SubDistCode = this.subDistCodeTextBox.Text;
                        dist.DistLevel = Convert.ToInt32(this.distLevelNumericUpDown.Value);
                        dist.Comment = this.commentTextBox.Text;

                        blldist.Add(dist);

                        MessageBox.Show("新增地区成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception Err)
                    {
                        MessageBox.Show("保存数据时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton with DialogResult.Cancel, so Escape closes the
        /// dialog too, and ShowDialog returns Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
