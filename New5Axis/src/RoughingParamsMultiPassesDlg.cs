/*
 * A Windows Forms dialog for editing a RoughingParamsMultiPasses object: one sort-type combo box
 * and five text boxes, for the roughing and finishing pass counts and spacings and the
 * gradual-machining value. Load runs InitControls, which pushes the stored values into the
 * controls. Each change handler parses its control through the parent dialog, turns negatives into
 * zero and writes the result into the same parameters object. Focus and selection changes ask the
 * parent to draw an explanatory bitmap in m_picDisplay.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace New5Axis
{
    /// <summary>
    /// Edits one set of multi-pass roughing parameters. SetParams, m_pParentDlg and
    /// m_ResourceManager must all be set before the form loads, because Load fills the controls
    /// from them and the handlers call into the parent.
    /// </summary>
    public class RoughingParamsMultiPassesDlg : Form
    {
        /// <summary>
        /// Every handler calls into this reference, to parse text or to draw a bitmap, so it must
        /// be set before any control event fires.
        /// </summary>
        public MachParamsDlg m_pParentDlg;
        /// <summary>
        /// Read only by InitControls, to fetch the two combo box item strings.
        /// </summary>
        public ResourceManager m_ResourceManager;
        /// <summary>
        /// Starts as null; Array.Resize in InitControls creates a two-element array on the first
        /// call.
        /// </summary>
        private object[] m_TmpArray;
        private RoughingParamsMultiPasses m_scRoughingParamsMultiPasses;
        /// <summary>
        /// Scratch value shared by InitControls and every handler. Setting a Text property runs
        /// that box's handler, which overwrites m_value, so it cannot be trusted to keep its value
        /// across a Text assignment.
        /// </summary>
        private double m_value;

        private System.ComponentModel.IContainer components;
        private PictureBox m_picDisplay;
        private Label m_lblGradualMachining;
        private Label m_lblSortBy;
        private Label m_lblFinishingSpacing;
        private Label m_lblFinishingNumber;
        private Label m_lblRoughingSpacing;
        private Label m_lblRoughingNumber;
        private GroupBox m_gbRoughingPasses;
        private GroupBox m_gbFinishingPasses;
        private ComboBox m_cbMultiPassesSortBy;
        private TextBox m_txtRoughingSpacing;
        private TextBox m_txtRoughingNumber;
        private TextBox m_txtFinishingSpacing;
        private TextBox m_txtFinishingNumber;
        private TextBox m_txtGradualMachining;
        private Button m_btnOk;
        private Button m_btnCancel;

        public RoughingParamsMultiPassesDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every change in the dialog is written into these parameters as it happens, not on OK.
        /// GetParams returns the edited values whichever button closed the form.
        /// </summary>
        public void SetParams(RoughingParamsMultiPasses param)
        {
            this.m_scRoughingParamsMultiPasses = (RoughingParamsMultiPasses)param;
        }

        public RoughingParamsMultiPasses GetParams()
        {
            // Returns whatever SetParams stored, with any changes the handlers have written since.
            return this.m_scRoughingParamsMultiPasses;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what stops
            // Dispose from throwing.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting each control here fires its TextChanged or SelectedIndexChanged handler, which
        /// writes the value straight back into the parameters. Spacing and gradual values are
        /// therefore stored as their formatted text parses back, so any precision the format string
        /// drops is lost.
        /// </summary>
        private void InitControls()
        {
            // m_cbMultiPassesSortBy
            Array.Resize(ref this.m_TmpArray, 2);
            // Item order must match UIMultiPassesSortTypes, since SelectedIndex is cast to and
            // from that enum.
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbMultiPassesSortBy.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbMultiPassesSortBy.Items1");
            // Clears any items the designer resources loaded, so the list holds exactly these two
            // entries.
            this.m_cbMultiPassesSortBy.Items.Clear();
            this.m_cbMultiPassesSortBy.Items.AddRange(this.m_TmpArray);            
            // This also fires SelectedIndexChanged, which stores the sort type and shows its
            // picture.
            this.m_cbMultiPassesSortBy.SelectedIndex = (int)UITypes.DB2UIMultiPassesSortTypes(m_scRoughingParamsMultiPasses.MultiPassesSortType);

            // m_txtRoughingNumber
            this.m_value = m_scRoughingParamsMultiPasses.RoughingNumber;
            // The count is widened to double and printed with no format string, so for example 3
            // becomes "3", which GetIntFromTextBox reads back in the handler.
            this.m_txtRoughingNumber.Text = this.m_value.ToString();

            // m_txtFinishingNumber
            this.m_value = m_scRoughingParamsMultiPasses.FinishingNumber;
            this.m_txtFinishingNumber.Text = this.m_value.ToString();

            // m_txtRoughingSpacing
            this.m_value = m_scRoughingParamsMultiPasses.RoughingSpacing;
            this.m_txtRoughingSpacing.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());

            // m_txtFinishingSpacing
            this.m_value = m_scRoughingParamsMultiPasses.FinishingSpacing;
            this.m_txtFinishingSpacing.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());

            // m_txtGradualMachining
            this.m_value = m_scRoughingParamsMultiPasses.GradualMachining;
            this.m_txtGradualMachining.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        /// <summary>
        /// Text, positions and images come from the form's resource file through ApplyResources.
        /// The event wiring here connects every handler below. AcceptButton and CancelButton map
        /// the Enter and Esc keys to the two buttons. CausesValidation is false on Cancel, so that
        /// button can close the form without validating the focused box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoughingParamsMultiPassesDlg));
            this.m_picDisplay = new PictureBox();
            this.m_btnOk = new Button();
            this.m_btnCancel = new Button();
            this.m_gbRoughingPasses = new GroupBox();
            this.m_txtRoughingSpacing = new TextBox();
            this.m_txtRoughingNumber = new TextBox();
            this.m_lblRoughingSpacing = new Label();
            this.m_lblRoughingNumber = new Label();
            this.m_gbFinishingPasses = new GroupBox();
            this.m_txtFinishingSpacing = new TextBox();
            this.m_txtFinishingNumber = new TextBox();
            this.m_lblFinishingSpacing = new Label();
            this.m_lblFinishingNumber = new Label();
            this.m_txtGradualMachining = new TextBox();
            this.m_lblGradualMachining = new Label();
            this.m_lblSortBy = new Label();
            this.m_cbMultiPassesSortBy = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)this.m_picDisplay).BeginInit();
            this.m_gbRoughingPasses.SuspendLayout();
            this.m_gbFinishingPasses.SuspendLayout();
            this.SuspendLayout();

            // m_picDisplay
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;

            // m_btnOk
            this.m_btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Click += new EventHandler(this.m_btnOk_Click);

            // m_btnCancel
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new EventHandler(this.m_btnCancel_Click);

            // m_gbRoughingPasses
            this.m_gbRoughingPasses.Controls.Add(this.m_txtRoughingSpacing);
            this.m_gbRoughingPasses.Controls.Add(this.m_txtRoughingNumber);
            this.m_gbRoughingPasses.Controls.Add(this.m_lblRoughingSpacing);
            this.m_gbRoughingPasses.Controls.Add(this.m_lblRoughingNumber);
            resources.ApplyResources(this.m_gbRoughingPasses, "m_gbRoughingPasses");
            this.m_gbRoughingPasses.Name = "m_gbRoughingPasses";
            this.m_gbRoughingPasses.TabStop = false;

            // m_txtRoughingSpacing
            resources.ApplyResources(this.m_txtRoughingSpacing, "m_txtRoughingSpacing");
            this.m_txtRoughingSpacing.Name = "m_txtRoughingSpacing";
            this.m_txtRoughingSpacing.TextChanged += new EventHandler(this.m_txtRoughingSpacing_TextChanged);
            this.m_txtRoughingSpacing.Enter += new EventHandler(this.m_txtRoughingSpacing_Enter);

            // m_txtRoughingNumber
            resources.ApplyResources(this.m_txtRoughingNumber, "m_txtRoughingNumber");
            this.m_txtRoughingNumber.Name = "m_txtRoughingNumber";
            this.m_txtRoughingNumber.TextChanged += new EventHandler(this.m_txtRoughingNumber_TextChanged);
            this.m_txtRoughingNumber.Enter += new EventHandler(this.m_txtRoughingNumber_Enter);

            // m_lblRoughingSpacing
            resources.ApplyResources(this.m_lblRoughingSpacing, "m_lblRoughingSpacing");
            this.m_lblRoughingSpacing.Name = "m_lblRoughingSpacing";

            // m_lblRoughingNumber
            resources.ApplyResources(this.m_lblRoughingNumber, "m_lblRoughingNumber");
            this.m_lblRoughingNumber.Name = "m_lblRoughingNumber";

            // m_gbFinishingPasses
            this.m_gbFinishingPasses.Controls.Add(this.m_txtFinishingSpacing);
            this.m_gbFinishingPasses.Controls.Add(this.m_txtFinishingNumber);
            this.m_gbFinishingPasses.Controls.Add(this.m_lblFinishingSpacing);
            this.m_gbFinishingPasses.Controls.Add(this.m_lblFinishingNumber);
            resources.ApplyResources(this.m_gbFinishingPasses, "m_gbFinishingPasses");
            this.m_gbFinishingPasses.Name = "m_gbFinishingPasses";
            this.m_gbFinishingPasses.TabStop = false;

            // m_txtFinishingSpacing
            resources.ApplyResources(this.m_txtFinishingSpacing, "m_txtFinishingSpacing");
            this.m_txtFinishingSpacing.Name = "m_txtFinishingSpacing";
            this.m_txtFinishingSpacing.TextChanged += new EventHandler(this.m_txtFinishingSpacing_TextChanged);
            this.m_txtFinishingSpacing.Enter += new EventHandler(this.m_txtFinishingSpacing_Enter);

            // m_txtFinishingNumber
            resources.ApplyResources(this.m_txtFinishingNumber, "m_txtFinishingNumber");
            this.m_txtFinishingNumber.Name = "m_txtFinishingNumber";
            this.m_txtFinishingNumber.TextChanged += new EventHandler(this.m_txtFinishingNumber_TextChanged);
            this.m_txtFinishingNumber.Enter += new EventHandler(this.m_txtFinishingNumber_Enter);

            // m_lblFinishingSpacing
            resources.ApplyResources(this.m_lblFinishingSpacing, "m_lblFinishingSpacing");
            this.m_lblFinishingSpacing.Name = "m_lblFinishingSpacing";

            // m_lblFinishingNumber
            resources.ApplyResources(this.m_lblFinishingNumber, "m_lblFinishingNumber");
            this.m_lblFinishingNumber.Name = "m_lblFinishingNumber";

            // m_txtGradualMachining
            resources.ApplyResources(this.m_txtGradualMachining, "m_txtGradualMachining");
            this.m_txtGradualMachining.Name = "m_txtGradualMachining";
            this.m_txtGradualMachining.TextChanged += new EventHandler(this.m_txtGradualMachining_TextChanged);
            this.m_txtGradualMachining.Enter += new EventHandler(this.m_txtGradualMachining_Enter);

            // m_lblGradualMachining
            resources.ApplyResources(this.m_lblGradualMachining, "m_lblGradualMachining");
            this.m_lblGradualMachining.Name = "m_lblGradualMachining";

            // m_lblSortBy
            resources.ApplyResources(this.m_lblSortBy, "m_lblSortBy");
            this.m_lblSortBy.Name = "m_lblSortBy";

            // m_cbMultiPassesSortBy
            this.m_cbMultiPassesSortBy.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMultiPassesSortBy, "m_cbMultiPassesSortBy");
            this.m_cbMultiPassesSortBy.Name = "m_cbMultiPassesSortBy";
            this.m_cbMultiPassesSortBy.SelectedIndexChanged += new EventHandler(this.m_cbMultiPassesSortBy_SelectedIndexChanged);
            this.m_cbMultiPassesSortBy.Enter += new EventHandler(this.m_cbMultiPassesSortBy_Enter);

            // RoughingParamsMultiPassesDlg
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_cbMultiPassesSortBy);
            this.Controls.Add(this.m_lblSortBy);
            this.Controls.Add(this.m_lblGradualMachining);
            this.Controls.Add(this.m_txtGradualMachining);
            this.Controls.Add(this.m_gbFinishingPasses);
            this.Controls.Add(this.m_gbRoughingPasses);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_picDisplay);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoughingParamsMultiPassesDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.RoughingParamsMultiPassesDlg_Load);
            ((System.ComponentModel.ISupportInitialize)this.m_picDisplay).EndInit();
            this.m_gbRoughingPasses.ResumeLayout(false);
            this.m_gbRoughingPasses.PerformLayout();
            this.m_gbFinishingPasses.ResumeLayout(false);
            this.m_gbFinishingPasses.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Writing Text inside the negative branch raises this handler again. That nested call
        /// reads "0" and stores it, then the outer call stores 0 as well.
        /// </summary>
        private void m_txtRoughingNumber_TextChanged(object sender, EventArgs e)
        {
            // The integer result is held in the double scratch field, so the negative test below
            // and the uint cast both work from that double.
            this.m_value = this.m_pParentDlg.GetIntFromTextBox((TextBox)this.m_txtRoughingNumber);
            // Negatives are reset first so the uint cast below never receives a negative value.
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtRoughingNumber.Text = this.m_value.ToString();
            }            

            // Tracing "-5": it parses to -5, is replaced by 0, and the box then shows "0".
            this.m_scRoughingParamsMultiPasses.RoughingNumber = (uint)this.m_value;
        }

        /// <summary>
        /// Same reset-to-zero rule as the pass count. The value stays a double and the reset text
        /// uses no format string.
        /// </summary>
        private void m_txtRoughingSpacing_TextChanged(object sender, EventArgs e)
        {
            // Parsing is left to the parent. Its result is clamped and then stored unrounded, so
            // text typed with more decimals than the display format keeps them.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox((TextBox)this.m_txtRoughingSpacing);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtRoughingSpacing.Text = this.m_value.ToString();
            }

            this.m_scRoughingParamsMultiPasses.RoughingSpacing = (double)this.m_value;
        }

        /// <summary>
        /// Applies the same parse, clamp and cast steps as the roughing count, but to the finishing
        /// count.
        /// </summary>
        private void m_txtFinishingNumber_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetIntFromTextBox((TextBox)this.m_txtFinishingNumber);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtFinishingNumber.Text = this.m_value.ToString();
            }

            this.m_scRoughingParamsMultiPasses.FinishingNumber = (uint)this.m_value;
        }

        /// <summary>
        /// Applies the same parse and clamp steps as the roughing spacing, but to the finishing
        /// spacing.
        /// </summary>
        private void m_txtFinishingSpacing_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox((TextBox)this.m_txtFinishingSpacing);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtFinishingSpacing.Text = this.m_value.ToString();
            }

            this.m_scRoughingParamsMultiPasses.FinishingSpacing = (double)this.m_value;
        }

        /// <summary>
        /// The gradual-machining value gets the same treatment: it is parsed as a double, negatives
        /// become zero, and the result is stored at once.
        /// </summary>
        private void m_txtGradualMachining_TextChanged(object sender, EventArgs e)
        {
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox((TextBox)this.m_txtGradualMachining);
            if (this.m_value < 0)
            {
                this.m_value = 0;
                this.m_txtGradualMachining.Text = this.m_value.ToString();
            }

            this.m_scRoughingParamsMultiPasses.GradualMachining = (double)this.m_value;
        }

        private void m_cbMultiPassesSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index goes through the UI enum and then through UITypes to the stored
            // enum, so the stored value need not equal the index. The combo item order is what
            // ties the two enums together.
            this.m_scRoughingParamsMultiPasses.MultiPassesSortType = UITypes.UI2DBMultiPassesSortTypes((UIMultiPassesSortTypes)this.m_cbMultiPassesSortBy.SelectedIndex);
            // Sort types other than these two leave the previous picture showing.
            switch (this.m_scRoughingParamsMultiPasses.MultiPassesSortType)
            {
                case MultiPassesSortTypes.MC_SORT_BY_SLICES:
                    // The slices sort type uses the "SortBySpacing" picture; the names of the two
                    // differ.
                    this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.MultiPassesSortBySpacing, this.m_picDisplay);
                    break;
                case MultiPassesSortTypes.MC_SORT_BY_PASSES:
                    this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.MultiPassesSortByPasses, this.m_picDisplay);
                    break;
            }
        }

        /// <summary>
        /// Both buttons close the dialog through their DialogResult, and the edits are already
        /// stored, so this handler does nothing.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Nothing here puts back the values the handlers wrote, so closing with Cancel still
        /// leaves every edit in the parameters object.
        /// </summary>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Controls are filled on Load rather than in the constructor, because the parameters and
        /// the parent are set after construction.
        /// </summary>
        private void RoughingParamsMultiPassesDlg_Load(object sender, EventArgs e)
        {
            // This runs once per load. Its Text and SelectedIndex assignments fire the change
            // handlers, so the parameters get written during loading even if the user edits
            // nothing.
            this.InitControls();
        }

        /// <summary>
        /// Each Enter handler replaces the picture with the diagram for the field that just gained
        /// focus. The picture stays until another field is entered or the sort type changes.
        /// </summary>
        private void m_txtRoughingNumber_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.RoughingNumber, this.m_picDisplay);
        }

        private void m_txtRoughingSpacing_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.RoughingSpacing, this.m_picDisplay);
        }

        private void m_txtFinishingNumber_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.FinishingNumber, this.m_picDisplay);
        }

        private void m_txtFinishingSpacing_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.FinishingSpacing, this.m_picDisplay);
        }

        private void m_txtGradualMachining_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.GradualMachining, this.m_picDisplay);
        }

        /// <summary>
        /// Shows the same picture that a selection change shows for the stored sort type.
        /// </summary>
        private void m_cbMultiPassesSortBy_Enter(object sender, EventArgs e)
        {
            // Reads the stored sort type, not SelectedIndex. The two agree because the selection
            // handler writes the stored value each time the selection changes.
            switch (this.m_scRoughingParamsMultiPasses.MultiPassesSortType)
            {
                case MultiPassesSortTypes.MC_SORT_BY_SLICES:
                    this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.MultiPassesSortBySpacing, this.m_picDisplay);
                    break;
                case MultiPassesSortTypes.MC_SORT_BY_PASSES:
                    this.m_pParentDlg.DisplayBitmap(New5Axis.Properties.Resources.MultiPassesSortByPasses, this.m_picDisplay);
                    break;
            }
        }
    }
}
