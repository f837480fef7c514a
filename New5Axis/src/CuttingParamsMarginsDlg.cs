/*
 * Gives a modal form with start, end and additional margin boxes and a tool-radius checkbox; each
 * box screens keystrokes through the owning parameter dialog's numeric-key test.
 */
using System.Windows.Forms;

namespace New5Axis
{
    public partial class CuttingParamsMarginsDlg : Form
    {
        /// <summary>
        /// Must be assigned before the user types, since every key handler here calls through it.
        /// </summary>
        public MachParamsDlg m_pParentDlg;
        public CuttingParamsMarginsDlg()
        {
            InitializeComponent();
        }

        private void m_txtStartMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtEndMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtAdditionalMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }
    }
}
