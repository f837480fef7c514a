/*
 * A modal form edits one RoughingParamsDepthCuts in place. The caller hands the record in, and
 * Load fills two combo boxes from the resource manager and copies each field into a control. After
 * that, every change handler writes its control's value straight back into the record. Focus and
 * change events also ask the parent MachParamsDlg to draw a matching picture in m_picDisplay.
 * Combo indexes are mapped to stored enum values through UITypes in both directions, and typed
 * counts or spacings below zero are reset to zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.CompilerServices;
namespace New5Axis
{
	/// <summary>
	/// Modal dialog that edits one RoughingParamsDepthCuts. Callers set m_pParentDlg,
	/// m_ResourceManager and SetParams before showing it, because Load and every change handler use
	/// them.
	/// </summary>
	public class RoughingParamsDepthCutsDlg : Form
	{
		/// <summary>
		/// Supplies text parsing and picture drawing; the change and Enter handlers dereference it
		/// without a null check.
		/// </summary>
		public MachParamsDlg m_pParentDlg;
		
		public ResourceManager m_ResourceManager;
		
		/// <summary>
		/// Scratch buffer that passes each combo's item strings to AddRange; it is resized for each
		/// combo.
		/// </summary>
		private object[] m_TmpArray;
		
		/// <summary>
		/// Holds the value given to SetParams; the handlers assign its properties and GetParams
		/// returns it.
		/// </summary>
		private RoughingParamsDepthCuts m_scRoughingParamsDepthCuts;
		
		/// <summary>
		/// Shared scratch for parsing and formatting. It is a double, so pass counts travel through
		/// it before their uint cast.
		/// </summary>
		private double m_value;
		
		private IContainer components;
		private PictureBox m_picDisplay;
		private Label m_lblRoughingSpacing;
		private Label m_lblRoughingNumber;
		private Label m_lblFinishingSpacing;
		private Label m_lblFinishingNumber;
		private Label m_lblApplyDepthTo;
		private Label m_lblSortBy;
		private GroupBox m_gbRoughingPasses;
		private GroupBox m_gbFinishingPasses;
		private CheckBox m_chkUseRamp;
		private ComboBox m_cbApplyDepthTo;
		private ComboBox m_cbDepthCutsSortBy;
		private TextBox m_txtRoughingSpacing;
		private TextBox m_txtRoughingNumber;
		private TextBox m_txtFinishingSpacing;
		private TextBox m_txtFinishingNumber;
		private Button m_btnOk;
		private Button m_btnCancel;
		
		/// <summary>
		/// Must run before Load, since InitControls reads every field from this record.
		/// </summary>
		public void SetParams(RoughingParamsDepthCuts param)
		{
			m_scRoughingParamsDepthCuts = param;
		}
		
		
		/// <summary>
		/// Handlers write each edit into the params as it happens, so this returns the edited
		/// values even after Cancel. The caller decides by DialogResult.
		/// </summary>
		public RoughingParamsDepthCuts GetParams()
		{
			RoughingParamsDepthCuts functionReturnValue = default(RoughingParamsDepthCuts);
			
			functionReturnValue = m_scRoughingParamsDepthCuts;
			
			return functionReturnValue;
		}
		
		private void InitControls()
		{
			// Item order must follow the UI enum order, because the selected index is cast to and
			// from those enums.
			Array.Resize(ref m_TmpArray, 3);
			
			// Index 0, 1 and 2 hold the strings for UI enum values 0, 1 and 2.
			m_TmpArray[0] = m_ResourceManager.GetString("m_cbApplyDepthTo.Items");
			
			m_TmpArray[1] = m_ResourceManager.GetString("m_cbApplyDepthTo.Items1");
			
			m_TmpArray[2] = m_ResourceManager.GetString("m_cbApplyDepthTo.Items2");
			
			
			m_cbApplyDepthTo.Items.Clear();
			
			m_cbApplyDepthTo.Items.AddRange(m_TmpArray);
			
			
			// Array.Resize allocates a new array, so the items already added to the first combo
			// are unaffected.
			Array.Resize(ref m_TmpArray, 2);
			
			m_TmpArray[0] = m_ResourceManager.GetString("m_cbDepthCutsSortBy.Items");
			
			m_TmpArray[1] = m_ResourceManager.GetString("m_cbDepthCutsSortBy.Items1");
			
			m_cbDepthCutsSortBy.Items.Clear();
			
			m_cbDepthCutsSortBy.Items.AddRange(m_TmpArray);
			
			
			// The combo items must already be filled, or setting SelectedIndex throws. Setting
			// SelectedIndex and Text below fires the change handlers. These write the same values
			// back and draw a picture, so m_pParentDlg must be set by now.
			m_cbApplyDepthTo.SelectedIndex = (int)UITypes.DB2UIApplyDepthModeTypes(m_scRoughingParamsDepthCuts.ApplyDepthModeType);
			
			// The stored type is converted to its UI enum first. An index outside the two items
			// makes SelectedIndex throw ArgumentOutOfRangeException.
			m_cbDepthCutsSortBy.SelectedIndex = (int)UITypes.DB2UIDepthCutsSortTypes(m_scRoughingParamsDepthCuts.DepthCutsSortType);
			
			// If this changes the box's state, CheckedChanged writes the same value back and shows
			// the ramp picture.
			m_chkUseRamp.Checked = m_scRoughingParamsDepthCuts.UseRamp;
			
			
			// Pass counts are whole numbers, so they skip the double format string.
			m_value = m_scRoughingParamsDepthCuts.RoughingNumber;
			// Assigning Text raises TextChanged, which parses the text and stores it again; a
			// whole count survives this round trip unchanged.
			m_txtRoughingNumber.Text = m_value.ToString();
			
			m_value = m_scRoughingParamsDepthCuts.FinishingNumber;
			m_txtFinishingNumber.Text = m_value.ToString();
			
			m_value = m_scRoughingParamsDepthCuts.RoughingSpacing;
			// The handler then stores what GetDoubleFromTextBox reads back from this formatted
			// text, not the original double.
			m_txtRoughingSpacing.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
			
			m_value = m_scRoughingParamsDepthCuts.FinishingSpacing;
			m_txtFinishingSpacing.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());
		}
		
		/// <summary>
		/// Only builds the controls; no data is read until Load calls InitControls.
		/// </summary>
		public RoughingParamsDepthCutsDlg()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Wires every handler here, so they are already live when InitControls sets values during
		/// Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RoughingParamsDepthCutsDlg));
			m_picDisplay = new PictureBox();
			m_btnOk = new Button();
			m_btnCancel = new Button();
			m_gbRoughingPasses = new GroupBox();
			m_txtRoughingSpacing = new TextBox();
			m_txtRoughingNumber = new TextBox();
			m_lblRoughingSpacing = new Label();
			m_lblRoughingNumber = new Label();
			m_gbFinishingPasses = new GroupBox();
			m_txtFinishingSpacing = new TextBox();
			m_txtFinishingNumber = new TextBox();
			m_lblFinishingSpacing = new Label();
			m_lblFinishingNumber = new Label();
			m_lblApplyDepthTo = new Label();
			m_lblSortBy = new Label();
			m_chkUseRamp = new CheckBox();
			m_cbApplyDepthTo = new ComboBox();
			m_cbDepthCutsSortBy = new ComboBox();
			((ISupportInitialize)m_picDisplay).BeginInit();
			m_gbRoughingPasses.SuspendLayout();
			m_gbFinishingPasses.SuspendLayout();
			SuspendLayout();
			
			resources.ApplyResources(m_picDisplay, "m_picDisplay");
			m_picDisplay.Name = "m_picDisplay";
			m_picDisplay.TabStop = false;
			
			m_btnOk.DialogResult = DialogResult.OK;
			resources.ApplyResources(m_btnOk, "m_btnOk");
			m_btnOk.Name = "m_btnOk";
			m_btnOk.Click += new EventHandler(m_btnOk_Click);
			
			m_btnCancel.CausesValidation = false;
			m_btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(m_btnCancel, "m_btnCancel");
			m_btnCancel.Name = "m_btnCancel";
			m_btnCancel.Click += new EventHandler(m_btnCancel_Click);
			
			m_gbRoughingPasses.Controls.Add(m_txtRoughingSpacing);
			m_gbRoughingPasses.Controls.Add(m_txtRoughingNumber);
			m_gbRoughingPasses.Controls.Add(m_lblRoughingSpacing);
			m_gbRoughingPasses.Controls.Add(m_lblRoughingNumber);
			resources.ApplyResources(m_gbRoughingPasses, "m_gbRoughingPasses");
			m_gbRoughingPasses.Name = "m_gbRoughingPasses";
			m_gbRoughingPasses.TabStop = false;
			
			resources.ApplyResources(m_txtRoughingSpacing, "m_txtRoughingSpacing");
			m_txtRoughingSpacing.Name = "m_txtRoughingSpacing";
			m_txtRoughingSpacing.TextChanged += new EventHandler(m_txtRoughingSpacing_TextChanged);
			m_txtRoughingSpacing.Enter += new EventHandler(m_txtRoughingSpacing_Enter);
			
			resources.ApplyResources(m_txtRoughingNumber, "m_txtRoughingNumber");
			m_txtRoughingNumber.Name = "m_txtRoughingNumber";
			m_txtRoughingNumber.TextChanged += new EventHandler(m_txtRoughingNumber_TextChanged);
			m_txtRoughingNumber.Enter += new EventHandler(m_txtRoughingNumber_Enter);
			
			resources.ApplyResources(m_lblRoughingSpacing, "m_lblRoughingSpacing");
			m_lblRoughingSpacing.Name = "m_lblRoughingSpacing";
			
			resources.ApplyResources(m_lblRoughingNumber, "m_lblRoughingNumber");
			m_lblRoughingNumber.Name = "m_lblRoughingNumber";
			
			m_gbFinishingPasses.Controls.Add(m_txtFinishingSpacing);
			m_gbFinishingPasses.Controls.Add(m_txtFinishingNumber);
			m_gbFinishingPasses.Controls.Add(m_lblFinishingSpacing);
			m_gbFinishingPasses.Controls.Add(m_lblFinishingNumber);
			resources.ApplyResources(m_gbFinishingPasses, "m_gbFinishingPasses");
			m_gbFinishingPasses.Name = "m_gbFinishingPasses";
			m_gbFinishingPasses.TabStop = false;
			
			resources.ApplyResources(m_txtFinishingSpacing, "m_txtFinishingSpacing");
			m_txtFinishingSpacing.Name = "m_txtFinishingSpacing";
			m_txtFinishingSpacing.TextChanged += new EventHandler(m_txtFinishingSpacing_TextChanged);
			m_txtFinishingSpacing.Enter += new EventHandler(m_txtFinishingSpacing_Enter);
			
			resources.ApplyResources(m_txtFinishingNumber, "m_txtFinishingNumber");
			m_txtFinishingNumber.Name = "m_txtFinishingNumber";
			m_txtFinishingNumber.TextChanged += new EventHandler(m_txtFinishingNumber_TextChanged);
			m_txtFinishingNumber.Enter += new EventHandler(m_txtFinishingNumber_Enter);
			
			resources.ApplyResources(m_lblFinishingSpacing, "m_lblFinishingSpacing");
			m_lblFinishingSpacing.Name = "m_lblFinishingSpacing";
			
			resources.ApplyResources(m_lblFinishingNumber, "m_lblFinishingNumber");
			m_lblFinishingNumber.Name = "m_lblFinishingNumber";
			
			resources.ApplyResources(m_lblApplyDepthTo, "m_lblApplyDepthTo");
			m_lblApplyDepthTo.Name = "m_lblApplyDepthTo";
			
			resources.ApplyResources(m_lblSortBy, "m_lblSortBy");
			m_lblSortBy.Name = "m_lblSortBy";
			
			resources.ApplyResources(m_chkUseRamp, "m_chkUseRamp");
			m_chkUseRamp.Name = "m_chkUseRamp";
			m_chkUseRamp.UseVisualStyleBackColor = true;
			m_chkUseRamp.Enter += new EventHandler(m_chkUseRamp_Enter);
			m_chkUseRamp.CheckedChanged += new EventHandler(m_chkUseRamp_CheckedChanged);
			
			m_cbApplyDepthTo.FormattingEnabled = true;
			resources.ApplyResources(m_cbApplyDepthTo, "m_cbApplyDepthTo");
			m_cbApplyDepthTo.Name = "m_cbApplyDepthTo";
			m_cbApplyDepthTo.SelectedIndexChanged += new EventHandler(m_cbApplyDepthTo_SelectedIndexChanged);
			m_cbApplyDepthTo.Enter += new EventHandler(m_cbApplyDepthTo_Enter);
			
			m_cbDepthCutsSortBy.FormattingEnabled = true;
			resources.ApplyResources(m_cbDepthCutsSortBy, "m_cbDepthCutsSortBy");
			m_cbDepthCutsSortBy.Name = "m_cbDepthCutsSortBy";
			m_cbDepthCutsSortBy.SelectedIndexChanged += new EventHandler(m_cbDepthCutsSortBy_SelectedIndexChanged);
			m_cbDepthCutsSortBy.Enter += new EventHandler(m_cbDepthCutsSortBy_Enter);
			
			AcceptButton = m_btnOk;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = m_btnCancel;
			Controls.Add(m_cbDepthCutsSortBy);
			Controls.Add(m_cbApplyDepthTo);
			Controls.Add(m_chkUseRamp);
			Controls.Add(m_lblSortBy);
			Controls.Add(m_lblApplyDepthTo);
			Controls.Add(m_gbFinishingPasses);
			Controls.Add(m_gbRoughingPasses);
			Controls.Add(m_btnOk);
			Controls.Add(m_btnCancel);
			Controls.Add(m_picDisplay);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "RoughingParamsDepthCutsDlg";
			ShowIcon = false;
			ShowInTaskbar = false;
			Load += new EventHandler(RoughingParamsDepthCutsDlg_Load);
			((ISupportInitialize)m_picDisplay).EndInit();
			m_gbRoughingPasses.ResumeLayout(false);
			m_gbRoughingPasses.PerformLayout();
			m_gbFinishingPasses.ResumeLayout(false);
			m_gbFinishingPasses.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		
		private void m_txtRoughingNumber_TextChanged(object sender, EventArgs e)
		{
			// The parsed integer is held in the double m_value.
			m_value = m_pParentDlg.GetIntFromTextBox(m_txtRoughingNumber);
			
			// A negative count is clamped to 0 before the uint cast. Rewriting Text re-enters this
			// handler once with 0, which passes the check, so it does not loop. For example, "-3"
			// becomes "0".
			if (m_value < 0.0f)
			{
				m_value = 0.0f;
				m_txtRoughingNumber.Text = m_value.ToString();
			}
			
			// After the clamp m_value is at least 0, so the cast always gets a non-negative
			// number; text "5" stores 5.
			m_scRoughingParamsDepthCuts.RoughingNumber = (uint)m_value;
		}
		
		private void m_txtRoughingSpacing_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtRoughingSpacing);
			
			// This is the same clamp as the count fields, but the reset text uses default
			// formatting rather than GetDoubleFormatString.
			if (m_value < 0.0f)
			{
				m_value = 0.0f;
				m_txtRoughingSpacing.Text = m_value.ToString();
			}
			
			// Zero is let through, so a spacing of 0 can be stored.
			m_scRoughingParamsDepthCuts.RoughingSpacing = m_value;
		}
		
		private void m_txtFinishingNumber_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetIntFromTextBox(m_txtFinishingNumber);
			
			if (m_value < 0.0f)
			{
				m_value = 0.0f;
				m_txtFinishingNumber.Text = m_value.ToString();
			}
			
			// Same clamp-then-cast path as the roughing count; "-2" stores 0.
			m_scRoughingParamsDepthCuts.FinishingNumber = (uint)m_value;
		}
		
		private void m_txtFinishingSpacing_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtFinishingSpacing);
			
			if (m_value < 0.0f)
			{
				m_value = 0.0f;
				m_txtFinishingSpacing.Text = m_value.ToString();
			}
			
			// Any non-negative value, fractions included, is stored as parsed.
			m_scRoughingParamsDepthCuts.FinishingSpacing = m_value;
		}
		
		private void m_chkUseRamp_CheckedChanged(object sender, EventArgs e)
		{
			// The record tracks the box on every toggle, and the ramp picture is redrawn each
			// time.
			m_scRoughingParamsDepthCuts.UseRamp = m_chkUseRamp.Checked;
			
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_use_ramp, m_picDisplay);
		}
		
		private void m_cbApplyDepthTo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected index is cast straight to the UI enum, so item order in InitControls
			// decides which stored mode is chosen.
			m_scRoughingParamsDepthCuts.ApplyDepthModeType = UITypes.UI2DBApplyDepthModeTypes((UIApplyDepthModeTypes)m_cbApplyDepthTo.SelectedIndex);
			
			// All three modes show the same picture; an unlisted mode draws nothing.
			switch (m_scRoughingParamsDepthCuts.ApplyDepthModeType)
			{
				case ApplyDepthModeTypes.DC_APPLY_WHOLE_TP:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
				case ApplyDepthModeTypes.DC_APPLY_FIRST_SLICE_ONLY:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
				case ApplyDepthModeTypes.DC_APPLY_FIRST_PASS_ONLY:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
			}
		}
		
		private void m_cbDepthCutsSortBy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 and 1 map through the UI enum to the two sort types below.
			m_scRoughingParamsDepthCuts.DepthCutsSortType = UITypes.UI2DBDepthCutsSortTypes((UIDepthCutsSortTypes)m_cbDepthCutsSortBy.SelectedIndex);
			
			// Each sort type has its own picture, unlike the apply-depth modes.
			switch (m_scRoughingParamsDepthCuts.DepthCutsSortType)
			{
				case DepthCutsSortTypes.DC_SORT_BY_SLICES:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_sort_by_slices, m_picDisplay);
					break;
				case DepthCutsSortTypes.DC_SORT_BY_PASSES:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_sort_by_passes, m_picDisplay);
					break;
			}
		}
		
		/// <summary>
		/// The dialog is closed by the DialogResult set on the button.
		/// </summary>
		private void m_btnOk_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// CausesValidation is off on this button, so Cancel closes without validating the focused
		/// field.
		/// </summary>
		private void m_btnCancel_Click(object sender, EventArgs e)
		{
			
		}
		
		private void RoughingParamsDepthCutsDlg_Load(object sender, EventArgs e)
		{
			InitControls();
		}
		
		/// <summary>
		/// The Enter handlers show the picture for the field taking focus.
		/// </summary>
		private void m_txtRoughingNumber_Enter(object sender, EventArgs e)
		{
			// The picture shown here does not depend on the count entered.
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_roughing_number, m_picDisplay);
		}
		
		private void m_txtRoughingSpacing_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_roughing_spacing, m_picDisplay);
		}
		
		private void m_txtFinishingNumber_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_finishing_number, m_picDisplay);
		}
		
		private void m_txtFinishingSpacing_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_finishing_spacing, m_picDisplay);
		}
		
		private void m_cbApplyDepthTo_Enter(object sender, EventArgs e)
		{
			// The picture follows the mode stored when focus arrives. SelectedIndexChanged redraws
			// it after a new choice.
			switch (m_scRoughingParamsDepthCuts.ApplyDepthModeType)
			{
				case ApplyDepthModeTypes.DC_APPLY_WHOLE_TP:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
				case ApplyDepthModeTypes.DC_APPLY_FIRST_SLICE_ONLY:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
				case ApplyDepthModeTypes.DC_APPLY_FIRST_PASS_ONLY:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_apply_depth_to, m_picDisplay);
					break;
			}
		}
		
		private void m_cbDepthCutsSortBy_Enter(object sender, EventArgs e)
		{
			// Like the apply-depth Enter handler, this draws from the stored sort type; any other
			// value leaves the picture as it was.
			switch (m_scRoughingParamsDepthCuts.DepthCutsSortType)
			{
				case DepthCutsSortTypes.DC_SORT_BY_SLICES:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_sort_by_slices, m_picDisplay);
					break;
				case DepthCutsSortTypes.DC_SORT_BY_PASSES:
					m_pParentDlg.DisplayBitmap(Module1.depth_cuts_sort_by_passes, m_picDisplay);
					break;
			}
		}
		
		private void m_chkUseRamp_Enter(object sender, EventArgs e)
		{
			// Shows the same picture as CheckedChanged, so focusing the box and toggling it look
			// alike.
			m_pParentDlg.DisplayBitmap(Module1.depth_cuts_use_ramp, m_picDisplay);
		}
		
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Form still disposes the child controls added in InitializeComponent.
			base.Dispose(disposing);
		}
	}
}
