/*
 * A modal WinForms form that edits three lead angles on a VectorParams. The caller sets
 * m_pParentDlg and calls SetParams before showing it, then reads the result with GetParams. Load
 * formats each angle into its box. After that, every TextChanged parses through the parent, clamps
 * negatives to zero and writes straight into the parameters, and every Enter asks the parent for
 * the matching picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Edits the three lead angles of the VectorParams handed in through SetParams. m_pParentDlg
    /// must be set before the form loads, because every Enter and TextChanged handler calls into
    /// it.
    /// </summary>
    public class VectorControlAdditionalLeadAngleDlg : Form
    {
        public System.Resources.ResourceManager m_ResourceManager;

        /// <summary>
        /// GetParams returns this field, so whatever the handlers have written here is what the
        /// caller reads back.
        /// </summary>
        private VectorParams m_scVectorParams;
        /// <summary>
        /// Scratch value shared by InitControls and all three TextChanged handlers; a nested
        /// TextChanged run overwrites it, so it only means something within one handler run.
        /// </summary>
        private double m_value;

        private System.Windows.Forms.Label m_lblSplitterEdge;
        private System.Windows.Forms.Label m_lblLeadingEdge;
        private System.Windows.Forms.Label m_lblTrailingEdge;
        private System.Windows.Forms.TextBox m_txtLeadAngleAtSplitterEnd;
        private System.Windows.Forms.TextBox m_txtLeadAngleAtBladeStart;
        private System.Windows.Forms.TextBox m_txtLeadAngleAtBladeEnd;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.PictureBox m_picDisplay;
        private System.ComponentModel.IContainer components;

        private void m_btnCancel_Click(object sender, System.EventArgs e)
        { 
        }

        private void m_btnOk_Click(object sender, System.EventArgs e)
        {
        }

        private void m_txtLeadAngleAtBladeEnd_Enter(object sender, System.EventArgs e)
        {
            // Only Enter is wired to pictures and no Leave handler exists, so the picture stays
            // until another field is entered.
            m_pParentDlg.DisplayBitmap(Module1.lead_angle_at_blade_end, m_picDisplay);
        }

        private void m_txtLeadAngleAtBladeEnd_TextChanged(object sender, System.EventArgs e)
        {
            // Parsing is left to the parent; this handler only clamps the result and stores it.
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtLeadAngleAtBladeEnd);

            // Negative input is clamped to zero. Writing Text raises TextChanged again, and that
            // nested call parses "0" and stores it, so typing "-5" leaves the box showing "0" and
            // stores 0. The reset text uses plain ToString, not the shared format string.
            if (m_value < 0.0)
            {
                m_value = 0.0;
                double t = m_value;
                // This assignment re-enters the handler, and the outer run then stores m_value as
                // the nested run left it.
                m_txtLeadAngleAtBladeEnd.Text = t.ToString();
            }

            // Every edit is stored at once, with no wait for OK. The Cancel handler restores
            // nothing, so the caller decides whether to use GetParams after a cancel.
            m_scVectorParams.LeadAngleAtBladeEnd = m_value;
        }

        private void m_txtLeadAngleAtBladeStart_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.lead_angle_at_blade_start, m_picDisplay);
        }

        private void m_txtLeadAngleAtBladeStart_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtLeadAngleAtBladeStart);

            // Only values strictly below zero are rewritten: "0" is stored as typed, while "-1.5"
            // becomes "0".
            if (m_value < 0.0)
            {
                m_value = 0.0;
                double num = m_value;
                m_txtLeadAngleAtBladeStart.Text = num.ToString();
            }

            m_scVectorParams.LeadAngleAtBladeStart = m_value;
        }

        private void m_txtLeadAngleAtSplitterEnd_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.lead_angle_at_splitter_end, m_picDisplay);
        }

        private void m_txtLeadAngleAtSplitterEnd_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtLeadAngleAtSplitterEnd);

            if (m_value < 0.0)
            {
                m_value = 0.0;
                double num = m_value;
                m_txtLeadAngleAtSplitterEnd.Text = num.ToString();
            }

            m_scVectorParams.LeadAngleAtSplitterEnd = m_value;
        }

        /// <summary>
        /// SetParams must come before the form is shown; otherwise InitControls reads
        /// m_scVectorParams before it has been set.
        /// </summary>
        private void VectorControlAdditionalLeadAngleDlg_Load(object sender, System.EventArgs e)
        {
            InitControls();
        }

        public VectorControlAdditionalLeadAngleDlg()
        {
            InitializeComponent();
        }

        public MachParamsDlg m_pParentDlg;

        public void SetParams(VectorParams vectorParams)
        {
            // Only stores the reference; the boxes are filled by InitControls, so calling this
            // after Load leaves the old values on screen until InitControls runs again.
            m_scVectorParams = vectorParams;
        }

        public VectorParams GetParams()
        {
            return m_scVectorParams;
        }

        /// <summary>
        /// Each Text assignment raises TextChanged, which parses the formatted text and writes it
        /// back into the parameters. So the values stored after loading are the parsed display
        /// text.
        /// </summary>
        public void InitControls()
        {
            // Each Text assignment runs its own TextChanged before the next field is read, and
            // m_value is reloaded before each use, so the nested overwrite does not carry into the
            // next field.
            m_value = m_scVectorParams.LeadAngleAtBladeStart;
            double num1 = m_value;
            m_txtLeadAngleAtBladeStart.Text = num1.ToString(MachParamsDlg.GetDoubleFormatString());
            m_value = m_scVectorParams.LeadAngleAtSplitterEnd;
            double num2 = m_value;
            m_txtLeadAngleAtSplitterEnd.Text = num2.ToString(MachParamsDlg.GetDoubleFormatString());
            m_value = m_scVectorParams.LeadAngleAtBladeEnd;
            double num3 = m_value;
            m_txtLeadAngleAtBladeEnd.Text = num3.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextChanged handler is attached after ApplyResources for its box, so resource text
        /// cannot fire it while m_pParentDlg and the parameters are still null. OK and Cancel close
        /// the modal form through their DialogResult, and AcceptButton and CancelButton map the
        /// Enter and Escape keys to them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VectorControlAdditionalLeadAngleDlg));
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_txtLeadAngleAtSplitterEnd = new System.Windows.Forms.TextBox();
            this.m_txtLeadAngleAtBladeStart = new System.Windows.Forms.TextBox();
            this.m_lblSplitterEdge = new System.Windows.Forms.Label();
            this.m_picDisplay = new System.Windows.Forms.PictureBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_lblLeadingEdge = new System.Windows.Forms.Label();
            this.m_txtLeadAngleAtBladeEnd = new System.Windows.Forms.TextBox();
            this.m_lblTrailingEdge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_txtLeadAngleAtSplitterEnd
            // 
            resources.ApplyResources(this.m_txtLeadAngleAtSplitterEnd, "m_txtLeadAngleAtSplitterEnd");
            this.m_txtLeadAngleAtSplitterEnd.Name = "m_txtLeadAngleAtSplitterEnd";
            this.m_txtLeadAngleAtSplitterEnd.TextChanged += new System.EventHandler(this.m_txtLeadAngleAtSplitterEnd_TextChanged);
            this.m_txtLeadAngleAtSplitterEnd.Enter += new System.EventHandler(this.m_txtLeadAngleAtSplitterEnd_Enter);
            // 
            // m_txtLeadAngleAtBladeStart
            // 
            resources.ApplyResources(this.m_txtLeadAngleAtBladeStart, "m_txtLeadAngleAtBladeStart");
            this.m_txtLeadAngleAtBladeStart.Name = "m_txtLeadAngleAtBladeStart";
            this.m_txtLeadAngleAtBladeStart.TextChanged += new System.EventHandler(this.m_txtLeadAngleAtBladeStart_TextChanged);
            this.m_txtLeadAngleAtBladeStart.Enter += new System.EventHandler(this.m_txtLeadAngleAtBladeStart_Enter);
            // 
            // m_lblSplitterEdge
            // 
            resources.ApplyResources(this.m_lblSplitterEdge, "m_lblSplitterEdge");
            this.m_lblSplitterEdge.Name = "m_lblSplitterEdge";
            // 
            // m_picDisplay
            // 
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_lblLeadingEdge
            // 
            resources.ApplyResources(this.m_lblLeadingEdge, "m_lblLeadingEdge");
            this.m_lblLeadingEdge.Name = "m_lblLeadingEdge";
            // 
            // m_txtLeadAngleAtBladeEnd
            // 
            resources.ApplyResources(this.m_txtLeadAngleAtBladeEnd, "m_txtLeadAngleAtBladeEnd");
            this.m_txtLeadAngleAtBladeEnd.Name = "m_txtLeadAngleAtBladeEnd";
            this.m_txtLeadAngleAtBladeEnd.TextChanged += new System.EventHandler(this.m_txtLeadAngleAtBladeEnd_TextChanged);
            this.m_txtLeadAngleAtBladeEnd.Enter += new System.EventHandler(this.m_txtLeadAngleAtBladeEnd_Enter);
            // 
            // m_lblTrailingEdge
            // 
            resources.ApplyResources(this.m_lblTrailingEdge, "m_lblTrailingEdge");
            this.m_lblTrailingEdge.Name = "m_lblTrailingEdge";
            // 
            // VectorControlAdditionalLeadAngleDlg
            // 
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_txtLeadAngleAtBladeEnd);
            this.Controls.Add(this.m_lblTrailingEdge);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_txtLeadAngleAtSplitterEnd);
            this.Controls.Add(this.m_txtLeadAngleAtBladeStart);
            this.Controls.Add(this.m_lblSplitterEdge);
            this.Controls.Add(this.m_picDisplay);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_lblLeadingEdge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VectorControlAdditionalLeadAngleDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.VectorControlAdditionalLeadAngleDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
