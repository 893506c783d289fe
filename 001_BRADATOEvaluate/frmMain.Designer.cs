namespace BRADATO.Evaluate
{
    partial class frmMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuBase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJ = new System.Windows.Forms.ToolStripMenuItem();
            this.menuP = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIndM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewIndView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDistAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDistEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBase,
            this.menuJ,
            this.menuP,
            this.menuWindow});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuBase
            // 
            this.menuBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuIndM,
            this.menuNewIndView,
            this.menuDistAdd,
            this.menuDistEdit});
            this.menuBase.Name = "menuBase";
            this.menuBase.Text = "基础数据";
            // 
            // menuIndM
            // 
            this.menuIndM.Name = "menuIndM";
            this.menuIndM.Text = "行业代码维护";
            this.menuIndM.Click += new System.EventHandler(this.menuIndM_Click);
            // 
            // menuNewIndView
            // 
            this.menuNewIndView.Name = "menuNewIndView";
            this.menuNewIndView.Text = "新兴产业类别";
            this.menuNewIndView.Click += new System.EventHandler(this.menuNewIndView_Click);
            // 
            // menuDistAdd
            // 
            this.menuDistAdd.Name = "menuDistAdd";
            this.menuDistAdd.Text = "新增下级地区";
            this.menuDistAdd.Click += new System.EventHandler(this.menuDistAdd_Click);
            // 
            // menuDistEdit
            // 
            this.menuDistEdit.Name = "menuDistEdit";
            this.menuDistEdit.Text = "编辑地区";
            this.menuDistEdit.Click += new System.EventHandler(this.menuDistEdit_Click);
            // 
            // menuJ
            // 
            this.menuJ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuJAdjust,
            this.menuJApprove,
            this.menuJSearch});
            this.menuJ.Name = "menuJ";
            this.menuJ.Text = "企业技术中心认定";
            // 
            // menuJAdjust
            // 
            this.menuJAdjust.Name = "menuJAdjust";
            this.menuJAdjust.Text = "核定评分";
            this.menuJAdjust.Click += new System.EventHandler(this.menuAdjustMain_Click);
            // 
            // menuJApprove
            // 
            this.menuJApprove.Name = "menuJApprove";
            this.menuJApprove.Text = "认定评价";
            this.menuJApprove.Click += new System.EventHandler(this.menuApproveMain_Click);
            // 
            // menuJSearch
            // 
            this.menuJSearch.Name = "menuJSearch";
            this.menuJSearch.Text = "核定评分查询";
            this.menuJSearch.Click += new System.EventHandler(this.menuSearch_Click);
            // 
            // menuP
            // 
            this.menuP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPAdjust,
            this.menuPApprove,
            this.menuPSearch});
            this.menuP.Name = "menuP";
            this.menuP.Text = "企业技术中心评价";
            // 
            // menuPAdjust
            // 
            this.menuPAdjust.Name = "menuPAdjust";
            this.menuPAdjust.Text = "核定评分";
            this.menuPAdjust.Click += new System.EventHandler(this.menuAdjustMain_Click);
            // 
            // menuPApprove
            // 
            this.menuPApprove.Name = "menuPApprove";
            this.menuPApprove.Text = "认定评价";
            this.menuPApprove.Click += new System.EventHandler(this.menuApproveMain_Click);
            // 
            // menuPSearch
            // 
            this.menuPSearch.Name = "menuPSearch";
            this.menuPSearch.Text = "核定评分查询";
            this.menuPSearch.Click += new System.EventHandler(this.menuSearch_Click);
            // 
            // menuWindow
            // 
            this.menuWindow.Name = "menuWindow";
            this.menuWindow.Text = "窗口";
            this.menuWindow.DropDownOpening += new System.EventHandler(this.menuWindow_DropDownOpening);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.TabIndex = 1;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业技术中心认定评价系统";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripMenuItem menuBase;
        private System.Windows.Forms.ToolStripMenuItem menuJ;
        private System.Windows.Forms.ToolStripMenuItem menuP;
        private System.Windows.Forms.ToolStripMenuItem menuWindow;
        private System.Windows.Forms.ToolStripMenuItem menuIndM;
        private System.Windows.Forms.ToolStripMenuItem menuNewIndView;
        private System.Windows.Forms.ToolStripMenuItem menuDistAdd;
        private System.Windows.Forms.ToolStripMenuItem menuDistEdit;
        private System.Windows.Forms.ToolStripMenuItem menuJAdjust;
        private System.Windows.Forms.ToolStripMenuItem menuJApprove;
        private System.Windows.Forms.ToolStripMenuItem menuJSearch;
        private System.Windows.Forms.ToolStripMenuItem menuPAdjust;
        private System.Windows.Forms.ToolStripMenuItem menuPApprove;
        private System.Windows.Forms.ToolStripMenuItem menuPSearch;
    }
}
