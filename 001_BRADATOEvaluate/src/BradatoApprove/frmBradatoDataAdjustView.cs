/*
 * On load, reads the record for BradatoDataID and shows the name and a year/type/status line in
 * the header. The grid gets one row per entry of IndicatorFields, showing the declared value and
 * the adjusted value. ReSearchAndBindData can be called again after BradatoDataID changes.
 */
using System;
using System.Data;
using BRADATO.CommonLib;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 核定数据查看窗体：每项指标一行，显示申报值与核定值
    /// </summary>
    public partial class frmBradatoDataAdjustView : DockContentEx
    {
        protected BRADATOLib.BLL.Bas_BradatoData blld = new BRADATOLib.BLL.Bas_BradatoData();
        private Guid _bradatodataid = Guid.Empty;

        public frmBradatoDataAdjustView()
        {
            InitializeComponent();
        }

        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }

        private void frmBradatoDataAdjustView_Load(object sender, EventArgs e)
        {
            ReSearchAndBindData();
        }

        /// <summary>
        /// 按当前 BradatoDataID 重新读取并显示
        /// </summary>
        public void ReSearchAndBindData()
        {
            // Cleared first so a repeated call does not append duplicate rows.
            this.dgvData.Rows.Clear();
            DataSet ds = blld.GetDataByBradatoDataID(this.BradatoDataID);
            // No matching row leaves both labels blank and the grid empty.
            if (ds.Tables[0].Rows.Count == 0)
            {
                this.lblEnName.Text = "";
                this.lblInfo.Text = "";
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            this.lblEnName.Text = dr["EnName"].ToString();
            this.lblInfo.Text = "年份：" + dr["Ye"] + "    类别：" + dr["EType"] + "    处理状态：" + dr["DealStatus"];

            string[,] fields = BRADATOLib.BLL.Bas_BradatoData.IndicatorFields;
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                // For a field named F, the row reads column F as the declared value and F_A as the
                // adjusted value, so both columns must exist in the table. The cell order matches
                // colField, colLabel, colValue, colAdjust.
                this.dgvData.Rows.Add(fields[i, 0], fields[i, 1], dr[fields[i, 0]], dr[fields[i, 0] + "_A"]);
            }
        }
    }
}
