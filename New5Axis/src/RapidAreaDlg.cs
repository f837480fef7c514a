/*
 * Edits a RapidAreaParams object directly. InitControls fills the type list from the string table
 * and shows the current type and distance; from then on every selection or text change is written
 * straight into that object. Key presses and leaving the distance box are passed to the parent
 * dialog's numeric helpers. GetRapidAreaTypeTextString uses only the string table, so it works
 * without SetParams.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Edits the rapid area: its type (cylinder, plane or sphere) and its distance. m_pParentDlg
    /// and m_ResourceManager must be set, and SetParams called, before InitControls runs.
    /// </summary>
    public class RapidAreaDlg : Form
    {
        public MachParamsDlg m_pParentDlg;

        public ResourceManager m_ResourceManager;

        private RapidAreaParams m_scRapidAreaParams;

        /// <summary>
        /// String table keys of the type names, indexed by RapidAreaTypes.
        /// </summary>
        private static readonly string[] m_RapidAreaTypeKeys = { "IDS_RAPID_AREA_CYLINDER", "IDS_RAPID_AREA_PLANE", "IDS_RAPID_AREA_SPHERE" };

        private Label m_lblRapidAreaType;
        private ComboBox m_cbRapidAreaType;
        private Label m_lblDistance;
        private TextBox m_txtDistance;
        private Button m_btnOK;
        private Button m_btnCancel;

        public RapidAreaDlg()
        {
            m_lblRapidAreaType = new Label();
            m_cbRapidAreaType = new ComboBox();
            m_lblDistance = new Label();
            m_txtDistance = new TextBox();
            m_btnOK = new Button();
            m_btnCancel = new Button();

            m_lblRapidAreaType.Text = "Rapid area";
            m_lblRapidAreaType.SetBounds(12, 15, 90, 20);
            m_cbRapidAreaType.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbRapidAreaType.SetBounds(110, 12, 130, 21);
            m_cbRapidAreaType.SelectedIndexChanged += new EventHandler(m_cbRapidAreaType_SelectedIndexChanged);
            m_lblDistance.Text = "Distance";
            m_lblDistance.SetBounds(12, 45, 90, 20);
            m_txtDistance.SetBounds(110, 42, 130, 20);
            m_txtDistance.TextChanged += new EventHandler(m_txtDistance_TextChanged);
            m_txtDistance.KeyPress += new KeyPressEventHandler(m_txtDistance_KeyPress);
            m_txtDistance.Leave += new EventHandler(m_txtDistance_Leave);
            m_btnOK.Text = "OK";
            m_btnOK.DialogResult = DialogResult.OK;
            m_btnOK.SetBounds(84, 78, 75, 23);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.SetBounds(165, 78, 75, 23);

            Text = "Rapid area";
            ClientSize = new Size(252, 113);
            Controls.AddRange(new Control[] { m_lblRapidAreaType, m_cbRapidAreaType, m_lblDistance, m_txtDistance, m_btnOK, m_btnCancel });
            AcceptButton = m_btnOK;
            CancelButton = m_btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetParams(RapidAreaParams param)
        {
            m_scRapidAreaParams = param;
        }

        /// <summary>
        /// Lists the three types in the order of RapidAreaTypes, whose values serve as indexes,
        /// and shows the params.
        /// </summary>
        public void InitControls()
        {
            // Clearing first lets InitControls run more than once without listing the types twice.
            m_cbRapidAreaType.Items.Clear();
            foreach (string key in m_RapidAreaTypeKeys)
            {
                m_cbRapidAreaType.Items.Add(m_ResourceManager.GetString(key));
            }
            // The enum value is used as the list index, so the three keys must stay in
            // RapidAreaTypes order; setting it raises SelectedIndexChanged, which writes the same
            // type back.
            m_cbRapidAreaType.SelectedIndex = (int)m_scRapidAreaParams.Type;
            // Setting the text raises TextChanged, so the stored distance is replaced by the value
            // parsed back from the formatted text.
            m_txtDistance.Text = m_scRapidAreaParams.Distance.ToString(MachParamsDlg.GetDoubleFormatString());
        }

        /// <summary>
        /// The name of the params' area type, as the list shows it; MachParamsDlg puts it on the
        /// rapid distance button.
        /// </summary>
        public string GetRapidAreaTypeTextString(RapidAreaParams param)
        {
            // A Type outside the key array's three slots throws IndexOutOfRangeException; a key
            // missing from the table yields null.
            return m_ResourceManager.GetString(m_RapidAreaTypeKeys[(int)param.Type]);
        }

        private void m_cbRapidAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes into the params at once; this class keeps no earlier value to restore if the
            // dialog is cancelled.
            m_scRapidAreaParams.Type = (RapidAreaTypes)m_cbRapidAreaType.SelectedIndex;
        }

        private void m_txtDistance_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the distance follows the text as it is typed, including
            // partial entries such as a lone minus sign, as far as GetDoubleFromTextBox reads
            // them.
            m_scRapidAreaParams.Distance = m_pParentDlg.GetDoubleFromTextBox(m_txtDistance);
        }

        private void m_txtDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A true result marks the key handled, so it never reaches the box.
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// Passes the box to the parent's EvalAsDouble once focus leaves it, so m_pParentDlg must
        /// be set.
        /// </summary>
        private void m_txtDistance_Leave(object sender, EventArgs e)
        {
            m_pParentDlg.EvalAsDouble(m_txtDistance);
        }
    }
}
