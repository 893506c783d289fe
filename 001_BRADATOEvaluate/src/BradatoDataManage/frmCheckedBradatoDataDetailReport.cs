/*
 * Reuses the record report with ValueSuffix "_A" and its own captions, so the "_A" indicator
 * columns are shown.
 */
namespace BRADATO.BradatoDataManage
{
    /// <summary>
    /// 替代品：核定报表，与原始报表相同，但显示各项指标的核定值。
    /// </summary>
    public class frmCheckedBradatoDataDetailReport : frmBradatoDataDetailReport
    {
        public frmCheckedBradatoDataDetailReport()
        {
            this.ValueSuffix = "_A";
            this.TabText = "核定报表";
            this.Text = "企业技术中心核定数据报表";
        }
    }
}
