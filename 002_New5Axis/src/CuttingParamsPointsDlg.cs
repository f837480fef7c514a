using System.Windows.Forms;

namespace New5Axis
{
    public partial class CuttingParamsPointsDlg : Form
    {
        /// <summary>
        /// Must be set before the dialog is shown; all six coordinate KeyPress handlers call
        /// through it, and a null here throws on the first keystroke.
        /// </summary>
        public MachParamsDlg m_pParentDlg;
        public CuttingParamsPointsDlg()
        {
            InitializeComponent();
        }
        private void m_txtX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true drops the character; the same rule guards all six coordinate boxes.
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
    }
}
