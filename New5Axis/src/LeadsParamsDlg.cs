/*
 * Shows up to two columns built from one layout, a lead-in and a lead-out, each a group box of two
 * combos, a check box and six number boxes. The Load handler fills the visible columns from the
 * params given to SetParams, and the OK button's Click handler parses every shown column back
 * through the parent dialog's helpers. Before that, edits stay in the controls, so Cancel leaves
 * both params as they were.
 */
namespace New5Axis
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits a lead-in and a lead-out LeadsParams: those of a link group, of the first entry or
    /// last exit, or the link defaults. Either may be null and then its column stays hidden. The
    /// values are written into the given params only on OK.
    /// SetParams and m_pParentDlg must be set before the form loads.
    /// </summary>
    public class LeadsParamsDlg : Form
    {
        // Fields
        public MachParamsDlg m_pParentDlg;
        // Index 0 is the lead-in column and index 1 the lead-out column.
        private LeadsParams[] m_scLeadsParams = new LeadsParams[2];
        /// <summary>
        /// Group box captions for the two columns, applied only to a column that is shown.
        /// </summary>
        private string[] m_Titles = new string[2];
        private GroupBox[] m_gbLeads = new GroupBox[2];
        private ComboBox[] m_cbLeadsParam = new ComboBox[2];
        private ComboBox[] m_cbAxisOrientation = new ComboBox[2];
        private TextBox[] m_txtHeight = new TextBox[2];
        private CheckBox[] m_chkUseWidthLength = new CheckBox[2];
        private TextBox[] m_txtWidth = new TextBox[2];
        private TextBox[] m_txtLength = new TextBox[2];
        /// <summary>
        /// Arc sweep and the arc dia ratio are whole numbers: their boxes filter keys, evaluate on
        /// leave and are read back with the Int helpers, while the other four boxes use the Double
        /// ones.
        /// </summary>
        private TextBox[] m_txtArcSweep = new TextBox[2];
        private TextBox[] m_txtArcDiaOverToolDia = new TextBox[2];
        private TextBox[] m_txtMaxAngleChange = new TextBox[2];
        private Button m_btnOk;
        private Button m_btnCancel;

        // Methods
        public LeadsParamsDlg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only stores the references; the controls are filled on Load, so a call made after the
        /// form has loaded changes nothing on screen.
        /// </summary>
        public void SetParams(LeadsParams leadIn, string leadInTitle, LeadsParams leadOut, string leadOutTitle)
        {
            this.m_scLeadsParams[0] = leadIn;
            this.m_scLeadsParams[1] = leadOut;
            this.m_Titles[0] = leadInTitle;
            this.m_Titles[1] = leadOutTitle;
        }

        private void InitializeComponent()
        {
            // The combos list the UI enum names in value order, so an item index is the UI value.
            string[] leadsParamNames = Enum.GetNames(typeof(UILeadsParamsTypes));
            string[] axisOrientationNames = Enum.GetNames(typeof(UILeadsParamsAxisOrientationTypes));
            string[] captions = { "Type", "Axis orientation", "Height", "", "Width", "Length", "Arc sweep", "Arc dia / tool dia (%)", "Max angle change" };

            base.SuspendLayout();
            for (int i = 0; i < 2; i++)
            {
                this.m_gbLeads[i] = new GroupBox();
                this.m_gbLeads[i].Location = new Point(12 + i * 290, 12);
                this.m_gbLeads[i].Size = new Size(280, 290);

                this.m_cbLeadsParam[i] = new ComboBox();
                this.m_cbLeadsParam[i].DropDownStyle = ComboBoxStyle.DropDownList;
                foreach (string name in leadsParamNames)
                {
                    this.m_cbLeadsParam[i].Items.Add(name.Substring(3).Replace('_', ' '));
                }
                this.m_cbAxisOrientation[i] = new ComboBox();
                this.m_cbAxisOrientation[i].DropDownStyle = ComboBoxStyle.DropDownList;
                foreach (string name in axisOrientationNames)
                {
                    this.m_cbAxisOrientation[i].Items.Add(name.Substring(3).Replace('_', ' '));
                }
                this.m_chkUseWidthLength[i] = new CheckBox();
                this.m_chkUseWidthLength[i].Text = "Use width and length";
                this.m_txtHeight[i] = new TextBox();
                this.m_txtWidth[i] = new TextBox();
                this.m_txtLength[i] = new TextBox();
                this.m_txtArcSweep[i] = new TextBox();
                this.m_txtArcDiaOverToolDia[i] = new TextBox();
                this.m_txtMaxAngleChange[i] = new TextBox();
                this.m_txtHeight[i].KeyPress += new KeyPressEventHandler(this.m_txtDouble_KeyPress);
                this.m_txtHeight[i].Leave += new EventHandler(this.m_txtDouble_Leave);
                this.m_txtWidth[i].KeyPress += new KeyPressEventHandler(this.m_txtDouble_KeyPress);
                this.m_txtWidth[i].Leave += new EventHandler(this.m_txtDouble_Leave);
                this.m_txtLength[i].KeyPress += new KeyPressEventHandler(this.m_txtDouble_KeyPress);
                this.m_txtLength[i].Leave += new EventHandler(this.m_txtDouble_Leave);
                this.m_txtMaxAngleChange[i].KeyPress += new KeyPressEventHandler(this.m_txtDouble_KeyPress);
                this.m_txtMaxAngleChange[i].Leave += new EventHandler(this.m_txtDouble_Leave);
                this.m_txtArcSweep[i].KeyPress += new KeyPressEventHandler(this.m_txtInt_KeyPress);
                this.m_txtArcSweep[i].Leave += new EventHandler(this.m_txtInt_Leave);
                this.m_txtArcDiaOverToolDia[i].KeyPress += new KeyPressEventHandler(this.m_txtInt_KeyPress);
                this.m_txtArcDiaOverToolDia[i].Leave += new EventHandler(this.m_txtInt_Leave);

                Control[] rows = { this.m_cbLeadsParam[i], this.m_cbAxisOrientation[i], this.m_txtHeight[i], this.m_chkUseWidthLength[i],
                                   this.m_txtWidth[i], this.m_txtLength[i], this.m_txtArcSweep[i], this.m_txtArcDiaOverToolDia[i], this.m_txtMaxAngleChange[i] };
                for (int row = 0; row < rows.Length; row++)
                {
                    Label label = new Label();
                    label.Text = captions[row];
                    label.Location = new Point(10, 22 + row * 29);
                    label.Size = new Size(130, 20);
                    rows[row].Location = new Point(row == 3 ? 10 : 145, 20 + row * 29);
                    rows[row].Size = new Size(row == 3 ? 260 : 125, 21);
                    // Added before its label so that the check box, which spans the row, lies on top.
                    this.m_gbLeads[i].Controls.Add(rows[row]);
                    this.m_gbLeads[i].Controls.Add(label);
                }
                base.Controls.Add(this.m_gbLeads[i]);
            }

            this.m_btnOk = new Button();
            this.m_btnOk.Text = "OK";
            this.m_btnOk.Location = new Point(416, 314);
            this.m_btnOk.DialogResult = DialogResult.OK;
            this.m_btnOk.Click += new EventHandler(this.m_btnOk_Click);
            this.m_btnCancel = new Button();
            this.m_btnCancel.Text = "Cancel";
            this.m_btnCancel.Location = new Point(497, 314);
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            base.Controls.Add(this.m_btnOk);
            base.Controls.Add(this.m_btnCancel);

            base.AcceptButton = this.m_btnOk;
            base.CancelButton = this.m_btnCancel;
            base.ClientSize = new Size(594, 350);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LeadsParamsDlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.LeadsParamsDlg_Load);
            base.ResumeLayout(false);
        }

        private void InitControls()
        {
            for (int i = 0; i < 2; i++)
            {
                LeadsParams param = this.m_scLeadsParams[i];
                // A null param hides its whole group box and leaves its controls unfilled.
                this.m_gbLeads[i].Visible = param != null;
                if (param == null)
                {
                    continue;
                }
                this.m_gbLeads[i].Text = this.m_Titles[i];
                // The database value is mapped to its UI enum, whose integer is the combo index;
                // for example, a UI value of 2 selects the third item.
                this.m_cbLeadsParam[i].SelectedIndex = (int)UITypes.DB2UILeadsParamsTypes(param.LeadsParam);
                this.m_cbAxisOrientation[i].SelectedIndex = (int)UITypes.DB2UILeadsParamsAxisOrientationTypes(param.LeadsParamsAxisOrientation);
                this.m_txtHeight[i].Text = param.Height.ToString(MachParamsDlg.GetDoubleFormatString());
                this.m_chkUseWidthLength[i].Checked = param.UseWidthLength;
                this.m_txtWidth[i].Text = param.Width.ToString(MachParamsDlg.GetDoubleFormatString());
                this.m_txtLength[i].Text = param.Length.ToString(MachParamsDlg.GetDoubleFormatString());
                // The two integer fields are shown without the double format string.
                this.m_txtArcSweep[i].Text = param.ArcSweep.ToString();
                this.m_txtArcDiaOverToolDia[i].Text = param.ArcDiaOverToolDia.ToString();
                this.m_txtMaxAngleChange[i].Text = param.MaxAngleChange.ToString(MachParamsDlg.GetDoubleFormatString());
            }
        }

        /// <summary>
        /// Writes every shown column back into its params before the dialog closes with OK.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            // Hidden columns are skipped, so a null param is never written. The OK button has
            // DialogResult OK, so this runs before ShowDialog returns that result.
            for (int i = 0; i < 2; i++)
            {
                LeadsParams param = this.m_scLeadsParams[i];
                if (param == null)
                {
                    continue;
                }
                // Casts the combo index back to the UI enum, then maps it to the database type;
                // the index is valid because InitControls selected an item in every shown column.
                param.LeadsParam = UITypes.UI2DBLeadsParamsTypes((UILeadsParamsTypes)this.m_cbLeadsParam[i].SelectedIndex);
                param.LeadsParamsAxisOrientation = UITypes.UI2DBLeadsParamsAxisOrientationTypes((UILeadsParamsAxisOrientationTypes)this.m_cbAxisOrientation[i].SelectedIndex);
                param.Height = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtHeight[i]);
                param.UseWidthLength = this.m_chkUseWidthLength[i].Checked;
                param.Width = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtWidth[i]);
                param.Length = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtLength[i]);
                param.ArcSweep = this.m_pParentDlg.GetIntFromTextBox(this.m_txtArcSweep[i]);
                param.ArcDiaOverToolDia = this.m_pParentDlg.GetIntFromTextBox(this.m_txtArcDiaOverToolDia[i]);
                param.MaxAngleChange = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtMaxAngleChange[i]);
            }
        }

        private void m_txtDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.m_pParentDlg.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.m_pParentDlg.IsNonNumericKey_Int(e.KeyChar);
        }

        private void m_txtDouble_Leave(object sender, EventArgs e)
        {
            // All four double boxes share this handler, so the box comes from sender rather than
            // from a field.
            this.m_pParentDlg.EvalAsDouble((TextBox)sender);
        }

        private void m_txtInt_Leave(object sender, EventArgs e)
        {
            this.m_pParentDlg.EvalAsInt((TextBox)sender);
        }

        /// <summary>
        /// Filling waits for Load, so SetParams and m_pParentDlg can be set after construction.
        /// </summary>
        private void LeadsParamsDlg_Load(object sender, EventArgs e)
        {
            this.InitControls();
        }
    }
}
