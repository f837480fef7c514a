/*
 * Edits the advanced tilting settings held in one GougeCheckParameters object through a modal
 * dialog. Before the dialog is shown, the caller sets m_pParentDlg and m_ResourceManager and
 * passes the object to SetParams. On Load, InitControls fills every control from the object and
 * builds m_items, which maps each list row to a goal id. After that, each text box, check box and
 * the spin box writes its value back into the same object as it changes, and the check boxes
 * recompute which dependent controls are enabled. The up and down buttons reorder the priority
 * list and keep m_items in step. Only the OK click turns that order back into the Position_
 * values.
 */
namespace New5Axis
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Microsoft.VisualC;

	/// <summary>
	/// Shown as a fixed-size dialog without minimize, maximize, icon or taskbar entry. Enter
	/// presses OK and Escape presses Cancel, because those buttons are the AcceptButton and
	/// CancelButton and carry the matching DialogResult values.
	/// </summary>
	public class CollisionParamsDlgTiltingStrategyAdvanced : Form
	{
		/// <summary>
		/// Must be set before Load. Every TextChanged handler parses through it and every Enter
		/// handler shows its picture through it, so while it is null those handlers throw.
		/// </summary>
		public MachParamsDlg m_pParentDlg;

		/// <summary>
		/// Supplies the five captions of the priority list in InitControls. It is read only there,
		/// but that runs on Load, so it must be set before the dialog is shown.
		/// </summary>
		public ResourceManager m_ResourceManager;

		private object[] m_TmpArray;

		/// <summary>
		/// The one parameter object this dialog reads and writes. Handlers assign into it directly,
		/// not into a copy.
		/// </summary>
		private GougeCheckParameters m_scGougeCheckParameters;

		/// <summary>
		/// Scratch value shared by InitControls and the text handlers. It only carries a number
		/// from one line to the next within a single handler, and what it holds between calls means
		/// nothing.
		/// </summary>
		private double m_value;

		/// <summary>
		/// Maps each list row (0 to 4) to the goal id 1 to 5 that the row shows. It is rebuilt on
		/// Load, swapped by the move buttons, and read by the click, key and OK handlers.
		/// </summary>
		private int[] m_items;

		private PictureBox m_picDisplay;

		private Label m_lblDistForToolAxOrContinuous;

		private Label m_lblMinAllowedAngleInCutDirection;

		private Label m_lblMaxAllowedAngleInCutDirection;

		private Label m_lblCutDirection;

		private Button m_btnOk;

		private Button m_btnCancel;

		private TextBox m_txtAvoidMaxTiltAngle;

		private TextBox m_txtAvoidMinTiltAngle;

		private TextBox m_txtMaxAllowedAngleInCutDirection;

		private TextBox m_txtMinAllowedAngleInCutDirection;

		private TextBox m_txtDistForToolAxOrContinuous;

		private CheckBox m_chkTiltAxisFixFlg;

		private CheckBox m_chkRotaryAxisFixFlg;

		private TextBox m_txtMaxAngleStep;

		private TextBox m_txtSplitContourWithinDistance;

		private TextBox m_txtDeviationAngle;

		private CheckBox m_chkUseSplitContourWithinDistanceFlag;

		private CheckBox m_chkToolAxOrContinuousFlg;

		private CheckBox m_chkTiltNonGroupingSegments;

		private CheckBox m_chkReusePastContoursSolutionFlg;

		private CheckedListBox m_lstCCWith2DegListOptions;

		private Button m_btnListDown;

		private Button m_btnListUp;

		/// <summary>
		/// Spin box for the ReOptimizeFor fraction. Its range, step and decimals are set in
		/// InitControls, not in InitializeComponent.
		/// </summary>
		private NumericUpDown m_txtReOptimizeFor;

		private Container components;

		public CollisionParamsDlgTiltingStrategyAdvanced()
		{
			// If InitializeComponent throws, the partly built form is disposed before the
			// exception leaves the constructor.
			Boolean flag = false;
			try
			{
				this.InitializeComponent();
				flag = true;
			}
			finally
			{
				if (flag == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The dialog keeps this reference and edits it in place, so GetParams returns the same
		/// object the caller passed in.
		/// </summary>
		public void SetParams(GougeCheckParameters param)
		{
			this.m_scGougeCheckParameters = param;
		}

		/// <summary>
		/// Returns the same reference given to SetParams. Handlers write into it as the user edits,
		/// so it already holds those edits even if the dialog closes through Cancel. Only the
		/// Position_ values wait for OK.
		/// </summary>
		public GougeCheckParameters GetParams()
		{
			return this.m_scGougeCheckParameters;
		}

		/// <summary>
		/// Called only from Dispose(true). It releases the container only when one has been
		/// created.
		/// </summary>
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				IDisposable disposable1 = this.components;
				if (disposable1 != null)
				{
					disposable1.Dispose();
				}
			}
		}

		/// <summary>
		/// This runs from Load, so SetParams, m_pParentDlg and m_ResourceManager must all be set
		/// before the dialog is shown.
		/// </summary>
		private void InitControls()
		{
			// The TextChanged handlers are already attached, so each assignment below parses the
			// formatted text back and stores it in the parameters again. A value can therefore
			// come back rounded to the display format.
			m_value = m_scGougeCheckParameters.AvoidMinTiltAngle;
			// The format string comes from MachParamsDlg, so the number of decimals shown in every
			// field here follows that one setting.
			m_txtAvoidMinTiltAngle.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.AvoidMaxTiltAngle;
			m_txtAvoidMaxTiltAngle.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.DistForToolAxOrContinuous;
			m_txtDistForToolAxOrContinuous.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.MinAllowedAngleInCutDirection;
			m_txtMinAllowedAngleInCutDirection.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.MaxAllowedAngleInCutDirection;
			m_txtMaxAllowedAngleInCutDirection.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.MaxAngleStep;
			m_txtMaxAngleStep.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.DeviationAngle;
			m_txtDeviationAngle.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.SplitContourWithinDistance;
			m_txtSplitContourWithinDistance.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scGougeCheckParameters.ReOptimizeFor;
			m_txtReOptimizeFor.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			// Setting Checked raises CheckedChanged only when the value differs from the current
			// state. So a fix flag that is true runs the fix handler, which disables the list, the
			// move buttons and the three limit boxes. Two false flags leave them as
			// InitializeComponent built them.
			m_chkRotaryAxisFixFlg.Checked = m_scGougeCheckParameters.RotaryAxisFixFlg;
			m_chkTiltAxisFixFlg.Checked = m_scGougeCheckParameters.TiltAxisFixFlg;

			m_chkReusePastContoursSolutionFlg.Checked = m_scGougeCheckParameters.ReusePastContoursSolutionFlg;

			// These assignments can also run the segment handlers. The ToolAx handler looks only
			// at its own box, so with TiltNonGroupingSegments false it can enable the deviation
			// angle here; the first check below turns it off again.
			m_chkTiltNonGroupingSegments.Checked = m_scGougeCheckParameters.TiltNonGroupingSegments;
			m_chkToolAxOrContinuousFlg.Checked = m_scGougeCheckParameters.ToolAxOrContinuousFlg;
			m_chkUseSplitContourWithinDistanceFlag.Checked = m_scGougeCheckParameters.UseSplitContourWithinDistanceFlag;

			// The segment options form a chain: TiltNonGroupingSegments enables
			// ToolAxOrContinuous, which enables the deviation angle and the split flag, which in
			// turn enables the split distance. Each step below disables everything beneath an
			// unchecked link.
			if (m_scGougeCheckParameters.TiltNonGroupingSegments == false)
			{
				m_chkToolAxOrContinuousFlg.Enabled = false;
				m_chkUseSplitContourWithinDistanceFlag.Enabled = false;
				m_txtDeviationAngle.Enabled = false;
				m_txtSplitContourWithinDistance.Enabled = false;
			}
			if (m_chkToolAxOrContinuousFlg.Checked == false)
			{
				m_txtDeviationAngle.Enabled = false;
				m_chkUseSplitContourWithinDistanceFlag.Enabled = false;
				m_txtSplitContourWithinDistance.Enabled = false;
			}
			if (m_chkUseSplitContourWithinDistanceFlag.Checked == false)
			{
				m_txtSplitContourWithinDistance.Enabled = false;
			}

			// The value is a fraction from 0 to 1 in steps of 0.01, for example 0.37.
			m_txtReOptimizeFor.DecimalPlaces = 2;
			m_txtReOptimizeFor.Increment = Convert.ToDecimal(0.01D);
			m_txtReOptimizeFor.Minimum = Convert.ToDecimal(0.0);
			m_txtReOptimizeFor.Maximum = Convert.ToDecimal(1);
			// Value must lie between Minimum and Maximum, so a ReOptimizeFor outside 0..1 throws
			// here. This is why the range is set first, replacing the defaults of 0..100 with no
			// decimals.
			m_txtReOptimizeFor.Value = Convert.ToDecimal(m_scGougeCheckParameters.ReOptimizeFor);

			// A fresh array is built on every load, so any slot not written below stays 0.
			this.m_items = new int[5];
			// Each Position_ value is the row (0 to 4) its goal takes in the list, and each slot
			// of m_items receives the goal id 1 to 5 shown in that row. The five positions must be
			// distinct values in 0..4: one outside that range throws, and a duplicate leaves a
			// slot at 0, which no case below matches, so that row is never added. Example:
			// positions stay=2, respect=0, vertical=1, rotary=4, tilt=3 give m_items {2,3,1,5,4}.
			this.m_items[this.m_scGougeCheckParameters.Position_stay_close_to_initial_tool_orientation] = 1;
			this.m_items[this.m_scGougeCheckParameters.Position_respect_tool_axis_angle_limits_in_cut_direction] = 2;
			this.m_items[this.m_scGougeCheckParameters.Position_keep_tool_axis_as_vertical_as_possible] = 3;
			this.m_items[this.m_scGougeCheckParameters.Position_minimize_rotary_axis_moves] = 4;
			this.m_items[this.m_scGougeCheckParameters.Position_minimize_tilt_axis_moves] = 5;

			// Rows are added in slot order, so row i shows the goal in m_items[i]. This keeps list
			// indices and slots aligned for the move, click and key handlers.
			for (Int32 i = 0; i < 5; i++)
			{
				Int32 index = this.m_items[i];
				switch (index)
				{
					case 1:
						// The item's checked state comes from the goal's Enable_ flag, so the list
						// shows on and off as well as order.
						this.m_lstCCWith2DegListOptions.Items.Add(this.m_ResourceManager.GetString("GOUGECHK_TILT_STAY_CLOSE_TO_INITIAL_TOOL_ORIENTATION"), this.m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation);
						break;
					case 2:
						// Cases 2 to 5 repeat case 1 for the other goals, each with its own
						// caption key and its own Enable_ flag.
						m_lstCCWith2DegListOptions.Items.Add(this.m_ResourceManager.GetString("GOUGECHK_TILT_RESPECT_TOOL_AXIS_ANGLE_LIMITS_IN_CUT_DIRECTION"), this.m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction);
						break;
					case 3:
						m_lstCCWith2DegListOptions.Items.Add(this.m_ResourceManager.GetString("GOUGECHK_TILT_KEEP_TOOL_AXIS_AS_VERTICAL_AS_POSSIBLE"), this.m_scGougeCheckParameters.Enable_keep_tool_axis_as_vertical_as_possible);
						break;
					case 4:
						m_lstCCWith2DegListOptions.Items.Add(this.m_ResourceManager.GetString("GOUGECHK_TILT_MINIMIZE_ROTARY_AXIS_MOVES"), this.m_scGougeCheckParameters.Enable_minimize_rotary_axis_moves);
						break;
					case 5:
						m_lstCCWith2DegListOptions.Items.Add(this.m_ResourceManager.GetString("GOUGECHK_TILT_MINIMIZE_TILT_AXIS_MOVES"), this.m_scGougeCheckParameters.Enable_minimize_tilt_axis_moves);
						break;
				}
			}
		}

		/// <summary>
		/// Creates every control, applies the properties stored in the form's resources, and wires
		/// all event handlers before Load can run. The five captions and four group boxes are
		/// locals, so later code cannot reach them. Layout is suspended for the whole build and
		/// resumed once at the end, and the spin box and picture box are bracketed by BeginInit and
		/// EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			var manager = new System.ComponentModel.ComponentResourceManager(typeof(New5Axis.CollisionParamsDlgTiltingStrategyAdvanced));
			this.m_txtAvoidMaxTiltAngle = new System.Windows.Forms.TextBox();
			this.m_txtAvoidMinTiltAngle = new System.Windows.Forms.TextBox();
			this.m_btnListDown = new System.Windows.Forms.Button();
			this.m_btnListUp = new System.Windows.Forms.Button();
			this.m_lstCCWith2DegListOptions = new System.Windows.Forms.CheckedListBox();
			this.m_chkTiltAxisFixFlg = new System.Windows.Forms.CheckBox();
			this.m_chkRotaryAxisFixFlg = new System.Windows.Forms.CheckBox();
			this.m_lblCutDirection = new System.Windows.Forms.Label();
			this.m_txtMaxAllowedAngleInCutDirection = new System.Windows.Forms.TextBox();
			this.m_lblMaxAllowedAngleInCutDirection = new System.Windows.Forms.Label();
			this.m_txtMinAllowedAngleInCutDirection = new System.Windows.Forms.TextBox();
			this.m_lblMinAllowedAngleInCutDirection = new System.Windows.Forms.Label();
			this.m_txtDistForToolAxOrContinuous = new System.Windows.Forms.TextBox();
			this.m_lblDistForToolAxOrContinuous = new System.Windows.Forms.Label();
			this.m_txtReOptimizeFor = new System.Windows.Forms.NumericUpDown();
			this.m_txtMaxAngleStep = new System.Windows.Forms.TextBox();
			this.m_txtSplitContourWithinDistance = new System.Windows.Forms.TextBox();
			this.m_txtDeviationAngle = new System.Windows.Forms.TextBox();
			this.m_chkUseSplitContourWithinDistanceFlag = new System.Windows.Forms.CheckBox();
			this.m_chkToolAxOrContinuousFlg = new System.Windows.Forms.CheckBox();
			this.m_chkTiltNonGroupingSegments = new System.Windows.Forms.CheckBox();
			this.m_chkReusePastContoursSolutionFlg = new System.Windows.Forms.CheckBox();
			this.m_picDisplay = new System.Windows.Forms.PictureBox();
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
			System.Windows.Forms.GroupBox groupBox = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox groupBox3 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox groupBox4 = new System.Windows.Forms.GroupBox();
			groupBox.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_txtReOptimizeFor)).BeginInit();
			groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
			this.SuspendLayout();
			manager.ApplyResources(label, "m_lblAvoidMinTiltAngle");
			label.Name = "m_lblAvoidMinTiltAngle";
			manager.ApplyResources(label2, "m_lblAvoidMaxTiltAngle");
			label2.Name = "m_lblAvoidMaxTiltAngle";
			manager.ApplyResources(label3, "m_lblFixAxis");
			label3.Name = "m_lblFixAxis";
			manager.ApplyResources(label4, "m_lblMaxAngleStep");
			label4.Name = "m_lblMaxAngleStep";
			manager.ApplyResources(label5, "m_lblReOptimizeFor");
			label5.Name = "m_lblReOptimizeFor";
			groupBox.Controls.Add(this.m_txtAvoidMaxTiltAngle);
			groupBox.Controls.Add(label2);
			groupBox.Controls.Add(this.m_txtAvoidMinTiltAngle);
			groupBox.Controls.Add(label);
			manager.ApplyResources(groupBox, "m_gbTitlRange");
			groupBox.Name = "m_gbTitlRange";
			groupBox.TabStop = false;
			manager.ApplyResources(this.m_txtAvoidMaxTiltAngle, "m_txtAvoidMaxTiltAngle");
			this.m_txtAvoidMaxTiltAngle.Name = "m_txtAvoidMaxTiltAngle";
			this.m_txtAvoidMaxTiltAngle.TextChanged += new System.EventHandler(this.m_txtAvoidMaxTiltAngle_TextChanged);
			this.m_txtAvoidMaxTiltAngle.Enter += new System.EventHandler(this.m_txtAvoidMaxTiltAngle_Enter);
			manager.ApplyResources(this.m_txtAvoidMinTiltAngle, "m_txtAvoidMinTiltAngle");
			this.m_txtAvoidMinTiltAngle.Name = "m_txtAvoidMinTiltAngle";
			this.m_txtAvoidMinTiltAngle.TextChanged += new System.EventHandler(this.m_txtAvoidMinTiltAngle_TextChanged);
			this.m_txtAvoidMinTiltAngle.Enter += new System.EventHandler(this.m_txtAvoidMinTiltAngle_Enter);
			groupBox2.Controls.Add(this.m_btnListDown);
			groupBox2.Controls.Add(this.m_btnListUp);
			groupBox2.Controls.Add(this.m_lstCCWith2DegListOptions);
			groupBox2.Controls.Add(this.m_chkTiltAxisFixFlg);
			groupBox2.Controls.Add(this.m_chkRotaryAxisFixFlg);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(this.m_lblCutDirection);
			groupBox2.Controls.Add(this.m_txtMaxAllowedAngleInCutDirection);
			groupBox2.Controls.Add(this.m_lblMaxAllowedAngleInCutDirection);
			groupBox2.Controls.Add(this.m_txtMinAllowedAngleInCutDirection);
			groupBox2.Controls.Add(this.m_lblMinAllowedAngleInCutDirection);
			groupBox2.Controls.Add(this.m_txtDistForToolAxOrContinuous);
			groupBox2.Controls.Add(this.m_lblDistForToolAxOrContinuous);
			manager.ApplyResources(groupBox2, "m_gbContrains");
			groupBox2.Name = "m_gbContrains";
			groupBox2.TabStop = false;
			manager.ApplyResources(this.m_btnListDown, "m_btnListDown");
			this.m_btnListDown.Name = "m_btnListDown";
			this.m_btnListDown.UseVisualStyleBackColor = true;
			this.m_btnListDown.Click += new System.EventHandler(this.m_btnListDown_Click);
			this.m_btnListDown.Enter += new System.EventHandler(this.m_btnListDown_Enter);
			manager.ApplyResources(this.m_btnListUp, "m_btnListUp");
			this.m_btnListUp.Name = "m_btnListUp";
			this.m_btnListUp.UseVisualStyleBackColor = true;
			this.m_btnListUp.Click += new System.EventHandler(this.m_btnListUp_Click);
			this.m_btnListUp.Enter += new System.EventHandler(this.m_btnListUp_Enter);
			this.m_lstCCWith2DegListOptions.FormattingEnabled = true;
			manager.ApplyResources(this.m_lstCCWith2DegListOptions, "m_lstCCWith2DegListOptions");
			this.m_lstCCWith2DegListOptions.Name = "m_lstCCWith2DegListOptions";
			this.m_lstCCWith2DegListOptions.Enter += new System.EventHandler(this.m_lstCCWith2DegListOptions_Enter);
			this.m_lstCCWith2DegListOptions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_lstCCWith2DegListOptions_KeyUp);
			this.m_lstCCWith2DegListOptions.Click += new System.EventHandler(this.m_lstCCWith2DegListOptions_Click);
			manager.ApplyResources(this.m_chkTiltAxisFixFlg, "m_chkTiltAxisFixFlg");
			this.m_chkTiltAxisFixFlg.Name = "m_chkTiltAxisFixFlg";
			this.m_chkTiltAxisFixFlg.UseVisualStyleBackColor = true;
			this.m_chkTiltAxisFixFlg.Enter += new System.EventHandler(this.m_chkTiltAxisFixFlg_Enter);
			this.m_chkTiltAxisFixFlg.CheckedChanged += new System.EventHandler(this.m_chkTiltAxisFixFlg_CheckedChanged);
			manager.ApplyResources(this.m_chkRotaryAxisFixFlg, "m_chkRotaryAxisFixFlg");
			this.m_chkRotaryAxisFixFlg.Name = "m_chkRotaryAxisFixFlg";
			this.m_chkRotaryAxisFixFlg.UseVisualStyleBackColor = true;
			this.m_chkRotaryAxisFixFlg.Enter += new System.EventHandler(this.m_chkRotaryAxisFixFlg_Enter);
			this.m_chkRotaryAxisFixFlg.CheckedChanged += new System.EventHandler(this.m_chkRotaryAxisFixFlg_CheckedChanged);
			manager.ApplyResources(this.m_lblCutDirection, "m_lblCutDirection");
			this.m_lblCutDirection.Name = "m_lblCutDirection";
			manager.ApplyResources(this.m_txtMaxAllowedAngleInCutDirection, "m_txtMaxAllowedAngleInCutDirection");
			this.m_txtMaxAllowedAngleInCutDirection.Name = "m_txtMaxAllowedAngleInCutDirection";
			this.m_txtMaxAllowedAngleInCutDirection.TextChanged += new System.EventHandler(this.m_txtMaxAllowedAngleInCutDirection_TextChanged);
			this.m_txtMaxAllowedAngleInCutDirection.Enter += new System.EventHandler(this.m_txtMaxAllowedAngleInCutDirection_Enter);
			manager.ApplyResources(this.m_lblMaxAllowedAngleInCutDirection, "m_lblMaxAllowedAngleInCutDirection");
			this.m_lblMaxAllowedAngleInCutDirection.Name = "m_lblMaxAllowedAngleInCutDirection";
			manager.ApplyResources(this.m_txtMinAllowedAngleInCutDirection, "m_txtMinAllowedAngleInCutDirection");
			this.m_txtMinAllowedAngleInCutDirection.Name = "m_txtMinAllowedAngleInCutDirection";
			this.m_txtMinAllowedAngleInCutDirection.TextChanged += new System.EventHandler(this.m_txtMinAllowedAngleInCutDirection_TextChanged);
			this.m_txtMinAllowedAngleInCutDirection.Enter += new System.EventHandler(this.m_txtMinAllowedAngleInCutDirection_Enter);
			manager.ApplyResources(this.m_lblMinAllowedAngleInCutDirection, "m_lblMinAllowedAngleInCutDirection");
			this.m_lblMinAllowedAngleInCutDirection.Name = "m_lblMinAllowedAngleInCutDirection";
			manager.ApplyResources(this.m_txtDistForToolAxOrContinuous, "m_txtDistForToolAxOrContinuous");
			this.m_txtDistForToolAxOrContinuous.Name = "m_txtDistForToolAxOrContinuous";
			this.m_txtDistForToolAxOrContinuous.TextChanged += new System.EventHandler(this.m_txtDistForToolAxOrContinuous_TextChanged);
			this.m_txtDistForToolAxOrContinuous.Enter += new System.EventHandler(this.m_txtDistForToolAxOrContinuous_Enter);
			manager.ApplyResources(this.m_lblDistForToolAxOrContinuous, "m_lblDistForToolAxOrContinuous");
			this.m_lblDistForToolAxOrContinuous.Name = "m_lblDistForToolAxOrContinuous";
			groupBox3.Controls.Add(this.m_txtReOptimizeFor);
			groupBox3.Controls.Add(label5);
			groupBox3.Controls.Add(this.m_txtMaxAngleStep);
			groupBox3.Controls.Add(label4);
			manager.ApplyResources(groupBox3, "m_gbQuality");
			groupBox3.Name = "m_gbQuality";
			groupBox3.TabStop = false;
			manager.ApplyResources(this.m_txtReOptimizeFor, "m_txtReOptimizeFor");
			this.m_txtReOptimizeFor.Name = "m_txtReOptimizeFor";
			this.m_txtReOptimizeFor.ValueChanged += new System.EventHandler(this.m_txtReOptimizeFor_ValueChanged);
			this.m_txtReOptimizeFor.Enter += new System.EventHandler(this.m_txtReOptimizeFor_Enter);
			manager.ApplyResources(this.m_txtMaxAngleStep, "m_txtMaxAngleStep");
			this.m_txtMaxAngleStep.Name = "m_txtMaxAngleStep";
			this.m_txtMaxAngleStep.TextChanged += new System.EventHandler(this.m_txtMaxAngleStep_TextChanged);
			this.m_txtMaxAngleStep.Enter += new System.EventHandler(this.m_txtMaxAngleStep_Enter);
			groupBox4.Controls.Add(this.m_txtSplitContourWithinDistance);
			groupBox4.Controls.Add(this.m_txtDeviationAngle);
			groupBox4.Controls.Add(this.m_chkUseSplitContourWithinDistanceFlag);
			groupBox4.Controls.Add(this.m_chkToolAxOrContinuousFlg);
			groupBox4.Controls.Add(this.m_chkTiltNonGroupingSegments);
			groupBox4.Controls.Add(this.m_chkReusePastContoursSolutionFlg);
			manager.ApplyResources(groupBox4, "m_gbBetweenSegment");
			groupBox4.Name = "m_gbBetweenSegment";
			groupBox4.TabStop = false;
			manager.ApplyResources(this.m_txtSplitContourWithinDistance, "m_txtSplitContourWithinDistance");
			this.m_txtSplitContourWithinDistance.Name = "m_txtSplitContourWithinDistance";
			this.m_txtSplitContourWithinDistance.TextChanged += new System.EventHandler(this.m_txtSplitContourWithinDistance_TextChanged);
			this.m_txtSplitContourWithinDistance.Enter += new System.EventHandler(this.m_txtSplitContourWithinDistance_Enter);
			manager.ApplyResources(this.m_txtDeviationAngle, "m_txtDeviationAngle");
			this.m_txtDeviationAngle.Name = "m_txtDeviationAngle";
			this.m_txtDeviationAngle.TextChanged += new System.EventHandler(this.m_txtDeviationAngle_TextChanged);
			this.m_txtDeviationAngle.Enter += new System.EventHandler(this.m_txtDeviationAngle_Enter);
			manager.ApplyResources(this.m_chkUseSplitContourWithinDistanceFlag, "m_chkUseSplitContourWithinDistanceFlag");
			this.m_chkUseSplitContourWithinDistanceFlag.Name = "m_chkUseSplitContourWithinDistanceFlag";
			this.m_chkUseSplitContourWithinDistanceFlag.UseVisualStyleBackColor = true;
			this.m_chkUseSplitContourWithinDistanceFlag.Enter += new System.EventHandler(this.m_chkUseSplitContourWithinDistanceFlag_Enter);
			this.m_chkUseSplitContourWithinDistanceFlag.CheckedChanged += new System.EventHandler(this.m_chkUseSplitContourWithinDistanceFlag_CheckedChanged);
			manager.ApplyResources(this.m_chkToolAxOrContinuousFlg, "m_chkToolAxOrContinuousFlg");
			this.m_chkToolAxOrContinuousFlg.Name = "m_chkToolAxOrContinuousFlg";
			this.m_chkToolAxOrContinuousFlg.UseVisualStyleBackColor = true;
			this.m_chkToolAxOrContinuousFlg.Enter += new System.EventHandler(this.m_chkToolAxOrContinuousFlg_Enter);
			this.m_chkToolAxOrContinuousFlg.CheckedChanged += new System.EventHandler(this.m_chkToolAxOrContinuousFlg_CheckedChanged);
			manager.ApplyResources(this.m_chkTiltNonGroupingSegments, "m_chkTiltNonGroupingSegments");
			this.m_chkTiltNonGroupingSegments.Name = "m_chkTiltNonGroupingSegments";
			this.m_chkTiltNonGroupingSegments.UseVisualStyleBackColor = true;
			this.m_chkTiltNonGroupingSegments.Enter += new System.EventHandler(this.m_chkTiltNonGroupingSegments_Enter);
			this.m_chkTiltNonGroupingSegments.CheckedChanged += new System.EventHandler(this.m_chkTiltNonGroupingSegments_CheckedChanged);
			manager.ApplyResources(this.m_chkReusePastContoursSolutionFlg, "m_chkReusePastContoursSolutionFlg");
			this.m_chkReusePastContoursSolutionFlg.Name = "m_chkReusePastContoursSolutionFlg";
			this.m_chkReusePastContoursSolutionFlg.UseVisualStyleBackColor = true;
			this.m_chkReusePastContoursSolutionFlg.Enter += new System.EventHandler(this.m_chkReusePastContoursSolutionFlg_Enter);
			this.m_chkReusePastContoursSolutionFlg.CheckedChanged += new System.EventHandler(this.m_chkReusePastContoursSolutionFlg_CheckedChanged);
			manager.ApplyResources(this.m_picDisplay, "m_picDisplay");
			this.m_picDisplay.Name = "m_picDisplay";
			this.m_picDisplay.TabStop = false;
			this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			manager.ApplyResources(this.m_btnOk, "m_btnOk");
			this.m_btnOk.Name = "m_btnOk";
			this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
			this.m_btnCancel.CausesValidation = false;
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			manager.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.Name = "m_btnCancel";
			base.AcceptButton = this.m_btnOk;
			manager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.m_btnCancel;
			base.Controls.Add(groupBox4);
			base.Controls.Add(groupBox3);
			base.Controls.Add(groupBox2);
			base.Controls.Add(groupBox);
			base.Controls.Add(this.m_btnOk);
			base.Controls.Add(this.m_btnCancel);
			base.Controls.Add(this.m_picDisplay);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Name = "CollisionParamsDlgTiltingStrategyAdvanced";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.Load += new System.EventHandler(this.CollisionParamsDlgTiltingStrategyAdvanced_Load);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_txtReOptimizeFor)).EndInit();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
			this.ResumeLayout(false);
		}

		#region Events
		/// <summary>
		/// Stores the rotary fix flag, then enables or disables the list, the move buttons and the
		/// limit boxes together, based on both flags. Example: with tilt fixed, unchecking rotary
		/// still leaves everything disabled, because the tilt flag keeps the else branch.
		/// </summary>
		private void m_chkRotaryAxisFixFlg_CheckedChanged(Object sender, EventArgs e)
		{
			m_scGougeCheckParameters.RotaryAxisFixFlg = m_chkRotaryAxisFixFlg.Checked;
			// When either axis is fixed, the priority list and its dependent limits are disabled.
			// Once both axes are free, each text box follows the Enable_ flag of its own goal
			// again instead of being turned on unconditionally.
			if (m_scGougeCheckParameters.RotaryAxisFixFlg == false && m_scGougeCheckParameters.TiltAxisFixFlg == false)
			{
				// The move buttons are enabled even with no row selected; their handlers check the
				// selection themselves.
				m_lstCCWith2DegListOptions.Enabled = true;
				m_btnListUp.Enabled = true;
				m_btnListDown.Enabled = true;
				m_txtDistForToolAxOrContinuous.Enabled = m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation;
				m_txtMinAllowedAngleInCutDirection.Enabled = m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction;
				m_txtMaxAllowedAngleInCutDirection.Enabled = m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction;
			}
			else
			{
				m_lstCCWith2DegListOptions.Enabled = false;
				m_btnListUp.Enabled = false;
				m_btnListDown.Enabled = false;
				m_txtDistForToolAxOrContinuous.Enabled = false;
				m_txtMinAllowedAngleInCutDirection.Enabled = false;
				m_txtMaxAllowedAngleInCutDirection.Enabled = false;
			}
		}

		private void m_chkTiltAxisFixFlg_CheckedChanged(Object sender, EventArgs e)
		{
			// This applies the same rule as the rotary handler, so the result does not depend on
			// which fix box changed last.
			m_scGougeCheckParameters.TiltAxisFixFlg = m_chkTiltAxisFixFlg.Checked;
			if (m_scGougeCheckParameters.RotaryAxisFixFlg == false && m_scGougeCheckParameters.TiltAxisFixFlg == false)
			{
				m_lstCCWith2DegListOptions.Enabled = true;
				m_btnListUp.Enabled = true;
				m_btnListDown.Enabled = true;
				m_txtDistForToolAxOrContinuous.Enabled = m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation;
				m_txtMinAllowedAngleInCutDirection.Enabled = m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction;
				m_txtMaxAllowedAngleInCutDirection.Enabled = m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction;
			}
			else
			{
				m_lstCCWith2DegListOptions.Enabled = false;
				m_btnListUp.Enabled = false;
				m_btnListDown.Enabled = false;
				m_txtDistForToolAxOrContinuous.Enabled = false;
				m_txtMinAllowedAngleInCutDirection.Enabled = false;
				m_txtMaxAllowedAngleInCutDirection.Enabled = false;
			}
		}

		/// <summary>
		/// No other control depends on this flag, so only the parameter is stored.
		/// </summary>
		private void m_chkReusePastContoursSolutionFlg_CheckedChanged(Object sender, EventArgs e)
		{
			m_scGougeCheckParameters.ReusePastContoursSolutionFlg = m_chkReusePastContoursSolutionFlg.Checked;
		}

		/// <summary>
		/// Example: with ToolAxOrContinuous checked and the split flag unchecked, checking this box
		/// enables the ToolAx box, the deviation angle and the split flag, but leaves the split
		/// distance disabled. Unchecking it disables all four.
		/// </summary>
		private void m_chkTiltNonGroupingSegments_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bValue = true;
			m_scGougeCheckParameters.TiltNonGroupingSegments = m_chkTiltNonGroupingSegments.Checked;
			// Every dependent field first takes the top flag. When that flag is true, they are
			// narrowed again by the next links in the chain, so a field never stays enabled under
			// an unchecked parent.
			m_chkToolAxOrContinuousFlg.Enabled = m_scGougeCheckParameters.TiltNonGroupingSegments;
			m_chkUseSplitContourWithinDistanceFlag.Enabled = m_scGougeCheckParameters.TiltNonGroupingSegments;
			m_txtDeviationAngle.Enabled = m_scGougeCheckParameters.TiltNonGroupingSegments;
			m_txtSplitContourWithinDistance.Enabled = m_scGougeCheckParameters.TiltNonGroupingSegments;
			// bValue is always true, so this only tests the flag itself.
			if (m_scGougeCheckParameters.TiltNonGroupingSegments == bValue)
			{
				m_txtDeviationAngle.Enabled = m_chkToolAxOrContinuousFlg.Checked;
				m_chkUseSplitContourWithinDistanceFlag.Enabled = m_chkToolAxOrContinuousFlg.Checked;
				m_txtSplitContourWithinDistance.Enabled = m_chkToolAxOrContinuousFlg.Checked;
				if (m_chkUseSplitContourWithinDistanceFlag.Enabled)
				{
					m_txtSplitContourWithinDistance.Enabled = m_chkUseSplitContourWithinDistanceFlag.Checked;
				}
				else
				{
					m_txtSplitContourWithinDistance.Enabled = false;
				}
			}
			else
			{
				m_txtDeviationAngle.Enabled = false;
				m_chkUseSplitContourWithinDistanceFlag.Enabled = false;
				m_txtSplitContourWithinDistance.Enabled = false;
			}
		}

		/// <summary>
		/// This handler never reads TiltNonGroupingSegments. Example: checking this box while the
		/// split flag is checked enables the deviation angle, the split flag and the split
		/// distance.
		/// </summary>
		private void m_chkToolAxOrContinuousFlg_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bValue = true;
			m_scGougeCheckParameters.ToolAxOrContinuousFlg = m_chkToolAxOrContinuousFlg.Checked;

			m_txtDeviationAngle.Enabled = m_chkToolAxOrContinuousFlg.Checked;
			m_chkUseSplitContourWithinDistanceFlag.Enabled = m_chkToolAxOrContinuousFlg.Checked;
			m_txtSplitContourWithinDistance.Enabled = m_chkToolAxOrContinuousFlg.Checked;
			// The split distance stays enabled only while its own flag is checked as well.
			if (m_chkToolAxOrContinuousFlg.Checked == bValue)
			{
				m_txtSplitContourWithinDistance.Enabled = m_chkUseSplitContourWithinDistanceFlag.Checked;
			}
			else
			{
				m_txtSplitContourWithinDistance.Enabled = false;
			}
		}

		/// <summary>
		/// The distance box follows this flag directly. The other handlers enable the flag itself
		/// only while both parent boxes allow it.
		/// </summary>
		private void m_chkUseSplitContourWithinDistanceFlag_CheckedChanged(object sender, EventArgs e)
		{
			m_scGougeCheckParameters.UseSplitContourWithinDistanceFlag = m_chkUseSplitContourWithinDistanceFlag.Checked;
			m_txtSplitContourWithinDistance.Enabled = m_chkUseSplitContourWithinDistanceFlag.Checked;
		}

		private void m_txtAvoidMinTiltAngle_TextChanged(Object sender, EventArgs e)
		{
			// The parsed value goes straight into the shared parameter object on every keystroke.
			// This field has no lower bound.
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAvoidMinTiltAngle);
			m_scGougeCheckParameters.AvoidMinTiltAngle = m_value;
		}

		/// <summary>
		/// Works like the minimum: the value is parsed and stored on each change, with no bound and
		/// no comparison to the minimum.
		/// </summary>
		private void m_txtAvoidMaxTiltAngle_TextChanged(Object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtAvoidMaxTiltAngle);
			m_scGougeCheckParameters.AvoidMaxTiltAngle = m_value;
		}

		private void m_txtDistForToolAxOrContinuous_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtDistForToolAxOrContinuous);
			// A negative entry is replaced by 0 and the box is rewritten. That rewrite raises
			// TextChanged once more with 0, which passes, so the handler does not loop. For
			// example, "-3" becomes "0".
			if (m_value < 0)
			{
				m_value = 0;
				m_txtDistForToolAxOrContinuous.Text = m_value.ToString();
			}
			// When the box was rewritten, the nested TextChanged has already stored 0, and this
			// line stores it again.
			m_scGougeCheckParameters.DistForToolAxOrContinuous = m_value;
		}

		/// <summary>
		/// Stored as typed. The minimum and maximum in the cut direction are kept independently,
		/// with no clamp and no check of one against the other.
		/// </summary>
		private void m_txtMinAllowedAngleInCutDirection_TextChanged(Object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMinAllowedAngleInCutDirection);
			m_scGougeCheckParameters.MinAllowedAngleInCutDirection = m_value;
		}

		private void m_txtMaxAllowedAngleInCutDirection_TextChanged(Object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMaxAllowedAngleInCutDirection);
			m_scGougeCheckParameters.MaxAllowedAngleInCutDirection = m_value;
		}

		private void m_txtMaxAngleStep_TextChanged(Object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMaxAngleStep);
			// This is the same clamp to 0 as for the distance field.
			if (m_value < 0)
			{
				m_value = 0;
				m_txtMaxAngleStep.Text = m_value.ToString();
			}
			m_scGougeCheckParameters.MaxAngleStep = m_value;
		}

		private void m_txtDeviationAngle_TextChanged(Object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtDeviationAngle);
			// This is the same clamp to 0 as for the distance field.
			if (m_value < 0)
			{
				m_value = 0;
				m_txtDeviationAngle.Text = m_value.ToString();
			}
			m_scGougeCheckParameters.DeviationAngle = m_value;
		}

		private void m_txtSplitContourWithinDistance_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtSplitContourWithinDistance);
			// This is the same clamp to 0 as for the distance field.
			if (m_value < 0)
			{
				m_value = 0;
				m_txtSplitContourWithinDistance.Text = m_value.ToString();
			}
			m_scGougeCheckParameters.SplitContourWithinDistance = m_value;
		}

		/// <summary>
		/// Example: with m_items {2,3,1,5,4} and row 2 selected, Up moves that row to 1 and m_items
		/// becomes {2,1,3,5,4}. The selection follows the moved row, so a further click moves it up
		/// again.
		/// </summary>
		private void m_btnListUp_Click(Object sender, EventArgs e)
		{
			Int32 Ind;
			Object sValue = null;

			Ind = m_lstCCWith2DegListOptions.SelectedIndex;
			sValue = m_lstCCWith2DegListOptions.SelectedItem;

			// Nothing happens with no selection or when the top row is selected.
			if (Ind != -1 && Ind - 1 >= 0)
			{
				// The check state is read before RemoveAt, since the reinserted item comes back
				// unchecked until SetItemCheckState restores it.
				CheckState cState = m_lstCCWith2DegListOptions.GetItemCheckState(Ind);
				m_lstCCWith2DegListOptions.Items.RemoveAt(Ind);
				m_lstCCWith2DegListOptions.Items.Insert(Ind - 1, sValue);
				m_lstCCWith2DegListOptions.SetItemCheckState(Ind - 1, cState);
				m_lstCCWith2DegListOptions.SelectedItem = sValue;
				// m_items has to be swapped in step with the rows, because the click, key and OK
				// handlers use it to map a row index to its goal id.
				Int32 tempvalue = this.m_items[Ind - 1];
				this.m_items[Ind - 1] = this.m_items[Ind];
				this.m_items[Ind] = tempvalue;
			}
		}

		/// <summary>
		/// Mirror of the Up handler. Example: with m_items {2,3,1,5,4} and row 3 selected, Down
		/// moves that row to 4 and m_items becomes {2,3,1,4,5}.
		/// </summary>
		private void m_btnListDown_Click(Object sender, EventArgs e)
		{
			Int32 Ind;
			Object sValue = null;

			Ind = m_lstCCWith2DegListOptions.SelectedIndex;
			sValue = m_lstCCWith2DegListOptions.SelectedItem;

			// Nothing happens with no selection or when the bottom row is selected.
			if (Ind != -1 && Ind + 1 < m_lstCCWith2DegListOptions.Items.Count)
			{
				CheckState cState = m_lstCCWith2DegListOptions.GetItemCheckState(Ind);
				m_lstCCWith2DegListOptions.Items.RemoveAt(Ind);
				m_lstCCWith2DegListOptions.Items.Insert(Ind + 1, sValue);
				m_lstCCWith2DegListOptions.SetItemCheckState(Ind + 1, cState);
				m_lstCCWith2DegListOptions.SelectedItem = sValue;
				Int32 tempvalue = this.m_items[Ind + 1];
				this.m_items[Ind + 1] = this.m_items[Ind];
				this.m_items[Ind] = tempvalue;
			}
		}

		private void m_txtReOptimizeFor_ValueChanged(object sender, EventArgs e)
		{
			// The decimal from the spin box is stored as a double, so the 0.01 steps may come back
			// with binary rounding.
			m_scGougeCheckParameters.ReOptimizeFor = Convert.ToDouble(m_txtReOptimizeFor.Value);
		}

		/// <summary>
		/// Filling happens here rather than in the constructor, so the caller can still call
		/// SetParams and set the two public fields after construction.
		/// </summary>
		private void CollisionParamsDlgTiltingStrategyAdvanced_Load(Object sender, EventArgs e)
		{
			InitControls();
		}

		private void m_txtAvoidMinTiltAngle_Enter(Object sender, EventArgs e)
		{
			// On focus, each field shows its help picture in m_picDisplay, and several fields
			// share the same picture.
			m_pParentDlg.DisplayBitmap(Module1.tilting_avoid_min_tilt_angle, m_picDisplay);
		}

		/// <summary>
		/// The minimum and maximum tilt fields, the two cut direction limits and the deviation
		/// angle each have their own picture. All remaining controls share the general one.
		/// </summary>
		private void m_txtAvoidMaxTiltAngle_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_avoid_max_tilt_angle, m_picDisplay);
		}

		private void m_lstCCWith2DegListOptions_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_btnListUp_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_btnListDown_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_txtDistForToolAxOrContinuous_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_txtMinAllowedAngleInCutDirection_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_min_allowed_angle_in_cut_direction, m_picDisplay);
		}

		private void m_txtMaxAllowedAngleInCutDirection_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_max_allowed_angle_in_cut_direction, m_picDisplay);
		}

		private void m_chkRotaryAxisFixFlg_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_chkTiltAxisFixFlg_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_txtMaxAngleStep_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_txtReOptimizeFor_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_chkReusePastContoursSolutionFlg_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_chkTiltNonGroupingSegments_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_chkToolAxOrContinuousFlg_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_chkUseSplitContourWithinDistanceFlag_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_txtDeviationAngle_Enter(Object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_deviation_angle, m_picDisplay);
		}

		private void m_txtSplitContourWithinDistance_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.tilting_advanced_general, m_picDisplay);
		}

		private void m_lstCCWith2DegListOptions_Click(Object sender, EventArgs e)
		{
			Int32 Ind;
			Boolean bChecked;

			// A click that lands outside any row leaves SelectedIndex at -1, and the return keeps
			// it from being used as an index.
			Int32 nSelectedIndex = m_lstCCWith2DegListOptions.SelectedIndex;
			if (nSelectedIndex < 0)
			{
				return;
			}
			// The check state is read when the click is handled and copied into the goal's Enable_
			// flag, so the flag ends up matching the row whatever it held before.
			CheckState state = m_lstCCWith2DegListOptions.GetItemCheckState(nSelectedIndex);

			if (state == CheckState.Checked)
			{
				bChecked = true;
			}
			else
			{
				bChecked = false;
			}

			// The row index is mapped through m_items to a goal id, so the right Enable_ flag is
			// set even after rows have been reordered.
			Ind = this.m_items[nSelectedIndex];
			switch (Ind)
			{
				// Stay-close drives the distance box and its label.
				case 1:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation = true;
						m_txtDistForToolAxOrContinuous.Enabled = true;
						m_lblDistForToolAxOrContinuous.Enabled = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation = false;
						m_txtDistForToolAxOrContinuous.Enabled = false;
						m_lblDistForToolAxOrContinuous.Enabled = false;
					}
					break;
				// Respecting the cut direction limits drives the cut direction label and both
				// limit boxes with their labels.
				case 2:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction = true;
						m_lblCutDirection.Enabled = true;
						m_txtMinAllowedAngleInCutDirection.Enabled = true;
						m_lblMinAllowedAngleInCutDirection.Enabled = true;
						m_txtMaxAllowedAngleInCutDirection.Enabled = true;
						m_lblMaxAllowedAngleInCutDirection.Enabled = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction = false;
						m_lblCutDirection.Enabled = false;
						m_txtMinAllowedAngleInCutDirection.Enabled = false;
						m_lblMinAllowedAngleInCutDirection.Enabled = false;
						m_txtMaxAllowedAngleInCutDirection.Enabled = false;
						m_lblMaxAllowedAngleInCutDirection.Enabled = false;
					}
					break;
				// The last three goals have no dependent controls, so only their flags change.
				case 3:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_keep_tool_axis_as_vertical_as_possible = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_keep_tool_axis_as_vertical_as_possible = false;
					}
					break;
				case 4:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_minimize_rotary_axis_moves = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_minimize_rotary_axis_moves = false;
					}
					break;
				case 5:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_minimize_tilt_axis_moves = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_minimize_tilt_axis_moves = false;
					}
					break;
			}
		}

		/// <summary>
		/// This does the same as the click handler, so that a check toggled from the keyboard also
		/// reaches the parameters and the dependent fields.
		/// </summary>
		private void m_lstCCWith2DegListOptions_KeyUp(Object sender, KeyEventArgs e)
		{
			Int32 Ind;
			Boolean bChecked;

			// KeyUp fires for any key. Releasing an arrow key therefore applies the state of the
			// row that is now selected, not only of a row whose check was toggled.
			Int32 nSelectedIndex = m_lstCCWith2DegListOptions.SelectedIndex;
			if (nSelectedIndex < 0)
			{
				return;
			}
			CheckState state = m_lstCCWith2DegListOptions.GetItemCheckState(nSelectedIndex);

			if (state == CheckState.Checked)
			{
				bChecked = true;
			}
			else
			{
				bChecked = false;
			}

			Ind = this.m_items[nSelectedIndex];
			switch (Ind)
			{
				case 1:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation = true;
						m_txtDistForToolAxOrContinuous.Enabled = true;
						m_lblDistForToolAxOrContinuous.Enabled = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_stay_close_to_initial_tool_orientation = false;
						m_txtDistForToolAxOrContinuous.Enabled = false;
						m_lblDistForToolAxOrContinuous.Enabled = false;
					}
					break;
				case 2:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction = true;
						m_lblCutDirection.Enabled = true;
						m_txtMinAllowedAngleInCutDirection.Enabled = true;
						m_lblMinAllowedAngleInCutDirection.Enabled = true;
						m_txtMaxAllowedAngleInCutDirection.Enabled = true;
						m_lblMaxAllowedAngleInCutDirection.Enabled = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_respect_tool_axis_angle_limits_in_cut_direction = false;
						m_lblCutDirection.Enabled = false;
						m_txtMinAllowedAngleInCutDirection.Enabled = false;
						m_lblMinAllowedAngleInCutDirection.Enabled = false;
						m_txtMaxAllowedAngleInCutDirection.Enabled = false;
						m_lblMaxAllowedAngleInCutDirection.Enabled = false;
					}
					break;
				case 3:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_keep_tool_axis_as_vertical_as_possible = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_keep_tool_axis_as_vertical_as_possible = false;
					}
					break;
				case 4:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_minimize_rotary_axis_moves = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_minimize_rotary_axis_moves = false;
					}
					break;
				case 5:
					if (bChecked)
					{
						m_scGougeCheckParameters.Enable_minimize_tilt_axis_moves = true;
					}
					else
					{
						m_scGougeCheckParameters.Enable_minimize_tilt_axis_moves = false;
					}
					break;
			}
		}

		private void m_btnOk_Click(Object sender, EventArgs e)
		{
			// This is the inverse of the mapping built in InitControls: the goal id in row i gets
			// position i. With m_items {2,3,1,5,4}, stay gets 2, respect 0, vertical 1, tilt 3 and
			// rotary 4. The order is written back only here, while every other field is written as
			// it changes.
			for (Int32 i = 0; i < 5; ++i)
			{
				// When duplicate positions left a slot at 0, that slot matches no case, so the
				// goal missing from the list keeps its earlier Position_ value.
				Int32 thisValue = this.m_items[i];
				switch (thisValue)
				{
					case 1:
						// With distinct positions each goal id appears exactly once, so each
						// Position_ is written once with its row index.
						this.m_scGougeCheckParameters.Position_stay_close_to_initial_tool_orientation = i;
						break;
					case 2:
						this.m_scGougeCheckParameters.Position_respect_tool_axis_angle_limits_in_cut_direction = i;
						break;
					case 3:
						this.m_scGougeCheckParameters.Position_keep_tool_axis_as_vertical_as_possible = i;
						break;
					case 4:
						this.m_scGougeCheckParameters.Position_minimize_rotary_axis_moves = i;
						break;
					case 5:
						this.m_scGougeCheckParameters.Position_minimize_tilt_axis_moves = i;
						break;
				}
			}
		}
		#endregion

		/// <summary>
		/// The attribute makes corrupted-state exceptions visible to this method's exception
		/// handling. The flag is marshalled as a one-byte Boolean.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean bIs)
		{
			// Components are released before base disposal, and the finally block makes sure base
			// disposal still runs if that release throws.
			if (bIs)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// The false path skips DisposeComponents and passes false on to the base.
				base.Dispose(false);
			}
		}
	}
}
