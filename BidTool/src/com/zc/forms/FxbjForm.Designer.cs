namespace com.zc.forms
{
    partial class FxbjForm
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
            this.lvGysfxbjsj = new System.Windows.Forms.ListView();
            this.panelOp = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.panelOp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGysfxbjsj
            // 
            this.lvGysfxbjsj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGysfxbjsj.FullRowSelect = true;
            this.lvGysfxbjsj.GridLines = true;
            this.lvGysfxbjsj.Name = "lvGysfxbjsj";
            this.lvGysfxbjsj.View = System.Windows.Forms.View.Details;
            // 
            // panelOp
            // 
            this.panelOp.Controls.Add(this.btnClear);
            this.panelOp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOp.Height = 40;
            this.panelOp.Name = "panelOp";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(10, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 28);
            this.btnClear.Text = "清空报价";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FxbjForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lvGysfxbjsj);
            this.Controls.Add(this.panelOp);
            this.Name = "FxbjForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分项报价";
            this.Load += new System.EventHandler(this.FxbjForm_Load);
            this.panelOp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvGysfxbjsj;
        private System.Windows.Forms.Panel panelOp;
        private System.Windows.Forms.Button btnClear;
    }
}
