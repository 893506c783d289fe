namespace BRADATO.Evaluate.BradatoApprove
{
    partial class frmBradatoDataAdjustView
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblEnName = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblEnName);
            this.panelTop.Controls.Add(this.lblInfo);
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
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblInfo.Location = new System.Drawing.Point(10, 30);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "年份";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colField,
            this.colLabel,
            this.colValue,
            this.colAdjust});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.TabIndex = 1;
            // 
            // colField
            // 
            this.colField.HeaderText = "字段";
            this.colField.Name = "colField";
            this.colField.Visible = false;
            // 
            // colLabel
            // 
            this.colLabel.HeaderText = "指标";
            this.colLabel.Name = "colLabel";
            this.colLabel.ReadOnly = true;
            this.colLabel.Width = 360;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "申报值";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 120;
            // 
            // colAdjust
            // 
            this.colAdjust.HeaderText = "核定值";
            this.colAdjust.Name = "colAdjust";
            this.colAdjust.Width = 120;
            // 
            // frmBradatoDataAdjustView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 525);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panelTop);
            this.Name = "frmBradatoDataAdjustView";
            this.TabText = "核定详细";
            this.Text = "核定详细";
            this.Load += new System.EventHandler(this.frmBradatoDataAdjustView_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblEnName;
        private System.Windows.Forms.Label lblInfo;
        protected System.Windows.Forms.DataGridView dgvData;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colField;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colLabel;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colAdjust;
    }
}
