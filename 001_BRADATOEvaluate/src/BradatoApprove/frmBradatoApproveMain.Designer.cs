namespace BRADATO.Evaluate.BradatoApprove
{
    partial class frmBradatoApproveMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label stLCodeLabel;
            System.Windows.Forms.Label indsCodeLabel;
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.cbYearTo = new System.Windows.Forms.ComboBox();
            this.cbYearFrom = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEnName = new System.Windows.Forms.TextBox();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.cbShowApproved = new System.Windows.Forms.CheckBox();
            this.indsCodeTextBox = new System.Windows.Forms.TextBox();
            this.txtIndName = new System.Windows.Forms.TextBox();
            this.txtDistName = new System.Windows.Forms.TextBox();
            this.stLCodeTextBox = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.cbShowEva = new System.Windows.Forms.CheckBox();
            this.cbShowDetail = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageScore = new System.Windows.Forms.TabPage();
            this.tabPageAdjust = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            stLCodeLabel = new System.Windows.Forms.Label();
            indsCodeLabel = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // stLCodeLabel
            // 
            stLCodeLabel.AutoSize = true;
            stLCodeLabel.Location = new System.Drawing.Point(9, 41);
            stLCodeLabel.Name = "stLCodeLabel";
            stLCodeLabel.Size = new System.Drawing.Size(59, 12);
            stLCodeLabel.TabIndex = 69;
            stLCodeLabel.Text = "所在地区:";
            // 
            // indsCodeLabel
            // 
            indsCodeLabel.AutoSize = true;
            indsCodeLabel.Location = new System.Drawing.Point(323, 14);
            indsCodeLabel.Name = "indsCodeLabel";
            indsCodeLabel.Size = new System.Drawing.Size(59, 12);
            indsCodeLabel.TabIndex = 67;
            indsCodeLabel.Text = "所属行业:";
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.AllowColumnReorder = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader8});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(9, 65);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(608, 236);
            this.listView1.TabIndex = 15;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "企业名称";
            this.columnHeader1.Width = 303;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "年份";
            this.columnHeader2.Width = 57;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "类别";
            this.columnHeader4.Width = 54;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "处理状态";
            this.columnHeader6.Width = 67;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "评分";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "所属行业";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "所在地区";
            this.columnHeader5.Width = 86;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "企业科技活动经费支出额";
            this.columnHeader9.Width = 160;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "企业专职研究与试验发展人员数";
            this.columnHeader10.Width = 160;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "企业技术开发仪器设备原值";
            this.columnHeader11.Width = 160;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "备注";
            this.columnHeader8.Width = 240;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "结束年份:";
            // 
            // cbYearTo
            // 
            this.cbYearTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYearTo.FormattingEnabled = true;
            this.cbYearTo.Location = new System.Drawing.Point(233, 10);
            this.cbYearTo.MaxDropDownItems = 12;
            this.cbYearTo.Name = "cbYearTo";
            this.cbYearTo.Size = new System.Drawing.Size(53, 20);
            this.cbYearTo.TabIndex = 21;
            // 
            // cbYearFrom
            // 
            this.cbYearFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYearFrom.FormattingEnabled = true;
            this.cbYearFrom.Location = new System.Drawing.Point(74, 10);
            this.cbYearFrom.MaxDropDownItems = 12;
            this.cbYearFrom.Name = "cbYearFrom";
            this.cbYearFrom.Size = new System.Drawing.Size(53, 20);
            this.cbYearFrom.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "开始年份:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "企业名称:";
            // 
            // txtEnName
            // 
            this.txtEnName.Location = new System.Drawing.Point(233, 37);
            this.txtEnName.Name = "txtEnName";
            this.txtEnName.Size = new System.Drawing.Size(120, 21);
            this.txtEnName.TabIndex = 26;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Location = new System.Drawing.Point(9, 308);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(90, 16);
            this.cbSelectAll.TabIndex = 27;
            this.cbSelectAll.Text = "全选/全不选";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(111, 309);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(53, 12);
            this.lblMsg.TabIndex = 29;
            this.lblMsg.Text = "系统消息";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1001, 626);
            this.splitContainer1.SplitterDistance = 334;
            this.splitContainer1.TabIndex = 30;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.cbShowApproved);
            this.splitContainer2.Panel1.Controls.Add(this.indsCodeTextBox);
            this.splitContainer2.Panel1.Controls.Add(this.txtIndName);
            this.splitContainer2.Panel1.Controls.Add(this.txtDistName);
            this.splitContainer2.Panel1.Controls.Add(stLCodeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.stLCodeTextBox);
            this.splitContainer2.Panel1.Controls.Add(indsCodeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.btnReset);
            this.splitContainer2.Panel1.Controls.Add(this.cbShowEva);
            this.splitContainer2.Panel1.Controls.Add(this.cbShowDetail);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.cbYearTo);
            this.splitContainer2.Panel1.Controls.Add(this.lblMsg);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.cbYearFrom);
            this.splitContainer2.Panel1.Controls.Add(this.cbSelectAll);
            this.splitContainer2.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer2.Panel1.Controls.Add(this.listView1);
            this.splitContainer2.Panel1.Controls.Add(this.txtEnName);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Size = new System.Drawing.Size(1001, 334);
            this.splitContainer2.SplitterDistance = 624;
            this.splitContainer2.TabIndex = 30;
            // 
            // cbShowApproved
            // 
            this.cbShowApproved.AutoSize = true;
            this.cbShowApproved.Location = new System.Drawing.Point(356, 39);
            this.cbShowApproved.Name = "cbShowApproved";
            this.cbShowApproved.Size = new System.Drawing.Size(84, 16);
            this.cbShowApproved.TabIndex = 124;
            this.cbShowApproved.Text = "显示已评定";
            this.cbShowApproved.UseVisualStyleBackColor = true;
            this.cbShowApproved.CheckedChanged += new System.EventHandler(this.cbShowApproved_CheckedChanged);
            // 
            // indsCodeTextBox
            // 
            this.indsCodeTextBox.Location = new System.Drawing.Point(573, 9);
            this.indsCodeTextBox.Name = "indsCodeTextBox";
            this.indsCodeTextBox.ReadOnly = true;
            this.indsCodeTextBox.Size = new System.Drawing.Size(19, 21);
            this.indsCodeTextBox.TabIndex = 123;
            this.indsCodeTextBox.Visible = false;
            // 
            // txtIndName
            // 
            this.txtIndName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIndName.Location = new System.Drawing.Point(388, 9);
            this.txtIndName.Name = "txtIndName";
            this.txtIndName.ReadOnly = true;
            this.txtIndName.Size = new System.Drawing.Size(150, 21);
            this.txtIndName.TabIndex = 122;
            this.txtIndName.Click += new System.EventHandler(this.txtIndName_Click);
            // 
            // txtDistName
            // 
            this.txtDistName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDistName.Location = new System.Drawing.Point(74, 37);
            this.txtDistName.Name = "txtDistName";
            this.txtDistName.ReadOnly = true;
            this.txtDistName.Size = new System.Drawing.Size(90, 21);
            this.txtDistName.TabIndex = 70;
            this.txtDistName.Click += new System.EventHandler(this.txtDistName_Click);
            // 
            // stLCodeTextBox
            // 
            this.stLCodeTextBox.BackColor = System.Drawing.Color.Gainsboro;
            this.stLCodeTextBox.Location = new System.Drawing.Point(596, 10);
            this.stLCodeTextBox.Name = "stLCodeTextBox";
            this.stLCodeTextBox.ReadOnly = true;
            this.stLCodeTextBox.Size = new System.Drawing.Size(19, 21);
            this.stLCodeTextBox.TabIndex = 68;
            this.stLCodeTextBox.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Image = global::BRADATO.Evaluate.Properties.Resources.Redo;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(530, 33);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 28);
            this.btnReset.TabIndex = 65;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbShowEva
            // 
            this.cbShowEva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowEva.AutoSize = true;
            this.cbShowEva.Checked = true;
            this.cbShowEva.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowEva.Location = new System.Drawing.Point(513, 308);
            this.cbShowEva.Name = "cbShowEva";
            this.cbShowEva.Size = new System.Drawing.Size(102, 16);
            this.cbShowEva.TabIndex = 31;
            this.cbShowEva.Text = "显示认定/评价";
            this.cbShowEva.UseVisualStyleBackColor = true;
            this.cbShowEva.CheckedChanged += new System.EventHandler(this.cbShowEva_CheckedChanged);
            // 
            // cbShowDetail
            // 
            this.cbShowDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowDetail.AutoSize = true;
            this.cbShowDetail.Checked = true;
            this.cbShowDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowDetail.Location = new System.Drawing.Point(411, 308);
            this.cbShowDetail.Name = "cbShowDetail";
            this.cbShowDetail.Size = new System.Drawing.Size(96, 16);
            this.cbShowDetail.TabIndex = 30;
            this.cbShowDetail.Text = "显示详细信息";
            this.cbShowDetail.UseVisualStyleBackColor = true;
            this.cbShowDetail.CheckedChanged += new System.EventHandler(this.cbShowDetail_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::BRADATO.Evaluate.Properties.Resources.Scan;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(444, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 28);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageScore);
            this.tabControl1.Controls.Add(this.tabPageAdjust);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(997, 284);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageScore
            // 
            this.tabPageScore.Location = new System.Drawing.Point(4, 21);
            this.tabPageScore.Name = "tabPageScore";
            this.tabPageScore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScore.Size = new System.Drawing.Size(989, 259);
            this.tabPageScore.TabIndex = 1;
            this.tabPageScore.Text = "评分结果";
            this.tabPageScore.UseVisualStyleBackColor = true;
            // 
            // tabPageAdjust
            // 
            this.tabPageAdjust.Location = new System.Drawing.Point(4, 21);
            this.tabPageAdjust.Name = "tabPageAdjust";
            this.tabPageAdjust.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdjust.Size = new System.Drawing.Size(989, 259);
            this.tabPageAdjust.TabIndex = 0;
            this.tabPageAdjust.Text = "核定结果";
            this.tabPageAdjust.UseVisualStyleBackColor = true;
            // 
            // frmBradatoApproveMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 626);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmBradatoApproveMain";
            this.TabText = "认定评价";
            this.Text = "认定评价";
            this.Load += new System.EventHandler(this.frmBradatoApproveMain_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbYearTo;
        private System.Windows.Forms.ComboBox cbYearFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEnName;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAdjust;
        private System.Windows.Forms.TabPage tabPageScore;
        private System.Windows.Forms.CheckBox cbShowEva;
        private System.Windows.Forms.CheckBox cbShowDetail;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtDistName;
        private System.Windows.Forms.TextBox stLCodeTextBox;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox indsCodeTextBox;
        private System.Windows.Forms.TextBox txtIndName;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.CheckBox cbShowApproved;
    }
}
