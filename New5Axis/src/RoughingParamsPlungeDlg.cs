/*
 * Builds a fixed dialog for the three plunge roughing lengths, step length, slide length and
 * plunge height, each in its own text box. On Load, InitControls writes the stored values into the
 * boxes, which runs the same TextChanged handlers that later handle typing. Each handler parses
 * its box through the parent dialog and stores the result in the held params. Entering a box asks
 * the parent's DisplayBitmap to show that length's picture in m_picDisplay.
 */
namespace New5Axis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;
    using Microsoft.CSharp;

    /// <summary>
    /// Edits one RoughingParamsPlunge in place: each text box writes its value into the held params
    /// on every change, so GetParams returns the latest entries. SetParams and m_pParentDlg must be
    /// set before the form loads.
    /// </summary>
    public class RoughingParamsPlungeDlg : Form
    {
        // Fields
        private IContainer components;
        /// <summary>
        /// Scratch value written and read within a single InitControls step or handler call; it
        /// carries nothing between calls.
        /// </summary>
        private double m_value;
        public System.Resources.ResourceManager m_ResourceManager;
        public MachParamsDlg m_pParentDlg;
        /// <summary>
        /// Assigned only by SetParams; every handler writes into it, so it must be set before the
        /// first TextChanged fires during load.
        /// </summary>
        private RoughingParamsPlunge m_scRoughingParamsPlunge;
        private PictureBox m_picDisplay;
        private Label m_lblStepLength;
        private Label m_lblSlideLength;
        private Label m_lblPlungeHeight;
        private TextBox m_txtStepLength;
        private TextBox m_txtSlideLength;
        private TextBox m_txtPlungeHeight;
        private Button m_btnOk;
        private Button m_btnCancel;

        // Methods
        public RoughingParamsPlungeDlg()
        {
            this.InitializeComponent();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
                return;
            }
            // The finally makes base.Dispose run even if disposing the components throws.
            try
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the object SetParams stored, holding the last value each handler wrote.
        /// </summary>
        public RoughingParamsPlunge GetParams()
        {
            return this.m_scRoughingParamsPlunge;
        }

        /// <summary>
        /// The three fields are independent, since each handler writes only its own length, so the
        /// order of these steps does not matter.
        /// </summary>
        private void InitControls()
        {
            // Each Text assignment below raises that box's TextChanged handler. The handler parses
            // the formatted text back into the params, so stored values keep only the shown
            // precision. It also overwrites m_value.
            this.m_value = this.m_scRoughingParamsPlunge.StepLength;
            this.m_txtStepLength.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsPlunge.SlideLength;
            this.m_txtSlideLength.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsPlunge.PlungeHeight;
            this.m_txtPlungeHeight.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        /// <summary>
        /// Designer layout: ApplyResources supplies text and placement, and each text box is wired
        /// to a TextChanged handler that stores its value and an Enter handler that shows its
        /// picture. OK and Cancel close through their DialogResult values, also via Enter and Esc.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RoughingParamsPlungeDlg));
            this.m_picDisplay = new PictureBox();
            this.m_btnOk = new Button();
            this.m_btnCancel = new Button();
            this.m_lblStepLength = new Label();
            this.m_lblSlideLength = new Label();
            this.m_lblPlungeHeight = new Label();
            this.m_txtStepLength = new TextBox();
            this.m_txtSlideLength = new TextBox();
            this.m_txtPlungeHeight = new TextBox();
            ((ISupportInitialize) this.m_picDisplay).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.DialogResult = DialogResult.OK;
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Click += new EventHandler(this.m_btnOk_Click);
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new EventHandler(this.m_btnCancel_Click);
            resources.ApplyResources(this.m_lblStepLength, "m_lblStepLength");
            this.m_lblStepLength.Name = "m_lblStepLength";
            resources.ApplyResources(this.m_lblSlideLength, "m_lblSlideLength");
            this.m_lblSlideLength.Name = "m_lblSlideLength";
            resources.ApplyResources(this.m_lblPlungeHeight, "m_lblPlungeHeight");
            this.m_lblPlungeHeight.Name = "m_lblPlungeHeight";
            resources.ApplyResources(this.m_txtStepLength, "m_txtStepLength");
            this.m_txtStepLength.Name = "m_txtStepLength";
            this.m_txtStepLength.TextChanged += new EventHandler(this.m_txtStepLength_TextChanged);
            this.m_txtStepLength.Enter += new EventHandler(this.m_txtStepLength_Enter);
            resources.ApplyResources(this.m_txtSlideLength, "m_txtSlideLength");
            this.m_txtSlideLength.Name = "m_txtSlideLength";
            this.m_txtSlideLength.TextChanged += new EventHandler(this.m_txtSlideLength_TextChanged);
            this.m_txtSlideLength.Enter += new EventHandler(this.m_txtSlideLength_Enter);
            resources.ApplyResources(this.m_txtPlungeHeight, "m_txtPlungeHeight");
            this.m_txtPlungeHeight.Name = "m_txtPlungeHeight";
            this.m_txtPlungeHeight.TextChanged += new EventHandler(this.m_txtPlungeHeight_TextChanged);
            this.m_txtPlungeHeight.Enter += new EventHandler(this.m_txtPlungeHeight_Enter);
            resources.ApplyResources(this, "$this");
            base.AcceptButton = this.m_btnOk;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.m_btnCancel;
            base.Controls.Add(this.m_txtPlungeHeight);
            base.Controls.Add(this.m_txtSlideLength);
            base.Controls.Add(this.m_txtStepLength);
            base.Controls.Add(this.m_lblPlungeHeight);
            base.Controls.Add(this.m_lblSlideLength);
            base.Controls.Add(this.m_lblStepLength);
            base.Controls.Add(this.m_btnOk);
            base.Controls.Add(this.m_btnCancel);
            base.Controls.Add(this.m_picDisplay);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RoughingParamsPlungeDlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.RoughingParamsPlungeDlg_Load);
            ((ISupportInitialize) this.m_picDisplay).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Stores the reference only; the boxes are filled from it on Load, so a later call leaves
        /// them unchanged.
        /// </summary>
        public void SetParams(RoughingParamsPlunge param)
        {
            this.m_scRoughingParamsPlunge = param;
        }

        /// <summary>
        /// Cancel closes through its DialogResult but cannot undo values the handlers already
        /// stored.
        /// </summary>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK closes through its DialogResult; the values are already in the params.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the plunge height picture when the box gets focus; nothing is stored.
        /// </summary>
        private void m_txtPlungeHeight_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.plunge_height, this.m_picDisplay);
        }

        private void m_txtPlungeHeight_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtPlungeHeight);
            // Negative entries are clamped to zero, so "-1.5" becomes "0". Rewriting Text
            // re-enters this handler, which then stores 0. Slide length and step length follow the
            // same rule.
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtPlungeHeight.Text = this.m_value.ToString();
            }
            this.m_scRoughingParamsPlunge.PlungeHeight = this.m_value;
        }

        private void m_txtSlideLength_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.plunge_slide_length, this.m_picDisplay);
        }

        private void m_txtSlideLength_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtSlideLength);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtSlideLength.Text = this.m_value.ToString();
            }
            // Zero is accepted as is; only negative input is rewritten.
            this.m_scRoughingParamsPlunge.SlideLength = this.m_value;
        }

        private void m_txtStepLength_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.plunge_step_length, this.m_picDisplay);
        }

        private void m_txtStepLength_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtStepLength);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtStepLength.Text = this.m_value.ToString();
            }
            this.m_scRoughingParamsPlunge.StepLength = this.m_value;
        }

        /// <summary>
        /// Runs InitControls once the form loads, after the caller has had the chance to call
        /// SetParams and set the parent.
        /// </summary>
        private void RoughingParamsPlungeDlg_Load(object sender, EventArgs e)
        {
            this.InitControls();
        }
    }
}
