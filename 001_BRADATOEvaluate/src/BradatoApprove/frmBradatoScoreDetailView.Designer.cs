namespace BRADATO.Evaluate.BradatoApprove
{
    partial class frmBradatoScoreDetailView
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
            System.Windows.Forms.DataGridViewCellStyle numberStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblEnName = new System.Windows.Forms.Label();
            this.lblFinalScore = new System.Windows.Forms.Label();
            this.dgvScore = new System.Windows.Forms.DataGridView();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).BeginInit();
            this.SuspendLayout();
            // 
            // numberStyle
            // 
            numberStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            numberStyle.Format = "0.####";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblEnName);
            this.panelTop.Controls.Add(this.lblFinalScore);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(713, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lblEnName
            // 
            this.lblEnName.AutoSize = true;
            this.lblEnName.Location = new System.Drawing.Point(10, 8);
            this.lblEnName.Name = "lblEnName";
            this.lblEnName.TabIndex = 0;
            this.lblEnName.Text = "企业名称";
            // 
            // lblFinalScore
            // 
            this.lblFinalScore.AutoSize = true;
            this.lblFinalScore.ForeColor = System.Drawing.Color.Blue;
            this.lblFinalScore.Location = new System.Drawing.Point(10, 30);
            this.lblFinalScore.Name = "lblFinalScore";
            this.lblFinalScore.TabIndex = 1;
            this.lblFinalScore.Text = "最终得分";
            // 
            // dgvScore
            // 
            this.dgvScore.AllowUserToAddRows = false;
            this.dgvScore.AllowUserToDeleteRows = false;
            this.dgvScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvScore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDesc,
            this.colMax,
            this.colValue,
            this.colPoint,
            this.colWeight,
            this.colFinal});
            this.dgvScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScore.MultiSelect = false;
            this.dgvScore.Name = "dgvScore";
            this.dgvScore.ReadOnly = true;
            this.dgvScore.RowHeadersVisible = false;
            this.dgvScore.RowTemplate.Height = 23;
            this.dgvScore.TabIndex = 1;
            // 
            // colDesc
            // 
            this.colDesc.HeaderText = "指标";
            this.colDesc.Name = "colDesc";
            this.colDesc.Width = 300;
            // 
            // colMax
            // 
            this.colMax.DefaultCellStyle = numberStyle;
            this.colMax.HeaderText = "满分";
            this.colMax.Name = "colMax";
            this.colMax.Width = 60;
            // 
            // colValue
            // 
            this.colValue.DefaultCellStyle = numberStyle;
            this.colValue.HeaderText = "指标值";
            this.colValue.Name = "colValue";
            this.colValue.Width = 100;
            // 
            // colPoint
            // 
            this.colPoint.DefaultCellStyle = numberStyle;
            this.colPoint.HeaderText = "分值";
            this.colPoint.Name = "colPoint";
            this.colPoint.Width = 60;
            // 
            // colWeight
            // 
            this.colWeight.DefaultCellStyle = numberStyle;
            this.colWeight.HeaderText = "权重";
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 60;
            // 
            // colFinal
            // 
            this.colFinal.DefaultCellStyle = numberStyle;
            this.colFinal.HeaderText = "得分";
            this.colFinal.Name = "colFinal";
            this.colFinal.Width = 60;
            // 
            // frmBradatoScoreDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 525);
            this.Controls.Add(this.dgvScore);
            this.Controls.Add(this.panelTop);
            this.Name = "frmBradatoScoreDetailView";
            this.TabText = "评分详细";
            this.Text = "评分详细";
            this.Load += new System.EventHandler(this.frmBradatoScoreDetailView_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblEnName;
        private System.Windows.Forms.Label lblFinalScore;
        private System.Windows.Forms.DataGridView dgvScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinal;
    }
}
