namespace com.zc.forms
{
    partial class TwcxSignForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(com.zc.forms.TwcxSignForm));
            this.axCPdfViewClass1 = new AxeSealsPdfLib.AxCPdfViewClass();
            ((System.ComponentModel.ISupportInitialize)(this.axCPdfViewClass1)).BeginInit();
            this.SuspendLayout();
            // 
            // axCPdfViewClass1
            // 
            this.axCPdfViewClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCPdfViewClass1.Enabled = true;
            this.axCPdfViewClass1.Location = new System.Drawing.Point(0, 0);
            this.axCPdfViewClass1.Name = "axCPdfViewClass1";
            this.axCPdfViewClass1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCPdfViewClass1.OcxState")));
            this.axCPdfViewClass1.Size = new System.Drawing.Size(1338, 776);
            this.axCPdfViewClass1.TabIndex = 0;
            // 
            // TwcxSignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1338, 776);
            this.Controls.Add(this.axCPdfViewClass1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TwcxSignForm";
            this.Text = "文件签章";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TwcxSignForm_FormClosed);
            this.Load += new System.EventHandler(this.TwcxSignForm_Load);
            this.Shown += new System.EventHandler(this.TwcxSignForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.axCPdfViewClass1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxeSealsPdfLib.AxCPdfViewClass axCPdfViewClass1;
    }
}
