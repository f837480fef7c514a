/*
 * Gives a modal form for two 3-D points, each an X, Y and Z box triple. Keystrokes in all six
 * boxes pass through the owning dialog's numeric-key test, which drops the character when it
 * returns true. Each point's pick button opens the axis selection dialog seeded with that triple
 * and writes the chosen coordinates back.
 */
using System.Windows.Forms;

namespace New5Axis
{
    public partial class CuttingParamsPointsDlg : Form
    {
        /// <summary>
        /// Must be set before the form is shown; the key handlers and the point picker all call
        /// through it.
        /// </summary>
        public MachParamsDlg m_pParentDlg;
        public CuttingParamsPointsDlg()
        {
            InitializeComponent();
        }
        private void m_txtX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtY1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtZ1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtX2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtY2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtZ2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The first button always edits the first triple and the second button edits the second;
        /// only these two handlers pair them.
        /// </summary>
        private void m_btnSetPointByChooseAxis1_Click(object sender, System.EventArgs e)
        {
            SetPointByChooseAxis(m_txtX1, m_txtY1, m_txtZ1);
        }

        private void m_btnSetPointByChooseAxis2_Click(object sender, System.EventArgs e)
        {
            SetPointByChooseAxis(m_txtX2, m_txtY2, m_txtZ2);
        }

        /// <summary>
        /// Edits one point in the direction-axis selection dialog; the boxes change only on OK.
        /// </summary>
        private void SetPointByChooseAxis(TextBox txtX, TextBox txtY, TextBox txtZ)
        {
            using (MachParamsGougeCheckDirectionAxisSelectionDlg dlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                dlg.m_pParentDlg = m_pParentDlg;
                // Both references are set before ShowDialog below, so they are in place for as
                // long as the selection dialog is open.
                dlg.m_pDialog = this;
                dlg.Text = "Select point";
                // Each box is parsed through the parent dialog, so the selection dialog starts at
                // the point already typed.
                dlg.SetX(m_pParentDlg.GetDoubleFromTextBox(txtX));
                dlg.SetY(m_pParentDlg.GetDoubleFromTextBox(txtY));
                dlg.SetZ(m_pParentDlg.GetDoubleFromTextBox(txtZ));
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // All three boxes are rewritten together, each with the format string from
                    // MachParamsDlg, so both points appear in the same format.
                    txtX.Text = dlg.GetX().ToString(MachParamsDlg.GetDoubleFormatString());
                    txtY.Text = dlg.GetY().ToString(MachParamsDlg.GetDoubleFormatString());
                    txtZ.Text = dlg.GetZ().ToString(MachParamsDlg.GetDoubleFormatString());
                }
            }
        }
    }
}
