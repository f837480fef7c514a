/*
 * Edits a tool-axis direction limits parameter object in a modal Windows Forms dialog. The caller
 * sets m_pParentDlg and m_ResourceManager and passes the object in through SetParams before
 * showing the form. The Load event then runs InitControls, which fills the cone-axis list and
 * copies the values and flags into the controls. From then on each change handler writes straight
 * back into the held object, clamps negative angles to zero and toggles which inputs are enabled.
 * GetParams hands the edited object back once the dialog closes.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Summary description for VectorControlLimitsDlg.
    /// </summary>
    public class VectorControlLimitsDlg : System.Windows.Forms.Form
    {
        private Button m_btnOk;
        private Button m_btnCancel;

        /// <summary>
        /// Supplies text-box parsing and the preview bitmap; it must be set before the form loads,
        /// since InitControls and every angle handler call through it.
        /// </summary>
        public MachParamsDlg m_pParentDlg; 
        /// <summary>
        /// Source of the five cone-axis item strings; it must be set before Load, because
        /// InitControls reads it without a null check.
        /// </summary>
        public ResourceManager m_ResourceManager;
        /// <summary>
        /// Holds the combo strings only long enough to pass them to AddRange.
        /// </summary>
        private object[] m_TmpArray;

        /// <summary>
        /// The object being edited. Each change handler writes into it as the user types or clicks,
        /// so it holds edits as they happen, whichever button closes the dialog.
        /// </summary>
        private ToolAxisDirectionLimitsParams m_scToolAxisDirectionLimitsParams;
        private PictureBox m_picDisplay;
        /// <summary>
        /// Scratch value shared by InitControls and the angle handlers; nothing relies on it
        /// between calls.
        /// </summary>
        private double m_value;
        private CheckBox m_chkLimitFlagXZ;
        private CheckBox m_chkLimitFlagYZ;
        private CheckBox m_chkLimitFlagXY;
        private CheckBox m_chkLimitFlagOrthogonalAngle;
        private TextBox m_txtAngleStartXZ;
        private TextBox m_txtAngleEndXZ;
        private TextBox m_txtAngleEndYZ;
        private TextBox m_txtAngleStartYZ;
        private TextBox m_txtAngleEndXY;
        private TextBox m_txtAngleStartXY;
        private TextBox m_txtAngleEndOrthogonal;
        private TextBox m_txtAngleStartOrthogonal;
        private ComboBox m_cbConeAxis;
        private Button m_btnDirection;
        private ImageList m_ImageListTransparency;
        private System.ComponentModel.IContainer components;

        public VectorControlLimitsDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    
      /// <summary>
      /// Must run before the form loads, because InitControls and every handler dereference the
      /// stored object.
      /// </summary>
      public void SetParams(ToolAxisDirectionLimitsParams toolAxisDirectionLimitsParams)
      {
         m_scToolAxisDirectionLimitsParams = toolAxisDirectionLimitsParams;
      }

      /// <summary>
      /// Returns the held object with the handlers' edits applied.
      /// </summary>
      public ToolAxisDirectionLimitsParams GetParams()
      {
         return m_scToolAxisDirectionLimitsParams;
      }
        
      /// <summary>
      /// Called from Load. The order matters: items first so SelectedIndex can be set, then values,
      /// then explicit enable states, then the preview image.
      /// </summary>
      public void InitControls()
      {
         // Five slots, one per combo entry, so the valid selected indices are 0 to 4.
         m_TmpArray = new object[4 + 1]; // Temporary array used to fill Combo box.
         m_TmpArray[0] = m_ResourceManager.GetString("m_cbConeAxis.Items");
         m_TmpArray[1] = m_ResourceManager.GetString("m_cbConeAxis.Items1");
         m_TmpArray[2] = m_ResourceManager.GetString("m_cbConeAxis.Items2");
         m_TmpArray[3] = m_ResourceManager.GetString("m_cbConeAxis.Items3");
         m_TmpArray[4] = m_ResourceManager.GetString("m_cbConeAxis.Items4");

         // Clearing first keeps a repeat call from doubling the list.
         m_cbConeAxis.Items.Clear();
         m_cbConeAxis.Items.AddRange(m_TmpArray);
    
         // Main Controls
         m_value = m_scToolAxisDirectionLimitsParams.AngleEndOrthogonal;
         // Assigning Text raises TextChanged when the text differs, so each value round-trips
         // through its handler, which parses it back into the params and clamps a negative one to
         // 0.
         m_txtAngleEndOrthogonal.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleEndXY;
         m_txtAngleEndXY.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleEndXZ;
         m_txtAngleEndXZ.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleEndYZ;
         m_txtAngleEndYZ.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());         
         m_value = m_scToolAxisDirectionLimitsParams.AngleStartOrthogonal;
         m_txtAngleStartOrthogonal.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleStartXY;
         m_txtAngleStartXY.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleStartXZ;
         m_txtAngleStartXZ.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
         m_value = m_scToolAxisDirectionLimitsParams.AngleStartYZ;
         m_txtAngleStartYZ.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());         
         // Setting Checked raises CheckedChanged only when it differs from the current state, so
         // the flag handlers may or may not run here.
         m_chkLimitFlagXY.Checked = m_scToolAxisDirectionLimitsParams.LimitFlagXY;
         m_chkLimitFlagXZ.Checked = m_scToolAxisDirectionLimitsParams.LimitFlagXZ;
         m_chkLimitFlagYZ.Checked = m_scToolAxisDirectionLimitsParams.LimitFlagYZ;
         m_chkLimitFlagOrthogonalAngle.Checked = m_scToolAxisDirectionLimitsParams.LimitFlagOrthogonalAngle;
         // The mapped index must fall within 0 to 4 or ComboBox throws. The change fires
         // m_cbConeAxis_SelectedIndexChanged, which enables the direction button by cone type
         // alone; the block below then corrects it for the orthogonal flag.
         m_cbConeAxis.SelectedIndex = (int)UITypes.DB2UIConeAxisTypes(m_scToolAxisDirectionLimitsParams.ConeAxisType);
    
         // Enabled states are set explicitly because a check box whose flag matched its current
         // state raised no CheckedChanged above, leaving its inputs in the designer's state.
         m_txtAngleStartXY.Enabled = m_chkLimitFlagXY.Checked;
         m_txtAngleEndXY.Enabled = m_chkLimitFlagXY.Checked;
         m_txtAngleStartXZ.Enabled = m_chkLimitFlagXZ.Checked;
         m_txtAngleEndXZ.Enabled = m_chkLimitFlagXZ.Checked;
         m_txtAngleStartYZ.Enabled = m_chkLimitFlagYZ.Checked;
         m_txtAngleEndYZ.Enabled = m_chkLimitFlagYZ.Checked;
         m_txtAngleStartOrthogonal.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;   
         m_txtAngleEndOrthogonal.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;   
         m_cbConeAxis.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;   
    
         // The direction button needs both a user-defined cone axis and the orthogonal limit
         // turned on.
         if ((m_scToolAxisDirectionLimitsParams.ConeAxisType == ConeAxisTypes.USER_DEFINED_DIR) && (m_chkLimitFlagOrthogonalAngle.Checked))
            m_btnDirection.Enabled = true;
         else
            m_btnDirection.Enabled = false;
        
         // Display controls
         m_pParentDlg.DisplayBitmap(Module1.tool_axis_direction_limits, m_picDisplay);
      }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the component container frees the image list; base.Dispose runs in either
            // case.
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
        /// Builds the fixed dialog: layout and text come from the form's resources by control name,
        /// OK and Cancel become the Enter and Escape buttons with their DialogResult, and each
        /// check box, text box and the combo are wired to the handlers below. Load is wired to run
        /// InitControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VectorControlLimitsDlg));
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_chkLimitFlagXZ = new System.Windows.Forms.CheckBox();
            this.m_chkLimitFlagYZ = new System.Windows.Forms.CheckBox();
            this.m_chkLimitFlagXY = new System.Windows.Forms.CheckBox();
            this.m_chkLimitFlagOrthogonalAngle = new System.Windows.Forms.CheckBox();
            this.m_cbConeAxis = new System.Windows.Forms.ComboBox();
            this.m_txtAngleStartXZ = new System.Windows.Forms.TextBox();
            this.m_txtAngleEndXZ = new System.Windows.Forms.TextBox();
            this.m_txtAngleEndYZ = new System.Windows.Forms.TextBox();
            this.m_txtAngleStartYZ = new System.Windows.Forms.TextBox();
            this.m_txtAngleEndXY = new System.Windows.Forms.TextBox();
            this.m_txtAngleStartXY = new System.Windows.Forms.TextBox();
            this.m_txtAngleEndOrthogonal = new System.Windows.Forms.TextBox();
            this.m_txtAngleStartOrthogonal = new System.Windows.Forms.TextBox();
            this.m_ImageListTransparency = new System.Windows.Forms.ImageList(this.components);
            this.m_btnDirection = new System.Windows.Forms.Button();
            this.m_picDisplay = new System.Windows.Forms.PictureBox();
            var m_lblPocketArea = new System.Windows.Forms.Label();
            var m_lblRoughingNumber = new System.Windows.Forms.Label();
            var label1 = new System.Windows.Forms.Label();
            var label2 = new System.Windows.Forms.Label();
            var label3 = new System.Windows.Forms.Label();
            var label4 = new System.Windows.Forms.Label();
            var label5 = new System.Windows.Forms.Label();
            var label6 = new System.Windows.Forms.Label();
            var label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblPocketArea
            // 
            resources.ApplyResources(m_lblPocketArea, "m_lblPocketArea");
            m_lblPocketArea.Name = "m_lblPocketArea";
            // 
            // m_lblRoughingNumber
            // 
            resources.ApplyResources(m_lblRoughingNumber, "m_lblRoughingNumber");
            m_lblRoughingNumber.Name = "m_lblRoughingNumber";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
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
            // m_chkLimitFlagXZ
            // 
            resources.ApplyResources(this.m_chkLimitFlagXZ, "m_chkLimitFlagXZ");
            this.m_chkLimitFlagXZ.Name = "m_chkLimitFlagXZ";
            this.m_chkLimitFlagXZ.UseVisualStyleBackColor = true;
            this.m_chkLimitFlagXZ.CheckedChanged += new System.EventHandler(this.m_chkLimitFlagXZ_CheckedChanged);
            // 
            // m_chkLimitFlagYZ
            // 
            resources.ApplyResources(this.m_chkLimitFlagYZ, "m_chkLimitFlagYZ");
            this.m_chkLimitFlagYZ.Name = "m_chkLimitFlagYZ";
            this.m_chkLimitFlagYZ.UseVisualStyleBackColor = true;
            this.m_chkLimitFlagYZ.CheckedChanged += new System.EventHandler(this.m_chkLimitFlagYZ_CheckedChanged);
            // 
            // m_chkLimitFlagXY
            // 
            resources.ApplyResources(this.m_chkLimitFlagXY, "m_chkLimitFlagXY");
            this.m_chkLimitFlagXY.Name = "m_chkLimitFlagXY";
            this.m_chkLimitFlagXY.UseVisualStyleBackColor = true;
            this.m_chkLimitFlagXY.CheckedChanged += new System.EventHandler(this.m_chkLimitFlagXY_CheckedChanged);
            // 
            // m_chkLimitFlagOrthogonalAngle
            // 
            resources.ApplyResources(this.m_chkLimitFlagOrthogonalAngle, "m_chkLimitFlagOrthogonalAngle");
            this.m_chkLimitFlagOrthogonalAngle.Name = "m_chkLimitFlagOrthogonalAngle";
            this.m_chkLimitFlagOrthogonalAngle.UseVisualStyleBackColor = true;
            this.m_chkLimitFlagOrthogonalAngle.CheckedChanged += new System.EventHandler(this.m_chkLimitFlagOrthogonalAngle_CheckedChanged);
            // 
            // m_cbConeAxis
            // 
            this.m_cbConeAxis.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbConeAxis, "m_cbConeAxis");
            this.m_cbConeAxis.Name = "m_cbConeAxis";
            this.m_cbConeAxis.SelectedIndexChanged += new System.EventHandler(this.m_cbConeAxis_SelectedIndexChanged);
            // 
            // m_txtAngleStartXZ
            // 
            resources.ApplyResources(this.m_txtAngleStartXZ, "m_txtAngleStartXZ");
            this.m_txtAngleStartXZ.Name = "m_txtAngleStartXZ";
            this.m_txtAngleStartXZ.TextChanged += new System.EventHandler(this.m_txtAngleStartXZ_TextChanged);
            // 
            // m_txtAngleEndXZ
            // 
            resources.ApplyResources(this.m_txtAngleEndXZ, "m_txtAngleEndXZ");
            this.m_txtAngleEndXZ.Name = "m_txtAngleEndXZ";
            this.m_txtAngleEndXZ.TextChanged += new System.EventHandler(this.m_txtAngleEndXZ_TextChanged);
            // 
            // m_txtAngleEndYZ
            // 
            resources.ApplyResources(this.m_txtAngleEndYZ, "m_txtAngleEndYZ");
            this.m_txtAngleEndYZ.Name = "m_txtAngleEndYZ";
            this.m_txtAngleEndYZ.TextChanged += new System.EventHandler(this.m_txtAngleEndYZ_TextChanged);
            // 
            // m_txtAngleStartYZ
            // 
            resources.ApplyResources(this.m_txtAngleStartYZ, "m_txtAngleStartYZ");
            this.m_txtAngleStartYZ.Name = "m_txtAngleStartYZ";
            this.m_txtAngleStartYZ.TextChanged += new System.EventHandler(this.m_txtAngleStartYZ_TextChanged);
            // 
            // m_txtAngleEndXY
            // 
            resources.ApplyResources(this.m_txtAngleEndXY, "m_txtAngleEndXY");
            this.m_txtAngleEndXY.Name = "m_txtAngleEndXY";
            this.m_txtAngleEndXY.TextChanged += new System.EventHandler(this.m_txtAngleEndXY_TextChanged);
            // 
            // m_txtAngleStartXY
            // 
            resources.ApplyResources(this.m_txtAngleStartXY, "m_txtAngleStartXY");
            this.m_txtAngleStartXY.Name = "m_txtAngleStartXY";
            this.m_txtAngleStartXY.TextChanged += new System.EventHandler(this.m_txtAngleStartXY_TextChanged);
            // 
            // m_txtAngleEndOrthogonal
            // 
            resources.ApplyResources(this.m_txtAngleEndOrthogonal, "m_txtAngleEndOrthogonal");
            this.m_txtAngleEndOrthogonal.Name = "m_txtAngleEndOrthogonal";
            this.m_txtAngleEndOrthogonal.TextChanged += new System.EventHandler(this.m_txtAngleEndOrthogonal_TextChanged);
            // 
            // m_txtAngleStartOrthogonal
            // 
            resources.ApplyResources(this.m_txtAngleStartOrthogonal, "m_txtAngleStartOrthogonal");
            this.m_txtAngleStartOrthogonal.Name = "m_txtAngleStartOrthogonal";
            this.m_txtAngleStartOrthogonal.TextChanged += new System.EventHandler(this.m_txtAngleStartOrthogonal_TextChanged);
            // 
            // m_ImageListTransparency
            // 
            this.m_ImageListTransparency.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageListTransparency.ImageStream")));
            System.Drawing.Color m_ImageListTransparency_TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.m_ImageListTransparency.TransparentColor = m_ImageListTransparency_TransparentColor;
            this.m_ImageListTransparency.Images.SetKeyName(0, "Pick Location Icon.bmp");
            // 
            // m_btnDirection
            // 
            this.m_btnDirection.CausesValidation = false;
            resources.ApplyResources(this.m_btnDirection, "m_btnDirection");
            this.m_btnDirection.ImageList = this.m_ImageListTransparency;
            this.m_btnDirection.Name = "m_btnDirection";
            this.m_btnDirection.Click += new System.EventHandler(this.m_btnDirection_Click);
            // 
            // m_picDisplay
            // 
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            // 
            // VectorControlLimitsDlg
            // 
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_picDisplay);
            this.Controls.Add(this.m_btnDirection);
            this.Controls.Add(this.m_txtAngleEndOrthogonal);
            this.Controls.Add(label6);
            this.Controls.Add(this.m_txtAngleStartOrthogonal);
            this.Controls.Add(label7);
            this.Controls.Add(this.m_txtAngleEndXY);
            this.Controls.Add(label4);
            this.Controls.Add(this.m_txtAngleStartXY);
            this.Controls.Add(label5);
            this.Controls.Add(this.m_txtAngleEndYZ);
            this.Controls.Add(label2);
            this.Controls.Add(this.m_txtAngleStartYZ);
            this.Controls.Add(label3);
            this.Controls.Add(this.m_txtAngleEndXZ);
            this.Controls.Add(label1);
            this.Controls.Add(this.m_txtAngleStartXZ);
            this.Controls.Add(m_lblRoughingNumber);
            this.Controls.Add(this.m_cbConeAxis);
            this.Controls.Add(m_lblPocketArea);
            this.Controls.Add(this.m_chkLimitFlagOrthogonalAngle);
            this.Controls.Add(this.m_chkLimitFlagXY);
            this.Controls.Add(this.m_chkLimitFlagYZ);
            this.Controls.Add(this.m_chkLimitFlagXZ);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VectorControlLimitsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.VectorControlLimitsDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The form closes through the DialogResult set on the button, not through this handler.
        /// </summary>
        private void m_btnOk_Click(object sender, System.EventArgs e)
        {
        }

        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {
        }
        
        private void m_btnDirection_Click(object sender, System.EventArgs e)
        {
        }

        private void m_cbConeAxis_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           // Converts the selected index to the stored cone type and writes it at once.
           m_scToolAxisDirectionLimitsParams.ConeAxisType = UITypes.UI2DBConeAxisTypes((UIConeAxisTypes)m_cbConeAxis.SelectedIndex);
           bool boolValue2;
    
           // The orthogonal flag is not consulted here; when this fires from InitControls, the
           // explicit enable block there runs afterwards.
           if (m_scToolAxisDirectionLimitsParams.ConeAxisType == ConeAxisTypes.USER_DEFINED_DIR)
              boolValue2 = true;
           else
              boolValue2 = false;
           m_btnDirection.Enabled = boolValue2;            
        }

        /// <summary>
        /// Keeps the orthogonal angle boxes, the cone combo and the direction button in step with
        /// the flag.
        /// </summary>
        private void m_chkLimitFlagOrthogonalAngle_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scToolAxisDirectionLimitsParams.LimitFlagOrthogonalAngle = m_chkLimitFlagOrthogonalAngle.Checked;
            m_txtAngleStartOrthogonal.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;
            m_txtAngleEndOrthogonal.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;
            m_cbConeAxis.Enabled = m_chkLimitFlagOrthogonalAngle.Checked;
         
            if ((m_scToolAxisDirectionLimitsParams.ConeAxisType == ConeAxisTypes.USER_DEFINED_DIR) && (m_chkLimitFlagOrthogonalAngle.Checked))
               m_btnDirection.Enabled = true;
            else
               m_btnDirection.Enabled = false;          
        }

        /// <summary>
        /// The XY, XZ and YZ handlers share one pattern: store the flag, then enable or disable
        /// that plane's start and end boxes.
        /// </summary>
        private void m_chkLimitFlagXY_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scToolAxisDirectionLimitsParams.LimitFlagXY = m_chkLimitFlagXY.Checked;
            m_txtAngleStartXY.Enabled = m_chkLimitFlagXY.Checked;
            m_txtAngleEndXY.Enabled = m_chkLimitFlagXY.Checked;
        }

        private void m_chkLimitFlagXZ_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scToolAxisDirectionLimitsParams.LimitFlagXZ = m_chkLimitFlagXZ.Checked;
            m_txtAngleStartXZ.Enabled = m_chkLimitFlagXZ.Checked;
            m_txtAngleEndXZ.Enabled = m_chkLimitFlagXZ.Checked;
        }

        private void m_chkLimitFlagYZ_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scToolAxisDirectionLimitsParams.LimitFlagYZ = m_chkLimitFlagYZ.Checked;
            m_txtAngleStartYZ.Enabled = m_chkLimitFlagYZ.Checked;
            m_txtAngleEndYZ.Enabled = m_chkLimitFlagYZ.Checked;
        }


        /// <summary>
        /// Each angle handler follows this pattern. For text "-5" the parsed value is below 0, so
        /// it becomes 0 and the box is reset to "0"; that reset raises TextChanged again, which
        /// parses 0, skips the clamp and stores 0.
        /// </summary>
        private void m_txtAngleEndOrthogonal_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleEndOrthogonal);
            if (m_value < 0)
            {
                m_value = 0;
                // Plain ToString here, not the format string InitControls uses.
                m_txtAngleEndOrthogonal.Text = m_value.ToString();
            }
            // Stored on every text change, so partial input is written as whatever
            // GetDoubleFromTextBox returns for it.
            m_scToolAxisDirectionLimitsParams.AngleEndOrthogonal = m_value;
        }

        private void m_txtAngleEndXY_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleEndXY);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleEndXY.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleEndXY = m_value;
        }

        private void m_txtAngleEndXZ_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleEndXZ);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleEndXZ.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleEndXZ = m_value;
        }

        private void m_txtAngleEndYZ_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleEndYZ);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleEndYZ.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleEndYZ = m_value;
        }
        
        private void m_txtAngleStartOrthogonal_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleStartOrthogonal);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleStartOrthogonal.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleStartOrthogonal = m_value;
        }

        private void m_txtAngleStartXY_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleStartXY);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleStartXY.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleStartXY = m_value;
        }

        private void m_txtAngleStartXZ_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleStartXZ);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleStartXZ.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleStartXZ = m_value;
        }

        /// <summary>
        /// Same clamp-and-store steps as the orthogonal end handler, applied to the YZ start angle.
        /// </summary>
        private void m_txtAngleStartYZ_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAngleStartYZ);
            if (m_value < 0)
            {
                m_value = 0;
                m_txtAngleStartYZ.Text = m_value.ToString();
            }
            m_scToolAxisDirectionLimitsParams.AngleStartYZ = m_value;
        }

        /// <summary>
        /// Runs once the caller has set the parent dialog, resource manager and params, so
        /// InitControls can use them.
        /// </summary>
        private void VectorControlLimitsDlg_Load(object sender, System.EventArgs e)
        {
            InitControls();
        }
    }
}
