/*
 * Shows one record, looked up by BradatoDataID, as read-only name and score plus an editable
 * result and comment, then writes the chosen result back with the Commented deal status. The
 * caller sets BradatoDataID and OpenMode and then calls OpenApprove, which fills the controls and
 * picks the button caption from OpenMode. After a successful save the form disables its button
 * and, when hosted in frmBradatoApproveMain, either removes the current row (NewApprove) or reruns
 * the list search (ReApprove). It closes itself only when IsPopupShow is true.
 */
using System;
using System.Windows.Forms;
using BRADATO.CommonLib;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 认定（评价）窗体，嵌在认定评价列表窗体的右侧
    /// </summary>
    public partial class frmBradatoApprove : Form
    {
        /// <summary>
        /// NewApprove 认定已评分的企业，ReApprove 修改已评定企业的结果
        /// </summary>
        public enum EnumOpenMode
        {
            NewApprove,
            ReApprove
        }

        private BRADATOLib.BLL.Bas_BradatoData blld = new BRADATOLib.BLL.Bas_BradatoData();
        /// <summary>
        /// Defaults to NewApprove, so the caption is 认定 unless the caller sets ReApprove before
        /// OpenApprove.
        /// </summary>
        private EnumOpenMode _openmode = EnumOpenMode.NewApprove;
        private Guid _bradatodataid = Guid.Empty;
        /// <summary>
        /// Defaults to true, so a new instance closes after saving unless the host sets this to
        /// false.
        /// </summary>
        private bool _ispopupshow = true;

        public frmBradatoApprove()
        {
            InitializeComponent();
        }

        public EnumOpenMode OpenMode
        {
            set { _openmode = value; }
            get { return _openmode; }
        }

        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }

        /// <summary>
        /// 为 true 时是弹出窗口，保存后关闭
        /// </summary>
        public bool IsPopupShow
        {
            set { _ispopupshow = value; }
            get { return _ispopupshow; }
        }

        /// <summary>
        /// 读取当前企业的名称、评分、评定结果和备注
        /// </summary>
        public void OpenApprove()
        {
            BRADATOLib.Model.Bas_BradatoData model = blld.GetModel(this.BradatoDataID);
            // With no record the button is disabled, and the text boxes keep whatever a previous
            // OpenApprove put in them.
            if (model == null)
            {
                this.btnApprove.Enabled = false;
                return;
            }
            this.txtEnName.Text = model.EnName;
            this.txtScore.Text = Convert.ToString(model.Score);
            // IndexOf gives -1 when the stored result is null or is not one of the two items,
            // which clears the selection and forces a choice before saving.
            this.cbResult.SelectedIndex = this.cbResult.Items.IndexOf(model.Result ?? "");
            this.txtComment.Text = model.Comment;
            this.btnApprove.Text = this.OpenMode == EnumOpenMode.NewApprove ? "认定" : "修改结果";
            this.btnApprove.Enabled = true;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            if (this.cbResult.SelectedIndex < 0)
            {
                MessageBox.Show("请选择评定结果！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cbResult.Focus();
                return;
            }

            // On failure the method returns before disabling the button, so the user can retry.
            try
            {
                // The status is stored as the enum member's name, and the result as the selected
                // item's display text.
                blld.UpdateApproveResult(this.BradatoDataID, GlobalDefinition.DealStatus.Commented.ToString(), this.cbResult.Text, this.txtComment.Text);
            }
            catch (Exception Err)
            {
                MessageBox.Show("保存数据时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 已认定的企业不能在这里再次认定，直到重新打开
            this.btnApprove.Enabled = false;

            // ParentForm is null for a top-level popup, and the as-cast gives null for any other
            // host, so the list refresh is skipped in both cases.
            frmBradatoApproveMain frmMain = this.ParentForm as frmBradatoApproveMain;
            if (frmMain != null)
            {
                if (this.OpenMode == EnumOpenMode.NewApprove)
                {
                    frmMain.RemoveCurrentApproved();
                }
                else
                {
                    frmMain.SearchAndBindData();
                }
            }

            // When embedded, the form stays open with the button disabled until OpenApprove runs
            // again.
            if (this.IsPopupShow)
            {
                this.Close();
            }
        }
    }
}
