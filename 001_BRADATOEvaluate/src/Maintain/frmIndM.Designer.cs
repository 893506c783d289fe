namespace BRADATO.Evaluate.Maintain
{
    partial class frmIndM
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
            this.lblMsg = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增子ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExpandAll =new System.Windows.Forms.Button();
            btnCollapseAll = new System.Windows.Forms.Button();
            this.btnAddInd = new System.Windows.Forms.Button();
            btnViewAll = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(10, 479);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(173, 12);
            this.lblMsg.TabIndex = 150;
            this.lblMsg.Text = "提示：右键点击树节点进行编辑";
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.treeView1.Location = new System.Drawing.Point(12, 39);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(285, 406);
            this.treeView1.TabIndex = 147;
            this.treeView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseMove);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增子ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.toolStripSeparator1,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 新增子ToolStripMenuItem
            // 
            this.新增子ToolStripMenuItem.Name = "新增子ToolStripMenuItem";
            this.新增子ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.新增子ToolStripMenuItem.Text = "新增子行业";
            this.新增子ToolStripMenuItem.Click += new System.EventHandler(this.新增子ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.编辑ToolStripMenuItem.Text = "编辑该行业";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.删除ToolStripMenuItem.Text = "删除该行业";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExpandAll.Location = new System.Drawing.Point(14, 12);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(75, 23);
            this.btnExpandAll.TabIndex = 151;
            this.btnExpandAll.Text = "全部展开";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);

            btnCollapseAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnCollapseAll.Location = new System.Drawing.Point(95, 12);
            btnCollapseAll.Name = "btnCollapseAll";
            btnCollapseAll.Size = new System.Drawing.Size(75, 23);
            btnCollapseAll.TabIndex = 152;
            btnCollapseAll.Text = "全部折叠";
            btnCollapseAll.UseVisualStyleBackColor = true;
            btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);

            this.btnAddInd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAddInd.Location = new System.Drawing.Point(14, 451);
            this.btnAddInd.Name = "btnAddInd";
            this.btnAddInd.Size = new System.Drawing.Size(106, 23);
            this.btnAddInd.TabIndex = 152;
            this.btnAddInd.Text = "新增行业大类";
            this.btnAddInd.UseVisualStyleBackColor = true;
            this.btnAddInd.Click += new System.EventHandler(this.btnAddInd_Click);

            btnViewAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnViewAll.Location = new System.Drawing.Point(126, 451);
            btnViewAll.Name = "btnViewAll";
            btnViewAll.Size = new System.Drawing.Size(106, 23);
            btnViewAll.TabIndex = 152;
            btnViewAll.Text = "查看行业详细";
            btnViewAll.UseVisualStyleBackColor = true;
            btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnClose.Image = global::BRADATO.Evaluate.Properties.Resources.HtmlStop;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(217, 6);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(80, 28);
            btnClose.TabIndex = 145;
            btnClose.Text = "关闭";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmIndM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 500);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnAddInd);
            this.Controls.Add(this.btnViewAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMsg);
            this.Name = "frmIndM";
            this.TabText = "行业代码维护";
            this.Text = "行业代码维护";
            this.Load += new System.EventHandler(this.frmIndM_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新增子ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnAddInd;
        private System.Windows.Forms.Button btnViewAll;

    }
}
