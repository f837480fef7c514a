namespace New5Axis
{
    partial class CuttingParamsPointsDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CuttingParamsPointsDlg));
            System.Windows.Forms.Label m_lblZ1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label m_lblY1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label m_lblX1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label m_lblZ2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label m_lblY2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label m_lblX2 = new System.Windows.Forms.Label();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_txtZ1 = new System.Windows.Forms.TextBox();
            this.m_txtY1 = new System.Windows.Forms.TextBox();
            this.m_txtX1 = new System.Windows.Forms.TextBox();
            this.m_txtZ2 = new System.Windows.Forms.TextBox();
            this.m_txtY2 = new System.Windows.Forms.TextBox();
            this.m_txtX2 = new System.Windows.Forms.TextBox();
            this.m_ImageListTransparency = new System.Windows.Forms.ImageList(this.components);
            this.m_btnSetPointByChooseAxis1 = new System.Windows.Forms.Button();
            this.m_btnSetPointByChooseAxis2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_lblZ1
            // 
            resources.ApplyResources(m_lblZ1, "m_lblZ1");
            m_lblZ1.Name = "m_lblZ1";
            // 
            // m_lblY1
            // 
            resources.ApplyResources(m_lblY1, "m_lblY1");
            m_lblY1.Name = "m_lblY1";
            // 
            // m_lblX1
            // 
            resources.ApplyResources(m_lblX1, "m_lblX1");
            m_lblX1.Name = "m_lblX1";
            // 
            // m_lblZ2
            // 
            resources.ApplyResources(m_lblZ2, "m_lblZ2");
            m_lblZ2.Name = "m_lblZ2";
            // 
            // m_lblY2
            // 
            resources.ApplyResources(m_lblY2, "m_lblY2");
            m_lblY2.Name = "m_lblY2";
            // 
            // m_lblX2
            // 
            resources.ApplyResources(m_lblX2, "m_lblX2");
            m_lblX2.Name = "m_lblX2";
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
            // m_txtZ1
            // 
            resources.ApplyResources(this.m_txtZ1, "m_txtZ1");
            this.m_txtZ1.Name = "m_txtZ1";
            this.m_txtZ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtZ1_KeyPress);
            // 
            // m_txtY1
            // 
            resources.ApplyResources(this.m_txtY1, "m_txtY1");
            this.m_txtY1.Name = "m_txtY1";
            this.m_txtY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtY1_KeyPress);
            // 
            // m_txtX1
            // 
            resources.ApplyResources(this.m_txtX1, "m_txtX1");
            this.m_txtX1.Name = "m_txtX1";
            this.m_txtX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtX1_KeyPress);
            // 
            // m_txtZ2
            // 
            resources.ApplyResources(this.m_txtZ2, "m_txtZ2");
            this.m_txtZ2.Name = "m_txtZ2";
            this.m_txtZ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtZ2_KeyPress);
            // 
            // m_txtY2
            // 
            resources.ApplyResources(this.m_txtY2, "m_txtY2");
            this.m_txtY2.Name = "m_txtY2";
            this.m_txtY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtY2_KeyPress);
            // 
            // m_txtX2
            // 
            resources.ApplyResources(this.m_txtX2, "m_txtX2");
            this.m_txtX2.Name = "m_txtX2";
            this.m_txtX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtX2_KeyPress);
            // 
            // m_ImageListTransparency
            // 
            this.m_ImageListTransparency.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageListTransparency.ImageStream")));
            this.m_ImageListTransparency.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.m_ImageListTransparency.Images.SetKeyName(0, "Pick Location Icon.bmp");
            // 
            // m_btnSetPointByChooseAxis1
            // 
            resources.ApplyResources(this.m_btnSetPointByChooseAxis1, "m_btnSetPointByChooseAxis1");
            this.m_btnSetPointByChooseAxis1.ImageList = this.m_ImageListTransparency;
            this.m_btnSetPointByChooseAxis1.Name = "m_btnSetPointByChooseAxis1";
            this.m_btnSetPointByChooseAxis1.UseVisualStyleBackColor = true;
            this.m_btnSetPointByChooseAxis1.Click += new System.EventHandler(this.m_btnSetPointByChooseAxis1_Click);
            // 
            // m_btnSetPointByChooseAxis2
            // 
            resources.ApplyResources(this.m_btnSetPointByChooseAxis2, "m_btnSetPointByChooseAxis2");
            this.m_btnSetPointByChooseAxis2.ImageList = this.m_ImageListTransparency;
            this.m_btnSetPointByChooseAxis2.Name = "m_btnSetPointByChooseAxis2";
            this.m_btnSetPointByChooseAxis2.UseVisualStyleBackColor = true;
            this.m_btnSetPointByChooseAxis2.Click += new System.EventHandler(this.m_btnSetPointByChooseAxis2_Click);
            // 
            // CuttingParamsPointsDlg
            // 
            this.AcceptButton = this.m_btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_btnSetPointByChooseAxis2);
            this.Controls.Add(this.m_btnSetPointByChooseAxis1);
            this.Controls.Add(this.m_txtZ2);
            this.Controls.Add(this.m_txtY2);
            this.Controls.Add(this.m_txtX2);
            this.Controls.Add(m_lblZ2);
            this.Controls.Add(m_lblY2);
            this.Controls.Add(m_lblX2);
            this.Controls.Add(this.m_txtZ1);
            this.Controls.Add(this.m_txtY1);
            this.Controls.Add(this.m_txtX1);
            this.Controls.Add(m_lblZ1);
            this.Controls.Add(m_lblY1);
            this.Controls.Add(m_lblX1);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CuttingParamsPointsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        public System.Windows.Forms.TextBox m_txtZ1;
        public System.Windows.Forms.TextBox m_txtY1;
        public System.Windows.Forms.TextBox m_txtX1;
        public System.Windows.Forms.TextBox m_txtZ2;
        public System.Windows.Forms.TextBox m_txtY2;
        public System.Windows.Forms.TextBox m_txtX2;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.ImageList m_ImageListTransparency;
        private System.Windows.Forms.Button m_btnSetPointByChooseAxis1;
        private System.Windows.Forms.Button m_btnSetPointByChooseAxis2;
    }
}
