/*
 * Shows every Cod_NewIndustry record in a read-only grid, which is filled once when the form
 * loads. The grid's handlers draw 1-based row numbers in the row header and fit each column to its
 * contents after binding. A button exports the grid to an Excel file and offers to open it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRADATOLib.BLL;
using BRADATO.CommonLib;
using BRADATOLib;


namespace BRADATO.Evaluate.Maintain
{
    public partial class frmNewIndView : BRADATO.CommonLib.DockContentEx
    {
        public frmNewIndView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One business object is created with the form and used by the load handler.
        /// </summary>
        private BRADATOLib.BLL.Cod_NewIndustry bllnewi = new BRADATOLib.BLL.Cod_NewIndustry();
        private void frmNewIndView_Load(object sender, EventArgs e)
        {

            DataSet ds = bllnewi.GetAllList();
            // Only the first table of the returned set is bound, and because AutoGenerateColumns
            // is off, the grid shows just the columns whose DataPropertyName matches its fields.
            t_Cod_NewIndustryDataGridView.DataSource = ds.Tables[0];


        }
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The text area spans the row header less 4 pixels, so right-aligned numbers keep a
            // small gap from the header's edge.
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, ((DataGridView)sender).RowHeadersWidth - 4, e.RowBounds.Height);
            // RowIndex is zero-based, so the first row shows 1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), ((DataGridView)sender).RowHeadersDefaultCellStyle.Font, rect, ((DataGridView)sender).RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            for (int columnIndex = 0; columnIndex < dgv.Columns.Count; columnIndex++)
            {
                dgv.AutoResizeColumn(columnIndex, DataGridViewAutoSizeColumnMode.AllCells);
            }
        }

        //输出Excel
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            string dirPath = ExcelUtility.SaveBlankExcel();
            // An empty path ends the handler with no export and no message.
            if (dirPath != "")
            {
                bool isSucess = ExcelUtility.DataGridViewToExcel(t_Cod_NewIndustryDataGridView, 0, dirPath);
                if (isSucess)
                {
                    if (MessageBox.Show("数据导出成功，是否现在打开？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The file is opened only if the user answers Yes.
                        CommonUtility.OpenFile(dirPath);
                    }
                }
                else
                {
                    MessageBox.Show("数据导出失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

    }
}
