namespace com.zc.forms
{
    partial class TbxysyForm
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tvPshd = new System.Windows.Forms.TreeView();
            this.lvTbxysy = new System.Windows.Forms.ListView();
            this.lvTbmlfj = new System.Windows.Forms.ListView();
            this.panelOp = new System.Windows.Forms.Panel();
            this.lblPage = new System.Windows.Forms.Label();
            this.nudPage = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPage)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.tvPshd);
            this.splitContainer.Panel2.Controls.Add(this.lvTbxysy);
            this.splitContainer.Panel2.Controls.Add(this.lvTbmlfj);
            this.splitContainer.Panel2.Controls.Add(this.panelOp);
            this.splitContainer.Size = new System.Drawing.Size(860, 560);
            this.splitContainer.SplitterDistance = 280;
            // 
            // tvPshd
            // 
            this.tvPshd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPshd.HideSelection = false;
            this.tvPshd.Name = "tvPshd";
            this.tvPshd.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPshd_AfterSelect);
            // 
            // lvTbxysy
            // 
            this.lvTbxysy.Columns.Add("目录", 160);
            this.lvTbxysy.Columns.Add("投标文件", 240);
            this.lvTbxysy.Columns.Add("页码", 80);
            this.lvTbxysy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTbxysy.FullRowSelect = true;
            this.lvTbxysy.HideSelection = false;
            this.lvTbxysy.MultiSelect = false;
            this.lvTbxysy.Name = "lvTbxysy";
            this.lvTbxysy.View = System.Windows.Forms.View.Details;
            // 
            // lvTbmlfj
            // 
            this.lvTbmlfj.Columns.Add("投标文件PDF", 300);
            this.lvTbmlfj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvTbmlfj.FullRowSelect = true;
            this.lvTbmlfj.Height = 160;
            this.lvTbmlfj.HideSelection = false;
            this.lvTbmlfj.MultiSelect = false;
            this.lvTbmlfj.Name = "lvTbmlfj";
            this.lvTbmlfj.View = System.Windows.Forms.View.Details;
            // 
            // panelOp
            // 
            this.panelOp.Controls.Add(this.lblPage);
            this.panelOp.Controls.Add(this.nudPage);
            this.panelOp.Controls.Add(this.btnAdd);
            this.panelOp.Controls.Add(this.btnDel);
            this.panelOp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOp.Height = 40;
            this.panelOp.Name = "panelOp";
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(10, 13);
            this.lblPage.Name = "lblPage";
            this.lblPage.Text = "页码";
            // 
            // nudPage
            // 
            this.nudPage.Location = new System.Drawing.Point(50, 10);
            this.nudPage.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudPage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPage.Name = "nudPage";
            this.nudPage.Size = new System.Drawing.Size(80, 21);
            this.nudPage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(150, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.Text = "添加索引";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(260, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 28);
            this.btnDel.Text = "删除索引";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // TbxysyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.splitContainer);
            this.Name = "TbxysyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "投标响应索引";
            this.Load += new System.EventHandler(this.TbxysyForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panelOp.ResumeLayout(false);
            this.panelOp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tvPshd;
        private System.Windows.Forms.ListView lvTbxysy;
        private System.Windows.Forms.ListView lvTbmlfj;
        private System.Windows.Forms.Panel panelOp;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.NumericUpDown nudPage;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
    }
}
