/*
 * Loads every industry code row, ordered by code, when the window opens and binds the grid
 * straight to the returned table, so the grid shows all of its columns.
 */
using System;
using System.Data;

namespace BRADATO.Evaluate.Maintain
{
    public partial class frmIndView : BRADATO.CommonLib.DockContentEx
    {
        public frmIndView()
        {
            InitializeComponent();
        }
        private BRADATOLib.BLL.Cod_Industry blli = new BRADATOLib.BLL.Cod_Industry();
        private void frmIndView_Load(object sender, EventArgs e)
        {
            DataSet ds = blli.GetAllList();
            t_Cod_IndustryDataGridView.DataSource = ds.Tables[0];
        }
    }
}
