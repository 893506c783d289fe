namespace BRADATO.Evaluate.Maintain
{
    partial class frmDistEdit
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label distCodeLabel;
            System.Windows.Forms.Label distNameLabel;
            System.Windows.Forms.Label subDistCodeLabel;
            System.Windows.Forms.Label distLevelLabel;
            System.Windows.Forms.Label commentLabel;
            this.distNameTextBox = new System.Windows.Forms.TextBox();
            this.subDistCodeTextBox = new System.Windows.Forms.TextBox();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.distCodeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.distLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            distCodeLabel = new System.Windows.Forms.Label();
            distNameLabel = new System.Windows.Forms.Label();
            subDistCodeLabel = new System.Windows.Forms.Label();
            distLevelLabel = new System.Windows.Forms.Label();
            commentLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.distLevelNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // distCodeLabel
            // 
            distCodeLabel.AutoSize = true;
            distCodeLabel.Location = new System.Drawing.Point(115, 32);
            distCodeLabel.Name = "distCodeLabel";
            distCodeLabel.Size = new System.Drawing.Size(59, 12);
            distCodeLabel.TabIndex = 1;
            distCodeLabel.Text = "地区代码:";
            // 
            // distNameLabel
            // 
            distNameLabel.AutoSize = true;
            distNameLabel.Location = new System.Drawing.Point(115, 59);
            distNameLabel.Name = "distNameLabel";
            distNameLabel.Size = new System.Drawing.Size(59, 12);
            distNameLabel.TabIndex = 3;
            distNameLabel.Text = "地区名称:";
            // 
            // subDistCodeLabel
            // 
            subDistCodeLabel.AutoSize = true;
            subDistCodeLabel.Location = new System.Drawing.Point(115, 86);
            subDistCodeLabel.Name = "subDistCodeLabel";
            subDistCodeLabel.Size = new System.Drawing.Size(83, 12);
            subDistCodeLabel.TabIndex = 5;
            subDistCodeLabel.Text = "所属地区代码:";
            // 
            // distLevelLabel
            // 
            distLevelLabel.AutoSize = true;
            distLevelLabel.Location = new System.Drawing.Point(115, 113);
            distLevelLabel.Name = "distLevelLabel";
            distLevelLabel.Size = new System.Drawing.Size(59, 12);
            distLevelLabel.TabIndex = 7;
            distLevelLabel.Text = "地区级别:";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(115, 140);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(35, 12);
            commentLabel.TabIndex = 9;
            commentLabel.Text = "备注:";
            // 
            // distNameTextBox
            // 
            this.distNameTextBox.Location = new System.Drawing.Point(210, 56);
            this.distNameTextBox.Name = "distNameTextBox";
            this.distNameTextBox.Size = new System.Drawing.Size(100, 21);
            this.distNameTextBox.TabIndex = 2;
            // 
            // subDistCodeTextBox
            // 
            this.subDistCodeTextBox.Location = new System.Drawing.Point(210, 83);
            this.subDistCodeTextBox.Name = "subDistCodeTextBox";
            this.subDistCodeTextBox.ReadOnly = true;
            this.subDistCodeTextBox.Size = new System.Drawing.Size(100, 21);
            this.subDistCodeTextBox.TabIndex = 3;
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(210, 137);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(100, 21);
            this.commentTextBox.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Image = global::BRADATO.Evaluate.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(125, 181);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::BRADATO.Evaluate.Properties.Resources.HtmlStop;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(237, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // distCodeMaskedTextBox
            // 
            this.distCodeMaskedTextBox.Location = new System.Drawing.Point(210, 29);
            this.distCodeMaskedTextBox.Mask = "000000";
            this.distCodeMaskedTextBox.Name = "distCodeMaskedTextBox";
            this.distCodeMaskedTextBox.Size = new System.Drawing.Size(100, 21);
            this.distCodeMaskedTextBox.TabIndex = 1;
            // 
            // distLevelNumericUpDown
            // 
            this.distLevelNumericUpDown.Location = new System.Drawing.Point(210, 110);
            this.distLevelNumericUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.distLevelNumericUpDown.Name = "distLevelNumericUpDown";
            this.distLevelNumericUpDown.ReadOnly = true;
            this.distLevelNumericUpDown.Size = new System.Drawing.Size(100, 21);
            this.distLevelNumericUpDown.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(316, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "6位数字，例如320100";
            // 
            // frmDistEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(442, 243);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.distLevelNumericUpDown);
            this.Controls.Add(this.distCodeMaskedTextBox);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(distCodeLabel);
            this.Controls.Add(distNameLabel);
            this.Controls.Add(this.distNameTextBox);
            this.Controls.Add(subDistCodeLabel);
            this.Controls.Add(this.subDistCodeTextBox);
            this.Controls.Add(distLevelLabel);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.commentTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDistEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地区编辑";
            this.Load += new System.EventHandler(this.frmDistEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.distLevelNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox distNameTextBox;
        private System.Windows.Forms.TextBox subDistCodeTextBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.MaskedTextBox distCodeMaskedTextBox;
        private System.Windows.Forms.NumericUpDown distLevelNumericUpDown;
        private System.Windows.Forms.Label label1;
    }
}
