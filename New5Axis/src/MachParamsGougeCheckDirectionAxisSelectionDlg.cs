/*
 * Edits a point or direction as three numbers. Callers push the starting values in with SetX, SetY
 * and SetZ, which format them with the parent's double format. After the dialog closes they read
 * the values back with GetX, GetY and GetZ, which parse the boxes through m_pParentDlg; nothing is
 * stored beyond the text boxes. Key filtering and evaluation on leaving a box also go through
 * m_pParentDlg, so it must be set before the user types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Edits one point or direction as X, Y and Z. Callers set the title. m_pParentDlg must be set
    /// before the dialog is shown; m_pDialog is the form that opened it.
    /// </summary>
    public class MachParamsGougeCheckDirectionAxisSelectionDlg : Form
    {
        public MachParamsDlg m_pParentDlg;

        public Form m_pDialog;

        private TextBox m_txtX;
        private TextBox m_txtY;
        private TextBox m_txtZ;
        private Button m_btnOK;
        private Button m_btnCancel;

        public MachParamsGougeCheckDirectionAxisSelectionDlg()
        {
            m_txtX = new TextBox();
            m_txtY = new TextBox();
            m_txtZ = new TextBox();
            m_btnOK = new Button();
            m_btnCancel = new Button();

            TextBox[] boxes = { m_txtX, m_txtY, m_txtZ };
            string[] names = { "X", "Y", "Z" };
            // Rows are 30 pixels apart: row i=2 (Z) puts its label at y 75 and its box at y 72,
            // with each label 3 pixels below its box.
            for (int i = 0; i < 3; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.SetBounds(12, 15 + 30 * i, 20, 20);
                boxes[i].SetBounds(40, 12 + 30 * i, 120, 20);
                // All three boxes share one pair of handlers, which take the box from sender.
                boxes[i].KeyPress += new KeyPressEventHandler(m_txt_KeyPress);
                boxes[i].Leave += new EventHandler(m_txt_Leave);
                Controls.Add(label);
                Controls.Add(boxes[i]);
            }
            m_btnOK.Text = "OK";
            m_btnOK.DialogResult = DialogResult.OK;
            m_btnOK.SetBounds(4, 104, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.SetBounds(85, 104, 75, 23);

            Text = "Select direction";
            ClientSize = new Size(172, 139);
            Controls.Add(m_btnOK);
            Controls.Add(m_btnCancel);
            AcceptButton = m_btnOK;
            CancelButton = m_btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Can be called before the form is shown, since the constructor has already created the
        /// boxes.
        /// </summary>
        public void SetX(double x)
        {
            m_txtX.Text = x.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        public void SetY(double y)
        {
            m_txtY.Text = y.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        public void SetZ(double z)
        {
            m_txtZ.Text = z.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        /// <summary>
        /// Parses the current text on every call, so the value is whatever the box holds, whether
        /// the dialog closed with OK or Cancel.
        /// </summary>
        public double GetX()
        {
            return m_pParentDlg.GetDoubleFromTextBox(m_txtX);
        }

        public double GetY()
        {
            return m_pParentDlg.GetDoubleFromTextBox(m_txtY);
        }

        public double GetZ()
        {
            return m_pParentDlg.GetDoubleFromTextBox(m_txtZ);
        }

        private void m_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txt_Leave(object sender, EventArgs e)
        {
            m_pParentDlg.EvalAsDouble((TextBox)sender);
        }
    }
}
