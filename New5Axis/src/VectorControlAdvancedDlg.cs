/*
 * A modal WinForms form that edits four numeric values and three option flags on a VectorParams.
 * The caller sets m_pParentDlg and calls SetParams before showing it. Load runs InitControls,
 * which fills the boxes and check boxes and then disables controls according to the parameters'
 * SideTilt. After that, each TextChanged parses its box through the parent, clamps negatives to
 * zero and stores the value, each CheckedChanged stores its flag, and each Enter asks the parent
 * to show the matching picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Edits the gradual-change values, ruled-surface radius limit, fanning distance and three
    /// option flags of the VectorParams passed to SetParams. Values and flags are written into it
    /// as soon as they change. m_pParentDlg must be set before loading, because the handlers use it
    /// for parsing and pictures.
    /// </summary>
    public class VectorControlAdvancedDlg : Form
    {
        public System.Resources.ResourceManager m_ResourceManager;
        /// <summary>
        /// GetParams returns this field, and every handler writes into it directly; this form keeps
        /// no other copy of the values to commit on OK.
        /// </summary>
        private VectorParams m_scVectorParams;
        /// <summary>
        /// Scratch value shared by InitControls and the four TextChanged handlers; a nested
        /// TextChanged run triggered by the clamp overwrites it before the outer run stores it.
        /// </summary>
        private double m_value;

        private System.Windows.Forms.Label m_lblRuledSurfaceRadiusLimit;
        private System.Windows.Forms.Label m_lblSideTiltFanningDistance;
        private System.Windows.Forms.Label m_lblGradualSideAngleChange;
        private System.Windows.Forms.Label m_lblGradualLeadAngleChange;
        private System.Windows.Forms.TextBox m_txtRuledSurfaceRadiusLimit;
        private System.Windows.Forms.TextBox m_txtSideTiltFanningDistance;
        private System.Windows.Forms.TextBox m_txtGradualSideAngleChange;
        private System.Windows.Forms.TextBox m_txtGradualLeadAngleChange;
        private System.Windows.Forms.CheckBox m_chkAlignToolAxisToPlanarSurfaceEdgesFlag;
        private System.Windows.Forms.CheckBox m_chkImproveSideTiltForTwistedSurfacesFlag;
        private System.Windows.Forms.CheckBox m_chkAllowFlipSideDirectionFlag;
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

        private void m_chkAlignToolAxisToPlanarSurfaceEdgesFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            // Also runs when InitControls sets Checked, but only if the value differs from the
            // current state. It then writes back the value just read.
            m_scVectorParams.AlignToolAxisToPlanarSurfaceEdgesFlag = m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.Checked;
        }

        private void m_chkAlignToolAxisToPlanarSurfaceEdgesFlag_Enter(object sender, System.EventArgs e)
        {
            // A check box raises Enter when it gains focus by Tab or click, so the picture changes
            // as the user reaches the option; a disabled check box cannot take focus and so never
            // shows its picture.
            m_pParentDlg.DisplayBitmap(Module1.align_tool_axis_to_planar_surface_edges, m_picDisplay);
        }

        private void m_chkAllowFlipSideDirectionFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scVectorParams.AllowFlipSideDirectionFlag = m_chkAllowFlipSideDirectionFlag.Checked;
        }

        private void m_chkAllowFlipSideDirectionFlag_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.allow_flip_side_direction, m_picDisplay);
        }

        private void m_chkImproveSideTiltForTwistedSurfacesFlag_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scVectorParams.ImproveSideTiltForTwistedSurfacesFlag = m_chkImproveSideTiltForTwistedSurfacesFlag.Checked;
        }

        private void m_chkImproveSideTiltForTwistedSurfacesFlag_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.improve_side_tilt_for_twisted_surfaces, m_picDisplay);
        }

        private void m_txtGradualLeadAngleChange_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.gradual_lead_angle_change, m_picDisplay);
        }

        private void m_txtGradualLeadAngleChange_TextChanged(object sender, System.EventArgs e)
        {
            // The parent's GetDoubleFromTextBox does the parsing; whatever it returns is clamped
            // and stored.
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtGradualLeadAngleChange);

            // Any value below zero becomes 0, and the box is rewritten. The rewrite fires this
            // handler again, which then stores 0. Example: "-0.5" shows "0" and stores 0.
            if (m_value < 0.0)
            {
                m_value = 0.0;
                double t = m_value;
                // This assignment re-enters the handler, and the outer run then stores m_value as
                // the nested run left it.
                m_txtGradualLeadAngleChange.Text = t.ToString();
            }

            m_scVectorParams.GradualLeadAngleChange = m_value;
        }

        private void m_txtGradualSideAngleChange_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.gradual_side_angle_change, m_picDisplay);
        }

        private void m_txtGradualSideAngleChange_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtGradualSideAngleChange);

            // Zero itself is kept; only values strictly below it trigger the rewrite, so "0"
            // stores 0 with no second call.
            if (m_value < 0.0)
            {
                m_value = 0.0;
                double t = m_value;
                m_txtGradualSideAngleChange.Text = t.ToString();
            }

            m_scVectorParams.GradualSideAngleChange = m_value;
        }

        private void m_txtRuledSurfaceRadiusLimit_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.ruled_surface_radius_limit, m_picDisplay);
        }

        private void m_txtRuledSurfaceRadiusLimit_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtRuledSurfaceRadiusLimit);

            // A radius limit of 0 is accepted as is; "-2" is rewritten to "0" and stored through
            // the nested call.
            if (m_value < 0.0)
            {
                m_value = 0.0;
                double t = m_value;
                m_txtRuledSurfaceRadiusLimit.Text = t.ToString();
            }

            // This is also written for a box that InitControls later disables, because the Text
            // assignment there fires this handler before Enabled is set to false.
            m_scVectorParams.RuledSurfaceRadiusLimit = m_value;
        }

        private void m_txtSideTiltFanningDistance_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.side_tilt_fanning_distance, m_picDisplay);
        }

        private void m_txtSideTiltFanningDistance_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtSideTiltFanningDistance);

            if (m_value < 0.0)
            {
                m_value = 0.0;
                double t = m_value;
                m_txtSideTiltFanningDistance.Text = t.ToString();
            }

            m_scVectorParams.SideTiltFanningDistance = m_value;
        }

        private void VectorControlAdvancedDlg_Load(object sender, System.EventArgs e)
        {
            // InitControls reads m_scVectorParams immediately, so SetParams must have been called
            // before the form loads.
            InitControls();
        }

        public VectorControlAdvancedDlg()
        { 
            // Only builds and wires the controls; m_pParentDlg and the parameters are still unset
            // when this returns.
            InitializeComponent();
        }

        public MachParamsDlg m_pParentDlg;

        public void SetParams(VectorParams vectorParams)
        {
            // Only stores the reference; the controls change only when InitControls runs, which
            // Load does.
            m_scVectorParams = vectorParams;
        }

        public VectorParams GetParams()
        {
            return m_scVectorParams;
        }

        /// <summary>
        /// Values and flags are loaded before any control is disabled, so disabled fields still
        /// show the stored values. Assigning Text raises TextChanged, which parses the text and
        /// writes it back.
        /// </summary>
        public void InitControls()
        {
            // m_value is reloaded from the parameters before each format call, so the nested
            // TextChanged overwrite between lines does not leak into the next field.
            m_value = m_scVectorParams.GradualLeadAngleChange;
            double num1 = m_value;
            m_txtGradualLeadAngleChange.Text = num1.ToString(MachParamsDlg.GetDoubleFormatString());
            m_value = m_scVectorParams.GradualSideAngleChange;
            double num2 = m_value;
            m_txtGradualSideAngleChange.Text = num2.ToString(MachParamsDlg.GetDoubleFormatString());
            m_value = m_scVectorParams.RuledSurfaceRadiusLimit;
            double num3 = m_value;
            m_txtRuledSurfaceRadiusLimit.Text = num3.ToString(MachParamsDlg.GetDoubleFormatString());
            m_value = m_scVectorParams.SideTiltFanningDistance;
            double num4 = m_value;
            m_txtSideTiltFanningDistance.Text = num4.ToString(MachParamsDlg.GetDoubleFormatString());
            // Setting Checked raises CheckedChanged only if it differs from the designer state;
            // either way, the flag in the parameters keeps the same value.
            m_chkAllowFlipSideDirectionFlag.Checked = m_scVectorParams.AllowFlipSideDirectionFlag;
            m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.Checked = m_scVectorParams.AlignToolAxisToPlanarSurfaceEdgesFlag;
            m_chkImproveSideTiltForTwistedSurfacesFlag.Checked = m_scVectorParams.ImproveSideTiltForTwistedSurfacesFlag;
            // AllowFlipSideDirection is disabled for None and for the four through/away types. For
            // all other side-tilt types it keeps its designer state. This method never re-enables
            // any control, so one that is disabled stays disabled for the life of the form.
            switch (m_scVectorParams.SideTilt)
            {
                // FOLLOW_SURF_ISO_DIR has no case in the second switch, so only the flip box is
                // disabled, and the ruled-surface limit, fanning distance and both surface flags
                // stay as the designer left them.
                case SideTiltTypes.FOLLOW_SURF_ISO_DIR:
                    m_chkAllowFlipSideDirectionFlag.Enabled = false;
                    break;
                // These four types also appear in the second switch, so every input in gb2 ends up
                // disabled, leaving only the two gradual-change boxes editable.
                case SideTiltTypes.USE_SPINDLE_MAIN_DIR:
                case SideTiltTypes.USE_USER_DEFINED_DIR:
                case SideTiltTypes.USE_TILT_LINE_DEF:
                case SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE:
                    m_chkAllowFlipSideDirectionFlag.Enabled = false;
                    break;
            }
            // For the fixed-angle and through/away types, the ruled-surface limit, fanning
            // distance and both surface flags are disabled. Their stored values are left unchanged
            // in the parameters.
            switch (m_scVectorParams.SideTilt)
            {
                // The two ORTHO_TO_CUT_DIR types hit only this switch, so the flip box keeps its
                // designer state while the other four gb2 inputs are disabled.
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_POS:
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR:
                case SideTiltTypes.USE_SPINDLE_MAIN_DIR:
                case SideTiltTypes.USE_USER_DEFINED_DIR:
                case SideTiltTypes.USE_TILT_LINE_DEF:
                case SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE:
                    m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.Enabled = false;
                    m_chkImproveSideTiltForTwistedSurfacesFlag.Enabled = false;
                    m_txtRuledSurfaceRadiusLimit.Enabled = false;
                    m_txtSideTiltFanningDistance.Enabled = false;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer container; base.Dispose then disposes the child controls,
            // including the group boxes added to Controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gb1 and gb2 are local variables, reachable only through Controls. They are disposed with
        /// the form, and code can reach them only by walking Controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VectorControlAdvancedDlg));
            this.m_chkAllowFlipSideDirectionFlag = new System.Windows.Forms.CheckBox();
            this.m_chkImproveSideTiltForTwistedSurfacesFlag = new System.Windows.Forms.CheckBox();
            this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag = new System.Windows.Forms.CheckBox();
            this.m_txtRuledSurfaceRadiusLimit = new System.Windows.Forms.TextBox();
            this.m_txtSideTiltFanningDistance = new System.Windows.Forms.TextBox();
            this.m_lblRuledSurfaceRadiusLimit = new System.Windows.Forms.Label();
            this.m_lblSideTiltFanningDistance = new System.Windows.Forms.Label();
            this.m_txtGradualSideAngleChange = new System.Windows.Forms.TextBox();
            this.m_txtGradualLeadAngleChange = new System.Windows.Forms.TextBox();
            this.m_lblGradualSideAngleChange = new System.Windows.Forms.Label();
            this.m_lblGradualLeadAngleChange = new System.Windows.Forms.Label();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_picDisplay = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.GroupBox gb2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox gb1 = new System.Windows.Forms.GroupBox();
            gb2.SuspendLayout();
            gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gb2
            // 
            gb2.Controls.Add(this.m_chkAllowFlipSideDirectionFlag);
            gb2.Controls.Add(this.m_chkImproveSideTiltForTwistedSurfacesFlag);
            gb2.Controls.Add(this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag);
            gb2.Controls.Add(this.m_txtRuledSurfaceRadiusLimit);
            gb2.Controls.Add(this.m_txtSideTiltFanningDistance);
            gb2.Controls.Add(this.m_lblRuledSurfaceRadiusLimit);
            gb2.Controls.Add(this.m_lblSideTiltFanningDistance);
            resources.ApplyResources(gb2, "m_gb2");
            gb2.Name = "m_gb2";
            gb2.TabStop = false;
            // 
            // m_chkAllowFlipSideDirectionFlag
            // 
            resources.ApplyResources(this.m_chkAllowFlipSideDirectionFlag, "m_chkAllowFlipSideDirectionFlag");
            this.m_chkAllowFlipSideDirectionFlag.Name = "m_chkAllowFlipSideDirectionFlag";
            this.m_chkAllowFlipSideDirectionFlag.UseVisualStyleBackColor = true;
            this.m_chkAllowFlipSideDirectionFlag.Enter += new System.EventHandler(this.m_chkAllowFlipSideDirectionFlag_Enter);
            this.m_chkAllowFlipSideDirectionFlag.CheckedChanged += new System.EventHandler(this.m_chkAllowFlipSideDirectionFlag_CheckedChanged);
            // 
            // m_chkImproveSideTiltForTwistedSurfacesFlag
            // 
            resources.ApplyResources(this.m_chkImproveSideTiltForTwistedSurfacesFlag, "m_chkImproveSideTiltForTwistedSurfacesFlag");
            this.m_chkImproveSideTiltForTwistedSurfacesFlag.Name = "m_chkImproveSideTiltForTwistedSurfacesFlag";
            this.m_chkImproveSideTiltForTwistedSurfacesFlag.UseVisualStyleBackColor = true;
            this.m_chkImproveSideTiltForTwistedSurfacesFlag.Enter += new System.EventHandler(this.m_chkImproveSideTiltForTwistedSurfacesFlag_Enter);
            this.m_chkImproveSideTiltForTwistedSurfacesFlag.CheckedChanged += new System.EventHandler(this.m_chkImproveSideTiltForTwistedSurfacesFlag_CheckedChanged);
            // 
            // m_chkAlignToolAxisToPlanarSurfaceEdgesFlag
            // 
            resources.ApplyResources(this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag, "m_chkAlignToolAxisToPlanarSurfaceEdgesFlag");
            this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.Name = "m_chkAlignToolAxisToPlanarSurfaceEdgesFlag";
            this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.UseVisualStyleBackColor = true;
            this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.Enter += new System.EventHandler(this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag_Enter);
            this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag.CheckedChanged += new System.EventHandler(this.m_chkAlignToolAxisToPlanarSurfaceEdgesFlag_CheckedChanged);
            // 
            // m_txtRuledSurfaceRadiusLimit
            // 
            resources.ApplyResources(this.m_txtRuledSurfaceRadiusLimit, "m_txtRuledSurfaceRadiusLimit");
            this.m_txtRuledSurfaceRadiusLimit.Name = "m_txtRuledSurfaceRadiusLimit";
            this.m_txtRuledSurfaceRadiusLimit.TextChanged += new System.EventHandler(this.m_txtRuledSurfaceRadiusLimit_TextChanged);
            this.m_txtRuledSurfaceRadiusLimit.Enter += new System.EventHandler(this.m_txtRuledSurfaceRadiusLimit_Enter);
            // 
            // m_txtSideTiltFanningDistance
            // 
            resources.ApplyResources(this.m_txtSideTiltFanningDistance, "m_txtSideTiltFanningDistance");
            this.m_txtSideTiltFanningDistance.Name = "m_txtSideTiltFanningDistance";
            this.m_txtSideTiltFanningDistance.TextChanged += new System.EventHandler(this.m_txtSideTiltFanningDistance_TextChanged);
            this.m_txtSideTiltFanningDistance.Enter += new System.EventHandler(this.m_txtSideTiltFanningDistance_Enter);
            // 
            // m_lblRuledSurfaceRadiusLimit
            // 
            resources.ApplyResources(this.m_lblRuledSurfaceRadiusLimit, "m_lblRuledSurfaceRadiusLimit");
            this.m_lblRuledSurfaceRadiusLimit.Name = "m_lblRuledSurfaceRadiusLimit";
            // 
            // m_lblSideTiltFanningDistance
            // 
            resources.ApplyResources(this.m_lblSideTiltFanningDistance, "m_lblSideTiltFanningDistance");
            this.m_lblSideTiltFanningDistance.Name = "m_lblSideTiltFanningDistance";
            // 
            // m_gb1
            // 
            gb1.Controls.Add(this.m_txtGradualSideAngleChange);
            gb1.Controls.Add(this.m_txtGradualLeadAngleChange);
            gb1.Controls.Add(this.m_lblGradualSideAngleChange);
            gb1.Controls.Add(this.m_lblGradualLeadAngleChange);
            resources.ApplyResources(gb1, "m_gb1");
            gb1.Name = "m_gb1";
            gb1.TabStop = false;
            // 
            // m_txtGradualSideAngleChange
            // 
            resources.ApplyResources(this.m_txtGradualSideAngleChange, "m_txtGradualSideAngleChange");
            this.m_txtGradualSideAngleChange.Name = "m_txtGradualSideAngleChange";
            this.m_txtGradualSideAngleChange.TextChanged += new System.EventHandler(this.m_txtGradualSideAngleChange_TextChanged);
            this.m_txtGradualSideAngleChange.Enter += new System.EventHandler(this.m_txtGradualSideAngleChange_Enter);
            // 
            // m_txtGradualLeadAngleChange
            // 
            resources.ApplyResources(this.m_txtGradualLeadAngleChange, "m_txtGradualLeadAngleChange");
            this.m_txtGradualLeadAngleChange.Name = "m_txtGradualLeadAngleChange";
            this.m_txtGradualLeadAngleChange.TextChanged += new System.EventHandler(this.m_txtGradualLeadAngleChange_TextChanged);
            this.m_txtGradualLeadAngleChange.Enter += new System.EventHandler(this.m_txtGradualLeadAngleChange_Enter);
            // 
            // m_lblGradualSideAngleChange
            // 
            resources.ApplyResources(this.m_lblGradualSideAngleChange, "m_lblGradualSideAngleChange");
            this.m_lblGradualSideAngleChange.Name = "m_lblGradualSideAngleChange";
            // 
            // m_lblGradualLeadAngleChange
            // 
            resources.ApplyResources(this.m_lblGradualLeadAngleChange, "m_lblGradualLeadAngleChange");
            this.m_lblGradualLeadAngleChange.Name = "m_lblGradualLeadAngleChange";
            // 
            // m_btnOk
            // 
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_picDisplay
            // 
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            // 
            // VectorControlAdvancedDlg
            // 
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(gb2);
            this.Controls.Add(gb1);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_picDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VectorControlAdvancedDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.VectorControlAdvancedDlg_Load);
            gb2.ResumeLayout(false);
            gb2.PerformLayout();
            gb1.ResumeLayout(false);
            gb1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
