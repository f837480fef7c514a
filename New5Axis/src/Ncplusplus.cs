/*
 * A fixed dialog edits the extra lengths added at the start and end of an extend/trim, whether
 * each is a value or a percent, and a gaps flag, writing each change straight into a CuttingParams
 * held by the form. A second class keeps native pointers to surface, curve and point arrays by
 * role and releases them on dispose. The owner sets m_pParentDlg, m_ResourceManager and the
 * parameters through SetParams before the form loads, because Load runs InitControls, which reads
 * all three. Negative lengths bring up a Yes/No warning that can reset them to zero, at most once
 * per field per load. Check-surface groups 0 to 3 may share an array with the morph or drive
 * group; two group numbers track this, so a shared array is released only by its owning role.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;

namespace New5Axis
{
    public class ExtendTrimDlg : Form
	{
		/// <summary>
		/// Parses the text boxes and draws pictures for this dialog; it must be set before Load,
		/// since InitControls uses it at once.
		/// </summary>
		public MachParamsDlg m_pParentDlg;

		/// <summary>
		/// Supplies the warning texts and titles by key; it is needed whenever a negative length is
		/// found.
		/// </summary>
		public System.Resources.ResourceManager m_ResourceManager;

		private object[] m_TmpArray;

		/// <summary>
		/// Every handler edits this in place as the user types or clicks, so Cancel does not
		/// restore earlier values.
		/// </summary>
		private CuttingParams m_scCuttingParams;

		/// <summary>
		/// Scratch value shared by several handlers; it only holds the last number parsed and
		/// carries no meaning between events.
		/// </summary>
		private double m_value;

		/// <summary>
		/// True while the negative-length warning for the start (1) or end (2) box may still be
		/// shown in this load; clearing it before asking keeps the prompt from repeating.
		/// </summary>
		private bool m_bFirstTime1;
		private bool m_bFirstTime2;

		/// <summary>
		/// If InitializeComponent throws, the partly built form is disposed before the exception
		/// continues, so controls already created are released.
		/// </summary>
		public ExtendTrimDlg()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public void SetParams(CuttingParams param)
		{
			m_scCuttingParams = param;
		}

		/// <summary>
		/// Read this after the dialog closes; it reflects the user's edits whether OK or Cancel was
		/// pressed.
		/// </summary>
		public CuttingParams GetParams()
		{
			return m_scCuttingParams;
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// With disposing true the designer container goes first, and the finally still runs base
		/// disposal if that throws; with false only the base class is called.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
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

		/// <summary>
		/// Setting Text below fires TextChanged, which parses the text back into the parameters, so
		/// they end up holding the formatted value. Checking one radio button of a pair also fires
		/// CheckedChanged on its partner.
		/// </summary>
		private void InitControls()
		{
			m_bFirstTime1 = true;
			m_bFirstTime2 = true;

			m_value = m_scCuttingParams.ExtendTrimExtraLengthStart;
			m_txtExtendTrimExtraLengthStart.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

			m_value = m_scCuttingParams.ExtendTrimExtraLengthEnd;
			m_txtExtendTrimExtraLengthEnd.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

            m_chkExtendTrimGaps.Checked = m_scCuttingParams.ExtendTrimGaps;

			if (m_scCuttingParams.ExtendTrimExtraLengthStartIsValue)
			{
				m_rbExtendTrimExtraLengthStartIsValue.Checked = true;
			}
			else
			{
				m_rbExtendTrimExtraLengthStartIsPercent.Checked = true;
			}

			if (m_scCuttingParams.ExtendTrimExtraLengthEndIsValue)
			{
				m_rbExtendTrimExtraLengthEndIsValue.Checked = true;
			}
			else
			{
				m_rbExtendTrimExtraLengthEndIsPercent.Checked = true;
			}

			// The check uses what the boxes now show rather than the stored parameters.
			double startVal = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthStart);
			double endVal = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthEnd);
			// Example: start -2, end 5 clears only m_bFirstTime1 and shows one combined warning.
			// No turns the start into 0 in both box and parameters and leaves the end alone; Yes
			// keeps -2, and leaving the start box will not ask again.
			if (startVal < 0 || endVal < 0)
			{
				if (startVal < 0) m_bFirstTime1 = false;
				if (endVal < 0) m_bFirstTime2 = false;
				if (MessageBox.Show(m_ResourceManager.GetString("ID_EXTEND_TRIM_BOTH_WARNING"),
							m_ResourceManager.GetString("ID_EXTEND_TRIM_BOTH_WARNING_TITLE"),
							MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					if (startVal < 0)
					{
						startVal = 0;
						m_txtExtendTrimExtraLengthStart.Text = startVal.ToString();
						m_scCuttingParams.ExtendTrimExtraLengthStart = startVal;
					}
					if (endVal < 0)
					{
						endVal = 0;
						m_txtExtendTrimExtraLengthEnd.Text = endVal.ToString();
						m_scCuttingParams.ExtendTrimExtraLengthEnd = endVal;
					}
				}
			}

		}

		private System.Windows.Forms.PictureBox m_picDisplay;

		/// <summary>
		/// Layout and texts come from the form's resources by control name; this code nests the
		/// controls, wires the handlers and makes OK and Cancel the Enter and Escape buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = null;
			System.Windows.Forms.GroupBox m_gbStart;
			System.Windows.Forms.GroupBox m_gbEnd;
			System.Windows.Forms.Label m_lblToolDiameterEnd;
			System.Windows.Forms.Label m_lblToolDiameterStart;

			m_gbEnd = null;
			m_lblToolDiameterEnd = null;
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(New5Axis.ExtendTrimDlg));
			this.m_rbExtendTrimExtraLengthStartIsValue = new System.Windows.Forms.RadioButton();
			this.m_rbExtendTrimExtraLengthStartIsPercent = new System.Windows.Forms.RadioButton();
			this.m_txtExtendTrimExtraLengthStart = new System.Windows.Forms.TextBox();
			this.m_rbExtendTrimExtraLengthEndIsValue = new System.Windows.Forms.RadioButton();
			this.m_rbExtendTrimExtraLengthEndIsPercent = new System.Windows.Forms.RadioButton();
			this.m_txtExtendTrimExtraLengthEnd = new System.Windows.Forms.TextBox();
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			this.m_picDisplay = new System.Windows.Forms.PictureBox();
			this.m_chkExtendTrimGaps = new System.Windows.Forms.CheckBox();
			m_gbStart = new System.Windows.Forms.GroupBox();
			m_lblToolDiameterStart = new System.Windows.Forms.Label();
			m_gbEnd = new System.Windows.Forms.GroupBox();
			m_lblToolDiameterEnd = new System.Windows.Forms.Label();
			m_gbStart.SuspendLayout();
			m_gbEnd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
			this.SuspendLayout();
			// 
			// m_gbStart
			// 
			m_gbStart.Controls.Add(this.m_rbExtendTrimExtraLengthStartIsValue);
			m_gbStart.Controls.Add(this.m_rbExtendTrimExtraLengthStartIsPercent);
			m_gbStart.Controls.Add(this.m_txtExtendTrimExtraLengthStart);
			m_gbStart.Controls.Add(m_lblToolDiameterStart);
			componentResourceManager.ApplyResources(m_gbStart, "m_gbStart");
			m_gbStart.Name = "m_gbStart";
			m_gbStart.TabStop = false;
			// 
			// m_rbExtendTrimExtraLengthStartIsValue
			// 
			componentResourceManager.ApplyResources(this.m_rbExtendTrimExtraLengthStartIsValue, "m_rbExtendTrimExtraLengthStartIsValue");
			this.m_rbExtendTrimExtraLengthStartIsValue.Name = "m_rbExtendTrimExtraLengthStartIsValue";
			this.m_rbExtendTrimExtraLengthStartIsValue.UseVisualStyleBackColor = true;
			this.m_rbExtendTrimExtraLengthStartIsValue.Enter += new System.EventHandler(this.m_rbExtendTrimExtraLengthStartIsValue_Enter);
			this.m_rbExtendTrimExtraLengthStartIsValue.CheckedChanged += new System.EventHandler(this.m_rbExtendTrimExtraLengthStartIsValue_CheckedChanged);
			// 
			// m_rbExtendTrimExtraLengthStartIsPercent
			// 
			componentResourceManager.ApplyResources(this.m_rbExtendTrimExtraLengthStartIsPercent, "m_rbExtendTrimExtraLengthStartIsPercent");
			this.m_rbExtendTrimExtraLengthStartIsPercent.Name = "m_rbExtendTrimExtraLengthStartIsPercent";
			this.m_rbExtendTrimExtraLengthStartIsPercent.UseVisualStyleBackColor = true;
			this.m_rbExtendTrimExtraLengthStartIsPercent.Enter += new System.EventHandler(this.m_rbExtendTrimExtraLengthStartIsPercent_Enter);
			this.m_rbExtendTrimExtraLengthStartIsPercent.CheckedChanged += new System.EventHandler(this.m_rbExtendTrimExtraLengthStartIsPercent_CheckedChanged);
			// 
			// m_txtExtendTrimExtraLengthStart
			// 
			componentResourceManager.ApplyResources(this.m_txtExtendTrimExtraLengthStart, "m_txtExtendTrimExtraLengthStart");
			this.m_txtExtendTrimExtraLengthStart.Name = "m_txtExtendTrimExtraLengthStart";
			this.m_txtExtendTrimExtraLengthStart.TextChanged += new System.EventHandler(this.m_txtExtendTrimExtraLengthStart_TextChanged);
			this.m_txtExtendTrimExtraLengthStart.Enter += new System.EventHandler(this.m_txtExtendTrimExtraLengthStart_Enter);
			this.m_txtExtendTrimExtraLengthStart.LostFocus += new System.EventHandler(this.m_txtExtendTrimExtraLengthStart_LostFocus);
			// 
			// m_lblToolDiameterStart
			// 
			componentResourceManager.ApplyResources(m_lblToolDiameterStart, "m_lblToolDiameterStart");
			m_lblToolDiameterStart.Name = "m_lblToolDiameterStart";
			// 
			// m_gbEnd
			// 
			m_gbEnd.Controls.Add(this.m_rbExtendTrimExtraLengthEndIsValue);
			m_gbEnd.Controls.Add(this.m_rbExtendTrimExtraLengthEndIsPercent);
			m_gbEnd.Controls.Add(this.m_txtExtendTrimExtraLengthEnd);
			m_gbEnd.Controls.Add(m_lblToolDiameterEnd);
			componentResourceManager.ApplyResources(m_gbEnd, "m_gbEnd");
			m_gbEnd.Name = "m_gbEnd";
			m_gbEnd.TabStop = false;
			// 
			// m_rbExtendTrimExtraLengthEndIsValue
			// 
			componentResourceManager.ApplyResources(this.m_rbExtendTrimExtraLengthEndIsValue, "m_rbExtendTrimExtraLengthEndIsValue");
			this.m_rbExtendTrimExtraLengthEndIsValue.Name = "m_rbExtendTrimExtraLengthEndIsValue";
			this.m_rbExtendTrimExtraLengthEndIsValue.UseVisualStyleBackColor = true;
			this.m_rbExtendTrimExtraLengthEndIsValue.Enter += new System.EventHandler(this.m_rbExtendTrimExtraLengthEndIsValue_Enter);
			this.m_rbExtendTrimExtraLengthEndIsValue.CheckedChanged += new System.EventHandler(this.m_rbExtendTrimExtraLengthEndIsValue_CheckedChanged);
			// 
			// m_rbExtendTrimExtraLengthEndIsPercent
			// 
			componentResourceManager.ApplyResources(this.m_rbExtendTrimExtraLengthEndIsPercent, "m_rbExtendTrimExtraLengthEndIsPercent");
			this.m_rbExtendTrimExtraLengthEndIsPercent.Name = "m_rbExtendTrimExtraLengthEndIsPercent";
			this.m_rbExtendTrimExtraLengthEndIsPercent.UseVisualStyleBackColor = true;
			this.m_rbExtendTrimExtraLengthEndIsPercent.Enter += new System.EventHandler(this.m_rbExtendTrimExtraLengthEndIsPercent_Enter);
			this.m_rbExtendTrimExtraLengthEndIsPercent.CheckedChanged += new System.EventHandler(this.m_rbExtendTrimExtraLengthEndIsPercent_CheckedChanged);
			// 
			// m_txtExtendTrimExtraLengthEnd
			// 
			componentResourceManager.ApplyResources(this.m_txtExtendTrimExtraLengthEnd, "m_txtExtendTrimExtraLengthEnd");
			this.m_txtExtendTrimExtraLengthEnd.Name = "m_txtExtendTrimExtraLengthEnd";
			this.m_txtExtendTrimExtraLengthEnd.TextChanged += new System.EventHandler(this.m_txtExtendTrimExtraLengthEnd_TextChanged);
			this.m_txtExtendTrimExtraLengthEnd.Enter += new System.EventHandler(this.m_txtExtendTrimExtraLengthEnd_Enter);
			this.m_txtExtendTrimExtraLengthEnd.LostFocus += new System.EventHandler(this.m_txtExtendTrimExtraLengthEnd_LostFocus);
			// 
			// m_lblToolDiameterEnd
			// 
			componentResourceManager.ApplyResources(m_lblToolDiameterEnd, "m_lblToolDiameterEnd");
			m_lblToolDiameterEnd.Name = "m_lblToolDiameterEnd";
			// 
			// m_btnOk
			// 
			this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			componentResourceManager.ApplyResources(this.m_btnOk, "m_btnOk");
			this.m_btnOk.Name = "m_btnOk";
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.CausesValidation = false;
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			componentResourceManager.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.Name = "m_btnCancel";
			// 
			// m_picDisplay
			// 
			componentResourceManager.ApplyResources(this.m_picDisplay, "m_picDisplay");
			this.m_picDisplay.Name = "m_picDisplay";
			this.m_picDisplay.TabStop = false;
			// 
			// m_chkExtendTrimGaps
			// 
			componentResourceManager.ApplyResources(this.m_chkExtendTrimGaps, "m_chkExtendTrimGaps");
			this.m_chkExtendTrimGaps.Name = "m_chkExtendTrimGaps";
			this.m_chkExtendTrimGaps.UseVisualStyleBackColor = true;
			this.m_chkExtendTrimGaps.Enter += new System.EventHandler(this.m_chkExtendTrimGaps_Enter);
			this.m_chkExtendTrimGaps.CheckedChanged += new System.EventHandler(this.m_chkExtendTrimGaps_CheckedChanged);
			// 
			// ExtendTrimDlg
			// 
			this.AcceptButton = this.m_btnOk;
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_btnCancel;
			this.Controls.Add(this.m_chkExtendTrimGaps);
			this.Controls.Add(m_gbEnd);
			this.Controls.Add(m_gbStart);
			this.Controls.Add(this.m_picDisplay);
			this.Controls.Add(this.m_btnOk);
			this.Controls.Add(this.m_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExtendTrimDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ExtendTrimDlg_Load);
			m_gbStart.ResumeLayout(false);
			m_gbStart.PerformLayout();
			m_gbEnd.ResumeLayout(false);
			m_gbEnd.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Each keystroke stores the parsed value; the sign check waits for LostFocus.
		/// </summary>
		private void m_txtExtendTrimExtraLengthStart_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthStart);
			m_scCuttingParams.ExtendTrimExtraLengthStart = m_value;
		}

		/// <summary>
		/// Warns once about a negative start length. No resets it to 0; Yes keeps it, and since the
		/// flag is already cleared, later negative entries pass until the next Load.
		/// </summary>
		private void m_txtExtendTrimExtraLengthStart_LostFocus(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthStart);
			if (m_value < 0 && m_bFirstTime1)
			{
				m_bFirstTime1 = false;
				if (MessageBox.Show(m_ResourceManager.GetString("ID_EXTEND_TRIM_START_WARNING"),
						m_ResourceManager.GetString("ID_EXTEND_TRIM_START_WARNING_TITLE"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					m_value = 0;
					// Setting the text re-enters TextChanged, which stores 0 as well; the next
					// line stores it again directly.
					m_txtExtendTrimExtraLengthStart.Text = m_value.ToString();
					m_scCuttingParams.ExtendTrimExtraLengthStart = m_value;
				}
			}
		}

		private void m_txtExtendTrimExtraLengthEnd_TextChanged(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthEnd);
			m_scCuttingParams.ExtendTrimExtraLengthEnd = m_value;
		}

		private void m_txtExtendTrimExtraLengthEnd_LostFocus(object sender, EventArgs e)
		{
			m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtExtendTrimExtraLengthEnd);
			if (m_value < 0 && m_bFirstTime2)
			{
				m_bFirstTime2 = false;
				if (MessageBox.Show(m_ResourceManager.GetString("ID_EXTEND_TRIM_END_WARNING"),
						m_ResourceManager.GetString("ID_EXTEND_TRIM_END_WARNING_TITLE"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					m_value = 0;
					m_txtExtendTrimExtraLengthEnd.Text = m_value.ToString();
					m_scCuttingParams.ExtendTrimExtraLengthEnd = m_value;
				}
			}
		}

		/// <summary>
		/// Stores the flag and shows the gaps picture, as entering the check box does.
		/// </summary>
		private void m_chkExtendTrimGaps_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ExtendTrimGaps = m_chkExtendTrimGaps.Checked;
			m_pParentDlg.DisplayBitmap(Module1.extend_trim_gaps, m_picDisplay);
		}

		private System.Windows.Forms.RadioButton m_rbExtendTrimExtraLengthStartIsValue;

		private System.Windows.Forms.RadioButton m_rbExtendTrimExtraLengthStartIsPercent;

		private System.Windows.Forms.RadioButton m_rbExtendTrimExtraLengthEndIsValue;

		private System.Windows.Forms.RadioButton m_rbExtendTrimExtraLengthEndIsPercent;

		private System.Windows.Forms.TextBox m_txtExtendTrimExtraLengthStart;

		private System.Windows.Forms.TextBox m_txtExtendTrimExtraLengthEnd;

		private System.Windows.Forms.Button m_btnOk;

		private System.Windows.Forms.Button m_btnCancel;

		private System.Windows.Forms.CheckBox m_chkExtendTrimGaps;

		private System.ComponentModel.IContainer components = null;

		//Control event handlers

		private void m_rbExtendTrimExtraLengthStartIsPercent_CheckedChanged(object sender, EventArgs e)
		{
			// Both buttons of a pair write the same flag, this one through negation, so the stored
			// value ends the same whichever button raises the event.
			m_scCuttingParams.ExtendTrimExtraLengthStartIsValue =!(m_rbExtendTrimExtraLengthStartIsPercent.Checked) ;
			// Moving focus to the length box runs its Enter handler, which shows the matching
			// picture.
			m_txtExtendTrimExtraLengthStart.Focus();
		}

		private void m_rbExtendTrimExtraLengthStartIsValue_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ExtendTrimExtraLengthStartIsValue = m_rbExtendTrimExtraLengthStartIsValue.Checked;
			m_txtExtendTrimExtraLengthStart.Focus();
		}

		private void m_rbExtendTrimExtraLengthEndIsPercent_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ExtendTrimExtraLengthEndIsValue = !(m_rbExtendTrimExtraLengthEndIsPercent.Checked);
			m_txtExtendTrimExtraLengthEnd.Focus();
		}

		private void m_rbExtendTrimExtraLengthEndIsValue_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ExtendTrimExtraLengthEndIsValue = m_rbExtendTrimExtraLengthEndIsValue.Checked;
			m_txtExtendTrimExtraLengthEnd.Focus();
		}

		/// <summary>
		/// Entering a radio button hands focus straight to its length box, so that box's picture
		/// appears.
		/// </summary>
		private void m_rbExtendTrimExtraLengthStartIsPercent_Enter(object sender, EventArgs e)
		{
			m_txtExtendTrimExtraLengthStart.Focus();
		}

		private void m_rbExtendTrimExtraLengthStartIsValue_Enter(object sender, EventArgs e)
		{
			m_txtExtendTrimExtraLengthStart.Focus();
		}

		private void m_txtExtendTrimExtraLengthStart_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.extend_trim_extra_length_start, m_picDisplay);
		}

		private void m_rbExtendTrimExtraLengthEndIsPercent_Enter(object sender, EventArgs e)
		{
			m_txtExtendTrimExtraLengthEnd.Focus();
		}

		private void m_rbExtendTrimExtraLengthEndIsValue_Enter(object sender, EventArgs e)
		{
			m_txtExtendTrimExtraLengthEnd.Focus();
		}

		private void m_txtExtendTrimExtraLengthEnd_Enter(object sender, EventArgs e)
		{
			m_pParentDlg.DisplayBitmap(Module1.extend_trim_extra_length_end, m_picDisplay);
		}

		private void m_chkExtendTrimGaps_Enter(object sender, EventArgs e)
		{
            m_pParentDlg.DisplayBitmap(Module1.extend_trim_gaps, m_picDisplay);
		}

        /// <summary>
        /// Fills the controls only once the form loads, so the parameters and parent must already
        /// be set.
        /// </summary>
        private void ExtendTrimDlg_Load(object sender, EventArgs e)
        {
            InitControls();
        }
    }
    /// <summary>
    /// 形状データを保持するクラス。
    /// </summary>
    public partial class SCGeometry : IDisposable
	{
		/// <summary>
		/// Each getter returns the stored pointer, which is null until its setter runs.
		/// </summary>
		public unsafe SC_SurfArray* GetDriveSurfaces()
		{
			return m_scDriveSurfaces;
		}

		/// <summary>
		/// Groups 0 to 3 map to the four check fields, for example 2 to m_scCheckSurfaces3; any
		/// other number returns null.
		/// </summary>
		public unsafe SC_SurfArray* GetCheckSurfaces(int group)
		{
			SC_SurfArray* result = null;
			switch (group)
			{
				case 0:
					result = m_scCheckSurfaces;
					break;
				case 1:
					result = m_scCheckSurfaces2;
					break;
				case 2:
					result = m_scCheckSurfaces3;
					break;
				case 3:
					result = m_scCheckSurfaces4;
					break;
			}
			return result;
		}

		public unsafe SC_SurfArray* GetPartSurfaces()
		{
			return m_scPartSurfaces;
		}

		public unsafe SC_SurfArray* Get1stMorphSurfaces()
		{
			return m_sc1stMorphSurfaces;
		}

		public unsafe SC_SurfArray* Get2ndMorphSurfaces()
		{
			return m_sc2ndMorphSurfaces;
		}

		public unsafe SC_CurveArray* GetBottomCurves()
		{
			return m_scBottomCurves;
		}

		public unsafe SC_CurveArray* GetBoundaryCurves()
		{
			return m_scBoundaryCurves;
		}

		public unsafe SC_CurveArray* GetTopCurves()
		{
			return m_scTopCurves;
		}

		/// <summary>
		/// Setters only store the pointer; whatever each role holds when disposed is the one passed
		/// to Module1.delete.
		/// </summary>
		public unsafe void SetDriveSurfaces(SC_SurfArray* scDriveSurfaces)
		{
			m_scDriveSurfaces = scDriveSurfaces;
		}

		/// <summary>
		/// Uses the same group mapping as GetCheckSurfaces; a group outside 0 to 3 changes no
		/// field.
		/// </summary>
		public unsafe void SetCheckSurfaces(SC_SurfArray* scCheckSurfaces, int group)
		{
			switch (group)
			{
				case 0:
					m_scCheckSurfaces = scCheckSurfaces;
					break;
				case 1:
					m_scCheckSurfaces2 = scCheckSurfaces;
					break;
				case 2:
					m_scCheckSurfaces3 = scCheckSurfaces;
					break;
				case 3:
					m_scCheckSurfaces4 = scCheckSurfaces;
					break;
			}
		}

		public unsafe void SetPartSurfaces(SC_SurfArray* scPartSurfaces)
		{
			m_scPartSurfaces = scPartSurfaces;
		}

		public unsafe void Set1stMorphSurfaces(SC_SurfArray* scMorphSurfaces)
		{
			m_sc1stMorphSurfaces = scMorphSurfaces;
		}

		public unsafe void Set2ndMorphSurfaces(SC_SurfArray* scMorphSurfaces)
		{
			m_sc2ndMorphSurfaces = scMorphSurfaces;
		}

		public unsafe void SetBottomCurves(SC_CurveArray* scBottomCurves)
		{
			m_scBottomCurves = scBottomCurves;
		}

		public unsafe void SetTopCurves(SC_CurveArray* scTopCurves)
		{
			m_scTopCurves = scTopCurves;
		}

		public unsafe void SetBoundaryCurves(SC_CurveArray* scBoundaryCurves)
		{
			m_scBoundaryCurves = scBoundaryCurves;
		}

		public unsafe SC_CurveArray* GetThroughCurves()
		{
			return m_scThroughCurves;
		}

		public unsafe SC_CurveArray* GetThroughLines()
		{
			return m_scThroughLines;
		}

		public unsafe stPoint* GetThroughPoint()
		{
			return m_scThroughPoints;
		}

		public unsafe void SetThroughCurves(SC_CurveArray* scThroughCurves)
		{
			m_scThroughCurves = scThroughCurves;
		}

		public unsafe void SetThroughLines(SC_CurveArray* scThroughLines)
		{
			m_scThroughLines = scThroughLines;
		}

		public unsafe void SetThroughPoint(stPoint* scThroughPoints)
		{
			m_scThroughPoints = scThroughPoints;
		}

		/// <summary>
		/// Arrays are released only when disposing is true; the other path does nothing here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				DeleteAllGeometry();
		}

		public void Dispose()
		{
			Dispose(true);
			// The native arrays are already released, so finalization is suppressed.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Constuctor
		/// </summary>
		unsafe public SCGeometry()
		{
			m_scDriveSurfaces = m_scCheckSurfaces = m_scCheckSurfaces2 = null;
			m_scCheckSurfaces3 = m_scCheckSurfaces4 = null;
			m_scPartSurfaces = m_sc1stMorphSurfaces = null;
			m_sc2ndMorphSurfaces = null;
			m_scBottomCurves = null;
			m_scTopCurves = m_scBoundaryCurves = null;
			m_scThroughCurves = null;
			m_scThroughLines = null;
			m_scThroughPoints = null;

			// -1 marks that no check group shares its array with the morph or drive group.
			m_CheckSurfacesIsMorphGroupCopy = -1;
			m_CheckSurfacesIsDriveGroupCopy = -1;
		}

		/// <summary>
		/// Each role is released and nulled once; check groups go through the sharing test, so a
		/// shared array reaches Module1.delete only through its owning role.
		/// </summary>
		private void DeleteAllGeometry()
		{
			DeleteDriveSurfaces();
			DeleteCheckSurfaces(0);
			DeleteCheckSurfaces(1);
			DeleteCheckSurfaces(2);
			DeleteCheckSurfaces(3);
			DeletePartSurfaces();
			DeleteMorphSurfaces();

			DeleteBottomCurves();
			DeleteTopCurves();
			DeleteBoundaryCurves();
			DeleteThruCurves();
			DeleteThruLines();
			DeleteThruPoint();
		}

		private unsafe void DeleteDriveSurfaces()
		{
			Module1.delete(m_scDriveSurfaces);
			m_scDriveSurfaces = null;
		}

		/// <summary>
		/// The two copy flags hold the number of the check group that shares its array with the
		/// morph or drive group, or -1. Such a group is only unhooked; its owner releases the array.
		/// </summary>
		private unsafe void DeleteCheckSurfaces(int group)
		{
			// Example: morph copy 1, drive copy -1. Group 1 resets the morph number and is only
			// unhooked; group 0 matches neither and is deleted. The reset makes a later array in
			// group 1 count as owned.
			if (group == m_CheckSurfacesIsMorphGroupCopy)
				m_CheckSurfacesIsMorphGroupCopy = -1;
			else if (group == m_CheckSurfacesIsDriveGroupCopy)
				m_CheckSurfacesIsDriveGroupCopy = -1;
			else
				Module1.delete(GetCheckSurfaces(group));
			// Nulled in every branch, so the getter for this group returns null afterwards.
			SetCheckSurfaces(null, group);
		}

		private unsafe void DeletePartSurfaces()
		{
			Module1.delete(m_scPartSurfaces);
			m_scPartSurfaces = null;
		}

		private unsafe void DeleteMorphSurfaces()
		{
			Module1.delete(m_sc1stMorphSurfaces);
			Module1.delete(m_sc2ndMorphSurfaces);
			// Both pointers are nulled after release so a later delete does not reach the freed
			// arrays.
			m_sc1stMorphSurfaces = m_sc2ndMorphSurfaces = null;
		}

		private unsafe void DeleteBottomCurves()
		{
			Module1.delete(m_scBottomCurves);
			m_scBottomCurves = null;
		}

		private unsafe void DeleteTopCurves()
		{
			Module1.delete(m_scTopCurves);
			m_scTopCurves = null;
		}

		private unsafe void DeleteBoundaryCurves()
		{
			Module1.delete(m_scBoundaryCurves);
			m_scBoundaryCurves = null;
		}

		private unsafe void DeleteThruCurves()
		{
			Module1.delete(m_scThroughCurves);
			m_scThroughCurves = null;
		}

		private unsafe void DeleteThruLines()
		{
			Module1.delete(m_scThroughLines);
			m_scThroughLines = null;
		}

		private unsafe void DeleteThruPoint()
		{
			Module1.delete(m_scThroughPoints);
			m_scThroughPoints = null;
		}

		/// <summary>
		/// Native arrays owned by this object by role, all null after construction and after each
		/// delete.
		/// </summary>
		private unsafe SC_SurfArray* m_scDriveSurfaces;

		private unsafe SC_SurfArray* m_scCheckSurfaces;

		private unsafe SC_SurfArray* m_scCheckSurfaces2;

		private unsafe SC_SurfArray* m_scCheckSurfaces3;

		private unsafe SC_SurfArray* m_scCheckSurfaces4;

		private unsafe SC_SurfArray* m_scPartSurfaces;

		private unsafe SC_SurfArray* m_sc1stMorphSurfaces;

		private unsafe SC_SurfArray* m_sc2ndMorphSurfaces;

		private unsafe SC_CurveArray* m_scBottomCurves;

		private unsafe SC_CurveArray* m_scTopCurves;

		private unsafe SC_CurveArray* m_scBoundaryCurves;

		private unsafe SC_CurveArray* m_scThroughCurves;

		private unsafe SC_CurveArray* m_scThroughLines;

		private unsafe stPoint* m_scThroughPoints;

		/// <summary>
		/// モーフィンググループと共有する面があるか？
		/// </summary>
		private int m_CheckSurfacesIsMorphGroupCopy;
		/// <summary>
		/// 駆動グループと共有する面があるか？
		/// </summary>
		private int m_CheckSurfacesIsDriveGroupCopy;
	}

}
