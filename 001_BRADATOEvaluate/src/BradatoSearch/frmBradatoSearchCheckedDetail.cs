/*
 * A docked search form that queries records of the current EType by year range, enterprise name,
 * industry code, district code and processing status, and binds the first returned table to a
 * grid. Its first column is an editable checkbox. Load, the Search button, Reset and a status
 * change all run SearchAndBindData, then SetButtonsEnableAfterSelect, then
 * SetButtonsEnableAfterCheck, in that order. The selected row's hidden ID, read through
 * SelectedBradatoDataID, is handed to the detail, score and report forms, which open in the same
 * DockPanel. The Excel buttons export the grid, and clicking a read-only name box opens a picker
 * that fills a hidden code box the search reads.
 */
using BRADATO.CommonLib;
using BRADATO.CommonUI.Forms;
using BRADATO.BradatoDataManage;
using BRADATO.Evaluate.BradatoApprove;
using BRADATO.Evaluate.Properties;
using BRADATOLib.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRADATO.Evaluate.BradatoSearch
{
	/// <summary>
	/// Child forms are shown with base.DockPanel, so they open inside the same dock host as this
	/// form.
	/// </summary>
	public class frmBradatoSearchCheckedDetail : DockContentEx
	{
		private IContainer components = null;

		private Button btnClose;

		private Button btnViewScore;

		private Button btnCheckedData;

		private Label label4;

		private ComboBox cbYearTo;

		private ComboBox cbYearFrom;

		private Label label3;

		private Button btnSearch;

		private Label label1;

		private TextBox txtEnName;

		private Label lblMsg;

		private DataGridView dataGridView1;

		private TextBox txtDistName;

		private TextBox stLCodeTextBox;

		private Button btnReset;

		private Button btnToExcel;

		private TextBox txtIndName;

		private TextBox indsCodeTextBox;

		private ComboBox cbStatus;

		private CheckBox cbShowEnBasicInfo;

		private Label label5;

		private CheckBox cbSelectAll;

		private Button btnToExcelSelected;

		private Button btnOriDataReport;

		private Button btnCheckedDataReport;

		private DataGridViewCheckBoxColumn Column1;

		private DataGridViewTextBoxColumn bradatoDataIDDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn yeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn eTypeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn enNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn Score;

		private DataGridViewTextBoxColumn Result;

		private DataGridViewTextBoxColumn YeGotBRADATO;

		private DataGridViewTextBoxColumn enAddressDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn enZipCodeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn OrgCode;

		private DataGridViewTextBoxColumn NewIndRootName;

		private DataGridViewTextBoxColumn NewIndName;

		private DataGridViewTextBoxColumn indsCodeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn stLCodeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn stLNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn mainBusDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn enRespManDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn enRespManPhoneDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn bradatoRespManDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn bradatoRespManPhoneDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn contactDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn contactPhoneDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn contactFaxDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn websiteDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t1DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t2DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn TaxLastYe;

		private DataGridViewTextBoxColumn t3DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t4DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t5DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t6DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t61DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t7DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t8DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t81DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t82DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t9DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t10DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t11DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t12DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t13DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t14DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t15DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t151DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t16DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t17DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t18DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t19DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t20DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t21DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t22DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t23DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t24DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t25DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t26DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t261DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t27DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t271DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t28DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t29DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t291DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t30DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t301DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t31DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn t311DataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;

		/// <summary>
		/// One data-access object serves every search; only Tables[0] of the DataSet it returns is
		/// used.
		/// </summary>
		private Bas_BradatoData blld = new Bas_BradatoData();

		/// <summary>
		/// Defaults to Ntec, and its ToString() name is the type filter. Set EType before the form
		/// loads so the search run at Load already uses it.
		/// </summary>
		private GlobalDefinition.EType _etype = GlobalDefinition.EType.Ntec;

		/// <summary>
		/// Write-only. The value only becomes the combo text; nothing is queried until
		/// SearchAndBindData reads it back, for example at Load.
		/// </summary>
		public int YeFrom
		{
			set
			{
				this.cbYearFrom.Text = value.ToString();
			}
		}

		public int YeTo
		{
			set
			{
				this.cbYearTo.Text = value.ToString();
			}
		}

		/// <summary>
		/// Write-only. The text is trimmed when SearchAndBindData reads it, so leading or trailing
		/// spaces do not reach the query.
		/// </summary>
		public string EnName
		{
			set
			{
				this.txtEnName.Text = value;
			}
		}

		/// <summary>
		/// Yields Guid.Empty when no row is selected. The view buttons test for that value before
		/// opening a form.
		/// </summary>
		public Guid SelectedBradatoDataID
		{
			get
			{
				Guid result;
				if (this.dataGridView1.SelectedRows.Count > 0)
				{
					// Reads the hidden BradatoDataID column by its Name. MultiSelect is false, so
					// SelectedRows holds at most one row.
					result = new Guid(this.dataGridView1.SelectedRows[0].Cells["bradatoDataIDDataGridViewTextBoxColumn"].Value.ToString());
				}
				else
				{
					result = Guid.Empty;
				}
				return result;
			}
		}

		/// <summary>
		/// Read by SearchAndBindData on every search, so a change takes effect at the next search.
		/// </summary>
		public GlobalDefinition.EType EType
		{
			get
			{
				return this._etype;
			}
			set
			{
				this._etype = value;
			}
		}

		/// <summary>
		/// Sets default filters before any handler that searches is attached, so building the form
		/// runs no query.
		/// </summary>
		public frmBradatoSearchCheckedDetail()
		{
			this.InitializeComponent();
			this.lblMsg.Text = "";
			// Index 1 picks the second status item. The status change handler is attached only in
			// Load, so this assignment starts no search.
			this.cbStatus.SelectedIndex = 1;
			DateTime now = DateTime.Now;
			// Years run newest first, from the current year Y down to Y-30, which is 31 items in
			// each box. The default range is Y-1 to Y.
			for (int i = now.Year; i >= now.Year - 30; i--)
			{
				this.cbYearFrom.Items.Add(i);
				this.cbYearTo.Items.Add(i);
			}
			this.cbYearFrom.Text = (now.Year - 1).ToString();
			this.cbYearTo.Text = now.Year.ToString();
			// Starts at 1, so column 0, the checkbox column, stays the only editable one.
			for (int i = 1; i < this.dataGridView1.Columns.Count; i++)
			{
				this.dataGridView1.Columns[i].ReadOnly = true;
			}
		}

		/// <summary>
		/// The search runs first so that both button-state methods see the freshly bound rows.
		/// </summary>
		private void frmBradatoSearchCheckedDetail_Load(object sender, EventArgs e)
		{
			this.SearchAndBindData();
			this.SetButtonsEnableAfterSelect();
			this.SetButtonsEnableAfterCheck();
			this.SetEnBasicInfoVisible();
			// Attached last, so the initial SelectedIndex set in the constructor never triggers a
			// second search.
			this.cbStatus.SelectedIndexChanged += new EventHandler(this.cbStatus_SelectedIndexChanged);
		}

		/// <summary>
		/// Both year texts must parse as integers, since Convert.ToInt32 throws on anything else.
		/// The industry code is passed as is, while the district code goes through StCodeTrim. The
		/// status is sent as its displayed text.
		/// </summary>
		private void SearchAndBindData()
		{
			this.lblMsg.Text = "";
			int yeFrom = Convert.ToInt32(this.cbYearFrom.Text);
			int yeTo = Convert.ToInt32(this.cbYearTo.Text);
			string enName = this.txtEnName.Text.Trim();
			string indsCode = this.indsCodeTextBox.Text;
			string stLCode = CommonUtility.StCodeTrim(this.stLCodeTextBox.Text);
			string dealStatus = this.cbStatus.Text;
			DataSet ds = this.blld.GetDataByETypeAndDealStatus(yeFrom, yeTo, enName, this.EType.ToString(), dealStatus, stLCode, indsCode);
			DataView myDataView = ds.Tables[0].DefaultView;
			// The grid shows only the designer columns, each filled by its DataPropertyName.
			// Dataset columns with no matching designer column stay invisible.
			this.dataGridView1.AutoGenerateColumns = false;
			this.dataGridView1.DataSource = myDataView;
			// The message gives the row count, for example 12 rows shows a total of 12. An empty
			// result shows a prompt instead.
			if (ds.Tables[0].Rows.Count == 0)
			{
				this.lblMsg.Text = "查无数据，请先填报或导入数据。";
			}
			else
			{
				this.lblMsg.Text = "查询共有 " + ds.Tables[0].Rows.Count.ToString() + " 条记录";
			}
		}

		/// <summary>
		/// Five row-level buttons follow whether a row is selected, and whole-grid export follows
		/// whether any rows exist. SetButtonsEnableAfterCheck later overrides btnToExcelSelected by
		/// the checked count. SelectionChanged, however, calls only this method, so that button
		/// then follows the selection.
		/// </summary>
		private void SetButtonsEnableAfterSelect()
		{
			if (this.dataGridView1.SelectedRows.Count == 0)
			{
				this.btnCheckedData.Enabled = false;
				this.btnViewScore.Enabled = false;
				this.btnToExcelSelected.Enabled = false;
				this.btnOriDataReport.Enabled = false;
				this.btnCheckedDataReport.Enabled = false;
			}
			else
			{
				this.btnCheckedData.Enabled = true;
				this.btnViewScore.Enabled = true;
				this.btnToExcelSelected.Enabled = true;
				this.btnOriDataReport.Enabled = true;
				this.btnCheckedDataReport.Enabled = true;
			}
			if (this.dataGridView1.Rows.Count == 0)
			{
				this.btnToExcel.Enabled = false;
			}
			else
			{
				this.btnToExcel.Enabled = true;
			}
		}

		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			this.SetButtonsEnableAfterSelect();
		}

		/// <summary>
		/// Writes the strings "True" and "False", the TrueValue and FalseValue set on Column1, into
		/// cell 0 of every row.
		/// </summary>
		private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView1.Rows)
			{
				dataGridViewRow.Cells[0].Value = ((sender as CheckBox).Checked ? "True" : "False");
			}
			this.SetButtonsEnableAfterCheck();
		}

		/// <summary>
		/// Counts rows whose cell 0 reads "True" through EditedFormattedValue, so a checkbox
		/// toggled but not yet committed already counts.
		/// </summary>
		private void SetButtonsEnableAfterCheck()
		{
			int chked = 0;
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView1.Rows)
			{
				if (dataGridViewRow.Cells[0].EditedFormattedValue.ToString() == "True")
				{
					chked++;
				}
			}
			if (chked > 0)
			{
				this.btnToExcelSelected.Enabled = true;
			}
			else
			{
				this.btnToExcelSelected.Enabled = false;
			}
			// All rows checked ticks select-all and none clears it. A partial count leaves it
			// unchanged, so unchecking one of five checked rows keeps it ticked. With zero rows,
			// chked is 0 and it is cleared.
			if (chked > 0 && chked == this.dataGridView1.Rows.Count)
			{
				this.cbSelectAll.Checked = true;
			}
			else if (chked == 0)
			{
				this.cbSelectAll.Checked = false;
			}
		}

		/// <summary>
		/// This event fires as soon as a checkbox cell turns dirty, before the value is committed.
		/// That is why the counting above reads edited values.
		/// </summary>
		private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			this.SetButtonsEnableAfterCheck();
		}

		/// <summary>
		/// OpenView uses the current selection, not e.RowIndex, so double-clicking any cell opens
		/// the selected row.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.OpenView();
		}

		/// <summary>
		/// Draws a 1-based row number, right-aligned and vertically centred, in the row header. The
		/// header width less 4 pixels is used as the text box. Row index 0 shows "1".
		/// </summary>
		private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, ((DataGridView)sender).RowHeadersWidth - 4, e.RowBounds.Height);
			TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), ((DataGridView)sender).RowHeadersDefaultCellStyle.Font, rectangle, ((DataGridView)sender).RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}

		/// <summary>
		/// After every bind, each column, hidden ones included, is sized to fit all its cells.
		/// </summary>
		private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
			}
		}

		/// <summary>
		/// Reached only after Load has wired it, so a status change re-queries at once.
		/// </summary>
		private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SearchAndBindData();
			this.SetButtonsEnableAfterSelect();
			this.SetButtonsEnableAfterCheck();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			this.SearchAndBindData();
			this.SetButtonsEnableAfterSelect();
			this.SetButtonsEnableAfterCheck();
		}

		/// <summary>
		/// Opens the adjust view docked beside this form, or shows a prompt when no row is
		/// selected.
		/// </summary>
		private void btnCheckedData_Click(object sender, EventArgs e)
		{
			Guid bradatoDataID = this.SelectedBradatoDataID;
			if (bradatoDataID != Guid.Empty)
			{
				frmBradatoDataAdjustView frmView = new frmBradatoDataAdjustView();
				frmView.BradatoDataID = bradatoDataID;
				frmView.Show(base.DockPanel);
			}
			else
			{
				MessageBox.Show("请先选中项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnViewScore_Click(object sender, EventArgs e)
		{
			this.OpenView();
		}

		private void OpenView()
		{
			Guid bradatoDataID = this.SelectedBradatoDataID;
			if (bradatoDataID != Guid.Empty)
			{
				frmBradatoScoreDetailView frmView = new frmBradatoScoreDetailView();
				frmView.BradatoDataID = bradatoDataID;
				frmView.Show(base.DockPanel);
			}
			else
			{
				MessageBox.Show("请先选中项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The picker starts on the current code if one is set. Only OK overwrites both the hidden
		/// code and the shown name. A form shown with ShowDialog is not disposed on close, so it is
		/// disposed here.
		/// </summary>
		private void txtIndName_Click(object sender, EventArgs e)
		{
			frmIndustryPicker frmIndPicker = new frmIndustryPicker();
			if (this.indsCodeTextBox.Text != "")
			{
				frmIndPicker.SelectedIndCode = this.indsCodeTextBox.Text;
			}
			DialogResult result = frmIndPicker.ShowDialog();
			if (result == DialogResult.OK)
			{
				this.indsCodeTextBox.Text = frmIndPicker.SelectedIndCode;
				this.txtIndName.Text = frmIndPicker.SelectedIndLongName;
			}
			frmIndPicker.Dispose();
		}

		/// <summary>
		/// The code chosen here is later passed through StCodeTrim by SearchAndBindData before it
		/// reaches the query.
		/// </summary>
		private void txtDistName_Click(object sender, EventArgs e)
		{
			frmDistrictPicker frmDistPicker = new frmDistrictPicker();
			if (this.stLCodeTextBox.Text != "")
			{
				frmDistPicker.SelectedDistCode = this.stLCodeTextBox.Text;
			}
			DialogResult result = frmDistPicker.ShowDialog();
			if (result == DialogResult.OK)
			{
				this.stLCodeTextBox.Text = frmDistPicker.SelectedDistCode;
				this.txtDistName.Text = frmDistPicker.SelectedDistLongName;
			}
			frmDistPicker.Dispose();
		}

		/// <summary>
		/// Clears the name, industry and district filters, so the query gets empty strings for
		/// them. The year range and status keep their values.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.stLCodeTextBox.Text = "";
			this.indsCodeTextBox.Text = "";
			this.txtIndName.Text = "";
			this.txtEnName.Text = "";
			this.txtDistName.Text = "";
			this.SearchAndBindData();
			this.SetButtonsEnableAfterSelect();
			this.SetButtonsEnableAfterCheck();
		}

		/// <summary>
		/// An empty path from the save dialog ends the export quietly. A false result shows a
		/// failure message. On success the user is asked whether to open the file.
		/// </summary>
		private void btnToExcelSelected_Click(object sender, EventArgs e)
		{
			string saveFileName = ExcelUtility.SaveBlankExcel();
			if (saveFileName != "")
			{
				bool blnSave = ExcelUtility.DataGridViewToExcelSelected(this.dataGridView1, 1, saveFileName);
				if (blnSave)
				{
					if (MessageBox.Show("数据导出成功，是否现在打开？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						CommonUtility.OpenFile(saveFileName);
					}
				}
				else
				{
					MessageBox.Show("数据导出失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Same flow as the selected export, but calls DataGridViewToExcel.
		/// </summary>
		private void btnToExcel_Click(object sender, EventArgs e)
		{
			string saveFileName = ExcelUtility.SaveBlankExcel();
			if (saveFileName != "")
			{
				bool blnSave = ExcelUtility.DataGridViewToExcel(this.dataGridView1, 1, saveFileName);
				if (blnSave)
				{
					if (MessageBox.Show("数据导出成功，是否现在打开？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						CommonUtility.OpenFile(saveFileName);
					}
				}
				else
				{
					MessageBox.Show("数据导出失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void cbShowEnBasicInfo_CheckedChanged(object sender, EventArgs e)
		{
			this.SetEnBasicInfoVisible();
		}

		/// <summary>
		/// Shows or hides fifteen enterprise detail columns together. The hidden ID column and all
		/// other columns are left as they are.
		/// </summary>
		private void SetEnBasicInfoVisible()
		{
			this.enAddressDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.enZipCodeDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.indsCodeDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.stLCodeDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.stLNameDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.mainBusDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.enRespManDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.enRespManPhoneDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.bradatoRespManDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.bradatoRespManPhoneDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.contactDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.contactPhoneDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.contactFaxDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.emailDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
			this.websiteDataGridViewTextBoxColumn.Visible = this.cbShowEnBasicInfo.Checked;
		}

		/// <summary>
		/// Passes SelectedBradatoDataID without testing it, relying on SetButtonsEnableAfterSelect
		/// to disable this button when nothing is selected.
		/// </summary>
		private void btnOriDataReport_Click(object sender, EventArgs e)
		{
			frmBradatoDataDetailReport frmReport = new frmBradatoDataDetailReport();
			frmReport.BradatoDataID = this.SelectedBradatoDataID;
			frmReport.Show(base.DockPanel);
		}

		/// <summary>
		/// Relies on the same button disabling as the original report, since the ID is also passed
		/// without testing it.
		/// </summary>
		private void btnCheckedDataReport_Click(object sender, EventArgs e)
		{
			frmCheckedBradatoDataDetailReport frmReport = new frmCheckedBradatoDataDetailReport();
			frmReport.BradatoDataID = this.SelectedBradatoDataID;
			frmReport.Show(base.DockPanel);
		}

		/// <summary>
		/// Disposes designer components when disposing is true, then lets the base form release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column order here fixes Column1 at index 0, which the checkbox code addresses as
		/// Cells[0]. SelectedBradatoDataID finds the ID column by its Name, so renaming either
		/// column breaks those lookups. The status handler is not wired here but in Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.label4 = new Label();
			this.cbYearTo = new ComboBox();
			this.cbYearFrom = new ComboBox();
			this.label3 = new Label();
			this.label1 = new Label();
			this.txtEnName = new TextBox();
			this.btnSearch = new Button();
			this.btnCheckedData = new Button();
			this.btnViewScore = new Button();
			this.btnClose = new Button();
			this.lblMsg = new Label();
			this.dataGridView1 = new DataGridView();
			this.txtDistName = new TextBox();
			this.stLCodeTextBox = new TextBox();
			this.btnReset = new Button();
			this.btnToExcel = new Button();
			this.txtIndName = new TextBox();
			this.indsCodeTextBox = new TextBox();
			this.cbStatus = new ComboBox();
			this.cbShowEnBasicInfo = new CheckBox();
			this.label5 = new Label();
			this.cbSelectAll = new CheckBox();
			this.btnToExcelSelected = new Button();
			this.btnOriDataReport = new Button();
			this.btnCheckedDataReport = new Button();
			this.Column1 = new DataGridViewCheckBoxColumn();
			this.bradatoDataIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.yeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.eTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.enNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.Score = new DataGridViewTextBoxColumn();
			this.Result = new DataGridViewTextBoxColumn();
			this.YeGotBRADATO = new DataGridViewTextBoxColumn();
			this.enAddressDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.enZipCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.OrgCode = new DataGridViewTextBoxColumn();
			this.NewIndRootName = new DataGridViewTextBoxColumn();
			this.NewIndName = new DataGridViewTextBoxColumn();
			this.indsCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.stLCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.stLNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.mainBusDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.enRespManDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.enRespManPhoneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.bradatoRespManDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.bradatoRespManPhoneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.contactDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.contactPhoneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.contactFaxDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.emailDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.websiteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.TaxLastYe = new DataGridViewTextBoxColumn();
			this.t3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t5DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t6DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t61DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t7DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t8DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t81DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t82DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t9DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t10DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t11DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t12DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t13DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t14DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t15DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t151DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t16DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t17DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t18DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t19DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t20DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t21DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t22DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t23DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t24DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t25DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t26DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t261DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t27DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t271DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t28DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t29DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t291DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t30DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t301DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t31DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.t311DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.commentDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			Label label2 = new Label();
			Label label6 = new Label();
			Label label7 = new Label();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			base.SuspendLayout();
			label2.AutoSize = true;
			label2.Location = new Point(360, 14);
			label2.Name = "indsCodeLabel";
			label2.Size = new Size(59, 12);
			label2.TabIndex = 49;
			label2.Text = "所属行业:";
			label6.AutoSize = true;
			label6.Location = new Point(11, 41);
			label6.Name = "stLCodeLabel";
			label6.Size = new Size(59, 12);
			label6.TabIndex = 51;
			label6.Text = "所在地区:";
			label7.AutoSize = true;
			label7.Location = new Point(360, 41);
			label7.Name = "label2";
			label7.Size = new Size(59, 12);
			label7.TabIndex = 49;
			label7.Text = "处理状态:";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(169, 15);
			this.label4.Name = "label4";
			this.label4.Size = new Size(59, 12);
			this.label4.TabIndex = 23;
			this.label4.Text = "结束年份:";
			this.cbYearTo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbYearTo.FormattingEnabled = true;
			this.cbYearTo.Location = new Point(234, 11);
			this.cbYearTo.MaxDropDownItems = 12;
			this.cbYearTo.Name = "cbYearTo";
			this.cbYearTo.Size = new Size(53, 20);
			this.cbYearTo.TabIndex = 21;
			this.cbYearFrom.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbYearFrom.FormattingEnabled = true;
			this.cbYearFrom.Location = new Point(76, 11);
			this.cbYearFrom.MaxDropDownItems = 12;
			this.cbYearFrom.Name = "cbYearFrom";
			this.cbYearFrom.Size = new Size(53, 20);
			this.cbYearFrom.TabIndex = 20;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(11, 15);
			this.label3.Name = "label3";
			this.label3.Size = new Size(59, 12);
			this.label3.TabIndex = 22;
			this.label3.Text = "开始年份:";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(169, 41);
			this.label1.Name = "label1";
			this.label1.Size = new Size(59, 12);
			this.label1.TabIndex = 25;
			this.label1.Text = "企业名称:";
			this.txtEnName.Location = new Point(234, 37);
			this.txtEnName.Name = "txtEnName";
			this.txtEnName.Size = new Size(120, 21);
			this.txtEnName.TabIndex = 26;
			this.btnSearch.Image = Resources.Scan;
			this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSearch.Location = new Point(10, 64);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(80, 28);
			this.btnSearch.TabIndex = 24;
			this.btnSearch.Text = "查询";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.btnCheckedData.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCheckedData.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCheckedData.Location = new Point(409, 487);
			this.btnCheckedData.Name = "btnCheckedData";
			this.btnCheckedData.Size = new Size(86, 28);
			this.btnCheckedData.TabIndex = 17;
			this.btnCheckedData.Text = "查看核定详细";
			this.btnCheckedData.UseVisualStyleBackColor = true;
			this.btnCheckedData.Click += new EventHandler(this.btnCheckedData_Click);
			this.btnViewScore.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnViewScore.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnViewScore.Location = new Point(506, 487);
			this.btnViewScore.Name = "btnViewScore";
			this.btnViewScore.Size = new Size(100, 28);
			this.btnViewScore.TabIndex = 16;
			this.btnViewScore.Text = "查看评分详细";
			this.btnViewScore.UseVisualStyleBackColor = true;
			this.btnViewScore.Click += new EventHandler(this.btnViewScore_Click);
			this.btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnClose.Image = Resources.HtmlStop;
			this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnClose.Location = new Point(617, 487);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 28);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "关闭";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblMsg.AutoSize = true;
			this.lblMsg.ForeColor = Color.Blue;
			this.lblMsg.Location = new Point(198, 80);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new Size(53, 12);
			this.lblMsg.TabIndex = 29;
			this.lblMsg.Text = "系统消息";
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridView1.BorderStyle = BorderStyle.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.bradatoDataIDDataGridViewTextBoxColumn,
				this.yeDataGridViewTextBoxColumn,
				this.eTypeDataGridViewTextBoxColumn,
				this.enNameDataGridViewTextBoxColumn,
				this.Score,
				this.Result,
				this.YeGotBRADATO,
				this.enAddressDataGridViewTextBoxColumn,
				this.enZipCodeDataGridViewTextBoxColumn,
				this.OrgCode,
				this.NewIndRootName,
				this.NewIndName,
				this.indsCodeDataGridViewTextBoxColumn,
				this.stLCodeDataGridViewTextBoxColumn,
				this.stLNameDataGridViewTextBoxColumn,
				this.mainBusDataGridViewTextBoxColumn,
				this.enRespManDataGridViewTextBoxColumn,
				this.enRespManPhoneDataGridViewTextBoxColumn,
				this.bradatoRespManDataGridViewTextBoxColumn,
				this.bradatoRespManPhoneDataGridViewTextBoxColumn,
				this.contactDataGridViewTextBoxColumn,
				this.contactPhoneDataGridViewTextBoxColumn,
				this.contactFaxDataGridViewTextBoxColumn,
				this.emailDataGridViewTextBoxColumn,
				this.websiteDataGridViewTextBoxColumn,
				this.t1DataGridViewTextBoxColumn,
				this.t2DataGridViewTextBoxColumn,
				this.TaxLastYe,
				this.t3DataGridViewTextBoxColumn,
				this.t4DataGridViewTextBoxColumn,
				this.t5DataGridViewTextBoxColumn,
				this.t6DataGridViewTextBoxColumn,
				this.t61DataGridViewTextBoxColumn,
				this.t7DataGridViewTextBoxColumn,
				this.t8DataGridViewTextBoxColumn,
				this.t81DataGridViewTextBoxColumn,
				this.t82DataGridViewTextBoxColumn,
				this.t9DataGridViewTextBoxColumn,
				this.t10DataGridViewTextBoxColumn,
				this.t11DataGridViewTextBoxColumn,
				this.t12DataGridViewTextBoxColumn,
				this.t13DataGridViewTextBoxColumn,
				this.t14DataGridViewTextBoxColumn,
				this.t15DataGridViewTextBoxColumn,
				this.t151DataGridViewTextBoxColumn,
				this.t16DataGridViewTextBoxColumn,
				this.t17DataGridViewTextBoxColumn,
				this.t18DataGridViewTextBoxColumn,
				this.t19DataGridViewTextBoxColumn,
				this.t20DataGridViewTextBoxColumn,
				this.t21DataGridViewTextBoxColumn,
				this.t22DataGridViewTextBoxColumn,
				this.t23DataGridViewTextBoxColumn,
				this.t24DataGridViewTextBoxColumn,
				this.t25DataGridViewTextBoxColumn,
				this.t26DataGridViewTextBoxColumn,
				this.t261DataGridViewTextBoxColumn,
				this.t27DataGridViewTextBoxColumn,
				this.t271DataGridViewTextBoxColumn,
				this.t28DataGridViewTextBoxColumn,
				this.t29DataGridViewTextBoxColumn,
				this.t291DataGridViewTextBoxColumn,
				this.t30DataGridViewTextBoxColumn,
				this.t301DataGridViewTextBoxColumn,
				this.t31DataGridViewTextBoxColumn,
				this.t311DataGridViewTextBoxColumn,
				this.commentDataGridViewTextBoxColumn
			});
			this.dataGridView1.Location = new Point(7, 100);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(699, 380);
			this.dataGridView1.TabIndex = 47;
			this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
			this.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
			this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
			this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
			this.txtDistName.BackColor = Color.Gainsboro;
			this.txtDistName.Location = new Point(76, 37);
			this.txtDistName.Name = "txtDistName";
			this.txtDistName.ReadOnly = true;
			this.txtDistName.Size = new Size(90, 21);
			this.txtDistName.TabIndex = 52;
			this.txtDistName.Click += new EventHandler(this.txtDistName_Click);
			this.stLCodeTextBox.BackColor = Color.Gainsboro;
			this.stLCodeTextBox.Location = new Point(651, 10);
			this.stLCodeTextBox.Name = "stLCodeTextBox";
			this.stLCodeTextBox.ReadOnly = true;
			this.stLCodeTextBox.Size = new Size(50, 21);
			this.stLCodeTextBox.TabIndex = 50;
			this.stLCodeTextBox.Visible = false;
			this.btnReset.Image = Resources.Redo;
			this.btnReset.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnReset.Location = new Point(96, 64);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(80, 28);
			this.btnReset.TabIndex = 24;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			this.btnToExcel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnToExcel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnToExcel.Location = new Point(307, 487);
			this.btnToExcel.Name = "btnToExcel";
			this.btnToExcel.Size = new Size(91, 28);
			this.btnToExcel.TabIndex = 28;
			this.btnToExcel.Text = "全部输出Excel";
			this.btnToExcel.UseVisualStyleBackColor = true;
			this.btnToExcel.Click += new EventHandler(this.btnToExcel_Click);
			this.txtIndName.BackColor = Color.Gainsboro;
			this.txtIndName.Location = new Point(425, 10);
			this.txtIndName.Name = "txtIndName";
			this.txtIndName.ReadOnly = true;
			this.txtIndName.Size = new Size(150, 21);
			this.txtIndName.TabIndex = 52;
			this.txtIndName.Click += new EventHandler(this.txtIndName_Click);
			this.indsCodeTextBox.Location = new Point(604, 10);
			this.indsCodeTextBox.Name = "indsCodeTextBox";
			this.indsCodeTextBox.ReadOnly = true;
			this.indsCodeTextBox.Size = new Size(41, 21);
			this.indsCodeTextBox.TabIndex = 117;
			this.indsCodeTextBox.Visible = false;
			this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbStatus.FormattingEnabled = true;
			this.cbStatus.Items.AddRange(new object[]
			{
				"已核定",
				"已评分",
				"已评定"
			});
			this.cbStatus.Location = new Point(425, 38);
			this.cbStatus.Name = "cbStatus";
			this.cbStatus.Size = new Size(121, 20);
			this.cbStatus.TabIndex = 118;
			this.cbShowEnBasicInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cbShowEnBasicInfo.AutoSize = true;
			this.cbShowEnBasicInfo.Location = new Point(586, 79);
			this.cbShowEnBasicInfo.Name = "cbShowEnBasicInfo";
			this.cbShowEnBasicInfo.Size = new Size(120, 16);
			this.cbShowEnBasicInfo.TabIndex = 119;
			this.cbShowEnBasicInfo.Text = "显示企业详细信息";
			this.cbShowEnBasicInfo.UseVisualStyleBackColor = true;
			this.cbShowEnBasicInfo.CheckedChanged += new EventHandler(this.cbShowEnBasicInfo_CheckedChanged);
			this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Blue;
			this.label5.Location = new Point(347, 80);
			this.label5.Name = "label5";
			this.label5.Size = new Size(209, 12);
			this.label5.TabIndex = 29;
			this.label5.Text = "提示：各项指标均为核定之后的数值。";
			this.cbSelectAll.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cbSelectAll.AutoSize = true;
			this.cbSelectAll.Location = new Point(7, 493);
			this.cbSelectAll.Name = "cbSelectAll";
			this.cbSelectAll.Size = new Size(48, 16);
			this.cbSelectAll.TabIndex = 120;
			this.cbSelectAll.Text = "全选";
			this.cbSelectAll.UseVisualStyleBackColor = true;
			this.cbSelectAll.CheckedChanged += new EventHandler(this.cbSelectAll_CheckedChanged);
			this.btnToExcelSelected.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnToExcelSelected.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnToExcelSelected.Location = new Point(225, 487);
			this.btnToExcelSelected.Name = "btnToExcelSelected";
			this.btnToExcelSelected.Size = new Size(71, 28);
			this.btnToExcelSelected.TabIndex = 28;
			this.btnToExcelSelected.Text = "输出Excel";
			this.btnToExcelSelected.UseVisualStyleBackColor = true;
			this.btnToExcelSelected.Click += new EventHandler(this.btnToExcelSelected_Click);
			this.btnOriDataReport.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnOriDataReport.Location = new Point(61, 487);
			this.btnOriDataReport.Name = "btnOriDataReport";
			this.btnOriDataReport.Size = new Size(71, 28);
			this.btnOriDataReport.TabIndex = 121;
			this.btnOriDataReport.Text = "原始报表";
			this.btnOriDataReport.UseVisualStyleBackColor = true;
			this.btnOriDataReport.Click += new EventHandler(this.btnOriDataReport_Click);
			this.btnCheckedDataReport.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCheckedDataReport.Location = new Point(143, 487);
			this.btnCheckedDataReport.Name = "btnCheckedDataReport";
			this.btnCheckedDataReport.Size = new Size(71, 28);
			this.btnCheckedDataReport.TabIndex = 121;
			this.btnCheckedDataReport.Text = "核定报表";
			this.btnCheckedDataReport.UseVisualStyleBackColor = true;
			this.btnCheckedDataReport.Click += new EventHandler(this.btnCheckedDataReport_Click);
			this.Column1.FalseValue = "False";
			this.Column1.HeaderText = "选择";
			this.Column1.Name = "Column1";
			this.Column1.ToolTipText = "选择多条数据生成报表";
			this.Column1.TrueValue = "True";
			this.Column1.Width = 50;
			this.bradatoDataIDDataGridViewTextBoxColumn.DataPropertyName = "BradatoDataID";
			this.bradatoDataIDDataGridViewTextBoxColumn.HeaderText = "BradatoDataID";
			this.bradatoDataIDDataGridViewTextBoxColumn.Name = "bradatoDataIDDataGridViewTextBoxColumn";
			this.bradatoDataIDDataGridViewTextBoxColumn.Visible = false;
			this.yeDataGridViewTextBoxColumn.DataPropertyName = "Ye";
			this.yeDataGridViewTextBoxColumn.HeaderText = "报告年度";
			this.yeDataGridViewTextBoxColumn.Name = "yeDataGridViewTextBoxColumn";
			this.eTypeDataGridViewTextBoxColumn.DataPropertyName = "EType";
			this.eTypeDataGridViewTextBoxColumn.HeaderText = "类型";
			this.eTypeDataGridViewTextBoxColumn.Name = "eTypeDataGridViewTextBoxColumn";
			this.eTypeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.enNameDataGridViewTextBoxColumn.DataPropertyName = "EnName";
			this.enNameDataGridViewTextBoxColumn.HeaderText = "企业名称";
			this.enNameDataGridViewTextBoxColumn.Name = "enNameDataGridViewTextBoxColumn";
			this.Score.DataPropertyName = "Score";
			this.Score.HeaderText = "评分";
			this.Score.Name = "Score";
			this.Score.Width = 60;
			this.Result.DataPropertyName = "Result";
			this.Result.HeaderText = "评定结果";
			this.Result.Name = "Result";
			this.Result.Width = 80;
			this.YeGotBRADATO.DataPropertyName = "YeGotBRADATO";
			this.YeGotBRADATO.HeaderText = "被认定年度";
			this.YeGotBRADATO.Name = "YeGotBRADATO";
			this.enAddressDataGridViewTextBoxColumn.DataPropertyName = "EnAddress";
			this.enAddressDataGridViewTextBoxColumn.HeaderText = "通讯地址";
			this.enAddressDataGridViewTextBoxColumn.Name = "enAddressDataGridViewTextBoxColumn";
			this.enZipCodeDataGridViewTextBoxColumn.DataPropertyName = "EnZipCode";
			this.enZipCodeDataGridViewTextBoxColumn.HeaderText = "邮政编码";
			this.enZipCodeDataGridViewTextBoxColumn.Name = "enZipCodeDataGridViewTextBoxColumn";
			this.OrgCode.DataPropertyName = "OrgCode";
			this.OrgCode.HeaderText = "统一社会信用代码";
			this.OrgCode.Name = "OrgCode";
			this.NewIndRootName.DataPropertyName = "NewIndRootName";
			this.NewIndRootName.HeaderText = "新兴产业主类别";
			this.NewIndRootName.Name = "NewIndRootName";
			this.NewIndName.DataPropertyName = "NewIndName";
			this.NewIndName.HeaderText = "新兴产业类别";
			this.NewIndName.Name = "NewIndName";
			this.indsCodeDataGridViewTextBoxColumn.DataPropertyName = "IndName";
			this.indsCodeDataGridViewTextBoxColumn.HeaderText = "所属行业";
			this.indsCodeDataGridViewTextBoxColumn.Name = "indsCodeDataGridViewTextBoxColumn";
			this.indsCodeDataGridViewTextBoxColumn.ReadOnly = true;
			this.indsCodeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.stLCodeDataGridViewTextBoxColumn.DataPropertyName = "StLCode";
			this.stLCodeDataGridViewTextBoxColumn.HeaderText = "所在地区代码";
			this.stLCodeDataGridViewTextBoxColumn.Name = "stLCodeDataGridViewTextBoxColumn";
			this.stLCodeDataGridViewTextBoxColumn.ReadOnly = true;
			this.stLNameDataGridViewTextBoxColumn.DataPropertyName = "DistName";
			this.stLNameDataGridViewTextBoxColumn.HeaderText = "所在地区";
			this.stLNameDataGridViewTextBoxColumn.Name = "stLNameDataGridViewTextBoxColumn";
			this.stLNameDataGridViewTextBoxColumn.ReadOnly = true;
			this.stLNameDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.mainBusDataGridViewTextBoxColumn.DataPropertyName = "MainBus";
			this.mainBusDataGridViewTextBoxColumn.HeaderText = "主营业务";
			this.mainBusDataGridViewTextBoxColumn.Name = "mainBusDataGridViewTextBoxColumn";
			this.enRespManDataGridViewTextBoxColumn.DataPropertyName = "EnRespMan";
			this.enRespManDataGridViewTextBoxColumn.HeaderText = "企业负责人";
			this.enRespManDataGridViewTextBoxColumn.Name = "enRespManDataGridViewTextBoxColumn";
			this.enRespManPhoneDataGridViewTextBoxColumn.DataPropertyName = "EnRespManPhone";
			this.enRespManPhoneDataGridViewTextBoxColumn.HeaderText = "联系电话";
			this.enRespManPhoneDataGridViewTextBoxColumn.Name = "enRespManPhoneDataGridViewTextBoxColumn";
			this.bradatoRespManDataGridViewTextBoxColumn.DataPropertyName = "BradatoRespMan";
			this.bradatoRespManDataGridViewTextBoxColumn.HeaderText = "技术中心负责人";
			this.bradatoRespManDataGridViewTextBoxColumn.Name = "bradatoRespManDataGridViewTextBoxColumn";
			this.bradatoRespManPhoneDataGridViewTextBoxColumn.DataPropertyName = "BradatoRespManPhone";
			this.bradatoRespManPhoneDataGridViewTextBoxColumn.HeaderText = "联系电话";
			this.bradatoRespManPhoneDataGridViewTextBoxColumn.Name = "bradatoRespManPhoneDataGridViewTextBoxColumn";
			this.contactDataGridViewTextBoxColumn.DataPropertyName = "Contact";
			this.contactDataGridViewTextBoxColumn.HeaderText = "联系人";
			this.contactDataGridViewTextBoxColumn.Name = "contactDataGridViewTextBoxColumn";
			this.contactPhoneDataGridViewTextBoxColumn.DataPropertyName = "ContactPhone";
			this.contactPhoneDataGridViewTextBoxColumn.HeaderText = "联系电话";
			this.contactPhoneDataGridViewTextBoxColumn.Name = "contactPhoneDataGridViewTextBoxColumn";
			this.contactFaxDataGridViewTextBoxColumn.DataPropertyName = "ContactFax";
			this.contactFaxDataGridViewTextBoxColumn.HeaderText = "联系传真";
			this.contactFaxDataGridViewTextBoxColumn.Name = "contactFaxDataGridViewTextBoxColumn";
			this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
			this.emailDataGridViewTextBoxColumn.HeaderText = "电子邮件";
			this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
			this.websiteDataGridViewTextBoxColumn.DataPropertyName = "Website";
			this.websiteDataGridViewTextBoxColumn.HeaderText = "企业网址";
			this.websiteDataGridViewTextBoxColumn.Name = "websiteDataGridViewTextBoxColumn";
			this.t1DataGridViewTextBoxColumn.DataPropertyName = "t1_A";
			this.t1DataGridViewTextBoxColumn.HeaderText = "企业营业收入总额(万元)";
			this.t1DataGridViewTextBoxColumn.Name = "t1DataGridViewTextBoxColumn";
			this.t2DataGridViewTextBoxColumn.DataPropertyName = "t2_A";
			this.t2DataGridViewTextBoxColumn.HeaderText = "企业利润总额(万元)";
			this.t2DataGridViewTextBoxColumn.Name = "t2DataGridViewTextBoxColumn";
			this.TaxLastYe.DataPropertyName = "TaxLastYe_A";
			this.TaxLastYe.HeaderText = "企业当年实缴税金总额(万元)";
			this.TaxLastYe.Name = "TaxLastYe";
			this.t3DataGridViewTextBoxColumn.DataPropertyName = "t3_A";
			this.t3DataGridViewTextBoxColumn.HeaderText = "企业产品销售收入总额(万元)";
			this.t3DataGridViewTextBoxColumn.Name = "t3DataGridViewTextBoxColumn";
			this.t4DataGridViewTextBoxColumn.DataPropertyName = "t4_A";
			this.t4DataGridViewTextBoxColumn.HeaderText = "（T－1）年企业产品销售收入总额(万元)";
			this.t4DataGridViewTextBoxColumn.Name = "t4DataGridViewTextBoxColumn";
			this.t5DataGridViewTextBoxColumn.DataPropertyName = "t5_A";
			this.t5DataGridViewTextBoxColumn.HeaderText = "企业产品销售利润总额(万元)";
			this.t5DataGridViewTextBoxColumn.Name = "t5DataGridViewTextBoxColumn";
			this.t6DataGridViewTextBoxColumn.DataPropertyName = "t6_A";
			this.t6DataGridViewTextBoxColumn.HeaderText = "企业科技活动经费支出额(万元)";
			this.t6DataGridViewTextBoxColumn.Name = "t6DataGridViewTextBoxColumn";
			this.t61DataGridViewTextBoxColumn.DataPropertyName = "t6_1_A";
			this.t61DataGridViewTextBoxColumn.HeaderText = "其中：企业研究与试验发展经费支出额(万元)";
			this.t61DataGridViewTextBoxColumn.Name = "t61DataGridViewTextBoxColumn";
			this.t7DataGridViewTextBoxColumn.DataPropertyName = "t7_A";
			this.t7DataGridViewTextBoxColumn.HeaderText = "（T－1）年企业科技活动经费支出额(万元)";
			this.t7DataGridViewTextBoxColumn.Name = "t7DataGridViewTextBoxColumn";
			this.t8DataGridViewTextBoxColumn.DataPropertyName = "t8_A";
			this.t8DataGridViewTextBoxColumn.HeaderText = "企业全部科技项目数";
			this.t8DataGridViewTextBoxColumn.Name = "t8DataGridViewTextBoxColumn";
			this.t81DataGridViewTextBoxColumn.DataPropertyName = "t8_1_A";
			this.t81DataGridViewTextBoxColumn.HeaderText = "其中：（1）研发周期三年及以上的项目数";
			this.t81DataGridViewTextBoxColumn.Name = "t81DataGridViewTextBoxColumn";
			this.t82DataGridViewTextBoxColumn.DataPropertyName = "t8_2_A";
			this.t82DataGridViewTextBoxColumn.HeaderText = "（2）对外合作项目数";
			this.t82DataGridViewTextBoxColumn.Name = "t82DataGridViewTextBoxColumn";
			this.t9DataGridViewTextBoxColumn.DataPropertyName = "t9_A";
			this.t9DataGridViewTextBoxColumn.HeaderText = "新产品销售收入(万元)";
			this.t9DataGridViewTextBoxColumn.Name = "t9DataGridViewTextBoxColumn";
			this.t10DataGridViewTextBoxColumn.DataPropertyName = "t10_A";
			this.t10DataGridViewTextBoxColumn.HeaderText = "新产品销售利润(万元)";
			this.t10DataGridViewTextBoxColumn.Name = "t10DataGridViewTextBoxColumn";
			this.t11DataGridViewTextBoxColumn.DataPropertyName = "t11_A";
			this.t11DataGridViewTextBoxColumn.HeaderText = "企业技术开发仪器设备原值(万元)";
			this.t11DataGridViewTextBoxColumn.Name = "t11DataGridViewTextBoxColumn";
			this.t12DataGridViewTextBoxColumn.DataPropertyName = "t12_A";
			this.t12DataGridViewTextBoxColumn.HeaderText = "企业自有品牌产品与技术出口创汇额(万美元)";
			this.t12DataGridViewTextBoxColumn.Name = "t12DataGridViewTextBoxColumn";
			this.t13DataGridViewTextBoxColumn.DataPropertyName = "t13_A";
			this.t13DataGridViewTextBoxColumn.HeaderText = "企业职工总数";
			this.t13DataGridViewTextBoxColumn.Name = "t13DataGridViewTextBoxColumn";
			this.t14DataGridViewTextBoxColumn.DataPropertyName = "t14_A";
			this.t14DataGridViewTextBoxColumn.HeaderText = "企业全体职工年收入总额(万元)";
			this.t14DataGridViewTextBoxColumn.Name = "t14DataGridViewTextBoxColumn";
			this.t15DataGridViewTextBoxColumn.DataPropertyName = "t15_A";
			this.t15DataGridViewTextBoxColumn.HeaderText = "企业科技活动人员数";
			this.t15DataGridViewTextBoxColumn.Name = "t15DataGridViewTextBoxColumn";
			this.t151DataGridViewTextBoxColumn.DataPropertyName = "t15_1_A";
			this.t151DataGridViewTextBoxColumn.HeaderText = "其中：企业研究与试验发展人员数";
			this.t151DataGridViewTextBoxColumn.Name = "t151DataGridViewTextBoxColumn";
			this.t16DataGridViewTextBoxColumn.DataPropertyName = "t16_A";
			this.t16DataGridViewTextBoxColumn.HeaderText = "技术中心职工人数";
			this.t16DataGridViewTextBoxColumn.Name = "t16DataGridViewTextBoxColumn";
			this.t17DataGridViewTextBoxColumn.DataPropertyName = "t17_A";
			this.t17DataGridViewTextBoxColumn.HeaderText = "技术中心人员培训费(万元)";
			this.t17DataGridViewTextBoxColumn.Name = "t17DataGridViewTextBoxColumn";
			this.t18DataGridViewTextBoxColumn.DataPropertyName = "t18_A";
			this.t18DataGridViewTextBoxColumn.HeaderText = "技术中心全体职工年收入总额(万元)";
			this.t18DataGridViewTextBoxColumn.Name = "t18DataGridViewTextBoxColumn";
			this.t19DataGridViewTextBoxColumn.DataPropertyName = "t19_A";
			this.t19DataGridViewTextBoxColumn.HeaderText = "技术中心高级专家人数";
			this.t19DataGridViewTextBoxColumn.Name = "t19DataGridViewTextBoxColumn";
			this.t20DataGridViewTextBoxColumn.DataPropertyName = "t20_A";
			this.t20DataGridViewTextBoxColumn.HeaderText = "技术中心博士人数";
			this.t20DataGridViewTextBoxColumn.Name = "t20DataGridViewTextBoxColumn";
			this.t21DataGridViewTextBoxColumn.DataPropertyName = "t21_A";
			this.t21DataGridViewTextBoxColumn.HeaderText = "来技术中心从事研发工作的外部专家人月数";
			this.t21DataGridViewTextBoxColumn.Name = "t21DataGridViewTextBoxColumn";
			this.t22DataGridViewTextBoxColumn.DataPropertyName = "t22_A";
			this.t22DataGridViewTextBoxColumn.HeaderText = "技术中心在海外设立开发设计机构数";
			this.t22DataGridViewTextBoxColumn.Name = "t22DataGridViewTextBoxColumn";
			this.t23DataGridViewTextBoxColumn.DataPropertyName = "t23_A";
			this.t23DataGridViewTextBoxColumn.HeaderText = "技术中心与其他组织合办开发机构数";
			this.t23DataGridViewTextBoxColumn.Name = "t23DataGridViewTextBoxColumn";
			this.t24DataGridViewTextBoxColumn.DataPropertyName = "t24_A";
			this.t24DataGridViewTextBoxColumn.HeaderText = "通过国家和省认证实验室数";
			this.t24DataGridViewTextBoxColumn.Name = "t24DataGridViewTextBoxColumn";
			this.t25DataGridViewTextBoxColumn.DataPropertyName = "t25_A";
			this.t25DataGridViewTextBoxColumn.HeaderText = "当年完成的科技项目数";
			this.t25DataGridViewTextBoxColumn.Name = "t25DataGridViewTextBoxColumn";
			this.t26DataGridViewTextBoxColumn.DataPropertyName = "t26_A";
			this.t26DataGridViewTextBoxColumn.HeaderText = "企业拥有的全部有效专利数";
			this.t26DataGridViewTextBoxColumn.Name = "t26DataGridViewTextBoxColumn";
			this.t261DataGridViewTextBoxColumn.DataPropertyName = "t26_1_A";
			this.t261DataGridViewTextBoxColumn.HeaderText = "其中：拥有的发明专利数";
			this.t261DataGridViewTextBoxColumn.Name = "t261DataGridViewTextBoxColumn";
			this.t27DataGridViewTextBoxColumn.DataPropertyName = "t27_A";
			this.t27DataGridViewTextBoxColumn.HeaderText = "当年被受理的专利申请数";
			this.t27DataGridViewTextBoxColumn.Name = "t27DataGridViewTextBoxColumn";
			this.t271DataGridViewTextBoxColumn.DataPropertyName = "t27_1_A";
			this.t271DataGridViewTextBoxColumn.HeaderText = "其中：被受理的发明专利申请数";
			this.t271DataGridViewTextBoxColumn.Name = "t271DataGridViewTextBoxColumn";
			this.t28DataGridViewTextBoxColumn.DataPropertyName = "t28_A";
			this.t28DataGridViewTextBoxColumn.HeaderText = "最近三年主持和参加制定的国际、国家、行业标准数";
			this.t28DataGridViewTextBoxColumn.Name = "t28DataGridViewTextBoxColumn";
			this.t29DataGridViewTextBoxColumn.DataPropertyName = "t29_A";
			this.t29DataGridViewTextBoxColumn.HeaderText = "企业获得的驰名商标、著名商标数";
			this.t29DataGridViewTextBoxColumn.Name = "t29DataGridViewTextBoxColumn";
			this.t291DataGridViewTextBoxColumn.DataPropertyName = "t29_1_A";
			this.t291DataGridViewTextBoxColumn.HeaderText = "其中：驰名商标数";
			this.t291DataGridViewTextBoxColumn.Name = "t291DataGridViewTextBoxColumn";
			this.t30DataGridViewTextBoxColumn.DataPropertyName = "t30_A";
			this.t30DataGridViewTextBoxColumn.HeaderText = "企业获得的中国名牌产品、江苏省名牌产品数";
			this.t30DataGridViewTextBoxColumn.Name = "t30DataGridViewTextBoxColumn";
			this.t301DataGridViewTextBoxColumn.DataPropertyName = "t30_1_A";
			this.t301DataGridViewTextBoxColumn.HeaderText = "其中：中国名牌产品数";
			this.t301DataGridViewTextBoxColumn.Name = "t301DataGridViewTextBoxColumn";
			this.t31DataGridViewTextBoxColumn.DataPropertyName = "t31_A";
			this.t31DataGridViewTextBoxColumn.HeaderText = "获国家和省科技奖励项目数";
			this.t31DataGridViewTextBoxColumn.Name = "t31DataGridViewTextBoxColumn";
			this.t311DataGridViewTextBoxColumn.DataPropertyName = "t31_1_A";
			this.t311DataGridViewTextBoxColumn.HeaderText = "其中：获省科技奖励项目数";
			this.t311DataGridViewTextBoxColumn.Name = "t311DataGridViewTextBoxColumn";
			this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
			this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
			this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(713, 525);
			base.Controls.Add(this.btnCheckedDataReport);
			base.Controls.Add(this.btnOriDataReport);
			base.Controls.Add(this.cbSelectAll);
			base.Controls.Add(this.cbShowEnBasicInfo);
			base.Controls.Add(this.cbStatus);
			base.Controls.Add(this.indsCodeTextBox);
			base.Controls.Add(this.txtIndName);
			base.Controls.Add(this.txtDistName);
			base.Controls.Add(label6);
			base.Controls.Add(this.stLCodeTextBox);
			base.Controls.Add(label7);
			base.Controls.Add(label2);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.lblMsg);
			base.Controls.Add(this.btnToExcelSelected);
			base.Controls.Add(this.btnToExcel);
			base.Controls.Add(this.txtEnName);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btnReset);
			base.Controls.Add(this.btnSearch);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.cbYearTo);
			base.Controls.Add(this.cbYearFrom);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.btnCheckedData);
			base.Controls.Add(this.btnViewScore);
			base.Controls.Add(this.btnClose);
			base.Name = "frmBradatoSearchCheckedDetail";
			base.TabText = "核定评分查询";
			this.Text = "核定评分查询";
			base.Load += new EventHandler(this.frmBradatoSearchCheckedDetail_Load);
			((ISupportInitialize)this.dataGridView1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
