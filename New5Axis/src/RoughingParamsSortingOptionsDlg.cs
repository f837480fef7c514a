/*
 * Shows a small fixed dialog bound to one sorting settings object, with a reverse-order checkbox,
 * a reverse-type list and a connect-slices checkbox. SetParams stores the object, and the Load
 * event fills the controls from it through InitControls. From then on, each control event maps its
 * value back through UITypes and writes it straight into that object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Modal dialog that edits one RoughingParamsSortingOptions. SetParams must be called before
    /// the form loads; each change is written into the params at once, and the caller keeps them
    /// only on OK.
    /// </summary>
    public class RoughingParamsSortingOptionsDlg : Form
    {
        private RoughingParamsSortingOptions m_scRoughingParamsSortingOptions;

        private CheckBox m_chkReverseOrder;
        private ComboBox m_cbReverseTpType;
        private CheckBox m_chkConnectSlicesByShortestDistance;
        private Button m_btnOk;
        private Button m_btnCancel;

        public RoughingParamsSortingOptionsDlg()
        {
            InitializeComponent();
        }

        public void SetParams(RoughingParamsSortingOptions param)
        {
            m_scRoughingParamsSortingOptions = param;
        }

        private void InitControls()
        {
            // Item order follows UIReverseTpTypes, because the selected index is cast to it.
            m_cbReverseTpType.Items.AddRange(new object[] { "Reverse passes", "Reverse complete toolpath" });
            // The items must be added before this line, or the index is out of range. Assigning
            // the index raises SelectedIndexChanged, so the stored type is written back once
            // through the UI mapping.
            m_cbReverseTpType.SelectedIndex = (int)UITypes.DB2UIReverseTpTypes(m_scRoughingParamsSortingOptions.ReverseTpType);
            m_chkReverseOrder.Checked = m_scRoughingParamsSortingOptions.ReverseOrder;
            // Enabled is set directly because assigning Checked raises CheckedChanged only when
            // the value changes. With ReverseOrder false, the unchecked box fires nothing, and the
            // list would otherwise stay enabled.
            m_cbReverseTpType.Enabled = m_chkReverseOrder.Checked;
            m_chkConnectSlicesByShortestDistance.Checked = m_scRoughingParamsSortingOptions.ConnectSlicesByShortestDistance;
        }

        private void InitializeComponent()
        {
            m_chkReverseOrder = new CheckBox();
            m_cbReverseTpType = new ComboBox();
            m_chkConnectSlicesByShortestDistance = new CheckBox();
            m_btnOk = new Button();
            m_btnCancel = new Button();
            SuspendLayout();

            m_chkReverseOrder.Text = "Reverse order";
            m_chkReverseOrder.Location = new Point(12, 12);
            m_chkReverseOrder.Size = new Size(260, 24);
            m_chkReverseOrder.CheckedChanged += new EventHandler(m_chkReverseOrder_CheckedChanged);

            m_cbReverseTpType.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbReverseTpType.Location = new Point(30, 40);
            m_cbReverseTpType.Size = new Size(242, 21);
            m_cbReverseTpType.SelectedIndexChanged += new EventHandler(m_cbReverseTpType_SelectedIndexChanged);

            m_chkConnectSlicesByShortestDistance.Text = "Connect slices by shortest distance";
            m_chkConnectSlicesByShortestDistance.Location = new Point(12, 72);
            m_chkConnectSlicesByShortestDistance.Size = new Size(260, 24);
            m_chkConnectSlicesByShortestDistance.CheckedChanged += new EventHandler(m_chkConnectSlicesByShortestDistance_CheckedChanged);

            m_btnOk.Text = "OK";
            m_btnOk.DialogResult = DialogResult.OK;
            m_btnOk.Location = new Point(116, 108);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.CausesValidation = false;
            m_btnCancel.Location = new Point(197, 108);

            AcceptButton = m_btnOk;
            CancelButton = m_btnCancel;
            ClientSize = new Size(284, 143);
            Controls.Add(m_chkReverseOrder);
            Controls.Add(m_cbReverseTpType);
            Controls.Add(m_chkConnectSlicesByShortestDistance);
            Controls.Add(m_btnOk);
            Controls.Add(m_btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RoughingParamsSortingOptionsDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sorting Options";
            Load += new EventHandler(RoughingParamsSortingOptionsDlg_Load);
            ResumeLayout(false);
        }

        private void RoughingParamsSortingOptionsDlg_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        /// <summary>
        /// The reverse type only matters while the order is reversed.
        /// </summary>
        private void m_chkReverseOrder_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsSortingOptions.ReverseOrder = m_chkReverseOrder.Checked;
            m_cbReverseTpType.Enabled = m_chkReverseOrder.Checked;
        }

        private void m_cbReverseTpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is 0 or 1 and is cast to UIReverseTpTypes.
            m_scRoughingParamsSortingOptions.ReverseTpType = UITypes.UI2DBReverseTpTypes((UIReverseTpTypes)m_cbReverseTpType.SelectedIndex);
        }

        private void m_chkConnectSlicesByShortestDistance_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsSortingOptions.ConnectSlicesByShortestDistance = m_chkConnectSlicesByShortestDistance.Checked;
        }
    }
}
