namespace com.zc.forms
{
    partial class SignTbwjForm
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
            this.lvTbmlfj = new System.Windows.Forms.ListView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSign = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTbmlfj
            // 
            this.lvTbmlfj.Columns.Add("目录", 200);
            this.lvTbmlfj.Columns.Add("PDF文件", 300);
            this.lvTbmlfj.Columns.Add("签章状态", 100);
            this.lvTbmlfj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTbmlfj.FullRowSelect = true;
            this.lvTbmlfj.HideSelection = false;
            this.lvTbmlfj.MultiSelect = false;
            this.lvTbmlfj.Name = "lvTbmlfj";
            this.lvTbmlfj.View = System.Windows.Forms.View.Details;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSign);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 44;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnSign
            // 
            this.btnSign.Location = new System.Drawing.Point(12, 7);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(80, 30);
            this.btnSign.Text = "签章";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // SignTbwjForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.lvTbmlfj);
            this.Controls.Add(this.pnlButtons);
            this.Name = "SignTbwjForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "投标文件签章";
            this.Load += new System.EventHandler(this.SignTbwjForm_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvTbmlfj;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSign;
    }
}
