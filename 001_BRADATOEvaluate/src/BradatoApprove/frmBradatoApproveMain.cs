/*
 * Lists enterprise records for approval or evaluation, filtered by year range, name, district and
 * industry, and hosts embedded child forms for the selected record. SearchAndBindData queries
 * Bas_BradatoData by EType and a deal status chosen by the "show approved" box. It fills listView1
 * through BindListView and then disposes the embedded forms, so the next row activation builds
 * them fresh. Activating a row calls ShowDetail and then OpenApprove; each creates its child form
 * on first use and afterwards reuses it, setting the record ID and asking it to reload. EType
 * should be set before the form loads, because Load uses it for the title and the first query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRADATOLib.BLL;
using BRADATO.CommonLib;
using BRADATO.CommonUI;
using BRADATO.CommonUI.Forms;

namespace BRADATO.Evaluate.BradatoApprove
{
    public partial class frmBradatoApproveMain : DockContentEx
    {
        /// <summary>
        /// Business-layer object used both by the list query in SearchAndBindData and by the
        /// single-record deal-status lookup.
        /// </summary>
        Bas_BradatoData blld = new Bas_BradatoData();

        #region 变量定义

        /// <summary>
        /// Passed to the query as its enum name; Load also picks the window title from it when it
        /// is J or P, and otherwise keeps the designer title.
        /// </summary>
        private GlobalDefinition.EType eType;

        #endregion 变量定义

        #region 属性定义

        public GlobalDefinition.EType EType
        {
            get { return eType; }
            set { eType = value; }
        }

        /// <summary>
        /// Write-only presets for the search filters; they only take effect on the next
        /// SearchAndBindData call, not when assigned.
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
        ///  当前选中的企业
        /// </summary>
        public Guid SelectedBradatoDataID
        {
            get
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    // The first subitem's Tag holds the BradatoDataID text stored by BindListView, so
                    // it must parse as a Guid. With no selection this returns Guid.Empty rather
                    // than throwing.
                    return new Guid(listView1.SelectedItems[0].SubItems[0].Tag.ToString());
                }
                else
                {
                    return Guid.Empty;
                }
            }
            // Selects the row whose stored ID text equals value.ToString() and deselects all
            // others, so a match needs the tag text to have the same format as Guid.ToString().
            // Select() then gives the list focus so the chosen row is active; if no row matches,
            // every row ends up deselected.
            set
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[0].Tag.ToString() == value.ToString())
                    {
                        listView1.Items[i].Selected = true;
                        listView1.Select();
                    }
                    else
                    {
                        listView1.Items[i].Selected = false;
                    }
                }
            }
        }
        #endregion 属性定义

        #region Form 及控件操作

        /// <summary>
        /// Seeds both year lists with 31 entries, from the current year Y down to Y-30, newest
        /// first, and defaults the range to Y-1 through Y. Because these are DropDownList combos,
        /// the year texts read in SearchAndBindData come from these entries.
        /// </summary>
        public frmBradatoApproveMain()
        {
            InitializeComponent();
            lblMsg.Text = "";

            DateTime dtNow = System.DateTime.Now;
            for (int i = dtNow.Year; i >= dtNow.Year - 30; i--)
            {
                this.cbYearFrom.Items.Add(i);
                this.cbYearTo.Items.Add(i);
            }

            this.cbYearFrom.Text = (dtNow.Year - 1).ToString();
            this.cbYearTo.Text = (dtNow.Year).ToString();

            this.listView1.ListViewItemSorter = new ListViewColumnSorter();
            this.listView1.ColumnClick += new ColumnClickEventHandler(ListViewHelper.ListView_ColumnClick);
        }

        /// <summary>
        /// The title is settled before the first query so the tab text matches the category, and
        /// the query runs here so the list is filled when the form first appears.
        /// </summary>
        private void frmBradatoApproveMain_Load(object sender, EventArgs e)
        {
            if (EType == GlobalDefinition.EType.J)
            {
                this.Text = "企业技术中心认定";
            }
            else if (EType == GlobalDefinition.EType.P)
            {
                this.Text = "企业技术中心评价";
            }

            this.TabText = this.Text;

            this.SearchAndBindData();
        }

        /// <summary>
        /// Both tabs follow the same pattern. An empty tab page means this is the first use or
        /// SearchAndBindData has just cleared it, so a new borderless child form is built with the
        /// ID. Otherwise the form already at Controls[0] is cast back, given the new ID and told to
        /// reload, which keeps at most one instance per tab.
        /// </summary>
        private void ShowDetail(Guid SelectedBradatoDataID)
        {
            #region 核定结果

            frmBradatoDataAdjustView frmBradatoDataAdjust;
            if (tabPageAdjust.Controls.Count == 0)
            {
                frmBradatoDataAdjust = new frmBradatoDataAdjustView();
                frmBradatoDataAdjust.BradatoDataID = SelectedBradatoDataID;

                frmBradatoDataAdjust.FormBorderStyle = FormBorderStyle.None;
                // TopLevel must be false before a Form is added to another control's Controls
                // collection; Windows Forms rejects adding a top-level form as a child.
                frmBradatoDataAdjust.TopLevel = false;
                frmBradatoDataAdjust.Dock = DockStyle.Fill;
                tabPageAdjust.Controls.Add(frmBradatoDataAdjust);

                frmBradatoDataAdjust.Show();
            }
            else
            {
                frmBradatoDataAdjust = (frmBradatoDataAdjustView)tabPageAdjust.Controls[0];
                frmBradatoDataAdjust.BradatoDataID = SelectedBradatoDataID;
                frmBradatoDataAdjust.ReSearchAndBindData();
            }

            #endregion 核定结果

            #region 评分结果

            frmBradatoScoreDetailView frmBradatoScoreDetail;

            if (tabPageScore.Controls.Count == 0)
            {
                frmBradatoScoreDetail = new frmBradatoScoreDetailView();
                frmBradatoScoreDetail.BradatoDataID = SelectedBradatoDataID;

                frmBradatoScoreDetail.FormBorderStyle = FormBorderStyle.None;
                frmBradatoScoreDetail.TopLevel = false;
                frmBradatoScoreDetail.Dock = DockStyle.Fill;
                tabPageScore.Controls.Add(frmBradatoScoreDetail);

                frmBradatoScoreDetail.Show();
            }
            else
            {
                frmBradatoScoreDetail = (frmBradatoScoreDetailView)tabPageScore.Controls[0];
                frmBradatoScoreDetail.BradatoDataID = SelectedBradatoDataID;
                frmBradatoScoreDetail.ReSearchAndBindData();
            }

            #endregion 评分结果
        }

        /// <summary>
        /// 依查询条件查询
        /// </summary>
        public void SearchAndBindData()
        {
            lblMsg.Text = "";

            // Both year texts parse as integers because the combos only offer the years seeded in
            // the constructor; the range is passed as is, in whichever order the user picked.
            int YeFrom = Convert.ToInt32(this.cbYearFrom.Text);
            int YeTo = Convert.ToInt32(this.cbYearTo.Text);
            string EnName = this.txtEnName.Text;

            // After a reset both codes are empty strings, and those empty strings are what the
            // query receives.
            string indCode = this.indsCodeTextBox.Text;

            string stCode = CommonUtility.StCodeTrim(stLCodeTextBox.Text);

            DataSet ds;
            // The unchecked box lists status S and the checked box lists status J. These are the
            // codes the doc comment on GetDealStatusByBradatoDataID describes.
            if (!this.cbShowApproved.Checked)
            {
                ds = blld.GetDataByETypeAndDealStatus(YeFrom, YeTo, EnName, this.EType.ToString(), GlobalDefinition.DealStatus.S.ToString(), stCode, indCode);
            }
            else
            {
                ds = blld.GetDataByETypeAndDealStatus(YeFrom, YeTo, EnName, this.EType.ToString(), GlobalDefinition.DealStatus.J.ToString(), stCode, indCode);
            }
            // dv.Table is the underlying table itself, so rows bind in the order the query
            // returned them, not by any view sort or filter.
            DataView dv = ds.Tables[0].DefaultView;
            BindListView(dv.Table, listView1);

            // The empty-result message depends on the same checkbox as the query, so it names
            // whichever status list came back empty.
            if (dv.Table.Rows.Count == 0)
            {
                if (!this.cbShowApproved.Checked)
                {
                    lblMsg.Text = "查无待认定（评价）的企业，请先核定评分！";
                }
                else
                {
                    lblMsg.Text = "查无已认定（评价）的企业！";
                }
            }
            else
            {
                lblMsg.Text = "查询共有 " + dv.Table.Rows.Count.ToString() + " 条记录";
            }

            //设置Tab页，Clear 只移除嵌入的窗体，先释放它们
            if (tabPageAdjust.Controls.Count > 0) tabPageAdjust.Controls[0].Dispose();
            if (tabPageScore.Controls.Count > 0) tabPageScore.Controls[0].Dispose();
            // Panel2 holds the approval form added by OpenApprove. Disposing all three embedded
            // forms here means ShowDetail and OpenApprove rebuild them on the next activation,
            // with the open mode the checkbox now implies.
            if (this.splitContainer2.Panel2.Controls.Count > 0) this.splitContainer2.Panel2.Controls[0].Dispose();
            tabPageAdjust.Controls.Clear();
            tabPageScore.Controls.Clear();
            this.splitContainer2.Panel2.Controls.Clear();
            this.SetButtonsEnable();
        }

        /// <summary>
        /// 删除已认定过的数据
        /// </summary>
        public void RemoveCurrentApproved()
        {
            // Needs a selected row, since SelectedItems[0] throws ArgumentOutOfRangeException when
            // nothing is selected.
            this.listView1.Items.RemoveAt(this.listView1.SelectedItems[0].Index);
        }

        #endregion Form 及控件操作

        #region Private Methods

        /// <summary>
        /// 显示数据至列表
        /// </summary>
        /// <param name="dtSrc">DataTable</param>
        /// <param name="lslview">ListView</param>
        private void BindListView(DataTable dtSrc, ListView lslview)
        {
            // Captured before Items.Clear(), because clearing empties the selection and reading
            // the property afterwards would give Guid.Empty.
            Guid gid = this.SelectedBradatoDataID;
            int srIndex = -1;

            listView1.Items.Clear();

            foreach (DataRow dr in dtSrc.Rows)
            {
                ListViewItem item = new ListViewItem();
                item.SubItems.Clear();
                // The record ID is kept as a string on the first subitem. SelectedBradatoDataID and
                // the reselect check below both read it back from here.
                item.SubItems[0].Tag = dr["BradatoDataID"].ToString();
                // The name goes into the first subitem, and later subitems are added in the same
                // order as the eleven designer columns: name, year, category, status, score,
                // industry, district, three figures and comment. Changing the order here or in the
                // designer means changing both.
                item.SubItems[0].Text = dr["EnName"].ToString();
                item.SubItems.Add(dr["Ye"].ToString());
                item.SubItems.Add(dr["EType"].ToString());
                item.SubItems.Add(dr["DealStatus"].ToString());
                item.SubItems.Add(dr["Score"].ToString());
                item.SubItems.Add(dr["IndName"].ToString());
                item.SubItems.Add(dr["DistName"].ToString());

                // Each of the three figures is shown only when it is below its threshold: 800
                // here, 50 for t15_1_A and 800 for t11_A. For example, t6_A of 1200 gives a blank
                // cell while 650 shows "650". A value that fails TryParse, such as an empty cell,
                // falls to the else branch and shows its raw text.
                Decimal t6_A = new Decimal(0);
                if (Decimal.TryParse(dr["t6_A"].ToString(), out t6_A)
                    && t6_A >= 800)
                {
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add(dr["t6_A"].ToString());
                }

                Decimal t15_1_A = new Decimal(0);
                if (Decimal.TryParse(dr["t15_1_A"].ToString(), out t15_1_A)
                    && t15_1_A >= 50)
                {
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add(dr["t15_1_A"].ToString());
                }

                Decimal t11_A = new Decimal(0);
                if (Decimal.TryParse(dr["t11_A"].ToString(), out t11_A)
                    && t11_A >= 800)
                {
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add(dr["t11_A"].ToString());
                }

                item.SubItems.Add(dr["Comment"].ToString());

                lslview.Items.Add(item);

                // Uses the same string comparison as the SelectedBradatoDataID setter; if several
                // rows carried the ID, srIndex would hold the last one.
                if (gid != Guid.Empty)
                {
                    if (gid.ToString() == dr["BradatoDataID"].ToString())
                    {
                        item.Selected = true;
                        srIndex = lslview.Items.IndexOf(item);
                    }
                }
            }

            //如果是回退重新认定，自动定位到原来选择的行
            if (srIndex >= 0)
            {
                // With srIndex still -1, no row matched the previous selection and the list keeps
                // its default scroll position.
                lslview.EnsureVisible(srIndex);
            }
        }

        /// <summary>
        /// With ItemActivation.OneClick this fires on a single click. It refreshes both detail tabs
        /// and then the approval panel, all for the same ID.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            this.ShowDetail(SelectedBradatoDataID);
            this.OpenApprove(SelectedBradatoDataID);
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        private void SetButtonsEnable()
        {
            if (this.listView1.SelectedItems.Count == 0)
            {
            }
            else
            {
            }
        }

        #endregion Private Methods

        #region ListViewItem 相关

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.SetButtonsEnable();
        }

        /// <summary>
        /// Setting each item's Checked raises ItemChecked per item, but that handler only writes
        /// the value this box already has, so no further loop starts.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                item.Checked = (sender as CheckBox).Checked;
            }
        }

        /// <summary>
        /// The select-all box is synced only at the extremes: it turns on when every row is checked
        /// and off when none is. Unchecking one row out of a fully checked list leaves it on.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (listView1.CheckedItems.Count == listView1.Items.Count)
            {
                cbSelectAll.Checked = true;
            }
            if (listView1.CheckedItems.Count == 0)
            {
                cbSelectAll.Checked = false;
            }
        }


        #endregion ListViewItem 相关

        #region "Event Handlers..."

        /// <summary>
        /// Toggling switches between the status-S and status-J lists straight away, and through
        /// SearchAndBindData also discards the embedded forms.
        /// </summary>
        private void cbShowApproved_CheckedChanged(object sender, EventArgs e)
        {
            this.SearchAndBindData();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchAndBindData();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.ShowDetail(SelectedBradatoDataID);
            this.OpenApprove(SelectedBradatoDataID);
        }

        /// <summary>
        /// The open mode follows cbShowApproved: ReApprove when the approved list is shown,
        /// NewApprove otherwise. On both paths OpenMode and BradatoDataID are set before
        /// OpenApprove is called, so that call sees the current mode and record.
        /// </summary>
        private void OpenApprove(Guid SelectedBradatoDataID)
        {
            frmBradatoApprove frmBradatoApp;
            if (splitContainer2.Panel2.Controls.Count == 0)
            {
                frmBradatoApp = new frmBradatoApprove();
                if (this.cbShowApproved.Checked)
                {
                    frmBradatoApp.OpenMode = frmBradatoApprove.EnumOpenMode.ReApprove;
                }
                else
                {
                    frmBradatoApp.OpenMode = frmBradatoApprove.EnumOpenMode.NewApprove;
                }
                frmBradatoApp.BradatoDataID = SelectedBradatoDataID;

                frmBradatoApp.FormBorderStyle = FormBorderStyle.None;
                frmBradatoApp.TopLevel = false;
                frmBradatoApp.IsPopupShow = false;
                splitContainer2.Panel2.Controls.Add(frmBradatoApp);

                // On first creation the form is shown before OpenApprove runs; on reuse it is
                // already shown, so only OpenApprove is called.
                frmBradatoApp.Show();
                frmBradatoApp.OpenApprove();
            }
            else
            {
                frmBradatoApp = (frmBradatoApprove)splitContainer2.Panel2.Controls[0];

                if (this.cbShowApproved.Checked)
                {
                    frmBradatoApp.OpenMode = frmBradatoApprove.EnumOpenMode.ReApprove;
                }
                else
                {
                    frmBradatoApp.OpenMode = frmBradatoApprove.EnumOpenMode.NewApprove;
                }
                frmBradatoApp.BradatoDataID = SelectedBradatoDataID;
                frmBradatoApp.OpenApprove();
            }
        }

        /// <summary>
        /// 去除显示的冗余小数
        /// </summary>
        /// <param name="tb"></param>
        private void RemoveInvalidZeroInNumericLabel(Label tb)
        {
            // Leaves the label unchanged when its text does not parse as a decimal.
            decimal tmp;
            bool bOK = decimal.TryParse(tb.Text, out tmp);
            if (bOK)
            {
                tb.Text = tmp.ToString("g0");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打印报表 :预览/打印 认定评价结果表格
        /// </summary>
        private void btnReportList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 依企业ID取得企业处理状态 
        /// </summary>
        /// <param name="gid">企业ID</param>
        /// <returns>S-核定评分，D-审核通过，J-认定评价完成，W-退回修改</returns>
        private string GetDealStatusByBradatoDataID(Guid gid)
        {
            return blld.GetDealStatusByBradatoDataID(gid);
        }

        #endregion "Event Handlers..."

        /// <summary>
        /// Unchecking hides the lower tab area by collapsing Panel2 of splitContainer1. Both of
        /// these boxes start checked in the designer, so both panels start visible.
        /// </summary>
        private void cbShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = !this.cbShowDetail.Checked;
        }

        /// <summary>
        /// Unchecking hides the right-hand approval panel, which is Panel2 of splitContainer2.
        /// </summary>
        private void cbShowEva_CheckedChanged(object sender, EventArgs e)
        {
            this.splitContainer2.Panel2Collapsed = !this.cbShowEva.Checked;
        }


        /// <summary>
        /// The picker is preselected with the current code when one is set. Code and name are only
        /// replaced on OK, so Cancel keeps the previous filter. A form opened with ShowDialog is
        /// not disposed when it closes, hence the explicit Dispose.
        /// </summary>
        private void txtIndName_Click(object sender, EventArgs e)
        {
            frmIndustryPicker frmLarIndPicker = new frmIndustryPicker();
            if (this.indsCodeTextBox.Text != "")
            {
                frmLarIndPicker.SelectedIndCode = this.indsCodeTextBox.Text;
            }

            DialogResult dr = frmLarIndPicker.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.indsCodeTextBox.Text = frmLarIndPicker.SelectedIndCode;
                this.txtIndName.Text = frmLarIndPicker.SelectedIndLongName;
            }
            frmLarIndPicker.Dispose();
        }

        /// <summary>
        /// Same pattern as the industry picker: the hidden code box feeds the query and the
        /// read-only name box is what the user sees.
        /// </summary>
        private void txtDistName_Click(object sender, EventArgs e)
        {
            frmDistrictPicker frmDisPicker = new frmDistrictPicker();
            if (this.stLCodeTextBox.Text != "")
            {
                frmDisPicker.SelectedDistCode = this.stLCodeTextBox.Text;
            }

            DialogResult dr = frmDisPicker.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.stLCodeTextBox.Text = frmDisPicker.SelectedDistCode;
                this.txtDistName.Text = frmDisPicker.SelectedDistLongName;
            }
            frmDisPicker.Dispose();
        }

        /// <summary>
        /// Clears the name, district and industry filters, but leaves the year range and the "show
        /// approved" box as they are before querying again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.stLCodeTextBox.Text = "";
            this.indsCodeTextBox.Text = "";
            this.txtIndName.Text = "";
            this.txtEnName.Text = "";
            this.txtDistName.Text = "";

            this.SearchAndBindData();
            this.SetButtonsEnable();
        }


    }
}
