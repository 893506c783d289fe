namespace BRADATO.Evaluate.Maintain
{
    partial class frmIndEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label indCodeLabel;
            System.Windows.Forms.Label indNameLabel;
            System.Windows.Forms.Label subIndCodeLabel;
            System.Windows.Forms.Label expendWLabel;
            System.Windows.Forms.Label incomeWLabel;
            System.Windows.Forms.Label profitWLabel;
            System.Windows.Forms.Label commentLabel;
            this.indCodeTextBox = new System.Windows.Forms.TextBox();
            this.indNameTextBox = new System.Windows.Forms.TextBox();
            this.subIndCodeTextBox = new System.Windows.Forms.TextBox();
            this.expendWTextBox = new System.Windows.Forms.TextBox();
            this.incomeWTextBox = new System.Windows.Forms.TextBox();
            this.profitWTextBox = new System.Windows.Forms.TextBox();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            indCodeLabel = new System.Windows.Forms.Label();
            indNameLabel = new System.Windows.Forms.Label();
            subIndCodeLabel = new System.Windows.Forms.Label();
            expendWLabel = new System.Windows.Forms.Label();
            incomeWLabel = new System.Windows.Forms.Label();
            profitWLabel = new System.Windows.Forms.Label();
            commentLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // indCodeLabel
            // 
            indCodeLabel.AutoSize = true;
            indCodeLabel.Location = new System.Drawing.Point(60, 32);
            indCodeLabel.Name = "indCodeLabel";
            indCodeLabel.TabIndex = 20;
            indCodeLabel.Text = "行业代码:";
            // 
            // indCodeTextBox
            // 
            this.indCodeTextBox.Location = new System.Drawing.Point(180, 29);
            this.indCodeTextBox.Name = "indCodeTextBox";
            this.indCodeTextBox.Size = new System.Drawing.Size(160, 21);
            this.indCodeTextBox.TabIndex = 1;
            // 
            // indNameLabel
            // 
            indNameLabel.AutoSize = true;
            indNameLabel.Location = new System.Drawing.Point(60, 59);
            indNameLabel.Name = "indNameLabel";
            indNameLabel.TabIndex = 21;
            indNameLabel.Text = "行业名称:";
            // 
            // indNameTextBox
            // 
            this.indNameTextBox.Location = new System.Drawing.Point(180, 56);
            this.indNameTextBox.Name = "indNameTextBox";
            this.indNameTextBox.Size = new System.Drawing.Size(160, 21);
            this.indNameTextBox.TabIndex = 2;
            // 
            // subIndCodeLabel
            // 
            subIndCodeLabel.AutoSize = true;
            subIndCodeLabel.Location = new System.Drawing.Point(60, 86);
            subIndCodeLabel.Name = "subIndCodeLabel";
            subIndCodeLabel.TabIndex = 22;
            subIndCodeLabel.Text = "所属行业代码:";
            // 
            // subIndCodeTextBox
            // 
            this.subIndCodeTextBox.Location = new System.Drawing.Point(180, 83);
            this.subIndCodeTextBox.Name = "subIndCodeTextBox";
            this.subIndCodeTextBox.ReadOnly = true;
            this.subIndCodeTextBox.Size = new System.Drawing.Size(160, 21);
            this.subIndCodeTextBox.TabIndex = 3;
            // 
            // expendWLabel
            // 
            expendWLabel.AutoSize = true;
            expendWLabel.Location = new System.Drawing.Point(60, 113);
            expendWLabel.Name = "expendWLabel";
            expendWLabel.TabIndex = 23;
            expendWLabel.Text = "科技经费支出权重:";
            // 
            // expendWTextBox
            // 
            this.expendWTextBox.Location = new System.Drawing.Point(180, 110);
            this.expendWTextBox.Name = "expendWTextBox";
            this.expendWTextBox.Size = new System.Drawing.Size(160, 21);
            this.expendWTextBox.TabIndex = 4;
            // 
            // incomeWLabel
            // 
            incomeWLabel.AutoSize = true;
            incomeWLabel.Location = new System.Drawing.Point(60, 140);
            incomeWLabel.Name = "incomeWLabel";
            incomeWLabel.TabIndex = 24;
            incomeWLabel.Text = "新产品收入权重:";
            // 
            // incomeWTextBox
            // 
            this.incomeWTextBox.Location = new System.Drawing.Point(180, 137);
            this.incomeWTextBox.Name = "incomeWTextBox";
            this.incomeWTextBox.Size = new System.Drawing.Size(160, 21);
            this.incomeWTextBox.TabIndex = 5;
            // 
            // profitWLabel
            // 
            profitWLabel.AutoSize = true;
            profitWLabel.Location = new System.Drawing.Point(60, 167);
            profitWLabel.Name = "profitWLabel";
            profitWLabel.TabIndex = 25;
            profitWLabel.Text = "新产品利润权重:";
            // 
            // profitWTextBox
            // 
            this.profitWTextBox.Location = new System.Drawing.Point(180, 164);
            this.profitWTextBox.Name = "profitWTextBox";
            this.profitWTextBox.Size = new System.Drawing.Size(160, 21);
            this.profitWTextBox.TabIndex = 6;
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(60, 194);
            commentLabel.Name = "commentLabel";
            commentLabel.TabIndex = 26;
            commentLabel.Text = "备注:";
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(180, 191);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(160, 21);
            this.commentTextBox.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::BRADATO.Evaluate.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(110, 231);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::BRADATO.Evaluate.Properties.Resources.HtmlStop;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(222, 231);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmIndEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(412, 281);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(indCodeLabel);
            this.Controls.Add(this.indCodeTextBox);
            this.Controls.Add(indNameLabel);
            this.Controls.Add(this.indNameTextBox);
            this.Controls.Add(subIndCodeLabel);
            this.Controls.Add(this.subIndCodeTextBox);
            this.Controls.Add(expendWLabel);
            this.Controls.Add(this.expendWTextBox);
            this.Controls.Add(incomeWLabel);
            this.Controls.Add(this.incomeWTextBox);
            this.Controls.Add(profitWLabel);
            this.Controls.Add(this.profitWTextBox);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.commentTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行业编辑";
            this.Load += new System.EventHandler(this.frmIndEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox indCodeTextBox;
        private System.Windows.Forms.TextBox indNameTextBox;
        private System.Windows.Forms.TextBox subIndCodeTextBox;
        private System.Windows.Forms.TextBox expendWTextBox;
        private System.Windows.Forms.TextBox incomeWTextBox;
        private System.Windows.Forms.TextBox profitWTextBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
