namespace New5Axis
{
    partial class CuttingParamsMarginsDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CuttingParamsMarginsDlg));
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_txtAdditionalMargin = new System.Windows.Forms.TextBox();
            this.m_lblAdditionalMargin = new System.Windows.Forms.Label();
            this.m_gbMargins = new System.Windows.Forms.GroupBox();
            this.m_txtEndMargin = new System.Windows.Forms.TextBox();
            this.m_txtStartMargin = new System.Windows.Forms.TextBox();
            this.m_lblEndMargin = new System.Windows.Forms.Label();
            this.m_lblStartMargin = new System.Windows.Forms.Label();
            this.m_chkAddToolRadius = new System.Windows.Forms.CheckBox();
            this.m_gbMargins.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_btnOK
            // 
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            // 
            // m_txtAdditionalMargin
            // 
            resources.ApplyResources(this.m_txtAdditionalMargin, "m_txtAdditionalMargin");
            this.m_txtAdditionalMargin.Name = "m_txtAdditionalMargin";
            this.m_txtAdditionalMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtAdditionalMargin_KeyPress);
            // 
            // m_lblAdditionalMargin
            // 
            resources.ApplyResources(this.m_lblAdditionalMargin, "m_lblAdditionalMargin");
            this.m_lblAdditionalMargin.Name = "m_lblAdditionalMargin";
            // 
            // m_gbMargins
            // 
            this.m_gbMargins.Controls.Add(this.m_txtEndMargin);
            this.m_gbMargins.Controls.Add(this.m_txtStartMargin);
            this.m_gbMargins.Controls.Add(this.m_lblEndMargin);
            this.m_gbMargins.Controls.Add(this.m_lblStartMargin);
            resources.ApplyResources(this.m_gbMargins, "m_gbMargins");
            this.m_gbMargins.Name = "m_gbMargins";
            this.m_gbMargins.TabStop = false;
            // 
            // m_txtEndMargin
            // 
            resources.ApplyResources(this.m_txtEndMargin, "m_txtEndMargin");
            this.m_txtEndMargin.Name = "m_txtEndMargin";
            this.m_txtEndMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtEndMargin_KeyPress);
            // 
            // m_txtStartMargin
            // 
            resources.ApplyResources(this.m_txtStartMargin, "m_txtStartMargin");
            this.m_txtStartMargin.Name = "m_txtStartMargin";
            this.m_txtStartMargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtStartMargin_KeyPress);
            // 
            // m_lblEndMargin
            // 
            resources.ApplyResources(this.m_lblEndMargin, "m_lblEndMargin");
            this.m_lblEndMargin.Name = "m_lblEndMargin";
            // 
            // m_lblStartMargin
            // 
            resources.ApplyResources(this.m_lblStartMargin, "m_lblStartMargin");
            this.m_lblStartMargin.Name = "m_lblStartMargin";
            // 
            // m_chkAddToolRadius
            // 
            resources.ApplyResources(this.m_chkAddToolRadius, "m_chkAddToolRadius");
            this.m_chkAddToolRadius.Name = "m_chkAddToolRadius";
            this.m_chkAddToolRadius.UseVisualStyleBackColor = true;
            // 
            // CuttingParamsMarginsDlg
            // 
            this.AcceptButton = this.m_btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_chkAddToolRadius);
            this.Controls.Add(this.m_gbMargins);
            this.Controls.Add(this.m_txtAdditionalMargin);
            this.Controls.Add(this.m_lblAdditionalMargin);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CuttingParamsMarginsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_gbMargins.ResumeLayout(false);
            this.m_gbMargins.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Label m_lblAdditionalMargin;
        public System.Windows.Forms.TextBox m_txtAdditionalMargin;
        private System.Windows.Forms.GroupBox m_gbMargins;
        public System.Windows.Forms.TextBox m_txtEndMargin;
        public System.Windows.Forms.TextBox m_txtStartMargin;
        public System.Windows.Forms.CheckBox m_chkAddToolRadius;
        private System.Windows.Forms.Label m_lblEndMargin;
        private System.Windows.Forms.Label m_lblStartMargin;
    }
}
