/*
 * Industry picker: fills the base tree from the whole industry table, keyed by IndCode with
 * SubIndCode as the parent column. It exposes the base results under industry names.
 */
namespace BRADATO.CommonUI.Forms
{
    /// <summary>
    /// 行业选择
    /// </summary>
    public class frmIndustryPicker : frmCodeTreePicker
    {
        public frmIndustryPicker()
        {
            this.Text = "选择行业";
            // Levels are joined with " - ", so parent A and child B give "A - B".
            this.treeView1.PathSeparator = " - ";
            this.CodeTable = new BRADATOLib.BLL.Cod_Industry().GetAllList().Tables[0];
            this.IDCol = "IndCode";
            this.ParIDCol = "SubIndCode";
            this.NameCol = "IndName";
        }

        public string SelectedIndCode
        {
            get { return this.SelectedCode; }
            set { this.SelectedCode = value; }
        }

        public string SelectedIndLongName
        {
            get { return this.SelectedLongName; }
        }
    }
}
