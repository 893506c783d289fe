/*
 * Shows the scoring breakdown and final score for the one record chosen by BradatoDataID. Loading
 * the form calls ReSearchAndBindData, which looks up the record, runs a fresh ScoreHelper
 * calculation and then calls BindScore. The scoreHelper field carries that calculation between the
 * two, so BindScore must only run after a successful search.
 */
using System;
using System.Data;
using BRADATO.CommonLib;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 评分详细查看窗体：每项指标显示指标值、分值、权重和得分，以及最终得分
    /// </summary>
    public partial class frmBradatoScoreDetailView : DockContentEx
    {
        /// <summary>
        /// Replaced on each successful search; an unknown ID leaves the previous instance in place.
        /// </summary>
        internal ScoreHelper scoreHelper;
        private Guid _bradatodataid = Guid.Empty;

        public frmBradatoScoreDetailView()
        {
            InitializeComponent();
        }

        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }

        private void frmBradatoScoreDetailView_Load(object sender, EventArgs e)
        {
            ReSearchAndBindData();
        }

        /// <summary>
        /// 按当前 BradatoDataID 重新计算并显示
        /// </summary>
        public void ReSearchAndBindData()
        {
            BRADATOLib.Model.Bas_BradatoData model = new BRADATOLib.BLL.Bas_BradatoData().GetModel(this.BradatoDataID);
            // An unknown ID blanks the grid and both labels instead of keeping the earlier result.
            if (model == null)
            {
                this.dgvScore.Rows.Clear();
                this.lblEnName.Text = "";
                this.lblFinalScore.Text = "";
                return;
            }
            this.lblEnName.Text = model.EnName;
            scoreHelper = new ScoreHelper(this.BradatoDataID);
            scoreHelper.Calculate();
            BindScore();
        }

        /// <summary>
        /// 显示 scoreHelper 的计算结果
        /// </summary>
        protected void BindScore()
        {
            this.dgvScore.Rows.Clear();
            DataTable dtItems = ScoreHelper.GetScoreItemWithMaxScore();
            // Indicator codes run from s1 to s26. Each row looks up its description and maximum
            // score by code; with no matching item it falls back to the bare code and an empty max
            // cell, so a missing s7 shows as "s7".
            for (int i = 1; i <= 26; i++)
            {
                DataRow[] items = dtItems.Select("ItemCode='s" + i + "'");
                // Cell order must match the grid's column order: the value named s{i}, then
                // s{i}_op, w{i} and s{i}_fp.
                this.dgvScore.Rows.Add(
                    items.Length > 0 ? items[0]["ItemDesc"] : "s" + i,
                    items.Length > 0 ? items[0]["MaxScore"] : null,
                    ScoreValue("s" + i),
                    ScoreValue("s" + i + "_op"),
                    ScoreValue("w" + i),
                    ScoreValue("s" + i + "_fp"));
            }
            // The format keeps at most four decimals and drops trailing zeros, so 90 shows as "90"
            // and 85.5 as "85.5".
            this.lblFinalScore.Text = "最终得分：" + scoreHelper.FinalScore.ToString("0.####");
        }

        private object ScoreValue(string name)
        {
            // Reads a public ScoreHelper property by name through reflection. Every name built in
            // BindScore must exist there, because GetProperty returns null for an unknown name and
            // the call then throws.
            return typeof(ScoreHelper).GetProperty(name).GetValue(scoreHelper, null);
        }
    }
}
