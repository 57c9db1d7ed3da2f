namespace com.zc.forms
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportGclqd = new System.Windows.Forms.ToolStripMenuItem();
            this.miDbsc = new System.Windows.Forms.ToolStripMenuItem();
            this.miTbxysy = new System.Windows.Forms.ToolStripMenuItem();
            this.miFxbj = new System.Windows.Forms.ToolStripMenuItem();
            this.miSign = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tvTbml = new System.Windows.Forms.TreeView();
            this.lvTbzd = new System.Windows.Forms.ListView();
            this.lvTbmlfj = new System.Windows.Forms.ListView();
            this.menuStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOpen,
            this.miImportGclqd,
            this.miDbsc,
            this.miTbxysy,
            this.miFxbj,
            this.miSign});
            this.menuStrip.Name = "menuStrip";
            // 
            // miOpen
            // 
            this.miOpen.Name = "miOpen";
            this.miOpen.Text = "打开投标项目";
            this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
            // 
            // miImportGclqd
            // 
            this.miImportGclqd.Name = "miImportGclqd";
            this.miImportGclqd.Text = "导入工程量清单";
            this.miImportGclqd.Click += new System.EventHandler(this.miImportGclqd_Click);
            // 
            // miDbsc
            // 
            this.miDbsc.Name = "miDbsc";
            this.miDbsc.Text = "打包加密";
            this.miDbsc.Click += new System.EventHandler(this.miDbsc_Click);
            // 
            // miTbxysy
            // 
            this.miTbxysy.Name = "miTbxysy";
            this.miTbxysy.Text = "投标响应索引";
            this.miTbxysy.Click += new System.EventHandler(this.miTbxysy_Click);
            // 
            // miFxbj
            // 
            this.miFxbj.Name = "miFxbj";
            this.miFxbj.Text = "分项报价";
            this.miFxbj.Click += new System.EventHandler(this.miFxbj_Click);
            // 
            // miSign
            // 
            this.miSign.Name = "miSign";
            this.miSign.Text = "签章";
            this.miSign.Click += new System.EventHandler(this.miSign_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.tvTbml);
            this.splitContainer.Panel2.Controls.Add(this.lvTbmlfj);
            this.splitContainer.Panel2.Controls.Add(this.lvTbzd);
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Size = new System.Drawing.Size(900, 576);
            this.splitContainer.SplitterDistance = 300;
            // 
            // tvTbml
            // 
            this.tvTbml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTbml.HideSelection = false;
            this.tvTbml.Name = "tvTbml";
            this.tvTbml.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTbml_AfterSelect);
            // 
            // lvTbzd
            // 
            this.lvTbzd.Columns.Add("投标字段", 200);
            this.lvTbzd.Columns.Add("值", 300);
            this.lvTbzd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvTbzd.Height = 250;
            this.lvTbzd.Name = "lvTbzd";
            this.lvTbzd.View = System.Windows.Forms.View.Details;
            // 
            // lvTbmlfj
            // 
            this.lvTbmlfj.Columns.Add("附件", 250);
            this.lvTbmlfj.Columns.Add("类型", 80);
            this.lvTbmlfj.Columns.Add("签章状态", 100);
            this.lvTbmlfj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTbmlfj.Name = "lvTbmlfj";
            this.lvTbmlfj.View = System.Windows.Forms.View.Details;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "投标文件编制";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem miOpen;
        private System.Windows.Forms.ToolStripMenuItem miImportGclqd;
        private System.Windows.Forms.ToolStripMenuItem miDbsc;
        private System.Windows.Forms.ToolStripMenuItem miTbxysy;
        private System.Windows.Forms.ToolStripMenuItem miFxbj;
        private System.Windows.Forms.ToolStripMenuItem miSign;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tvTbml;
        private System.Windows.Forms.ListView lvTbzd;
        private System.Windows.Forms.ListView lvTbmlfj;
    }
}
