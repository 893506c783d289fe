/*
 * Region picker: fills the base tree from the whole district table, keyed by DistCode with
 * SubDistCode as the parent column. It exposes the base results under region names.
 */
namespace BRADATO.CommonUI.Forms
{
    /// <summary>
    /// 地区选择
    /// </summary>
    public class frmDistrictPicker : frmCodeTreePicker
    {
        public frmDistrictPicker()
        {
            this.Text = "选择地区";
            // An empty separator makes the long name run the level names together.
            this.treeView1.PathSeparator = "";
            this.CodeTable = new BRADATOLib.BLL.Cod_District().GetAllList().Tables[0];
            this.IDCol = "DistCode";
            this.ParIDCol = "SubDistCode";
            this.NameCol = "DistName";
        }

        public string SelectedDistCode
        {
            get { return this.SelectedCode; }
            set { this.SelectedCode = value; }
        }

        public string SelectedDistLongName
        {
            get { return this.SelectedLongName; }
        }
    }
}
