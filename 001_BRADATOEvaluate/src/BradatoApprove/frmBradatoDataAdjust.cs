/*
 * Turns the inherited indicator grid into an editor for the adjusted-value column. On save, every
 * row must parse as a decimal, and the hidden field names map to those values in one dictionary
 * sent to UpdateAdjust. A successful save refreshes ParentMainForm's list, if it is set, and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 核定数据窗体：在核定数据查看窗体上编辑核定值并保存
    /// </summary>
    public partial class frmBradatoDataAdjust : frmBradatoDataAdjustView
    {
        private frmBradatoAdjustMain _parentmainform;

        public frmBradatoDataAdjust()
        {
            InitializeComponent();
            // 只有核定值一列可以编辑
            this.dgvData.ReadOnly = false;
            this.colAdjust.ReadOnly = false;
        }

        /// <summary>
        /// 打开本窗体的核定评分列表，保存后刷新
        /// </summary>
        public frmBradatoAdjustMain ParentMainForm
        {
            set { _parentmainform = value; }
            get { return _parentmainform; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the current cell so its typed value is read below.
            this.dgvData.EndEdit();
            Dictionary<string, decimal?> values = new Dictionary<string, decimal?>();
            foreach (DataGridViewRow row in this.dgvData.Rows)
            {
                decimal dec;
                // 未能结束编辑的单元格（输入的不是数字时 Mono 不写入 Value），检查编辑框中输入的文本
                DataGridViewCell cell = row.Cells[this.colAdjust.Index];
                object value = cell.IsInEditMode ? this.dgvData.EditingControl.Text : cell.Value;
                // Convert.ToString(null) gives an empty string, which fails to parse, so blank
                // cells are rejected. The first bad row stops the save with nothing written and
                // moves the current cell there.
                if (!decimal.TryParse(Convert.ToString(value).Trim(), out dec))
                {
                    MessageBox.Show("“" + row.Cells[this.colLabel.Index].Value + "”的核定值必须是数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.dgvData.CurrentCell = cell;
                    return;
                }
                // Dictionary.Add throws on a repeated key, so field names must be unique across
                // rows.
                values.Add(row.Cells[this.colField.Index].Value.ToString(), dec);
            }

            try
            {
                blld.UpdateAdjust(this.BradatoDataID, values);
                MessageBox.Show("核定数据保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
