namespace New5Axis
{
    public class RoughingParamsAreaRoughingDlg : System.Windows.Forms.Form
    {
        public MachParamsDlg m_pParentDlg;
        public System.Resources.ResourceManager m_ResourceManager;
        object[] m_TmpArray;
        RoughingParamsAreaRoughing m_scRoughingParamsAreaRoughing;
        double m_value;
        System.ComponentModel.IContainer components;

        System.Windows.Forms.PictureBox m_picDisplay;
        System.Windows.Forms.Label m_lblExtension;
        System.Windows.Forms.Label m_lblContinueAtEnd;
        System.Windows.Forms.Label m_lblCalculationApplied;
        System.Windows.Forms.Label m_lblRotaryAxisAround;
        System.Windows.Forms.Label m_lblRotaryAxisBasePoint;
        System.Windows.Forms.Label m_lblCuttingMethod;
        System.Windows.Forms.Label m_lblArea;
        System.Windows.Forms.Label m_lblDepthCutsNumber;
        System.Windows.Forms.Label m_lblDepthCutsSpacing;
        System.Windows.Forms.Label m_lblDepthCutsStartHeight;
        System.Windows.Forms.GroupBox m_gbAreaRoughing;
        System.Windows.Forms.GroupBox m_gbTrimCuts;
        System.Windows.Forms.GroupBox m_gbCollisionControl;
        System.Windows.Forms.RadioButton m_rbNumberOfCuts;
        System.Windows.Forms.RadioButton m_rbMaxStepover;
        System.Windows.Forms.RadioButton m_rbCurvatureExceedsToolDiam;
        System.Windows.Forms.RadioButton m_rbByPctOfCutLength;
        System.Windows.Forms.CheckBox m_chkSmoothingAboveSplitter;
        System.Windows.Forms.CheckBox m_chkDepthCuts;
        System.Windows.Forms.CheckBox m_chkTrimCuts;
        System.Windows.Forms.CheckBox m_chkAlternateDirection;
        System.Windows.Forms.ComboBox m_cbCalculationApplied;
        System.Windows.Forms.ComboBox m_cbRotaryAxisAround;
        System.Windows.Forms.ComboBox m_cbCuttingMethod;
        System.Windows.Forms.ComboBox m_cbArea;
        System.Windows.Forms.TextBox m_txtMaxStepover;
        System.Windows.Forms.TextBox m_txtContinueAtStart;
        System.Windows.Forms.TextBox m_txtContinueAtEnd;
        System.Windows.Forms.TextBox m_txtNumberOfCuts;
        System.Windows.Forms.TextBox m_txtLengthTrimmingPercent;
        System.Windows.Forms.TextBox m_txtDepthCutsNumber;
        System.Windows.Forms.TextBox m_txtDepthCutsSpacing;
        System.Windows.Forms.TextBox m_txtDepthCutsStartHeight;
        System.Windows.Forms.Button m_btnSelectPoint;
        System.Windows.Forms.Button m_btnSelectAxis;
        System.Windows.Forms.Button m_btnOk;
        System.Windows.Forms.Button m_btnCancel;

        public RoughingParamsAreaRoughingDlg()
        {
            InitializeComponent();
        }

        public void SetParams(RoughingParamsAreaRoughing param)
        {
            m_scRoughingParamsAreaRoughing = param;
        }

        public RoughingParamsAreaRoughing GetParams()
        {
            return m_scRoughingParamsAreaRoughing;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void RoughingParamsAreaRoughingDlg_Load(object sender, System.EventArgs e)
        {
            InitControls();
        }

        private void m_btnOk_Click(object sender, System.EventArgs e)
        {

        }

        private void m_btnCancel_Click(object sender, System.EventArgs e)
        {

        }

        void InitControls()
        {
            double tmpVal;
            var strFormat = MachParamsDlg.GetDoubleFormatString();

            // The contents of all textboxes filled, based on data

            tmpVal = (double)m_scRoughingParamsAreaRoughing.NumberOfCuts;
            m_txtNumberOfCuts.Text = tmpVal.ToString();

            tmpVal = m_scRoughingParamsAreaRoughing.DepthCutsNumber;
            m_txtDepthCutsNumber.Text = tmpVal.ToString();

            tmpVal = m_scRoughingParamsAreaRoughing.MaxStepover;
            m_txtMaxStepover.Text = tmpVal.ToString(strFormat);

            tmpVal = m_scRoughingParamsAreaRoughing.ContinueAtStart;
            m_txtContinueAtStart.Text = tmpVal.ToString(strFormat);

            tmpVal = m_scRoughingParamsAreaRoughing.ContinueAtEnd;
            m_txtContinueAtEnd.Text = tmpVal.ToString(strFormat);

            tmpVal = m_scRoughingParamsAreaRoughing.LengthTrimmingPercent;
            m_txtLengthTrimmingPercent.Text = tmpVal.ToString(strFormat);

            tmpVal = m_scRoughingParamsAreaRoughing.DepthCutsSpacing;
            m_txtDepthCutsSpacing.Text = tmpVal.ToString(strFormat);

            tmpVal = m_scRoughingParamsAreaRoughing.DepthCutsStartHeight;
            m_txtDepthCutsStartHeight.Text = tmpVal.ToString(strFormat);

            // Filling combo boxes

            m_TmpArray = new object[2];
            {
                m_TmpArray[0] = m_ResourceManager.GetString("m_cbCalculationApplied.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbCalculationApplied.Items1");
            }
            m_cbCalculationApplied.Items.Clear();
            m_cbCalculationApplied.Items.AddRange(m_TmpArray);

            m_TmpArray = new object[4];
            {
                m_TmpArray[0] = m_ResourceManager.GetString("m_cbRotaryAxisAround.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbRotaryAxisAround.Items1");
                m_TmpArray[2] = m_ResourceManager.GetString("m_cbRotaryAxisAround.Items2");
                m_TmpArray[3] = m_ResourceManager.GetString("m_cbRotaryAxisAround.Items3");
            }
            m_cbRotaryAxisAround.Items.Clear();
            m_cbRotaryAxisAround.Items.AddRange(m_TmpArray);

            m_TmpArray = new object[4];
            {
                m_TmpArray[0] = m_ResourceManager.GetString("m_cbCuttingMethod.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbCuttingMethod.Items1");
                m_TmpArray[2] = m_ResourceManager.GetString("m_cbCuttingMethod.Items2");
                m_TmpArray[3] = m_ResourceManager.GetString("m_cbCuttingMethod.Items3");
            }
            m_cbCuttingMethod.Items.Clear();
            m_cbCuttingMethod.Items.AddRange(m_TmpArray);

            m_TmpArray = new object[3];
            {
                m_TmpArray[0] = m_ResourceManager.GetString("m_cbArea.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbArea.Items1");
                m_TmpArray[2] = m_ResourceManager.GetString("m_cbArea.Items2");
            }
            m_cbArea.Items.Clear();
            m_cbArea.Items.AddRange(m_TmpArray);

            // Selecting an element from all combo boxes (based on data)

            m_cbCalculationApplied.SelectedIndex = (int)(UITypes.DB2UIUsageStageTypes(m_scRoughingParamsAreaRoughing.UsageStageType));
            m_cbRotaryAxisAround.SelectedIndex = (int)(UITypes.DB2UIRotaryAxisAroundTypes(m_scRoughingParamsAreaRoughing.RotaryAxisAroundType));
            m_cbCuttingMethod.SelectedIndex = (int)(UITypes.DB2UICuttingMethodTypes(m_scRoughingParamsAreaRoughing.CuttingMethodType));
            m_cbArea.SelectedIndex = (int)(UITypes.DB2UIAreaTypes(m_scRoughingParamsAreaRoughing.AreaType));

            // Selecting radio buttons based on data

            m_rbMaxStepover.Checked = (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_STEPOVER);
            m_rbNumberOfCuts.Checked = (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_NR_OF_CUTS);
            m_rbCurvatureExceedsToolDiam.Checked = (m_scRoughingParamsAreaRoughing.TrimCutsMethodType == TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA);
            m_rbByPctOfCutLength.Checked = (m_scRoughingParamsAreaRoughing.TrimCutsMethodType == TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE);

            // Set the state of controls, based on data (enabled, disable...)

            m_txtLengthTrimmingPercent.Enabled = m_rbByPctOfCutLength.Checked;

            switch (m_scRoughingParamsAreaRoughing.UsageStageType)
            {
                case UsageStageTypes.USE_BEFORE_TILTING:
                    {
                        m_gbCollisionControl.Enabled = false;
                        break;
                    }
                case UsageStageTypes.USE_AFTER_COLL_CONTROL:
                    {
                        m_gbCollisionControl.Enabled = true;
                        break;
                    }
            }

            m_btnSelectAxis.Enabled = (m_scRoughingParamsAreaRoughing.RotaryAxisAroundType == RotaryAxisAroundTypes.RAA_AxisU);

            m_chkAlternateDirection.Checked = m_scRoughingParamsAreaRoughing.AlternateDirection;
            m_chkAlternateDirection.Enabled = false;

            if (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_NR_OF_CUTS &&
                m_scRoughingParamsAreaRoughing.CuttingMethodType == CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY)
            {
                m_chkAlternateDirection.Enabled = true;
            }

            m_chkTrimCuts.Checked = m_scRoughingParamsAreaRoughing.TrimCuts;
            m_gbTrimCuts.Enabled = m_chkTrimCuts.Checked;

            m_chkDepthCuts.Checked = m_scRoughingParamsAreaRoughing.DepthCuts;
            m_txtDepthCutsNumber.Enabled = m_chkDepthCuts.Checked;
            m_txtDepthCutsSpacing.Enabled = m_chkDepthCuts.Checked;
            m_txtDepthCutsStartHeight.Enabled = m_chkDepthCuts.Checked;

            m_chkSmoothingAboveSplitter.Checked = m_scRoughingParamsAreaRoughing.SmoothingAboveSplitter;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(RoughingParamsAreaRoughingDlg));
            System.Windows.Forms.Label lblContinueAtStart;
            this.m_picDisplay = new System.Windows.Forms.PictureBox();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_lblCalculationApplied = new System.Windows.Forms.Label();
            this.m_lblRotaryAxisAround = new System.Windows.Forms.Label();
            this.m_lblRotaryAxisBasePoint = new System.Windows.Forms.Label();
            this.m_gbAreaRoughing = new System.Windows.Forms.GroupBox();
            this.m_txtNumberOfCuts = new System.Windows.Forms.TextBox();
            this.m_txtMaxStepover = new System.Windows.Forms.TextBox();
            this.m_rbNumberOfCuts = new System.Windows.Forms.RadioButton();
            this.m_rbMaxStepover = new System.Windows.Forms.RadioButton();
            this.m_lblCuttingMethod = new System.Windows.Forms.Label();
            this.m_lblArea = new System.Windows.Forms.Label();
            this.m_chkTrimCuts = new System.Windows.Forms.CheckBox();
            this.m_cbCalculationApplied = new System.Windows.Forms.ComboBox();
            this.m_cbRotaryAxisAround = new System.Windows.Forms.ComboBox();
            this.m_cbCuttingMethod = new System.Windows.Forms.ComboBox();
            this.m_cbArea = new System.Windows.Forms.ComboBox();
            this.m_gbTrimCuts = new System.Windows.Forms.GroupBox();
            this.m_txtLengthTrimmingPercent = new System.Windows.Forms.TextBox();
            this.m_rbCurvatureExceedsToolDiam = new System.Windows.Forms.RadioButton();
            this.m_rbByPctOfCutLength = new System.Windows.Forms.RadioButton();
            this.m_txtContinueAtStart = new System.Windows.Forms.TextBox();
            this.m_txtContinueAtEnd = new System.Windows.Forms.TextBox();
            this.m_chkSmoothingAboveSplitter = new System.Windows.Forms.CheckBox();
            this.m_chkDepthCuts = new System.Windows.Forms.CheckBox();
            this.m_lblExtension = new System.Windows.Forms.Label();
            this.m_lblContinueAtEnd = new System.Windows.Forms.Label();
            this.m_btnSelectPoint = new System.Windows.Forms.Button();
            this.m_btnSelectAxis = new System.Windows.Forms.Button();
            this.m_chkAlternateDirection = new System.Windows.Forms.CheckBox();
            this.m_txtDepthCutsNumber = new System.Windows.Forms.TextBox();
            this.m_txtDepthCutsSpacing = new System.Windows.Forms.TextBox();
            this.m_txtDepthCutsStartHeight = new System.Windows.Forms.TextBox();
            this.m_lblDepthCutsNumber = new System.Windows.Forms.Label();
            this.m_lblDepthCutsSpacing = new System.Windows.Forms.Label();
            this.m_lblDepthCutsStartHeight = new System.Windows.Forms.Label();
            this.m_gbCollisionControl = new System.Windows.Forms.GroupBox();
            lblContinueAtStart = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
            this.m_gbAreaRoughing.SuspendLayout();
            this.m_gbTrimCuts.SuspendLayout();
            this.m_gbCollisionControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblContinueAtStart
            // 
            resources.ApplyResources(lblContinueAtStart, "m_lblContinueAtStart");
            lblContinueAtStart.Name = "m_lblContinueAtStart";
            // 
            // m_picDisplay
            // 
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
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
            // m_lblCalculationApplied
            // 
            resources.ApplyResources(this.m_lblCalculationApplied, "m_lblCalculationApplied");
            this.m_lblCalculationApplied.Name = "m_lblCalculationApplied";
            // 
            // m_lblRotaryAxisAround
            // 
            resources.ApplyResources(this.m_lblRotaryAxisAround, "m_lblRotaryAxisAround");
            this.m_lblRotaryAxisAround.Name = "m_lblRotaryAxisAround";
            // 
            // m_lblRotaryAxisBasePoint
            // 
            resources.ApplyResources(this.m_lblRotaryAxisBasePoint, "m_lblRotaryAxisBasePoint");
            this.m_lblRotaryAxisBasePoint.Name = "m_lblRotaryAxisBasePoint";
            // 
            // m_gbAreaRoughing
            // 
            this.m_gbAreaRoughing.Controls.Add(this.m_txtNumberOfCuts);
            this.m_gbAreaRoughing.Controls.Add(this.m_txtMaxStepover);
            this.m_gbAreaRoughing.Controls.Add(this.m_rbNumberOfCuts);
            this.m_gbAreaRoughing.Controls.Add(this.m_rbMaxStepover);
            resources.ApplyResources(this.m_gbAreaRoughing, "m_gbAreaRoughing");
            this.m_gbAreaRoughing.Name = "m_gbAreaRoughing";
            this.m_gbAreaRoughing.TabStop = false;
            // 
            // m_txtNumberOfCuts
            // 
            resources.ApplyResources(this.m_txtNumberOfCuts, "m_txtNumberOfCuts");
            this.m_txtNumberOfCuts.Name = "m_txtNumberOfCuts";
            this.m_txtNumberOfCuts.TextChanged += new System.EventHandler(this.m_txtNumberOfCuts_TextChanged);
            this.m_txtNumberOfCuts.Enter += new System.EventHandler(this.m_txtNumberOfCuts_Enter);
            // 
            // m_txtMaxStepover
            // 
            resources.ApplyResources(this.m_txtMaxStepover, "m_txtMaxStepover");
            this.m_txtMaxStepover.Name = "m_txtMaxStepover";
            this.m_txtMaxStepover.TextChanged += new System.EventHandler(this.m_txtMaxStepover_TextChanged);
            this.m_txtMaxStepover.Enter += new System.EventHandler(this.m_txtMaxStepover_Enter);
            // 
            // m_rbNumberOfCuts
            // 
            resources.ApplyResources(this.m_rbNumberOfCuts, "m_rbNumberOfCuts");
            this.m_rbNumberOfCuts.Name = "m_rbNumberOfCuts";
            this.m_rbNumberOfCuts.TabStop = true;
            this.m_rbNumberOfCuts.UseVisualStyleBackColor = true;
            this.m_rbNumberOfCuts.Enter += new System.EventHandler(this.m_rbNumberOfCutsPerSection_Enter);
            this.m_rbNumberOfCuts.CheckedChanged += new System.EventHandler(this.m_rbNumberOfCutsPerSection_CheckedChanged);
            // 
            // m_rbMaxStepover
            // 
            resources.ApplyResources(this.m_rbMaxStepover, "m_rbMaxStepover");
            this.m_rbMaxStepover.Name = "m_rbMaxStepover";
            this.m_rbMaxStepover.TabStop = true;
            this.m_rbMaxStepover.UseVisualStyleBackColor = true;
            this.m_rbMaxStepover.Enter += new System.EventHandler(this.m_rbMaximumStepover_Enter);
            this.m_rbMaxStepover.CheckedChanged += new System.EventHandler(this.m_rbMaximumStepover_CheckedChanged);
            // 
            // m_lblCuttingMethod
            // 
            resources.ApplyResources(this.m_lblCuttingMethod, "m_lblCuttingMethod");
            this.m_lblCuttingMethod.Name = "m_lblCuttingMethod";
            // 
            // m_lblArea
            // 
            resources.ApplyResources(this.m_lblArea, "m_lblArea");
            this.m_lblArea.Name = "m_lblArea";
            // 
            // m_chkTrimCuts
            // 
            resources.ApplyResources(this.m_chkTrimCuts, "m_chkTrimCuts");
            this.m_chkTrimCuts.Name = "m_chkTrimCuts";
            this.m_chkTrimCuts.UseVisualStyleBackColor = true;
            this.m_chkTrimCuts.Enter += new System.EventHandler(this.m_chkTrimCuts_Enter);
            this.m_chkTrimCuts.CheckedChanged += new System.EventHandler(this.m_chkTrimCuts_CheckedChanged);
            // 
            // m_cbCalculationApplied
            // 
            this.m_cbCalculationApplied.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCalculationApplied, "m_cbCalculationApplied");
            this.m_cbCalculationApplied.Name = "m_cbCalculationApplied";
            this.m_cbCalculationApplied.SelectedIndexChanged += new System.EventHandler(this.m_cbCalculationApplied_SelectedIndexChanged);
            this.m_cbCalculationApplied.Enter += new System.EventHandler(this.m_cbCalculationApplied_Enter);
            // 
            // m_cbRotaryAxisAround
            // 
            this.m_cbRotaryAxisAround.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbRotaryAxisAround, "m_cbRotaryAxisAround");
            this.m_cbRotaryAxisAround.Name = "m_cbRotaryAxisAround";
            this.m_cbRotaryAxisAround.SelectedIndexChanged += new System.EventHandler(this.m_cbRotaryAxisAround_SelectedIndexChanged);
            this.m_cbRotaryAxisAround.Enter += new System.EventHandler(this.m_cbRotaryAxisAround_Enter);
            // 
            // m_cbCuttingMethod
            // 
            this.m_cbCuttingMethod.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCuttingMethod, "m_cbCuttingMethod");
            this.m_cbCuttingMethod.Name = "m_cbCuttingMethod";
            this.m_cbCuttingMethod.SelectedIndexChanged += new System.EventHandler(this.m_cbCuttingMethod_SelectedIndexChanged);
            this.m_cbCuttingMethod.Enter += new System.EventHandler(this.m_cbCuttingMethod_Enter);
            // 
            // m_cbArea
            // 
            this.m_cbArea.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbArea, "m_cbArea");
            this.m_cbArea.Name = "m_cbArea";
            this.m_cbArea.SelectedIndexChanged += new System.EventHandler(this.m_cbArea_SelectedIndexChanged);
            this.m_cbArea.Enter += new System.EventHandler(this.m_cbArea_Enter);
            // 
            // m_gbTrimCuts
            // 
            this.m_gbTrimCuts.Controls.Add(this.m_txtLengthTrimmingPercent);
            this.m_gbTrimCuts.Controls.Add(this.m_rbCurvatureExceedsToolDiam);
            this.m_gbTrimCuts.Controls.Add(this.m_rbByPctOfCutLength);
            resources.ApplyResources(this.m_gbTrimCuts, "m_gbTrimCuts");
            this.m_gbTrimCuts.Name = "m_gbTrimCuts";
            this.m_gbTrimCuts.TabStop = false;
            // 
            // m_txtLengthTrimmingPercent
            // 
            resources.ApplyResources(this.m_txtLengthTrimmingPercent, "m_txtLengthTrimmingPercent");
            this.m_txtLengthTrimmingPercent.Name = "m_txtLengthTrimmingPercent";
            this.m_txtLengthTrimmingPercent.TextChanged += new System.EventHandler(this.m_txtLengthTrimmingPercent_TextChanged);
            this.m_txtLengthTrimmingPercent.Enter += new System.EventHandler(this.m_txtLengthTrimmingPercent_Enter);
            // 
            // m_rbCurvatureExceedsToolDiam
            // 
            resources.ApplyResources(this.m_rbCurvatureExceedsToolDiam, "m_rbCurvatureExceedsToolDiam");
            this.m_rbCurvatureExceedsToolDiam.Name = "m_rbCurvatureExceedsToolDiam";
            this.m_rbCurvatureExceedsToolDiam.TabStop = true;
            this.m_rbCurvatureExceedsToolDiam.UseVisualStyleBackColor = true;
            this.m_rbCurvatureExceedsToolDiam.Enter += new System.EventHandler(this.m_rbCurvatureExceedsToolDiam_Enter);
            this.m_rbCurvatureExceedsToolDiam.CheckedChanged += new System.EventHandler(this.m_rbCurvatureExceedsToolDiam_CheckedChanged);
            // 
            // m_rbByPctOfCutLength
            // 
            resources.ApplyResources(this.m_rbByPctOfCutLength, "m_rbByPctOfCutLength");
            this.m_rbByPctOfCutLength.Name = "m_rbByPctOfCutLength";
            this.m_rbByPctOfCutLength.TabStop = true;
            this.m_rbByPctOfCutLength.UseVisualStyleBackColor = true;
            this.m_rbByPctOfCutLength.Enter += new System.EventHandler(this.m_rbByPctOfCutLength_Enter);
            this.m_rbByPctOfCutLength.CheckedChanged += new System.EventHandler(this.m_rbByPctOfCutLength_CheckedChanged);
            // 
            // m_txtContinueAtStart
            // 
            resources.ApplyResources(this.m_txtContinueAtStart, "m_txtContinueAtStart");
            this.m_txtContinueAtStart.Name = "m_txtContinueAtStart";
            this.m_txtContinueAtStart.TextChanged += new System.EventHandler(this.m_txtContinueAtStart_TextChanged);
            this.m_txtContinueAtStart.Enter += new System.EventHandler(this.m_txtContinueAtStart_Enter);
            // 
            // m_txtContinueAtEnd
            // 
            resources.ApplyResources(this.m_txtContinueAtEnd, "m_txtContinueAtEnd");
            this.m_txtContinueAtEnd.Name = "m_txtContinueAtEnd";
            this.m_txtContinueAtEnd.TextChanged += new System.EventHandler(this.m_txtContinueAtEnd_TextChanged);
            this.m_txtContinueAtEnd.Enter += new System.EventHandler(this.m_txtContinueAtEnd_Enter);
            // 
            // m_chkSmoothingAboveSplitter
            // 
            resources.ApplyResources(this.m_chkSmoothingAboveSplitter, "m_chkSmoothingAboveSplitter");
            this.m_chkSmoothingAboveSplitter.Name = "m_chkSmoothingAboveSplitter";
            this.m_chkSmoothingAboveSplitter.UseVisualStyleBackColor = true;
            this.m_chkSmoothingAboveSplitter.Enter += new System.EventHandler(this.m_chkSmoothingAboveSplitter_Enter);
            this.m_chkSmoothingAboveSplitter.CheckedChanged += new System.EventHandler(this.m_chkSmoothingAboveSplitter_CheckedChanged);
            // 
            // m_chkDepthCuts
            // 
            resources.ApplyResources(this.m_chkDepthCuts, "m_chkDepthCuts");
            this.m_chkDepthCuts.Name = "m_chkDepthCuts";
            this.m_chkDepthCuts.UseVisualStyleBackColor = true;
            this.m_chkDepthCuts.Enter += new System.EventHandler(this.m_chkDepthCuts_Enter);
            this.m_chkDepthCuts.CheckedChanged += new System.EventHandler(this.m_chkDepthCuts_CheckedChanged);
            // 
            // m_lblExtension
            // 
            resources.ApplyResources(this.m_lblExtension, "m_lblExtension");
            this.m_lblExtension.Name = "m_lblExtension";
            // 
            // m_lblContinueAtEnd
            // 
            resources.ApplyResources(this.m_lblContinueAtEnd, "m_lblContinueAtEnd");
            this.m_lblContinueAtEnd.Name = "m_lblContinueAtEnd";
            // 
            // m_btnSelectPoint
            // 
            resources.ApplyResources(this.m_btnSelectPoint, "m_btnSelectPoint");
            this.m_btnSelectPoint.Name = "m_btnSelectPoint";
            this.m_btnSelectPoint.UseVisualStyleBackColor = true;
            this.m_btnSelectPoint.Click += new System.EventHandler(this.m_btnSelectPoint_Click);
            this.m_btnSelectPoint.Enter += new System.EventHandler(this.m_btnSelectPoint_Enter);
            // 
            // m_btnSelectAxis
            // 
            resources.ApplyResources(this.m_btnSelectAxis, "m_btnSelectAxis");
            this.m_btnSelectAxis.Name = "m_btnSelectAxis";
            this.m_btnSelectAxis.UseVisualStyleBackColor = true;
            this.m_btnSelectAxis.Click += new System.EventHandler(this.m_btnSelectAxis_Click);
            this.m_btnSelectAxis.Enter += new System.EventHandler(this.m_btnSelectAxis_Enter);
            // 
            // m_chkAlternateDirection
            // 
            resources.ApplyResources(this.m_chkAlternateDirection, "m_chkAlternateDirection");
            this.m_chkAlternateDirection.Name = "m_chkAlternateDirection";
            this.m_chkAlternateDirection.UseVisualStyleBackColor = true;
            this.m_chkAlternateDirection.Enter += new System.EventHandler(this.m_chkAlternateDirection_Enter);
            this.m_chkAlternateDirection.CheckedChanged += new System.EventHandler(this.m_chkAlternateDirection_CheckedChanged);
            // 
            // m_txtDepthCutsNumber
            // 
            resources.ApplyResources(this.m_txtDepthCutsNumber, "m_txtDepthCutsNumber");
            this.m_txtDepthCutsNumber.Name = "m_txtDepthCutsNumber";
            this.m_txtDepthCutsNumber.TextChanged += new System.EventHandler(this.m_txtDepthCutsNumber_TextChanged);
            this.m_txtDepthCutsNumber.Enter += new System.EventHandler(this.m_txtDepthCutsNumber_Enter);
            // 
            // m_txtDepthCutsSpacing
            // 
            resources.ApplyResources(this.m_txtDepthCutsSpacing, "m_txtDepthCutsSpacing");
            this.m_txtDepthCutsSpacing.Name = "m_txtDepthCutsSpacing";
            this.m_txtDepthCutsSpacing.TextChanged += new System.EventHandler(this.m_txtDepthCutsSpacing_TextChanged);
            this.m_txtDepthCutsSpacing.Enter += new System.EventHandler(this.m_txtDepthCutsSpacing_Enter);
            // 
            // m_txtDepthCutsStartHeight
            // 
            resources.ApplyResources(this.m_txtDepthCutsStartHeight, "m_txtDepthCutsStartHeight");
            this.m_txtDepthCutsStartHeight.Name = "m_txtDepthCutsStartHeight";
            this.m_txtDepthCutsStartHeight.TextChanged += new System.EventHandler(this.m_txtDepthCutsStartHeight_TextChanged);
            this.m_txtDepthCutsStartHeight.Enter += new System.EventHandler(this.m_txtDepthCutsStartHeight_Enter);
            // 
            // m_lblDepthCutsNumber
            // 
            resources.ApplyResources(this.m_lblDepthCutsNumber, "m_lblDepthCutsNumber");
            this.m_lblDepthCutsNumber.Name = "m_lblDepthCutsNumber";
            // 
            // m_lblDepthCutsSpacing
            // 
            resources.ApplyResources(this.m_lblDepthCutsSpacing, "m_lblDepthCutsSpacing");
            this.m_lblDepthCutsSpacing.Name = "m_lblDepthCutsSpacing";
            // 
            // m_lblDepthCutsStartHeight
            // 
            resources.ApplyResources(this.m_lblDepthCutsStartHeight, "m_lblDepthCutsStartHeight");
            this.m_lblDepthCutsStartHeight.Name = "m_lblDepthCutsStartHeight";
            // 
            // m_gbCollisionControl
            // 
            this.m_gbCollisionControl.Controls.Add(this.m_lblExtension);
            this.m_gbCollisionControl.Controls.Add(this.m_lblDepthCutsStartHeight);
            this.m_gbCollisionControl.Controls.Add(this.m_txtContinueAtStart);
            this.m_gbCollisionControl.Controls.Add(this.m_lblDepthCutsSpacing);
            this.m_gbCollisionControl.Controls.Add(this.m_txtContinueAtEnd);
            this.m_gbCollisionControl.Controls.Add(this.m_lblDepthCutsNumber);
            this.m_gbCollisionControl.Controls.Add(this.m_chkSmoothingAboveSplitter);
            this.m_gbCollisionControl.Controls.Add(this.m_txtDepthCutsStartHeight);
            this.m_gbCollisionControl.Controls.Add(this.m_chkDepthCuts);
            this.m_gbCollisionControl.Controls.Add(this.m_txtDepthCutsSpacing);
            this.m_gbCollisionControl.Controls.Add(lblContinueAtStart);
            this.m_gbCollisionControl.Controls.Add(this.m_txtDepthCutsNumber);
            this.m_gbCollisionControl.Controls.Add(this.m_lblContinueAtEnd);
            resources.ApplyResources(this.m_gbCollisionControl, "m_gbCollisionControl");
            this.m_gbCollisionControl.Name = "m_gbCollisionControl";
            this.m_gbCollisionControl.TabStop = false;
            // 
            // RoughingParamsAreaRoughingDlg
            // 
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_gbCollisionControl);
            this.Controls.Add(this.m_chkAlternateDirection);
            this.Controls.Add(this.m_btnSelectAxis);
            this.Controls.Add(this.m_btnSelectPoint);
            this.Controls.Add(this.m_gbTrimCuts);
            this.Controls.Add(this.m_cbArea);
            this.Controls.Add(this.m_cbCuttingMethod);
            this.Controls.Add(this.m_cbRotaryAxisAround);
            this.Controls.Add(this.m_cbCalculationApplied);
            this.Controls.Add(this.m_chkTrimCuts);
            this.Controls.Add(this.m_lblArea);
            this.Controls.Add(this.m_lblCuttingMethod);
            this.Controls.Add(this.m_gbAreaRoughing);
            this.Controls.Add(this.m_lblRotaryAxisBasePoint);
            this.Controls.Add(this.m_lblRotaryAxisAround);
            this.Controls.Add(this.m_lblCalculationApplied);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_picDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoughingParamsAreaRoughingDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RoughingParamsAreaRoughingDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
            this.m_gbAreaRoughing.ResumeLayout(false);
            this.m_gbAreaRoughing.PerformLayout();
            this.m_gbTrimCuts.ResumeLayout(false);
            this.m_gbTrimCuts.PerformLayout();
            this.m_gbCollisionControl.ResumeLayout(false);
            this.m_gbCollisionControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void m_txtMaxStepover_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMaxStepover);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtMaxStepover.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.MaxStepover = m_value;
        }

        private void m_txtNumberOfCuts_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetIntFromTextBox(m_txtNumberOfCuts);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtNumberOfCuts.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.NumberOfCuts = (uint)m_value;
        }

        private void m_txtLengthTrimmingPercent_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtLengthTrimmingPercent);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtLengthTrimmingPercent.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.LengthTrimmingPercent = m_value;
        }

        private void m_txtContinueAtStart_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtContinueAtStart);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtContinueAtStart.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.ContinueAtStart = m_value;
        }

        private void m_txtContinueAtEnd_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtContinueAtEnd);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtContinueAtEnd.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.ContinueAtEnd = m_value;
        }

        private void m_txtDepthCutsNumber_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetIntFromTextBox(m_txtDepthCutsNumber);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtDepthCutsNumber.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.DepthCutsNumber = (int)m_value;
        }

        private void m_txtDepthCutsSpacing_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtDepthCutsSpacing);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtDepthCutsSpacing.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.DepthCutsSpacing = m_value;
        }

        private void m_txtDepthCutsStartHeight_TextChanged(object sender, System.EventArgs e)
        {
            m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtDepthCutsStartHeight);

            if (m_value < 0)
            {
                m_value = 0;
                m_txtDepthCutsStartHeight.Text = m_value.ToString();
            }

            m_scRoughingParamsAreaRoughing.DepthCutsStartHeight = m_value;
        }

        private void m_chkAlternateDirection_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.AlternateDirection = m_chkAlternateDirection.Checked;

            m_pParentDlg.DisplayBitmap(Module1.area_roughing_alternate_direction, m_picDisplay);
        }

        private void m_chkTrimCuts_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.TrimCuts = m_chkTrimCuts.Checked;
            m_gbTrimCuts.Enabled = m_chkTrimCuts.Checked;

            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_chkDepthCuts_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.DepthCuts = m_chkDepthCuts.Checked;

            m_txtDepthCutsNumber.Enabled = m_chkDepthCuts.Checked;
            m_txtDepthCutsSpacing.Enabled = m_chkDepthCuts.Checked;
            m_txtDepthCutsStartHeight.Enabled = m_chkDepthCuts.Checked;

            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_chkSmoothingAboveSplitter_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.SmoothingAboveSplitter = m_chkSmoothingAboveSplitter.Checked;

            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_rbMaximumStepover_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.SectionMachModeType = SectionMachModeTypes.SMM_USE_STEPOVER;
            m_chkAlternateDirection.Enabled = false;

            if (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_NR_OF_CUTS &&
                m_scRoughingParamsAreaRoughing.CuttingMethodType == CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY)
            {
                m_chkAlternateDirection.Enabled = true;
            }

            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtMaxStepover.Focus();
        }

        private void m_rbNumberOfCutsPerSection_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.SectionMachModeType = SectionMachModeTypes.SMM_USE_NR_OF_CUTS;
            m_chkAlternateDirection.Enabled = false;

            if (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_NR_OF_CUTS &&
                m_scRoughingParamsAreaRoughing.CuttingMethodType == CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY)
            {
                m_chkAlternateDirection.Enabled = true;
            }

            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtNumberOfCuts.Focus();
        }

        private void m_rbByPctOfCutLength_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.TrimCutsMethodType = TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE;
            m_txtLengthTrimmingPercent.Enabled = m_rbByPctOfCutLength.Checked;

            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtLengthTrimmingPercent.Focus();
        }

        private void m_rbCurvatureExceedsToolDiam_CheckedChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.TrimCutsMethodType = TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA;

            switch (m_scRoughingParamsAreaRoughing.TrimCutsMethodType)
            {
                case TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
                        break;
                    }
                case TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbCalculationApplied_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.UsageStageType = UITypes.UI2DBUsageStageTypes((UIUsageStageTypes)m_cbCalculationApplied.SelectedIndex);

            switch (m_scRoughingParamsAreaRoughing.UsageStageType)
            {
                case UsageStageTypes.USE_BEFORE_TILTING:
                    {
                        m_gbCollisionControl.Enabled = false;
                        break;
                    }
                case UsageStageTypes.USE_AFTER_COLL_CONTROL:
                    {
                        m_gbCollisionControl.Enabled = true;
                        break;
                    }
            }

            switch (m_scRoughingParamsAreaRoughing.UsageStageType)
            {
                case UsageStageTypes.USE_BEFORE_TILTING:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_before_tilting, m_picDisplay);
                        break;
                    }
                case UsageStageTypes.USE_AFTER_COLL_CONTROL:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_after_collision_control, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbRotaryAxisAround_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.RotaryAxisAroundType = UITypes.UI2DBRotaryAxisAroundTypes(
                (UIRotaryAxisAroundTypes)m_cbRotaryAxisAround.SelectedIndex);

            m_btnSelectAxis.Enabled = (m_scRoughingParamsAreaRoughing.RotaryAxisAroundType == RotaryAxisAroundTypes.RAA_AxisU);

            switch (m_scRoughingParamsAreaRoughing.RotaryAxisAroundType)
            {
                case RotaryAxisAroundTypes.RAA_AxisX:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_x, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisY:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_y, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisZ:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_z, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisU:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_u, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbCuttingMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.CuttingMethodType = UITypes.UI2DBCuttingMethodTypes((UICuttingMethodTypes)m_cbCuttingMethod.SelectedIndex);
            m_chkAlternateDirection.Enabled = false;

            if (m_scRoughingParamsAreaRoughing.SectionMachModeType == SectionMachModeTypes.SMM_USE_NR_OF_CUTS &&
                m_scRoughingParamsAreaRoughing.CuttingMethodType == CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY)
            {
                m_chkAlternateDirection.Enabled = true;
            }

            switch (m_scRoughingParamsAreaRoughing.CuttingMethodType)
            {
                case CuttingMethodTypes.CM_ONE_WAY_ALONG_ROT_AXIS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_one_way_along_rotary_axis, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ONE_WAY_ALONG_REV_ROT_AXIS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_one_way_along_reverse_rotary_axis, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ZIG_ZAG:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_zig_zag, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_zig_zag_climb_only, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbArea_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_scRoughingParamsAreaRoughing.AreaType = UITypes.UI2DBAreaTypes((UIAreaTypes)m_cbArea.SelectedIndex);

            switch (m_scRoughingParamsAreaRoughing.AreaType)
            {
                case AreaTypes.AT_COMPLETE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_complete_area, m_picDisplay);
                        break;
                    }
                case AreaTypes.AT_LEFT_SIDE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_left_side, m_picDisplay);
                        break;
                    }
                case AreaTypes.AT_RIGHT_SIDE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_right_side, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_btnSelectPoint_Click(object sender, System.EventArgs e)
        {
            using (var dlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                dlg.m_pParentDlg = m_pParentDlg;
                dlg.m_pDialog = this;
                dlg.Text = "Select base point";
                dlg.SetX(m_scRoughingParamsAreaRoughing.RotationAxisBasePointX);
                dlg.SetY(m_scRoughingParamsAreaRoughing.RotationAxisBasePointY);
                dlg.SetZ(m_scRoughingParamsAreaRoughing.RotationAxisBasePointZ);

                var result = dlg.ShowDialog(this);

                if (result != System.Windows.Forms.DialogResult.OK)
                    return;

                m_scRoughingParamsAreaRoughing.RotationAxisBasePointX = dlg.GetX();
                m_scRoughingParamsAreaRoughing.RotationAxisBasePointY = dlg.GetY();
                m_scRoughingParamsAreaRoughing.RotationAxisBasePointZ = dlg.GetZ();
            }
        }

        private void m_btnSelectAxis_Click(object sender, System.EventArgs e)
        {
            using (var dlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                dlg.m_pParentDlg = m_pParentDlg;
                dlg.m_pDialog = this;
                dlg.Text = "Select direction axis point";
                dlg.SetX(m_scRoughingParamsAreaRoughing.RotationAxisDirectionX);
                dlg.SetY(m_scRoughingParamsAreaRoughing.RotationAxisDirectionY);
                dlg.SetZ(m_scRoughingParamsAreaRoughing.RotationAxisDirectionZ);

                var result = dlg.ShowDialog(this);

                if (result != System.Windows.Forms.DialogResult.OK)
                    return;

                m_scRoughingParamsAreaRoughing.RotationAxisDirectionX = dlg.GetX();
                m_scRoughingParamsAreaRoughing.RotationAxisDirectionY = dlg.GetY();
                m_scRoughingParamsAreaRoughing.RotationAxisDirectionZ = dlg.GetZ();
            }
        }

        private void m_cbCuttingMethod_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.CuttingMethodType)
            {
                case CuttingMethodTypes.CM_ONE_WAY_ALONG_ROT_AXIS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_one_way_along_rotary_axis, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ONE_WAY_ALONG_REV_ROT_AXIS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_one_way_along_reverse_rotary_axis, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ZIG_ZAG:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_zig_zag, m_picDisplay);
                        break;
                    }
                case CuttingMethodTypes.CM_ZIG_ZAG_CLIMB_ONLY:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_zig_zag_climb_only, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbArea_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.AreaType)
            {
                case AreaTypes.AT_COMPLETE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_complete_area, m_picDisplay);
                        break;
                    }
                case AreaTypes.AT_LEFT_SIDE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_left_side, m_picDisplay);
                        break;
                    }
                case AreaTypes.AT_RIGHT_SIDE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_right_side, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_rbMaximumStepover_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtMaxStepover.Focus();
        }

        private void m_rbNumberOfCutsPerSection_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtNumberOfCuts.Focus();
        }

        private void m_rbByPctOfCutLength_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.SectionMachModeType)
            {
                case SectionMachModeTypes.SMM_USE_STEPOVER:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
                        break;
                    }
                case SectionMachModeTypes.SMM_USE_NR_OF_CUTS:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
                        break;
                    }
            }

            m_txtLengthTrimmingPercent.Focus();
        }

        private void m_rbCurvatureExceedsToolDiam_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.TrimCutsMethodType)
            {
                case TrimCutsMethodTypes.TC_BY_CUT_LEN_PERCENTAGE:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
                        break;
                    }
                case TrimCutsMethodTypes.TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_chkAlternateDirection_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_alternate_direction, m_picDisplay);
        }

        private void m_chkTrimCuts_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_chkDepthCuts_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_chkSmoothingAboveSplitter_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_btnSelectPoint_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_btnSelectAxis_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_general, m_picDisplay);
        }

        private void m_txtMaxStepover_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_max_stepover, m_picDisplay);
        }

        private void m_txtNumberOfCuts_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_number_of_cuts, m_picDisplay);
        }

        private void m_txtLengthTrimmingPercent_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_length_trimming_percent, m_picDisplay);
        }

        private void m_txtContinueAtStart_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_continue_at_start, m_picDisplay);
        }

        private void m_txtContinueAtEnd_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_continue_at_end, m_picDisplay);
        }

        private void m_txtDepthCutsNumber_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_depth_cuts_number, m_picDisplay);
        }

        private void m_txtDepthCutsSpacing_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_depth_cuts_spacing, m_picDisplay);
        }

        private void m_txtDepthCutsStartHeight_Enter(object sender, System.EventArgs e)
        {
            m_pParentDlg.DisplayBitmap(Module1.area_roughing_depth_cuts_start_height, m_picDisplay);
        }

        private void m_cbCalculationApplied_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.UsageStageType)
            {
                case UsageStageTypes.USE_BEFORE_TILTING:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_before_tilting, m_picDisplay);
                        break;
                    }
                case UsageStageTypes.USE_AFTER_COLL_CONTROL:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_after_collision_control, m_picDisplay);
                        break;
                    }
            }
        }

        private void m_cbRotaryAxisAround_Enter(object sender, System.EventArgs e)
        {
            switch (m_scRoughingParamsAreaRoughing.RotaryAxisAroundType)
            {
                case RotaryAxisAroundTypes.RAA_AxisX:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_x, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisY:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_y, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisZ:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_z, m_picDisplay);
                        break;
                    }
                case RotaryAxisAroundTypes.RAA_AxisU:
                    {
                        m_pParentDlg.DisplayBitmap(Module1.area_roughing_rotary_axis_u, m_picDisplay);
                        break;
                    }
            }
        }
    }
}
