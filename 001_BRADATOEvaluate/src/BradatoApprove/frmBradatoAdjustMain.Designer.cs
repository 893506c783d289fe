namespace BRADATO.Evaluate.BradatoApprove
{
    partial class frmBradatoAdjustMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label stLCodeLabel;
            System.Windows.Forms.Label indsCodeLabel;
            System.Windows.Forms.Label label5;
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_DealStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Score = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.cbYearTo = new System.Windows.Forms.ComboBox();
            this.cbYearFrom = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEnName = new System.Windows.Forms.TextBox();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnMutiAdjust = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnScore = new System.Windows.Forms.Button();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtDistName = new System.Windows.Forms.TextBox();
            this.stLCodeTextBox = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.indsCodeTextBox = new System.Windows.Forms.TextBox();
            this.txtIndName = new System.Windows.Forms.TextBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            stLCodeLabel = new System.Windows.Forms.Label();
            indsCodeLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // stLCodeLabel
            // 
            stLCodeLabel.AutoSize = true;
            stLCodeLabel.Location = new System.Drawing.Point(11, 40);
            stLCodeLabel.Name = "stLCodeLabel";
            stLCodeLabel.Size = new System.Drawing.Size(59, 12);
            stLCodeLabel.TabIndex = 63;
            stLCodeLabel.Text = "所在地区:";
            // 
            // indsCodeLabel
            // 
            indsCodeLabel.AutoSize = true;
            indsCodeLabel.Location = new System.Drawing.Point(327, 13);
            indsCodeLabel.Name = "indsCodeLabel";
            indsCodeLabel.Size = new System.Drawing.Size(59, 12);
            indsCodeLabel.TabIndex = 61;
            indsCodeLabel.Text = "所属行业:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(361, 40);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 12);
            label5.TabIndex = 122;
            label5.Text = "处理状态:";
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader_DealStatus,
            this.columnHeader_Score,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader8});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 98);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(689, 385);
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
            // columnHeader_DealStatus
            // 
            this.columnHeader_DealStatus.Text = "处理状态";
            this.columnHeader_DealStatus.Width = 67;
            // 
            // columnHeader_Score
            // 
            this.columnHeader_Score.Text = "评分";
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
            // columnHeader8
            // 
            this.columnHeader8.Text = "备注";
            this.columnHeader8.Width = 240;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "结束年份:";
            // 
            // cbYearTo
            // 
            this.cbYearTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYearTo.FormattingEnabled = true;
            this.cbYearTo.Location = new System.Drawing.Point(234, 9);
            this.cbYearTo.MaxDropDownItems = 12;
            this.cbYearTo.Name = "cbYearTo";
            this.cbYearTo.Size = new System.Drawing.Size(53, 20);
            this.cbYearTo.TabIndex = 21;
            // 
            // cbYearFrom
            // 
            this.cbYearFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYearFrom.FormattingEnabled = true;
            this.cbYearFrom.Location = new System.Drawing.Point(76, 9);
            this.cbYearFrom.MaxDropDownItems = 12;
            this.cbYearFrom.Name = "cbYearFrom";
            this.cbYearFrom.Size = new System.Drawing.Size(53, 20);
            this.cbYearFrom.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "开始年份:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "企业名称:";
            // 
            // txtEnName
            // 
            this.txtEnName.Location = new System.Drawing.Point(234, 36);
            this.txtEnName.Name = "txtEnName";
            this.txtEnName.Size = new System.Drawing.Size(120, 21);
            this.txtEnName.TabIndex = 26;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Location = new System.Drawing.Point(12, 496);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(90, 16);
            this.cbSelectAll.TabIndex = 27;
            this.cbSelectAll.Text = "全选/全不选";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(234, 80);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(53, 12);
            this.lblMsg.TabIndex = 29;
            this.lblMsg.Text = "系统消息";
            // 
            // btnMutiAdjust
            // 
            this.btnMutiAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMutiAdjust.Image = global::BRADATO.Evaluate.Properties.Resources.DocumentMap;
            this.btnMutiAdjust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMutiAdjust.Location = new System.Drawing.Point(117, 489);
            this.btnMutiAdjust.Name = "btnMutiAdjust";
            this.btnMutiAdjust.Size = new System.Drawing.Size(100, 28);
            this.btnMutiAdjust.TabIndex = 28;
            this.btnMutiAdjust.Text = "批量核定";
            this.toolTip1.SetToolTip(this.btnMutiAdjust, "批量核定将忽略已核定的企业。");
            this.btnMutiAdjust.UseVisualStyleBackColor = true;
            this.btnMutiAdjust.Click += new System.EventHandler(this.btnMutiAdjust_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::BRADATO.Evaluate.Properties.Resources.Scan;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(540, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 28);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnScore
            // 
            this.btnScore.Image = global::BRADATO.Evaluate.Properties.Resources.bar3d_s;
            this.btnScore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScore.Location = new System.Drawing.Point(120, 64);
            this.btnScore.Name = "btnScore";
            this.btnScore.Size = new System.Drawing.Size(100, 28);
            this.btnScore.TabIndex = 16;
            this.btnScore.Text = "评  分";
            this.btnScore.UseVisualStyleBackColor = true;
            this.btnScore.Click += new System.EventHandler(this.btnScore_Click);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Image = global::BRADATO.Evaluate.Properties.Resources.binding;
            this.btnAdjust.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdjust.Location = new System.Drawing.Point(12, 64);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(100, 28);
            this.btnAdjust.TabIndex = 16;
            this.btnAdjust.Text = "核定数据";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::BRADATO.Evaluate.Properties.Resources.HtmlStop;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(621, 489);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(426, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "处理状态：1.未核定;2.已核定;3.已评分;4.已评定";
            // 
            // txtDistName
            // 
            this.txtDistName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDistName.Location = new System.Drawing.Point(76, 36);
            this.txtDistName.Name = "txtDistName";
            this.txtDistName.ReadOnly = true;
            this.txtDistName.Size = new System.Drawing.Size(90, 21);
            this.txtDistName.TabIndex = 64;
            this.txtDistName.Click += new System.EventHandler(this.txtDistName_Click);
            // 
            // stLCodeTextBox
            // 
            this.stLCodeTextBox.BackColor = System.Drawing.Color.Gainsboro;
            this.stLCodeTextBox.Location = new System.Drawing.Point(632, 10);
            this.stLCodeTextBox.Name = "stLCodeTextBox";
            this.stLCodeTextBox.ReadOnly = true;
            this.stLCodeTextBox.Size = new System.Drawing.Size(50, 21);
            this.stLCodeTextBox.TabIndex = 62;
            this.stLCodeTextBox.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Image = global::BRADATO.Evaluate.Properties.Resources.Redo;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(626, 32);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 28);
            this.btnReset.TabIndex = 59;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // indsCodeTextBox
            // 
            this.indsCodeTextBox.Location = new System.Drawing.Point(557, 8);
            this.indsCodeTextBox.Name = "indsCodeTextBox";
            this.indsCodeTextBox.ReadOnly = true;
            this.indsCodeTextBox.Size = new System.Drawing.Size(41, 21);
            this.indsCodeTextBox.TabIndex = 121;
            this.indsCodeTextBox.Visible = false;
            // 
            // txtIndName
            // 
            this.txtIndName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIndName.Location = new System.Drawing.Point(392, 8);
            this.txtIndName.Name = "txtIndName";
            this.txtIndName.ReadOnly = true;
            this.txtIndName.Size = new System.Drawing.Size(150, 21);
            this.txtIndName.TabIndex = 120;
            this.txtIndName.Click += new System.EventHandler(this.txtIndName_Click);
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "全部",
            "未核定",
            "已核定",
            "已评分"});
            this.cbStatus.Location = new System.Drawing.Point(426, 37);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(101, 20);
            this.cbStatus.TabIndex = 123;
            // 
            // frmBradatoAdjustMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 525);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(label5);
            this.Controls.Add(this.indsCodeTextBox);
            this.Controls.Add(this.txtIndName);
            this.Controls.Add(this.txtDistName);
            this.Controls.Add(stLCodeLabel);
            this.Controls.Add(this.stLCodeTextBox);
            this.Controls.Add(indsCodeLabel);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnMutiAdjust);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.txtEnName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbYearTo);
            this.Controls.Add(this.cbYearFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnScore);
            this.Controls.Add(this.btnAdjust);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btnClose);
            this.Name = "frmBradatoAdjustMain";
            this.TabText = "核定评分";
            this.Text = "核定评分";
            this.Load += new System.EventHandler(this.frmBradatoAdjustMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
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
        private System.Windows.Forms.Button btnMutiAdjust;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnAdjust;
        private System.Windows.Forms.ColumnHeader columnHeader_DealStatus;
        private System.Windows.Forms.ColumnHeader columnHeader_Score;
        private System.Windows.Forms.Button btnScore;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtDistName;
        private System.Windows.Forms.TextBox stLCodeTextBox;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox indsCodeTextBox;
        private System.Windows.Forms.TextBox txtIndName;
        private System.Windows.Forms.ComboBox cbStatus;
    }
}
