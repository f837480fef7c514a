/*
 * Builds a fixed dialog for the morph-pocket roughing settings and keeps its controls and one
 * params object in step. When the form loads, InitControls fills both combos from
 * m_ResourceManager and gives each control its stored value. Those assignments fire the same
 * change handlers the user's edits do, so loading and editing share one write path. Change
 * handlers parse or map a control's value and store it in the params, while Enter and change
 * handlers call the parent's DisplayBitmap to show the picture for the field in use. OK and Cancel
 * only close the dialog through their DialogResult values.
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
    using System.Resources;

    /// <summary>
    /// Edits one RoughingParamsMorphPocket in place: every field handler writes straight into the
    /// held params, so GetParams returns whatever was last typed or picked. SetParams, m_pParentDlg
    /// and m_ResourceManager must be set before the form loads.
    /// </summary>
    public class RoughingParamsMorphPocketDlg : Form
    {
        // Fields
        private IContainer components;
        /// <summary>
        /// Scratch value shared by InitControls and both text handlers; each writes it and then
        /// reads it within the same call, so it carries nothing from one call to the next.
        /// </summary>
        private double m_value;
        public MachParamsDlg m_pParentDlg;
        public ResourceManager m_ResourceManager;
        private object[] m_TmpArray;
        /// <summary>
        /// Set only by SetParams and read or written by every handler, so it has to be assigned
        /// before any control event fires, including the ones InitControls raises.
        /// </summary>
        private RoughingParamsMorphPocket m_scRoughingParamsMorphPocket;
        /// <summary>
        /// Target of every DisplayBitmap call in this class, so it shows the picture for whichever
        /// field was entered or changed last.
        /// </summary>
        private PictureBox m_picDisplay;
        private Label m_lblMove;
        private Label m_lblStepOver;
        private Label m_lblPocketArea;
        private Label m_lblNumberOfCuts;
        private CheckBox m_chkSpiralMachining;
        private ComboBox m_cbMove;
        private ComboBox m_cbPocketArea;
        private TextBox m_txtStepOver;
        private TextBox m_txtNumberOfCuts;
        private Button m_btnOk;
        private Button m_btnCancel;

        // Methods
        public RoughingParamsMorphPocketDlg()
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
        /// Hands back the object SetParams stored, with whatever the handlers wrote into it; it
        /// adds no checks of its own.
        /// </summary>
        public RoughingParamsMorphPocket GetParams()
        {
            return this.m_scRoughingParamsMorphPocket;
        }

        private void InitControls()
        {
            // Resizing the null array allocates it. AddRange copies the entries into the combo, so
            // the same array can be refilled for the second list.
            Array.Resize<object>(ref this.m_TmpArray, 2);
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbMove.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbMove.Items1");
            this.m_cbMove.Items.Clear();
            this.m_cbMove.Items.AddRange(this.m_TmpArray);
            Array.Resize<object>(ref this.m_TmpArray, 2);
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbPocketArea.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbPocketArea.Items1");
            this.m_cbPocketArea.Items.Clear();
            this.m_cbPocketArea.Items.AddRange(this.m_TmpArray);
            this.m_value = this.m_scRoughingParamsMorphPocket.StepOver;
            // Assigning Text raises m_txtStepOver_TextChanged, which parses the formatted text and
            // writes it back to StepOver, so the stored value keeps only what the format string
            // shows. That handler also overwrites m_value.
            this.m_txtStepOver.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            // The cut count goes through the same format string and its own TextChanged handler,
            // so it is stored back the same way as StepOver.
            this.m_value = this.m_scRoughingParamsMorphPocket.NumberOfCuts;
            this.m_txtNumberOfCuts.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            // CheckedChanged fires only when this differs from the box's current state; when it
            // does, the handler stores the flag and shows the spiral picture.
            this.m_chkSpiralMachining.Checked = this.m_scRoughingParamsMorphPocket.SpiralMachining;
            // Setting SelectedIndex raises m_cbMove_SelectedIndexChanged, which writes the flag
            // back and calls the parent's DisplayBitmap, so m_pParentDlg must already be set.
            // Index 0 means inside-to-outside, so the two move strings must stay in that order.
            if (this.m_scRoughingParamsMorphPocket.InsideToOutsideFlag)
            {
                // Clear left the combo with no selection, so either index here is a change and the
                // handler always runs during load.
                this.m_cbMove.SelectedIndex = 0;
            }
            else
            {
                this.m_cbMove.SelectedIndex = 1;
            }
            // The cast assumes the combo's item order matches the UIPocketAreaTypes values.
            // Changing the index raises m_cbPocketArea_SelectedIndexChanged, which converts the
            // index back through UI2DBPocketAreaTypes and stores the result.
            this.m_cbPocketArea.SelectedIndex = (int) UITypes.DB2UIPocketAreaTypes(this.m_scRoughingParamsMorphPocket.PocketAreaType);
            // The cut count only applies when the area is given by number of cuts, so the box and
            // its label are enabled together.
            if (this.m_scRoughingParamsMorphPocket.PocketAreaType == PocketAreaTypes.MP_BY_NO_CUTS)
            {
                this.m_txtNumberOfCuts.Enabled = true;
            }
            else
            {
                this.m_txtNumberOfCuts.Enabled = false;
            }
            if (this.m_scRoughingParamsMorphPocket.PocketAreaType == PocketAreaTypes.MP_BY_NO_CUTS)
            {
                this.m_lblNumberOfCuts.Enabled = true;
            }
            else
            {
                this.m_lblNumberOfCuts.Enabled = false;
            }
        }

        /// <summary>
        /// Designer layout: ApplyResources pulls each control's text, size and position from the
        /// form's resources, and the event wiring here links each control to its handlers. OK and
        /// Cancel carry DialogResult values and are the form's AcceptButton and CancelButton, so
        /// Enter and Esc close the dialog too; Cancel skips validation.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RoughingParamsMorphPocketDlg));
            this.m_picDisplay = new PictureBox();
            this.m_btnOk = new Button();
            this.m_btnCancel = new Button();
            this.m_lblMove = new Label();
            this.m_lblStepOver = new Label();
            this.m_lblPocketArea = new Label();
            this.m_chkSpiralMachining = new CheckBox();
            this.m_txtStepOver = new TextBox();
            this.m_cbMove = new ComboBox();
            this.m_cbPocketArea = new ComboBox();
            this.m_txtNumberOfCuts = new TextBox();
            this.m_lblNumberOfCuts = new Label();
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
            resources.ApplyResources(this.m_lblMove, "m_lblMove");
            this.m_lblMove.Name = "m_lblMove";
            resources.ApplyResources(this.m_lblStepOver, "m_lblStepOver");
            this.m_lblStepOver.Name = "m_lblStepOver";
            resources.ApplyResources(this.m_lblPocketArea, "m_lblPocketArea");
            this.m_lblPocketArea.Name = "m_lblPocketArea";
            resources.ApplyResources(this.m_chkSpiralMachining, "m_chkSpiralMachining");
            this.m_chkSpiralMachining.Name = "m_chkSpiralMachining";
            this.m_chkSpiralMachining.UseVisualStyleBackColor = true;
            this.m_chkSpiralMachining.CheckedChanged += new EventHandler(this.m_chkSpiralMachining_CheckedChanged);
            this.m_chkSpiralMachining.Enter += new EventHandler(this.m_chkSpiralMachining_Enter);
            resources.ApplyResources(this.m_txtStepOver, "m_txtStepOver");
            this.m_txtStepOver.Name = "m_txtStepOver";
            this.m_txtStepOver.TextChanged += new EventHandler(this.m_txtStepOver_TextChanged);
            this.m_txtStepOver.Enter += new EventHandler(this.m_txtStepOver_Enter);
            this.m_cbMove.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMove, "m_cbMove");
            this.m_cbMove.Name = "m_cbMove";
            this.m_cbMove.SelectedIndexChanged += new EventHandler(this.m_cbMove_SelectedIndexChanged);
            this.m_cbMove.Enter += new EventHandler(this.m_cbMove_Enter);
            this.m_cbPocketArea.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbPocketArea, "m_cbPocketArea");
            this.m_cbPocketArea.Name = "m_cbPocketArea";
            this.m_cbPocketArea.SelectedIndexChanged += new EventHandler(this.m_cbPocketArea_SelectedIndexChanged);
            this.m_cbPocketArea.Enter += new EventHandler(this.m_cbPocketArea_Enter);
            resources.ApplyResources(this.m_txtNumberOfCuts, "m_txtNumberOfCuts");
            this.m_txtNumberOfCuts.Name = "m_txtNumberOfCuts";
            this.m_txtNumberOfCuts.TextChanged += new EventHandler(this.m_txtNumberOfCuts_TextChanged);
            this.m_txtNumberOfCuts.Enter += new EventHandler(this.m_txtNumberOfCuts_Enter);
            resources.ApplyResources(this.m_lblNumberOfCuts, "m_lblNumberOfCuts");
            this.m_lblNumberOfCuts.Name = "m_lblNumberOfCuts";
            resources.ApplyResources(this, "$this");
            base.AcceptButton = this.m_btnOk;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.m_btnCancel;
            base.Controls.Add(this.m_txtNumberOfCuts);
            base.Controls.Add(this.m_lblNumberOfCuts);
            base.Controls.Add(this.m_cbPocketArea);
            base.Controls.Add(this.m_cbMove);
            base.Controls.Add(this.m_txtStepOver);
            base.Controls.Add(this.m_chkSpiralMachining);
            base.Controls.Add(this.m_lblPocketArea);
            base.Controls.Add(this.m_lblStepOver);
            base.Controls.Add(this.m_lblMove);
            base.Controls.Add(this.m_btnOk);
            base.Controls.Add(this.m_btnCancel);
            base.Controls.Add(this.m_picDisplay);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RoughingParamsMorphPocketDlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.RoughingParamsMorphPocketDlg_Load);
            ((ISupportInitialize) this.m_picDisplay).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only stores the reference; controls are filled from it on Load, so calling this after
        /// the form is shown does not refresh them.
        /// </summary>
        public void SetParams(RoughingParamsMorphPocket param)
        {
            this.m_scRoughingParamsMorphPocket = param;
        }

        /// <summary>
        /// Closing comes from the button's DialogResult. Edits were already written into the params
        /// as they were made, so Cancel does not undo them.
        /// </summary>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The OK result closes the dialog; nothing is copied here because the handlers already
        /// stored every value.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
        }

        private void m_cbMove_Enter(object sender, EventArgs e)
        {
            // The picture follows the stored flag, not the combo's current text.
            if (this.m_scRoughingParamsMorphPocket.InsideToOutsideFlag)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_inside_to_outside, this.m_picDisplay);
            }
            else
            {
                this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_outside_to_inside, this.m_picDisplay);
            }
        }

        /// <summary>
        /// Any index other than 0, including -1 for no selection, is treated as outside-to-inside.
        /// </summary>
        private void m_cbMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_cbMove.SelectedIndex == 0)
            {
                this.m_scRoughingParamsMorphPocket.InsideToOutsideFlag = true;
                this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_inside_to_outside, this.m_picDisplay);
            }
            else
            {
                this.m_scRoughingParamsMorphPocket.InsideToOutsideFlag = false;
                this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_outside_to_inside, this.m_picDisplay);
            }
        }

        private void m_cbPocketArea_Enter(object sender, EventArgs e)
        {
            // Area types that match no case leave the current picture in place.
            switch (this.m_scRoughingParamsMorphPocket.PocketAreaType)
            {
                case PocketAreaTypes.MP_FULL:
                    this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_full_area, this.m_picDisplay);
                    return;

                case PocketAreaTypes.MP_BY_NO_CUTS:
                    this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_number_of_cuts, this.m_picDisplay);
                    return;
            }
        }

        /// <summary>
        /// Runs on each pick and once from InitControls. The cut count keeps its stored value when
        /// its box is disabled; only the area type and the enabled state change here.
        /// </summary>
        private void m_cbPocketArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParamsMorphPocket.PocketAreaType = UITypes.UI2DBPocketAreaTypes((UIPocketAreaTypes) this.m_cbPocketArea.SelectedIndex);
            if (this.m_scRoughingParamsMorphPocket.PocketAreaType == PocketAreaTypes.MP_BY_NO_CUTS)
            {
                this.m_txtNumberOfCuts.Enabled = true;
            }
            else
            {
                this.m_txtNumberOfCuts.Enabled = false;
            }
            if (this.m_scRoughingParamsMorphPocket.PocketAreaType == PocketAreaTypes.MP_BY_NO_CUTS)
            {
                this.m_lblNumberOfCuts.Enabled = true;
            }
            else
            {
                this.m_lblNumberOfCuts.Enabled = false;
            }
            switch (this.m_scRoughingParamsMorphPocket.PocketAreaType)
            {
                case PocketAreaTypes.MP_FULL:
                    this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_full_area, this.m_picDisplay);
                    return;

                case PocketAreaTypes.MP_BY_NO_CUTS:
                    this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_number_of_cuts, this.m_picDisplay);
                    return;
            }
        }

        /// <summary>
        /// The spiral picture is shown on every toggle, whether the box was checked or cleared.
        /// </summary>
        private void m_chkSpiralMachining_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParamsMorphPocket.SpiralMachining = this.m_chkSpiralMachining.Checked;
            this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_spiral_machining, this.m_picDisplay);
        }

        /// <summary>
        /// Enter handlers only change the picture when focus arrives by click or tab; they store
        /// nothing.
        /// </summary>
        private void m_chkSpiralMachining_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_spiral_machining, this.m_picDisplay);
        }

        private void m_txtNumberOfCuts_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_number_of_cuts, this.m_picDisplay);
        }

        private void m_txtNumberOfCuts_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtNumberOfCuts);
            // Negative input is clamped, so "-2" becomes "0". Rewriting Text re-enters this
            // handler, which then stores 0. The rewrite uses no format string, unlike
            // InitControls.
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtNumberOfCuts.Text = this.m_value.ToString();
            }
            // The value is kept as parsed, so a fractional entry such as 2.5 is not rounded here.
            this.m_scRoughingParamsMorphPocket.NumberOfCuts = this.m_value;
        }

        private void m_txtStepOver_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.morph_pocket_step_over, this.m_picDisplay);
        }

        /// <summary>
        /// Same clamp as the cut count: "0.5" is stored as 0.5, zero is allowed, and "-0.1" is
        /// rewritten to "0" and stored as 0.
        /// </summary>
        private void m_txtStepOver_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtStepOver);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtStepOver.Text = this.m_value.ToString();
            }
            this.m_scRoughingParamsMorphPocket.StepOver = this.m_value;
        }

        /// <summary>
        /// Filling controls here rather than in the constructor lets the caller call SetParams and
        /// set the parent and resource manager after construction.
        /// </summary>
        private void RoughingParamsMorphPocketDlg_Load(object sender, EventArgs e)
        {
            this.InitControls();
        }
    }
}
