namespace com.zc.forms
{
    partial class SignatureForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static string Wjid = "";

        public static string FilePath = "";

        public SignatureForm.GetDataHandler getDataHandler;

        private string mllb;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignatureForm));
            this.axSPApplication = new AxralreVio.AxSPApplication();
            ((System.ComponentModel.ISupportInitialize)(this.axSPApplication)).BeginInit();
            this.SuspendLayout();
            // 
            // axSPApplication
            // 
            this.axSPApplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axSPApplication.Enabled = true;
            this.axSPApplication.Location = new System.Drawing.Point(0, 0);
            this.axSPApplication.Name = "axSPApplication";
            this.axSPApplication.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSPApplication.OcxState")));
            this.axSPApplication.Size = new System.Drawing.Size(1338, 776);
            this.axSPApplication.TabIndex = 0;
            this.axSPApplication.OnCommand += new AxralreVio._ISPApplicationEvents_OnCommandEventHandler(this.axSPApplication_OnCommand);
            // 
            // SignatureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1338, 776);
            this.Controls.Add(this.axSPApplication);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SignatureForm";
            this.Text = "文件签章";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SignatureForm_FormClosed);
            this.Load += new System.EventHandler(this.SignatureForm_Load);
            this.Shown += new System.EventHandler(this.SignatureForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.axSPApplication)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxralreVio.AxSPApplication axSPApplication;
    }
}
