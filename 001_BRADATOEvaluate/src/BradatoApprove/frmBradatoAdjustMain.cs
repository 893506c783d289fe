/*
 * Lists scoring records that match the filter controls and moves each record through its
 * processing states. The query and the list refresh are done by SearchAndBindData, which runs on
 * load, on search, on reset, after a batch adjust and after single-record actions. The selected
 * row's record ID, stored as a string in the first subitem's Tag, is what the adjust, score and
 * batch actions act on. Each action reads the record's current status again from the business
 * layer rather than from the list, then updates the data, refreshes the list and opens a docked
 * detail form for that record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRADATO.CommonLib;

namespace BRADATO.Evaluate.BradatoApprove
{
    /// <summary>
    /// 核定评分列表窗体
    /// </summary>
    public partial class frmBradatoAdjustMain : DockContentEx
    {
        //实例化业务逻辑层
        BRADATOLib.BLL.Bas_BradatoData blld = new BRADATOLib.BLL.Bas_BradatoData();
        /// <summary>
        /// Holds the score rows for a record; OpenAdjust and OpenScore delete them or rebuild them
        /// when the status changes.
        /// </summary>
        BRADATOLib.BLL.Mid_BradatoScore blls = new BRADATOLib.BLL.Mid_BradatoScore();
        //窗体类型
        private BRADATO.CommonLib.GlobalDefinition.EType _etype = BRADATO.CommonLib.GlobalDefinition.EType.Enterprise;
        /// <summary>
        /// The status combo's SelectedIndexChanged handler is attached only in the Load handler, so
        /// setting SelectedIndex here does not start a query before the form has loaded.
        /// </summary>
        public frmBradatoAdjustMain()
        {
            InitializeComponent();
            cbStatus.SelectedIndex = 1;
            lblMsg.Text = "";
            //下拉列表框数据绑定
            DateTime dtnow = DateTime.Now;
            // Fills both year combos from the current year back 30 years, so 31 entries; with
            // current year Y the list runs Y, Y-1, ..., Y-30, and the range defaults to Y-1
            // through Y.
            for (int i = dtnow.Year; i >= dtnow.Year - 30; i--)
            {
                this.cbYearFrom.Items.Add(i);
                this.cbYearTo.Items.Add(i);
            }
            this.cbYearFrom.Text = Convert.ToString(dtnow.Year - 1);
            this.cbYearTo.Text = Convert.ToString(dtnow.Year);
            //定义该listview的排序类
            this.listView1.ListViewItemSorter = new ListViewColumnSorter();
            //为ListView控件添加列单击事件处理函数，实现列头鼠标单击时按列排序功能
            this.listView1.ColumnClick += new ColumnClickEventHandler(ListViewHelper.ListView_ColumnClick);
        }
        /// <summary>
        /// These write-only setters let other code preset the filters before it calls
        /// SearchAndBindData.
        /// </summary>
        public int YeFrom
        {
            set { this.cbYearFrom.Text = value.ToString(); }
        }
        public int YeTo
        {
            set { this.cbYearTo.Text = value.ToString(); }
        }
        public string EnName
        {
            set { this.txtEnName.Text = value; }
        }
        /// <summary>
        /// 当前选中共体ID
        /// </summary>
        public Guid SelectedBradatoDataID
        {
            // MultiSelect is off, so at most one row is selected; Guid.Empty means nothing is
            // selected, and the actions check for that value.
            get
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    return new Guid(this.listView1.SelectedItems[0].SubItems[0].Tag.ToString());
                }
                else return Guid.Empty;
            }
            // Compares the stored Tag string with value.ToString(), selects the matching row,
            // deselects every other row and gives the list focus.
            set
            {
                for (int i = 0; i < this.listView1.Items.Count; i++)
                {
                    if (this.listView1.Items[i].SubItems[0].Tag.ToString() == value.ToString())
                    {
                        this.listView1.Items[i].Selected = true;
                        this.listView1.Select();
                    }
                    else this.listView1.Items[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Sent to the query as its enum name, so the list shows only records of this type; the
        /// default is Enterprise.
        /// </summary>
        public BRADATO.CommonLib.GlobalDefinition.EType EType
        {
            set { this._etype = value; }
            get { return this._etype; }
        }


        /// <summary>
        /// 添加ListView的数据
        /// </summary>
        /// <param name="dtSrc"></param>
        /// <param name="lslview"></param>
        private void BindListView(DataTable dtSrc, ListView lslview)
        {
            // The selected ID is read before the list is cleared, so the same record can be
            // selected again after the reload.
            Guid gid = this.SelectedBradatoDataID;
            int iSelectedIndex = -1;
            this.listView1.Items.Clear();
            foreach (DataRow dr in dtSrc.Rows)
            {
                ListViewItem lstItem = new ListViewItem();
                lstItem.SubItems.Clear();
                // The record ID is stored as a string in the first subitem's Tag.
                // SelectedBradatoDataID and the batch adjust both parse it back into a Guid.
                lstItem.SubItems[0].Tag = dr["BradatoDataID"].ToString();
                // The subitems are added in the same order as the designer's columns: name, year,
                // type, status, score, industry, district, comment; a change to either one must be
                // made in both.
                lstItem.SubItems[0].Text = dr["EnName"].ToString();
                lstItem.SubItems.Add(dr["Ye"].ToString());
                lstItem.SubItems.Add(dr["EType"].ToString());
                lstItem.SubItems.Add(dr["DealStatus"].ToString());
                lstItem.SubItems.Add(dr["Score"].ToString());
                lstItem.SubItems.Add(dr["IndName"].ToString());
                lstItem.SubItems.Add(dr["DistName"].ToString());
                lstItem.SubItems.Add(dr["Comment"].ToString());
                lslview.Items.Add(lstItem);
                if (gid != Guid.Empty )
                {
                    if (gid.ToString() == dr["BradatoDataID"].ToString())
                    {
                        lstItem.Selected = true;
                        iSelectedIndex = lslview.Items.IndexOf(lstItem);
                    }
                }
            }
            // Scrolls the selected row into view, because the reloaded list would otherwise start
            // at the top.
            if (iSelectedIndex >= 0) lslview.EnsureVisible(iSelectedIndex);
        }

        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            OpenAdjust();
        }
        /// <summary>
        /// Adjust and Score act on one selected row, so both are enabled only while a row is
        /// selected.
        /// </summary>
        private void SetButtonsEnable()
        {
            if (this.listView1.SelectedItems.Count == 0)
            {
                this.btnAdjust.Enabled = false;
                this.btnScore.Enabled = false;
            }
            else
            {
                this.btnAdjust.Enabled = true;
                this.btnScore.Enabled = true;
            }
        }
        /// <summary>
        /// 选项卡选中时，控制按钮的可用性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            SetButtonsEnable();
        }
        /// <summary>
        /// 全选/全不选操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the select-all box's state to every row; each change fires ItemChecked,
            // which updates the batch button.
            foreach (ListViewItem lvi in this.listView1.Items)
            {
                lvi.Checked = (sender as CheckBox).Checked;
            }
        }
        /// <summary>
        /// 勾选时间决定按钮是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The select-all box turns on only when every row is checked and turns off only when
            // no row is checked; a partial selection leaves it as it was.
            if (this.listView1.CheckedItems.Count == this.listView1.Items.Count) this.cbSelectAll.Checked = true;
            if (this.listView1.CheckedItems.Count == 0) this.cbSelectAll.Checked = false;
            // The batch adjust acts on checked rows, not on the selected row, so it is enabled
            // only while at least one row is checked.
            if (this.listView1.CheckedItems.Count > 0)
            {
                this.btnMutiAdjust.Enabled = true;
            }
            else this.btnMutiAdjust.Enabled = false;
        }
        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchAndBindData();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchAndBindData();
        }
        /// <summary>
        /// 查询并绑定 listview
        /// </summary>
        public void SearchAndBindData()
        {
            lblMsg.Text = "";
            // The year combos only hold the numbers that the constructor added, so their text
            // converts to an int.
            int iyef = Convert.ToInt32(this.cbYearFrom.Text);
            int iyet = Convert.ToInt32(this.cbYearTo.Text);
            string enName = this.txtEnName.Text;
            string indscode = this.indsCodeTextBox.Text.Trim();
            string dealstatus = this.cbStatus.Text;
            //新调用查找数据的方法
            DataSet ds;
            // The "all" option is sent as an empty status filter; any other option's display text
            // is sent as the filter value.
            if (dealstatus=="全部")
            {
                // The district code is passed through CommonUtility.StCodeTrim, and the industry
                // code comes from the hidden box that the industry picker fills.
                ds = this.blld.GetDataByETypeAndDealStatus(iyef, iyet, enName, this.EType.ToString(), "", CommonUtility.StCodeTrim(stLCodeTextBox.Text), indscode);
            }
            else
            {
                ds = this.blld.GetDataByETypeAndDealStatus(iyef, iyet, enName, this.EType.ToString(), dealstatus, CommonUtility.StCodeTrim(stLCodeTextBox.Text), indscode);
            }            
            DataView dview = ds.Tables[0].DefaultView;
            BindListView(dview.Table, this.listView1);
            // A count of zero gets a prompt to enter or import data; otherwise the label shows the
            // number of matching records.
            if (dview.Table.Rows.Count == 0)
            {
                lblMsg.Text = "查无数据，请先填报或导入数据。";
            }
            else
            {
                lblMsg.Text = "查询共有 " + dview.Table.Rows.Count.ToString() + " 条记录";
            }
            // The reload can remove the selected row, so the button states are worked out again.
            SetButtonsEnable();
        }

        private void btnMutiAdjust_Click(object sender, EventArgs e)
        {
            // The dialog's default button is No, so pressing Enter does not start the batch.
            if (MessageBox.Show("将把所选企业默认核定为申报值，确定要继续吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int ic = 0;
                Guid gid = default(Guid);
                for (int i = 0; i < this.listView1.CheckedItems.Count; i++)
                {
                    gid = new Guid(this.listView1.CheckedItems[i].SubItems[0].Tag.ToString());
                    string curStatus = GetDealStatusByBradatoDataID(gid);
                    // Only records whose stored status is Initial are adjusted; every other
                    // checked record is skipped, and ic counts only those that were changed.
                    if (curStatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Initial.ToString())
                    {
                        // The adjust update runs first, then the status is set to Adjusted, the
                        // same two steps that OpenAdjust uses for one record.
                        this.blld.UpdateForInitAdjust(gid);
                        this.blld.UpdateDealStatus(gid, BRADATO.CommonLib.GlobalDefinition.DealStatus.Adjusted.ToString());
                        ic++;
                    }
                }
                // The refresh after this message rebuilds the list, so all checks are cleared.
                MessageBox.Show("批量核定只处理状态为“未核定”的企业数据，" + ic.ToString() + " 个企业数据已批量核定！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //更新界面
                SearchAndBindData();
            }
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
            OpenAdjust();
        }
        /// <summary>
        /// 打开核定窗口
        /// </summary>
        private void OpenAdjust()
        {
            // Adjusting a record changes its status as follows: Initial becomes Adjusted once the
            // adjust update has run; Scored goes back to Adjusted once its results and score rows
            // are removed; any other status stays as it is.
            Guid gid = this.SelectedBradatoDataID;
            if (gid != Guid.Empty)
            {
                #region 先考虑状态
                string dealstatus = this.GetDealStatusByBradatoDataID(gid);
                if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Initial.ToString())
                {
                    //更新核定列
                    this.blld.UpdateForInitAdjust(gid);
                    //更新评分状态
                    this.blld.UpdateDealStatus(gid, BRADATO.CommonLib.GlobalDefinition.DealStatus.Adjusted.ToString());
                }
                //已评分，取消评分，回到核定
                else if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Scored.ToString())
                {
                    //清空评分历史列
                    this.blld.UpdateForClearDealResult(gid);
                    //删除评分得分表中得分记录
                    this.blls.DeleteByBradatoDataID(gid);
                    //更新评分状态
                    this.blld.UpdateDealStatus(gid, BRADATO.CommonLib.GlobalDefinition.DealStatus.Adjusted.ToString());
                }
                #endregion

                //更新界面
                SearchAndBindData();
                // The list is refreshed before this form opens, so the list already shows the new
                // status; BindListView keeps the same record selected.
                frmBradatoDataAdjust frm = new frmBradatoDataAdjust();
                frm.ParentMainForm = this;
                frm.BradatoDataID = gid;
                frm.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show("请先选中项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 打开评分窗口
        /// </summary>
        private void OpenScore()
        {
            // Scoring is refused for records that are Initial (not yet adjusted) or Commented
            // (already rated).
            Guid gid = this.SelectedBradatoDataID;
            if (gid != Guid.Empty)
            {
                string dealstatus = this.GetDealStatusByBradatoDataID(gid);
                if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Initial.ToString())
                {
                    MessageBox.Show("请先核定数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Commented.ToString())
                {
                    MessageBox.Show("已评定的企业不能再次参与评分！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                frmBradatoScoreDetail frm = new frmBradatoScoreDetail();
                frm.ParentMainForm = this;
                frm.BradatoDataID = gid;
                //核定过的未评分或者评分了的可以改评分结果，保持数据同步
                if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Adjusted.ToString() )
                {
                    // For an Adjusted record, its score rows are deleted and copied again from the
                    // record, so the scoring form starts from the current adjusted data.
                    this.blls.DeleteByBradatoDataID(gid);
                    this.blls.InsertFromBradatoDataByBradatoDataID(gid);
                }
                //已评分，可以进去看评分结果
                else if (dealstatus == BRADATO.CommonLib.GlobalDefinition.DealStatus.Scored.ToString())
                {
                    // An already scored record opens with IsNeedSave set to false, so its results
                    // can be viewed.
                    frm.IsNeedSave = false;
                }
                frm.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show("请先选中项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Reads the status from the business layer each time, because the status column in the
        /// list can be out of date.
        /// </summary>
        private string GetDealStatusByBradatoDataID(Guid gid)
        {
            return this.blld.GetDealStatusByBradatoDataID(gid);
        }

        private void btnScore_Click(object sender, EventArgs e)
        {
            OpenScore();
        }

        private void txtIndName_Click(object sender, EventArgs e)
        {
            // The read-only name box opens a picker; on OK the hidden code box, which the query
            // reads, and the visible name are filled together, and on cancel both stay as they
            // were.
            BRADATO.CommonUI.Forms.frmIndustryPicker frm = new CommonUI.Forms.frmIndustryPicker();
            if (this.indsCodeTextBox.Text != "")
            {
                frm.SelectedIndCode = this.indsCodeTextBox.Text;
            }
            System.Windows.Forms.DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.indsCodeTextBox.Text = frm.SelectedIndCode;
                this.txtIndName.Text = frm.SelectedIndLongName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }

        private void txtDistName_Click(object sender, EventArgs e)
        {
            // Works like the industry picker: the current district code is preselected, and only
            // OK updates the hidden code and the visible name.
            BRADATO.CommonUI.Forms.frmDistrictPicker frm =  new CommonUI.Forms.frmDistrictPicker();
            if (this.stLCodeTextBox.Text != "")
            {
                frm.SelectedDistCode = this.stLCodeTextBox.Text;
            }
            System.Windows.Forms.DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.stLCodeTextBox.Text = frm.SelectedDistCode;
                this.txtDistName.Text = frm.SelectedDistLongName;
            }
            frm.Dispose();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the text and picker filters are cleared; the year range and status stay as they
            // are.
            this.stLCodeTextBox.Text = "";
            this.indsCodeTextBox.Text = "";
            this.txtIndName.Text = "";
            this.txtEnName.Text = "";
            this.txtDistName.Text = "";
            SearchAndBindData();
            SetButtonsEnable();

        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBradatoAdjustMain_Load(object sender, EventArgs e)
        {
            // The first query runs here, and the status handler is attached afterwards, so later
            // changes to the status re-query at once.
            SearchAndBindData();
            this.cbStatus.SelectedIndexChanged += new EventHandler(cbStatus_SelectedIndexChanged);
        }
        
    }
}
