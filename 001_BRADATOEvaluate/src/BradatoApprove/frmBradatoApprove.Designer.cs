namespace BRADATO.Evaluate.BradatoApprove
{
    partial class frmBradatoApprove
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
            System.Windows.Forms.Label enNameLabel;
            System.Windows.Forms.Label scoreLabel;
            System.Windows.Forms.Label resultLabel;
            System.Windows.Forms.Label commentLabel;
            this.txtEnName = new System.Windows.Forms.TextBox();
            this.txtScore = new System.Windows.Forms.TextBox();
            this.cbResult = new System.Windows.Forms.ComboBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnApprove = new System.Windows.Forms.Button();
            enNameLabel = new System.Windows.Forms.Label();
            scoreLabel = new System.Windows.Forms.Label();
            resultLabel = new System.Windows.Forms.Label();
            commentLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // enNameLabel
            // 
            enNameLabel.AutoSize = true;
            enNameLabel.Location = new System.Drawing.Point(10, 15);
            enNameLabel.Name = "enNameLabel";
            enNameLabel.TabIndex = 0;
            enNameLabel.Text = "企业名称:";
            // 
            // txtEnName
            // 
            this.txtEnName.Location = new System.Drawing.Point(80, 12);
            this.txtEnName.Name = "txtEnName";
            this.txtEnName.ReadOnly = true;
            this.txtEnName.Size = new System.Drawing.Size(270, 21);
            this.txtEnName.TabIndex = 1;
            // 
            // scoreLabel
            // 
            scoreLabel.AutoSize = true;
            scoreLabel.Location = new System.Drawing.Point(10, 42);
            scoreLabel.Name = "scoreLabel";
            scoreLabel.TabIndex = 2;
            scoreLabel.Text = "评分:";
            // 
            // txtScore
            // 
            this.txtScore.Location = new System.Drawing.Point(80, 39);
            this.txtScore.Name = "txtScore";
            this.txtScore.ReadOnly = true;
            this.txtScore.Size = new System.Drawing.Size(100, 21);
            this.txtScore.TabIndex = 3;
            // 
            // resultLabel
            // 
            resultLabel.AutoSize = true;
            resultLabel.Location = new System.Drawing.Point(10, 69);
            resultLabel.Name = "resultLabel";
            resultLabel.TabIndex = 4;
            resultLabel.Text = "评定结果:";
            // 
            // cbResult
            // 
            this.cbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResult.FormattingEnabled = true;
            this.cbResult.Items.AddRange(new object[] {
            "通过",
            "不通过"});
            this.cbResult.Location = new System.Drawing.Point(80, 66);
            this.cbResult.Name = "cbResult";
            this.cbResult.Size = new System.Drawing.Size(100, 20);
            this.cbResult.TabIndex = 5;
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(10, 96);
            commentLabel.Name = "commentLabel";
            commentLabel.TabIndex = 6;
            commentLabel.Text = "备注:";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(80, 93);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(270, 120);
            this.txtComment.TabIndex = 7;
            // 
            // btnApprove
            // 
            this.btnApprove.Image = global::BRADATO.Evaluate.Properties.Resources.save;
            this.btnApprove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApprove.Location = new System.Drawing.Point(80, 225);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(90, 28);
            this.btnApprove.TabIndex = 8;
            this.btnApprove.Text = "认定";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // frmBradatoApprove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 270);
            this.Controls.Add(enNameLabel);
            this.Controls.Add(this.txtEnName);
            this.Controls.Add(scoreLabel);
            this.Controls.Add(this.txtScore);
            this.Controls.Add(resultLabel);
            this.Controls.Add(this.cbResult);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnApprove);
            this.Name = "frmBradatoApprove";
            this.ShowIcon = false;
            this.Text = "认定评价";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEnName;
        private System.Windows.Forms.TextBox txtScore;
        private System.Windows.Forms.ComboBox cbResult;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Button btnApprove;
    }
}
