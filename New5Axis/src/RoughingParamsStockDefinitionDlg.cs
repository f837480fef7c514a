/*
 * Shows a fixed dialog bound to one stock definition object: the offset mode, four tool-part
 * checkboxes, the small-contour filter with its size and unit, and a tolerance. SetParams stores
 * the object, Load calls InitControls to fill the controls, and each control event then writes its
 * value back at once. The numeric text boxes depend on m_pParentDlg: KeyPress asks it to reject
 * keys, TextChanged asks it to parse the text, and Leave asks it to evaluate the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /// <summary>
    /// Modal dialog that edits one RoughingParamsStockDefinition. m_pParentDlg and SetParams must
    /// be set before the form loads; each change is written into the params at once, and the
    /// caller keeps them only on OK.
    /// </summary>
    public class RoughingParamsStockDefinitionDlg : Form
    {
        /// <summary>
        /// Must be set before the dialog loads, because filling the text boxes in InitControls
        /// raises TextChanged, and those handlers call into this dialog.
        /// </summary>
        public MachParamsDlg m_pParentDlg;

        private RoughingParamsStockDefinition m_scRoughingParamsStockDefinition;

        private Label m_lblStockOffsetMode;
        private ComboBox m_cbStockOffsetMode;
        private CheckBox m_chkCheckShaft;
        private CheckBox m_chkCheckArbor;
        private CheckBox m_chkCheckHolder;
        private CheckBox m_chkCheckToolTip;
        private CheckBox m_chkIgnoreSmallContours;
        private TextBox m_txtSmallContoursSize;
        private CheckBox m_chkSmallCountourSizeIsPercent;
        private Label m_lblTolerance;
        private TextBox m_txtTolerance;
        private Button m_btnOk;
        private Button m_btnCancel;

        public RoughingParamsStockDefinitionDlg()
        {
            InitializeComponent();
        }

        public void SetParams(RoughingParamsStockDefinition param)
        {
            m_scRoughingParamsStockDefinition = param;
        }

        private void InitControls()
        {
            // Item order follows UIStockOffsetModeTypes, because the selected index is cast to it.
            m_cbStockOffsetMode.Items.AddRange(new object[] { "Shrink", "Expand" });
            // Assigning the index raises SelectedIndexChanged, which writes the mapped mode back,
            // so the items must be added first.
            m_cbStockOffsetMode.SelectedIndex = (int)UITypes.DB2UIStockOffsetModeTypes(m_scRoughingParamsStockDefinition.StockOffsetModeType);
            m_chkCheckShaft.Checked = m_scRoughingParamsStockDefinition.CheckShaft;
            m_chkCheckArbor.Checked = m_scRoughingParamsStockDefinition.CheckArbor;
            m_chkCheckHolder.Checked = m_scRoughingParamsStockDefinition.CheckHolder;
            m_chkCheckToolTip.Checked = m_scRoughingParamsStockDefinition.CheckToolTip;
            m_chkSmallCountourSizeIsPercent.Checked = m_scRoughingParamsStockDefinition.SmallCountourSizeIsPercent;
            // Assigning Text raises TextChanged, which parses the formatted string and stores the
            // result. The stored size therefore becomes the value as shown under the
            // GetDoubleFormatString format, not the original double.
            m_txtSmallContoursSize.Text = m_scRoughingParamsStockDefinition.SmallContoursSize.ToString(MachParamsDlg.GetDoubleFormatString());
            m_txtTolerance.Text = m_scRoughingParamsStockDefinition.Tolerance.ToString(MachParamsDlg.GetDoubleFormatString());
            // This flag is set after the size and unit fields, and their Enabled states are
            // assigned right after it. That is needed because CheckedChanged fires only on a
            // change, so when the flag is false the unchecked box raises nothing.
            m_chkIgnoreSmallContours.Checked = m_scRoughingParamsStockDefinition.IgnoreSmallContours;
            m_txtSmallContoursSize.Enabled = m_chkIgnoreSmallContours.Checked;
            m_chkSmallCountourSizeIsPercent.Enabled = m_chkIgnoreSmallContours.Checked;
        }

        private void InitializeComponent()
        {
            m_lblStockOffsetMode = new Label();
            m_cbStockOffsetMode = new ComboBox();
            m_chkCheckShaft = new CheckBox();
            m_chkCheckArbor = new CheckBox();
            m_chkCheckHolder = new CheckBox();
            m_chkCheckToolTip = new CheckBox();
            m_chkIgnoreSmallContours = new CheckBox();
            m_txtSmallContoursSize = new TextBox();
            m_chkSmallCountourSizeIsPercent = new CheckBox();
            m_lblTolerance = new Label();
            m_txtTolerance = new TextBox();
            m_btnOk = new Button();
            m_btnCancel = new Button();
            SuspendLayout();

            m_lblStockOffsetMode.Text = "Stock offset";
            m_lblStockOffsetMode.Location = new Point(12, 15);
            m_lblStockOffsetMode.Size = new Size(140, 20);
            m_cbStockOffsetMode.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbStockOffsetMode.Location = new Point(158, 12);
            m_cbStockOffsetMode.Size = new Size(114, 21);
            m_cbStockOffsetMode.SelectedIndexChanged += new EventHandler(m_cbStockOffsetMode_SelectedIndexChanged);

            m_chkCheckShaft.Text = "Check shaft";
            m_chkCheckShaft.Location = new Point(12, 44);
            m_chkCheckShaft.Size = new Size(260, 24);
            m_chkCheckShaft.CheckedChanged += new EventHandler(m_chkCheckShaft_CheckedChanged);
            m_chkCheckArbor.Text = "Check arbor";
            m_chkCheckArbor.Location = new Point(12, 70);
            m_chkCheckArbor.Size = new Size(260, 24);
            m_chkCheckArbor.CheckedChanged += new EventHandler(m_chkCheckArbor_CheckedChanged);
            m_chkCheckHolder.Text = "Check holder";
            m_chkCheckHolder.Location = new Point(12, 96);
            m_chkCheckHolder.Size = new Size(260, 24);
            m_chkCheckHolder.CheckedChanged += new EventHandler(m_chkCheckHolder_CheckedChanged);
            m_chkCheckToolTip.Text = "Check tool tip";
            m_chkCheckToolTip.Location = new Point(12, 122);
            m_chkCheckToolTip.Size = new Size(260, 24);
            m_chkCheckToolTip.CheckedChanged += new EventHandler(m_chkCheckToolTip_CheckedChanged);

            m_chkIgnoreSmallContours.Text = "Ignore contours smaller than";
            m_chkIgnoreSmallContours.Location = new Point(12, 154);
            m_chkIgnoreSmallContours.Size = new Size(180, 24);
            m_chkIgnoreSmallContours.CheckedChanged += new EventHandler(m_chkIgnoreSmallContours_CheckedChanged);
            m_txtSmallContoursSize.Location = new Point(198, 156);
            m_txtSmallContoursSize.Size = new Size(74, 20);
            m_txtSmallContoursSize.TextChanged += new EventHandler(m_txtSmallContoursSize_TextChanged);
            m_txtSmallContoursSize.KeyPress += new KeyPressEventHandler(m_txtSmallContoursSize_KeyPress);
            m_txtSmallContoursSize.Leave += new EventHandler(m_txt_Leave);
            m_chkSmallCountourSizeIsPercent.Text = "Size in percent";
            m_chkSmallCountourSizeIsPercent.Location = new Point(30, 180);
            m_chkSmallCountourSizeIsPercent.Size = new Size(242, 24);
            m_chkSmallCountourSizeIsPercent.CheckedChanged += new EventHandler(m_chkSmallCountourSizeIsPercent_CheckedChanged);

            m_lblTolerance.Text = "Tolerance";
            m_lblTolerance.Location = new Point(12, 215);
            m_lblTolerance.Size = new Size(140, 20);
            m_txtTolerance.Location = new Point(158, 212);
            m_txtTolerance.Size = new Size(114, 20);
            m_txtTolerance.TextChanged += new EventHandler(m_txtTolerance_TextChanged);
            m_txtTolerance.KeyPress += new KeyPressEventHandler(m_txtTolerance_KeyPress);
            m_txtTolerance.Leave += new EventHandler(m_txt_Leave);

            m_btnOk.Text = "OK";
            m_btnOk.DialogResult = DialogResult.OK;
            m_btnOk.Location = new Point(116, 248);
            m_btnCancel.Text = "Cancel";
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.CausesValidation = false;
            m_btnCancel.Location = new Point(197, 248);

            AcceptButton = m_btnOk;
            CancelButton = m_btnCancel;
            ClientSize = new Size(284, 283);
            Controls.Add(m_lblStockOffsetMode);
            Controls.Add(m_cbStockOffsetMode);
            Controls.Add(m_chkCheckShaft);
            Controls.Add(m_chkCheckArbor);
            Controls.Add(m_chkCheckHolder);
            Controls.Add(m_chkCheckToolTip);
            Controls.Add(m_chkIgnoreSmallContours);
            Controls.Add(m_txtSmallContoursSize);
            Controls.Add(m_chkSmallCountourSizeIsPercent);
            Controls.Add(m_lblTolerance);
            Controls.Add(m_txtTolerance);
            Controls.Add(m_btnOk);
            Controls.Add(m_btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RoughingParamsStockDefinitionDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Stock Definition";
            Load += new EventHandler(RoughingParamsStockDefinitionDlg_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private void RoughingParamsStockDefinitionDlg_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        private void m_cbStockOffsetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is Shrink and 1 is Expand, matching the item order added in InitControls.
            m_scRoughingParamsStockDefinition.StockOffsetModeType = UITypes.UI2DBStockOffsetModeTypes((UIStockOffsetModeTypes)m_cbStockOffsetMode.SelectedIndex);
        }

        private void m_chkCheckShaft_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.CheckShaft = m_chkCheckShaft.Checked;
        }

        private void m_chkCheckArbor_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.CheckArbor = m_chkCheckArbor.Checked;
        }

        private void m_chkCheckHolder_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.CheckHolder = m_chkCheckHolder.Checked;
        }

        private void m_chkCheckToolTip_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.CheckToolTip = m_chkCheckToolTip.Checked;
        }

        /// <summary>
        /// The contour size and its unit only matter while small contours are ignored.
        /// </summary>
        private void m_chkIgnoreSmallContours_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.IgnoreSmallContours = m_chkIgnoreSmallContours.Checked;
            m_txtSmallContoursSize.Enabled = m_chkIgnoreSmallContours.Checked;
            m_chkSmallCountourSizeIsPercent.Enabled = m_chkIgnoreSmallContours.Checked;
        }

        private void m_txtSmallContoursSize_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so the params hold the parse of each partial entry. For example,
            // typing 1.5 stores the parse of "1", then "1.", then "1.5".
            m_scRoughingParamsStockDefinition.SmallContoursSize = m_pParentDlg.GetDoubleFromTextBox(m_txtSmallContoursSize);
        }

        private void m_txtSmallContoursSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key before it reaches the box.
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_chkSmallCountourSizeIsPercent_CheckedChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.SmallCountourSizeIsPercent = m_chkSmallCountourSizeIsPercent.Checked;
        }

        private void m_txtTolerance_TextChanged(object sender, EventArgs e)
        {
            m_scRoughingParamsStockDefinition.Tolerance = m_pParentDlg.GetDoubleFromTextBox(m_txtTolerance);
        }

        private void m_txtTolerance_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// Shared by both numeric boxes. The cast holds because only the Leave events of TextBox
        /// controls are wired to this handler.
        /// </summary>
        private void m_txt_Leave(object sender, EventArgs e)
        {
            m_pParentDlg.EvalAsDouble((TextBox)sender);
        }
    }
}
