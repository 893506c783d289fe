/*
 * Lists one record's basic details followed by its indicator values as read-only label/content
 * rows. On load the heading takes the form caption and the record is fetched by BradatoDataID.
 * Each BasicFields pair and each IndicatorFields pair then adds one row. Indicator columns are
 * read with ValueSuffix appended, so a derived form can switch to another set of columns without
 * changing the loop.
 */
using System;
using System.Data;
using BRADATO.CommonLib;

namespace BRADATO.BradatoDataManage
{
    /// <summary>
    /// 替代品：原程序用报表查看器显示本报表，该报表组件在此无法运行。
    /// 这里用只读表格显示同样的内容：企业基本信息和各项指标的申报值（原始报表）。
    /// </summary>
    public partial class frmBradatoDataDetailReport : DockContentEx
    {
        /// <summary>
        /// 基本信息的列名及名称
        /// </summary>
        private static readonly string[,] BasicFields = {
            { "EnName", "企业名称" },
            { "Ye", "报告年度" },
            { "EType", "类型" },
            { "OrgCode", "统一社会信用代码" },
            { "EnAddress", "通讯地址" },
            { "EnZipCode", "邮政编码" },
            { "IndName", "所属行业" },
            { "DistName", "所在地区" },
            { "EnRespMan", "企业负责人" },
            { "EnRespManPhone", "企业负责人电话" },
            { "BradatoRespMan", "技术中心负责人" },
            { "BradatoRespManPhone", "技术中心负责人电话" },
            { "Contact", "联系人" },
            { "ContactPhone", "联系电话" },
            { "ContactFax", "联系传真" },
            { "Email", "电子邮件" } };

        private Guid _bradatodataid = Guid.Empty;

        /// <summary>
        /// 指标值所在列的后缀：申报值为空，核定值为“_A”
        /// </summary>
        protected string ValueSuffix = "";

        public frmBradatoDataDetailReport()
        {
            InitializeComponent();
        }

        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }

        private void frmBradatoDataDetailReport_Load(object sender, EventArgs e)
        {
            // Copied at load time, so a caption set in a derived constructor also becomes the
            // heading.
            this.lblTitle.Text = this.Text;
            DataSet ds = new BRADATOLib.BLL.Bas_BradatoData().GetDataByBradatoDataID(this.BradatoDataID);
            // With no matching row the grid stays empty.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            // The first dimension is the pair count; column 0 is the data column name and column 1
            // the label shown.
            for (int i = 0; i < BasicFields.GetLength(0); i++)
            {
                this.dgvReport.Rows.Add(BasicFields[i, 1], dr[BasicFields[i, 0]]);
            }
            string[,] fields = BRADATOLib.BLL.Bas_BradatoData.IndicatorFields;
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                // With ValueSuffix "_A", an indicator column X is read as X_A. Each such column
                // must exist in the returned table, or the DataRow indexer throws.
                this.dgvReport.Rows.Add(fields[i, 1], dr[fields[i, 0] + ValueSuffix]);
            }
        }
    }
}
