namespace BRADATO.Evaluate.Maintain
{
    partial class frmNewIndView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t_Cod_NewIndustryDataGridView = new System.Windows.Forms.DataGridView();
            this.NewIndCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewIndName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnToExcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.t_Cod_NewIndustryDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // t_Cod_NewIndustryDataGridView
            // 
            this.t_Cod_NewIndustryDataGridView.AllowUserToAddRows = false;
            this.t_Cod_NewIndustryDataGridView.AllowUserToDeleteRows = false;
            this.t_Cod_NewIndustryDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.t_Cod_NewIndustryDataGridView.AutoGenerateColumns = false;
            this.t_Cod_NewIndustryDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.t_Cod_NewIndustryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.t_Cod_NewIndustryDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NewIndCode,
            this.NewIndName,
            this.SubCode,
            this.commentDataGridViewTextBoxColumn});
            this.t_Cod_NewIndustryDataGridView.Location = new System.Drawing.Point(6, 12);
            this.t_Cod_NewIndustryDataGridView.MultiSelect = false;
            this.t_Cod_NewIndustryDataGridView.Name = "t_Cod_NewIndustryDataGridView";
            this.t_Cod_NewIndustryDataGridView.ReadOnly = true;
            this.t_Cod_NewIndustryDataGridView.RowTemplate.Height = 23;
            this.t_Cod_NewIndustryDataGridView.Size = new System.Drawing.Size(727, 431);
            this.t_Cod_NewIndustryDataGridView.TabIndex = 1;
            this.t_Cod_NewIndustryDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.t_Cod_NewIndustryDataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // NewIndCode
            // 
            this.NewIndCode.DataPropertyName = "NewIndCode";
            this.NewIndCode.HeaderText = "类别代码";
            this.NewIndCode.Name = "NewIndCode";
            this.NewIndCode.ReadOnly = true;
            // 
            // NewIndName
            // 
            this.NewIndName.DataPropertyName = "NewIndName";
            this.NewIndName.HeaderText = "类别名称";
            this.NewIndName.Name = "NewIndName";
            this.NewIndName.ReadOnly = true;
            // 
            // SubCode
            // 
            this.SubCode.DataPropertyName = "SubCode";
            this.SubCode.HeaderText = "所属类别代码";
            this.SubCode.Name = "SubCode";
            this.SubCode.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToExcel.Location = new System.Drawing.Point(12, 448);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(120, 28);
            this.btnToExcel.TabIndex = 29;
            this.btnToExcel.Text = "输出Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // frmNewIndView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 488);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.t_Cod_NewIndustryDataGridView);
            this.Name = "frmNewIndView";
            this.TabText = "新兴产业类别基础信息";
            this.Text = "新兴产业类别基础信息";
            this.Load += new System.EventHandler(this.frmNewIndView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.t_Cod_NewIndustryDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView t_Cod_NewIndustryDataGridView;
        private System.Windows.Forms.Button btnToExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewIndCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewIndName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;


    }
}
