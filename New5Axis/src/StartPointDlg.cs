/*
 * Edits one set of start point settings with a fixed form of two lists and five numeric boxes. The
 * boxes are filled by InitControls and written back only when OK is clicked, so Cancel leaves the
 * settings untouched. No Load handler calls InitControls, so the caller must call SetParams and
 * then InitControls before showing the form. m_pParentDlg must be set before any key press, focus
 * loss or OK click, since those handlers call it.
 */
using System;
using System.Windows.Forms;

namespace New5Axis
{
	/// <summary>
	/// Edits the start point settings given to SetParams: how the point is chosen, its position,
	/// and how it is offset. The values are written into those settings on OK.
	/// </summary>
	public class StartPointDlg : Form
	{
		public MachParamsDlg m_pParentDlg;

		private StartPointParams m_scStartPointParams;

		private ComboBox m_cbSelectionType = new ComboBox();
		private ComboBox m_cbOffsetType = new ComboBox();
		private TextBox m_txtStartPositionX = new TextBox();
		private TextBox m_txtStartPositionY = new TextBox();
		private TextBox m_txtStartPositionZ = new TextBox();
		private TextBox m_txtRotationAngle = new TextBox();
		private TextBox m_txtShiftValue = new TextBox();
		private Button m_btnOk = new Button();
		private Button m_btnCancel = new Button();

		public StartPointDlg()
		{
			// The labels and controls arrays pair by index and must stay the same length. Row i
			// places its label at top 15 + 28i and its control at 12 + 28i, so the seventh row (i
			// = 6) sits at 183 and 180, above the buttons at 215.
			string[] labels = { "Select by", "X", "Y", "Z", "Offset", "Rotation angle", "Shift value" };
			Control[] controls = { m_cbSelectionType, m_txtStartPositionX, m_txtStartPositionY, m_txtStartPositionZ, m_cbOffsetType, m_txtRotationAngle, m_txtShiftValue };
			for (int i = 0; i < controls.Length; i++)
			{
				Controls.Add(new Label { Text = labels[i], Left = 10, Top = 15 + i * 28, Width = 110 });
				controls[i].SetBounds(125, 12 + i * 28, 200, 21);
				Controls.Add(controls[i]);
				// Only the five text boxes get the numeric key filter and the Leave evaluation;
				// the two lists are skipped.
				if (controls[i] is TextBox)
				{
					controls[i].KeyPress += new KeyPressEventHandler(m_txt_KeyPress);
					controls[i].Leave += new EventHandler(m_txt_Leave);
				}
			}
			m_cbSelectionType.DropDownStyle = m_cbOffsetType.DropDownStyle = ComboBoxStyle.DropDownList;
			m_cbSelectionType.Items.AddRange(new object[] { "Position", "Surface normal" });
			m_cbOffsetType.Items.AddRange(new object[] { "Shift by value", "Rotate by degrees", "Minimize surface normal change" });
			m_cbOffsetType.SelectedIndexChanged += new EventHandler(m_cbOffsetType_SelectedIndexChanged);

			m_btnOk.Text = "OK";
			m_btnOk.DialogResult = DialogResult.OK;
			m_btnOk.SetBounds(169, 215, 75, 23);
			m_btnOk.Click += new EventHandler(m_btnOk_Click);
			m_btnCancel.Text = "Cancel";
			m_btnCancel.DialogResult = DialogResult.Cancel;
			m_btnCancel.SetBounds(250, 215, 75, 23);
			Controls.Add(m_btnOk);
			Controls.Add(m_btnCancel);
			AcceptButton = m_btnOk;
			CancelButton = m_btnCancel;

			Text = "Start point";
			ClientSize = new System.Drawing.Size(337, 250);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		public void SetParams(StartPointParams param)
		{
			m_scStartPointParams = param;
		}

		public void InitControls()
		{
			string fmt = MachParamsDlg.GetDoubleFormatString();
			m_cbSelectionType.SelectedIndex = (int)UITypes.DB2UIStartPointSelectionTypes(m_scStartPointParams.SelectionType);
			// Assigning this raises SelectedIndexChanged, which sets the Enabled state of the
			// angle and shift boxes.
			m_cbOffsetType.SelectedIndex = (int)UITypes.DB2UIStartPointOffsetTypes(m_scStartPointParams.OffsetType);
			m_txtStartPositionX.Text = m_scStartPointParams.StartPositionX.ToString(fmt);
			m_txtStartPositionY.Text = m_scStartPointParams.StartPositionY.ToString(fmt);
			m_txtStartPositionZ.Text = m_scStartPointParams.StartPositionZ.ToString(fmt);
			m_txtRotationAngle.Text = m_scStartPointParams.RotationAngle.ToString(fmt);
			m_txtShiftValue.Text = m_scStartPointParams.ShiftValue.ToString(fmt);
		}

		/// <summary>
		/// The angle is used only to rotate, and the shift value only to shift.
		/// </summary>
		private void m_cbOffsetType_SelectedIndexChanged(object sender, EventArgs e)
		{
			StartPointOffsetTypes offsetType = UITypes.UI2DBStartPointOffsetTypes((UIStartPointOffsetTypes)m_cbOffsetType.SelectedIndex);
			// Any offset type other than these two disables both boxes.
			m_txtRotationAngle.Enabled = offsetType == StartPointOffsetTypes.SP_ROTATE_BY_DEG;
			m_txtShiftValue.Enabled = offsetType == StartPointOffsetTypes.SP_SHIFT_BY_VAL;
		}

		private void m_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txt_Leave(object sender, EventArgs e)
		{
			m_pParentDlg.EvalAsDouble((TextBox)sender);
		}

		/// <summary>
		/// Click runs before the form closes with DialogResult.OK, so the settings are updated at
		/// that point. The angle and shift values are written even while their boxes are disabled.
		/// </summary>
		private void m_btnOk_Click(object sender, EventArgs e)
		{
			// Casting the index to the UI enum relies on the list items added in the constructor
			// following the order of those enums.
			m_scStartPointParams.SelectionType = UITypes.UI2DBStartPointSelectionTypes((UIStartPointSelectionTypes)m_cbSelectionType.SelectedIndex);
			m_scStartPointParams.OffsetType = UITypes.UI2DBStartPointOffsetTypes((UIStartPointOffsetTypes)m_cbOffsetType.SelectedIndex);
			m_scStartPointParams.StartPositionX = m_pParentDlg.GetDoubleFromTextBox(m_txtStartPositionX);
			m_scStartPointParams.StartPositionY = m_pParentDlg.GetDoubleFromTextBox(m_txtStartPositionY);
			m_scStartPointParams.StartPositionZ = m_pParentDlg.GetDoubleFromTextBox(m_txtStartPositionZ);
			m_scStartPointParams.RotationAngle = m_pParentDlg.GetDoubleFromTextBox(m_txtRotationAngle);
			m_scStartPointParams.ShiftValue = m_pParentDlg.GetDoubleFromTextBox(m_txtShiftValue);
		}
	}
}
