namespace BRADATO.Evaluate.Maintain
{
    partial class frmIndView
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
            this.t_Cod_IndustryDataGridView = new System.Windows.Forms.DataGridView();
            this.IndCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubIndCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendWColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeWColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitWColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.t_Cod_IndustryDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // t_Cod_IndustryDataGridView
            // 
            this.t_Cod_IndustryDataGridView.AllowUserToAddRows = false;
            this.t_Cod_IndustryDataGridView.AllowUserToDeleteRows = false;
            this.t_Cod_IndustryDataGridView.AutoGenerateColumns = false;
            this.t_Cod_IndustryDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.t_Cod_IndustryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.t_Cod_IndustryDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndCodeColumn,
            this.IndNameColumn,
            this.SubIndCodeColumn,
            this.ExpendWColumn,
            this.IncomeWColumn,
            this.ProfitWColumn,
            this.CommentColumn});
            this.t_Cod_IndustryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t_Cod_IndustryDataGridView.MultiSelect = false;
            this.t_Cod_IndustryDataGridView.Name = "t_Cod_IndustryDataGridView";
            this.t_Cod_IndustryDataGridView.ReadOnly = true;
            this.t_Cod_IndustryDataGridView.RowTemplate.Height = 23;
            this.t_Cod_IndustryDataGridView.TabIndex = 1;
            // 
            // IndCodeColumn
            // 
            this.IndCodeColumn.DataPropertyName = "IndCode";
            this.IndCodeColumn.HeaderText = "行业代码";
            this.IndCodeColumn.Name = "IndCodeColumn";
            this.IndCodeColumn.ReadOnly = true;
            // 
            // IndNameColumn
            // 
            this.IndNameColumn.DataPropertyName = "IndName";
            this.IndNameColumn.HeaderText = "行业名称";
            this.IndNameColumn.Name = "IndNameColumn";
            this.IndNameColumn.ReadOnly = true;
            this.IndNameColumn.Width = 260;
            // 
            // SubIndCodeColumn
            // 
            this.SubIndCodeColumn.DataPropertyName = "SubIndCode";
            this.SubIndCodeColumn.HeaderText = "所属行业代码";
            this.SubIndCodeColumn.Name = "SubIndCodeColumn";
            this.SubIndCodeColumn.ReadOnly = true;
            this.SubIndCodeColumn.Width = 120;
            // 
            // ExpendWColumn
            // 
            this.ExpendWColumn.DataPropertyName = "ExpendW";
            this.ExpendWColumn.HeaderText = "科技经费支出权重";
            this.ExpendWColumn.Name = "ExpendWColumn";
            this.ExpendWColumn.ReadOnly = true;
            this.ExpendWColumn.Width = 120;
            // 
            // IncomeWColumn
            // 
            this.IncomeWColumn.DataPropertyName = "IncomeW";
            this.IncomeWColumn.HeaderText = "新产品收入权重";
            this.IncomeWColumn.Name = "IncomeWColumn";
            this.IncomeWColumn.ReadOnly = true;
            this.IncomeWColumn.Width = 120;
            // 
            // ProfitWColumn
            // 
            this.ProfitWColumn.DataPropertyName = "ProfitW";
            this.ProfitWColumn.HeaderText = "新产品利润权重";
            this.ProfitWColumn.Name = "ProfitWColumn";
            this.ProfitWColumn.ReadOnly = true;
            this.ProfitWColumn.Width = 120;
            // 
            // CommentColumn
            // 
            this.CommentColumn.DataPropertyName = "Comment";
            this.CommentColumn.HeaderText = "备注";
            this.CommentColumn.Name = "CommentColumn";
            this.CommentColumn.ReadOnly = true;
            // 
            // frmIndView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 488);
            this.Controls.Add(this.t_Cod_IndustryDataGridView);
            this.Name = "frmIndView";
            this.TabText = "行业基础信息";
            this.Text = "行业基础信息";
            this.Load += new System.EventHandler(this.frmIndView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.t_Cod_IndustryDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView t_Cod_IndustryDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubIndCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendWColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeWColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitWColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommentColumn;
    }
}
