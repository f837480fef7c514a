/*
 * Edits RoundCornersAdditionalRadius of one CuttingParams: on load the box is filled from the
 * params, and each text change parses the box through the parent dialog and writes the result
 * straight into that object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Modal dialog that edits the additional radius of the rounded corners in one CuttingParams.
    /// m_pParentDlg and SetParams must be set before the form loads; the caller keeps the edit
    /// only on OK.
    /// </summary>
    public class CuttingParamsRoundCornersDlg : Form
    {
        public MachParamsDlg m_pParentDlg;

        private CuttingParams m_scCuttingParams;

        private Label m_lblRoundCornersAdditionalRadius;
        private TextBox m_txtRoundCornersAdditionalRadius;
        private Button m_btnOk;
        private Button m_btnCancel;

        public CuttingParamsRoundCornersDlg()
        {
            InitializeComponent();
        }

        public void SetParams(CuttingParams param)
        {
            m_scCuttingParams = param;
        }

        private void InitControls()
        {
            // Setting Text raises TextChanged, so the parsed text goes back into the params at
            // once; m_scCuttingParams and m_pParentDlg must both be set by now.
            m_txtRoundCornersAdditionalRadius.Text = m_scCuttingParams.RoundCornersAdditionalRadius.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        private void InitializeComponent()
        {
            m_lblRoundCornersAdditionalRadius = new Label();
            m_txtRoundCornersAdditionalRadius = new TextBox();
            m_btnOk = new Button();
            m_btnCancel = new Button();
            SuspendLayout();

            m_lblRoundCornersAdditionalRadius.Text = "Additional radius";
            m_lblRoundCornersAdditionalRadius.Location = new Point(12, 15);
            m_lblRoundCornersAdditionalRadius.Size = new Size(140, 20);

            m_txtRoundCornersAdditionalRadius.Location = new Point(158, 12);
            m_txtRoundCornersAdditionalRadius.Size = new Size(114, 20);
            m_txtRoundCornersAdditionalRadius.TextChanged += new EventHandler(m_txtRoundCornersAdditionalRadius_TextChanged);
            m_txtRoundCornersAdditionalRadius.KeyPress += new KeyPressEventHandler(m_txtRoundCornersAdditionalRadius_KeyPress);
            m_txtRoundCornersAdditionalRadius.Leave += new EventHandler(m_txtRoundCornersAdditionalRadius_Leave);

            m_btnOk.Text = "OK";
            m_btnOk.DialogResult = DialogResult.OK;
            m_btnOk.Location = new Point(116, 48);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.CausesValidation = false;
            m_btnCancel.Location = new Point(197, 48);

            AcceptButton = m_btnOk;
            CancelButton = m_btnCancel;
            ClientSize = new Size(284, 83);
            Controls.Add(m_lblRoundCornersAdditionalRadius);
            Controls.Add(m_txtRoundCornersAdditionalRadius);
            Controls.Add(m_btnOk);
            Controls.Add(m_btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CuttingParamsRoundCornersDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Round Corners";
            Load += new EventHandler(CuttingParamsRoundCornersDlg_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private void CuttingParamsRoundCornersDlg_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        private void m_txtRoundCornersAdditionalRadius_TextChanged(object sender, EventArgs e)
        {
            // Nothing is copied here, so the params change as the user types, before OK or Cancel.
            m_scCuttingParams.RoundCornersAdditionalRadius = m_pParentDlg.GetDoubleFromTextBox(m_txtRoundCornersAdditionalRadius);
        }

        private void m_txtRoundCornersAdditionalRadius_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A true result marks the key handled, so the character never reaches the box.
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtRoundCornersAdditionalRadius_Leave(object sender, EventArgs e)
        {
            m_pParentDlg.EvalAsDouble(m_txtRoundCornersAdditionalRadius);
        }
    }
}
