/*
 * Adds recalculate, save and close buttons to the inherited score detail view, using the base's
 * scoreHelper and BindScore. Setting IsNeedSave to false hides recalculate and save, leaving a
 * read-only view. Save calls SaveScore, refreshes ParentMainForm's list if it is set, and closes;
 * on failure it shows the error and keeps the form open.
 */
using System;
using System.Windows.Forms;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 评分窗体：在评分详细查看窗体上重新计算、保存评分
    /// </summary>
    public partial class frmBradatoScoreDetail : frmBradatoScoreDetailView
    {
        private frmBradatoAdjustMain _parentmainform;
        private bool _isneedsave = true;

        public frmBradatoScoreDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开本窗体的核定评分列表，保存后刷新
        /// </summary>
        public frmBradatoAdjustMain ParentMainForm
        {
            set { _parentmainform = value; }
            get { return _parentmainform; }
        }

        /// <summary>
        /// 为 false 时只查看，不能重新计算和保存
        /// </summary>
        public bool IsNeedSave
        {
            set { _isneedsave = value; }
            get { return _isneedsave; }
        }

        private void frmBradatoScoreDetail_Load(object sender, EventArgs e)
        {
            // IsNeedSave is read only here at load, so it must be set before the form is shown;
            // later changes leave the buttons as they are.
            this.btnSave.Visible = this.IsNeedSave;
            this.btnReCalculate.Visible = this.IsNeedSave;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                scoreHelper.SaveScore();
                MessageBox.Show("评分保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception Err)
            {
                MessageBox.Show("保存数据时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.ParentMainForm != null)
            {
                this.ParentMainForm.SearchAndBindData();
            }
            this.Close();
        }

        private void btnReCalculate_Click(object sender, EventArgs e)
        {
            // ReCalculate and Calculate run in this order, then the grid is rebound to show the
            // new figures; nothing is stored until Save.
            scoreHelper.ReCalculate();
            scoreHelper.Calculate();
            BindScore();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
