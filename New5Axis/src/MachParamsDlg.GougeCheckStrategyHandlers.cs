using System;
using System.Windows.Forms;


namespace New5Axis
{
    public partial class MachParamsDlg
    {
        void m_chkStrategyRetractDropDownToolWhereNeeded2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractDropDownToolWhereNeeded2_CheckedChanged() is an event handler called when the 
            // user clicks on the Drop Down Tool When Needed (for 2 Strategy 2) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded = m_chkStrategyRetractDropDownToolWhereNeeded2.Checked;

            // Mainly for the user's convenience, gray out the other dependent controls when this one is not checked
            m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Enabled = m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded;
        }

        void m_chkStrategyRetractDropDownToolWhereNeeded3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractDropDownToolWhereNeeded3_CheckedChanged() is an event handler called when the 
            // user clicks on the Drop Down Tool When Needed (for 2 Strategy 3) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded = m_chkStrategyRetractDropDownToolWhereNeeded3.Checked;

            // Mainly for the user's convenience, gray out the other dependent controls when this one is not checked
            m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Enabled = m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded;
        }

        void m_chkStrategyRetractDropDownToolWhereNeeded4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractDropDownToolWhereNeeded4_CheckedChanged() is an event handler called when the user clicks on the Drop Down Tool When Needed (for 2 Strategy 4) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded = m_chkStrategyRetractDropDownToolWhereNeeded4.Checked;

            // Mainly for the user's convenience, gray out the other dependent controls when this one is not checked
            m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Enabled = m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded;
        }

        void m_chkStrategyRetractRemoveAreasWhereToolDropFails1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails1_CheckedChanged() is an event handler called when the 
            // user clicks on the Remove Tool Drop Areas (for 2 Strategy 1) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[0].StrategyRetractRemoveAreasWhereToolDropFails = m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Checked;
        }

        void m_chkStrategyRetractRemoveAreasWhereToolDropFails2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails2_CheckedChanged() is an event handler called when the user clicks on the Remove Tool Drop Areas (for 2 Strategy 2) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[1].StrategyRetractRemoveAreasWhereToolDropFails = m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Checked;
        }

        void m_chkStrategyRetractRemoveAreasWhereToolDropFails3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails3_CheckedChanged() is an event handler called when the user clicks on the Remove Tool Drop Areas (for 2 Strategy 3) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[2].StrategyRetractRemoveAreasWhereToolDropFails = m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Checked;
        }

        void m_chkStrategyRetractRemoveAreasWhereToolDropFails4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails4_CheckedChanged() is an event handler called when the user clicks on the Remove Tool Drop Areas (for 2 Strategy 4) checkbox

            // Record the change in the Parameters
            m_scCollisionParams.GougeCheckParams[3].StrategyRetractRemoveAreasWhereToolDropFails = m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Checked;
        }

        void m_cbMoveStrategy1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbMoveStrategy1_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (vector strategy 1)

            // Record the selected Movement Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[0].MoveStrategy = UITypes.UI2DBMoveStrategy((UIMoveStrategy)m_cbMoveStrategy1.SelectedIndex);

            // Hide the following controls if the selected Movement Strategy  is not one that needs them
            m_btnStrategy2ParamsDirection1.Visible = (m_scCollisionParams.GougeCheckParams[0].Strategy == CollisionStrategy.MOVE_TOOL_ALONG_VECTOR && m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR);
        }

        void m_cbMoveStrategy2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbMoveStrategy2_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (vector strategy 2)

            // Record the selected Movement Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[1].MoveStrategy = UITypes.UI2DBMoveStrategy((UIMoveStrategy)m_cbMoveStrategy2.SelectedIndex);

            // Hide the following controls if the selected Movement Strategy  is not one that needs them
            m_btnStrategy2ParamsDirection2.Visible = (m_scCollisionParams.GougeCheckParams[1].Strategy == CollisionStrategy.MOVE_TOOL_ALONG_VECTOR && m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR);
        }

        void m_cbMoveStrategy3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbMoveStrategy3_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (vector strategy 3)

            // Record the selected Movement Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[2].MoveStrategy = UITypes.UI2DBMoveStrategy((UIMoveStrategy)m_cbMoveStrategy3.SelectedIndex);

            // Hide the following controls if the selected Movement Strategy  is not one that needs them
            m_btnStrategy2ParamsDirection3.Visible = (m_scCollisionParams.GougeCheckParams[2].Strategy == CollisionStrategy.MOVE_TOOL_ALONG_VECTOR && m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR);
        }

        void m_cbMoveStrategy4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbMoveStrategy4_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (vector strategy 4)

            // Record the selected Movement Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[3].MoveStrategy = UITypes.UI2DBMoveStrategy((UIMoveStrategy)m_cbMoveStrategy4.SelectedIndex);

            // Hide the following controls if the selected Movement Strategy  is not one that needs them
            m_btnStrategy2ParamsDirection4.Visible = (m_scCollisionParams.GougeCheckParams[3].Strategy == CollisionStrategy.MOVE_TOOL_ALONG_VECTOR && m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR);
        }

        void m_btnStrategy2ParamsDirection1_Click(object sender, EventArgs e)
        {
            // m_btnStrategy2ParamsDirection1_Click() is an event handler called when the user presses the Adjust... button (for 2 Strategy 1)

            using (MachParamsGougeCheckDirectionAxisSelectionDlg objGougeCheckDlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                // Specify that this is the parent dialog
                objGougeCheckDlg.m_pParentDlg = this;

                // Load the current settings of the direction xyz from the Parameters
                objGougeCheckDlg.SetX(m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomX);
                objGougeCheckDlg.SetY(m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomY);
                objGougeCheckDlg.SetZ(m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomZ);

                // Run the dialog
                DialogResult objResult = objGougeCheckDlg.ShowDialog(this);
                if (objResult == DialogResult.OK)
                {
                    // Record newly entered values in the Parameters
                    m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomX = objGougeCheckDlg.GetX();
                    m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomY = objGougeCheckDlg.GetY();
                    m_scCollisionParams.GougeCheckParams[0].MoveStrategyCustomZ = objGougeCheckDlg.GetZ();
                }
            }
        }

        void m_btnStrategy2ParamsDirection2_Click(object sender, EventArgs e)
        {
            // m_btnStrategy2ParamsDirection2_Click() is an event handler called when the user presses the Adjust... button (for 2 Strategy 2)

            using (MachParamsGougeCheckDirectionAxisSelectionDlg objGougeCheckDlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                // Specify that this is the parent dialog
                objGougeCheckDlg.m_pParentDlg = this;

                // Load the current settings of the direction xyz from the Parameters
                objGougeCheckDlg.SetX(m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomX);
                objGougeCheckDlg.SetY(m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomY);
                objGougeCheckDlg.SetZ(m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomZ);

                // Run the dialog
                DialogResult objResult = objGougeCheckDlg.ShowDialog(this);
                if (objResult == DialogResult.OK)
                {
                    // Record newly entered values in the Parameters
                    m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomX = objGougeCheckDlg.GetX();
                    m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomY = objGougeCheckDlg.GetY();
                    m_scCollisionParams.GougeCheckParams[1].MoveStrategyCustomZ = objGougeCheckDlg.GetZ();
                }
            }
        }

        void m_btnStrategy2ParamsDirection3_Click(object sender, EventArgs e)
        {
            // m_btnStrategy2ParamsDirection3_Click() is an event handler called when the user presses the Adjust... button (for 2 Strategy 3)

            using (MachParamsGougeCheckDirectionAxisSelectionDlg objGougeCheckDlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                // Specify that this is the parent dialog
                objGougeCheckDlg.m_pParentDlg = this;

                // Load the current settings of the direction xyz from the Parameters
                objGougeCheckDlg.SetX(m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomX);
                objGougeCheckDlg.SetY(m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomY);
                objGougeCheckDlg.SetZ(m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomZ);

                // Run the dialog
                DialogResult objResult = objGougeCheckDlg.ShowDialog(this);
                if (objResult == DialogResult.OK)
                {
                    // Record newly entered values in the Parameters
                    m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomX = objGougeCheckDlg.GetX();
                    m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomY = objGougeCheckDlg.GetY();
                    m_scCollisionParams.GougeCheckParams[2].MoveStrategyCustomZ = objGougeCheckDlg.GetZ();
                }
            }
        }

        void m_btnStrategy2ParamsDirection4_Click(object sender, EventArgs e)
        {
            // m_btnStrategy2ParamsDirection4_Click() is an event handler called when the user presses the Adjust... button (for 2 Strategy 4)

            using (MachParamsGougeCheckDirectionAxisSelectionDlg objGougeCheckDlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                // Specify that this is the parent dialog
                objGougeCheckDlg.m_pParentDlg = this;

                // Load the current settings of the direction xyz from the Parameters
                objGougeCheckDlg.SetX(m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomX);
                objGougeCheckDlg.SetY(m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomY);
                objGougeCheckDlg.SetZ(m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomZ);

                // Run the dialog
                DialogResult objResult = objGougeCheckDlg.ShowDialog(this);
                if (objResult == DialogResult.OK)
                {
                    // Record newly entered values in the Parameters
                    m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomX = objGougeCheckDlg.GetX();
                    m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomY = objGougeCheckDlg.GetY();
                    m_scCollisionParams.GougeCheckParams[3].MoveStrategyCustomZ = objGougeCheckDlg.GetZ();
                }
            }
        }

        void m_cbTiltStrategy1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategy1_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (tilt strategy 1)

            // Record the selected Tilt Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[0].TiltStrategy = UITypes.UI2DBTiltStrategy((UITiltStrategy)m_cbTiltStrategy1.SelectedIndex);

            // If the Strategy is a tilt type then show/hide the following controls based on the selected tilt-away Type of Adjustment
            if (m_scCollisionParams.GougeCheckParams[0].Strategy == CollisionStrategy.TILT_TOOL_AWAY)
            {
                // Start by just hiding all possible controls
                m_cbTiltStrategySign1.Visible = false;
                m_txtTiltStrategyAngle1.Visible = false;
                m_lblStrategy3ParamsClearanceAngle1.Visible = false;
                m_txtTiltStrategyClearanceAngle1.Visible = false;
                m_btnStrategy3ParamsAdvanced1.Visible = false;

                // But then proceed to only show the ones that need to be shown based on the specific selection
                switch (m_scCollisionParams.GougeCheckParams[0].TiltStrategy)
                {
                    case TiltStrategy.AVOID_BY_LEADLAG:
                    case TiltStrategy.AVOID_BY_SIDETILT: m_cbTiltStrategySign1.Visible = m_txtTiltStrategyAngle1.Visible = true; break;
                    case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT: m_btnStrategy3ParamsAdvanced1.Visible = true; break;
                }
            }
        }

        void m_cbTiltStrategy2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategy2_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (tilt strategy 2)

            // Record the selected Tilt Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[1].TiltStrategy = UITypes.UI2DBTiltStrategy((UITiltStrategy)m_cbTiltStrategy2.SelectedIndex);

            // If the Strategy is a tilt type then show/hide the following controls based on the selected tilt-away Type of Adjustment
            if (m_scCollisionParams.GougeCheckParams[1].Strategy == CollisionStrategy.TILT_TOOL_AWAY)
            {
                // Start by just hiding all possible controls
                m_cbTiltStrategySign2.Visible = false;
                m_txtTiltStrategyAngle2.Visible = false;
                m_lblStrategy3ParamsClearanceAngle2.Visible = false;
                m_txtTiltStrategyClearanceAngle2.Visible = false;
                m_btnStrategy3ParamsAdvanced2.Visible = false;

                // But then proceed to only show the ones that need to be shown based on the specific selection
                switch (m_scCollisionParams.GougeCheckParams[1].TiltStrategy)
                {
                    case TiltStrategy.AVOID_BY_LEADLAG:
                    case TiltStrategy.AVOID_BY_SIDETILT: m_cbTiltStrategySign2.Visible = m_txtTiltStrategyAngle2.Visible = true; break;
                    case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT: m_btnStrategy3ParamsAdvanced2.Visible = true; break;
                }
            }
        }

        void m_cbTiltStrategy3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategy3_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (tilt strategy 3)

            // Record the selected Tilt Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[2].TiltStrategy = UITypes.UI2DBTiltStrategy((UITiltStrategy)m_cbTiltStrategy3.SelectedIndex);

            // If the Strategy is a tilt type then show/hide the following controls based on the selected tilt-away Type of Adjustment
            if (m_scCollisionParams.GougeCheckParams[2].Strategy == CollisionStrategy.TILT_TOOL_AWAY)
            {
                // Start by just hiding all possible controls
                m_cbTiltStrategySign3.Visible = false;
                m_txtTiltStrategyAngle3.Visible = false;
                m_lblStrategy3ParamsClearanceAngle3.Visible = false;
                m_txtTiltStrategyClearanceAngle3.Visible = false;
                m_btnStrategy3ParamsAdvanced3.Visible = false;

                // But then proceed to only show the ones that need to be shown based on the specific selection
                switch (m_scCollisionParams.GougeCheckParams[2].TiltStrategy)
                {
                    case TiltStrategy.AVOID_BY_LEADLAG:
                    case TiltStrategy.AVOID_BY_SIDETILT: m_cbTiltStrategySign3.Visible = m_txtTiltStrategyAngle3.Visible = true; break;
                    case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT: m_btnStrategy3ParamsAdvanced3.Visible = true; break;
                }
            }
        }

        void m_cbTiltStrategy4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategy4_SelectedIndexChanged() is an event handler called when the user selects a different Strategy (tilt strategy 4)

            // Record the selected Tilt Strategy in the Parameters
            m_scCollisionParams.GougeCheckParams[3].TiltStrategy = UITypes.UI2DBTiltStrategy((UITiltStrategy)m_cbTiltStrategy4.SelectedIndex);

            // If the Strategy is a tilt type then show/hide the following controls based on the selected tilt-away Type of Adjustment
            if (m_scCollisionParams.GougeCheckParams[3].Strategy == CollisionStrategy.TILT_TOOL_AWAY)
            {
                // Start by just hiding all possible controls
                m_cbTiltStrategySign4.Visible = false;
                m_txtTiltStrategyAngle4.Visible = false;
                m_lblStrategy3ParamsClearanceAngle4.Visible = false;
                m_txtTiltStrategyClearanceAngle4.Visible = false;
                m_btnStrategy3ParamsAdvanced4.Visible = false;

                // But then proceed to only show the ones that need to be shown based on the specific selection
                switch (m_scCollisionParams.GougeCheckParams[3].TiltStrategy)
                {
                    case TiltStrategy.AVOID_BY_LEADLAG:
                    case TiltStrategy.AVOID_BY_SIDETILT: m_cbTiltStrategySign4.Visible = m_txtTiltStrategyAngle4.Visible = true; break;
                    case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT: m_btnStrategy3ParamsAdvanced4.Visible = true; break;
                }
            }
        }

        void m_cbTiltStrategySign1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategySign1_SelectedIndexChanged() is an event handler called when the user selects a different Sign (tilt strategy 1)

            // Record the selected Tilt Sign in the Parameters
            m_scCollisionParams.GougeCheckParams[0].TiltStrategySign = UITypes.UI2DBTiltStrategySign((UITiltStrategySign)m_cbTiltStrategySign1.SelectedIndex);
        }

        void m_cbTiltStrategySign2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategySign2_SelectedIndexChanged() is an event handler called when the user selects a different Sign (tilt strategy 2)

            // Record the selected Tilt Sign in the Parameters
            m_scCollisionParams.GougeCheckParams[1].TiltStrategySign = UITypes.UI2DBTiltStrategySign((UITiltStrategySign)m_cbTiltStrategySign2.SelectedIndex);
        }

        void m_cbTiltStrategySign3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategySign3_SelectedIndexChanged() is an event handler called when the user selects a different Sign (tilt strategy 3)

            // Record the selected Tilt Sign in the Parameters
            m_scCollisionParams.GougeCheckParams[2].TiltStrategySign = UITypes.UI2DBTiltStrategySign((UITiltStrategySign)m_cbTiltStrategySign3.SelectedIndex);
        }

        void m_cbTiltStrategySign4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // m_cbTiltStrategySign4_SelectedIndexChanged() is an event handler called when the user selects a different Sign (tilt strategy 4)

            // Record the selected Tilt Sign in the Parameters
            m_scCollisionParams.GougeCheckParams[3].TiltStrategySign = UITypes.UI2DBTiltStrategySign((UITiltStrategySign)m_cbTiltStrategySign4.SelectedIndex);
        }

        void m_txtTiltStrategyAngle1_TextChanged(object sender, System.EventArgs e)
        {
            m_scCollisionParams.GougeCheckParams[0].TiltStrategyAngle = GetDoubleFromTextBox(m_txtTiltStrategyAngle1);
        }

        void m_txtTiltStrategyAngle1_Leave(object sender, System.EventArgs e)
        {
            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyAngle1);
        }

        void m_txtTiltStrategyAngle1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The following call checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyAngle2_TextChanged(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle2_TextChanged() is an event handler called when the user types into the text box
	    m_scCollisionParams.GougeCheckParams[1].TiltStrategyAngle = GetDoubleFromTextBox(m_txtTiltStrategyAngle2); 
        }

        void m_txtTiltStrategyAngle2_Leave(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle2_Leave() is an event handler called when the user leaves the text box

            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyAngle2);
        }

        void m_txtTiltStrategyAngle2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // m_txtTiltStrategyAngle2_KeyPress() is an event handler called when any key is pressed
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyAngle3_TextChanged(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle3_TextChanged() is an event handler called when the user types into the text box
            m_scCollisionParams.GougeCheckParams[2].TiltStrategyAngle = GetDoubleFromTextBox(m_txtTiltStrategyAngle3);
        }

        void m_txtTiltStrategyAngle3_Leave(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle3_Leave() is an event handler called when the user leaves the text box

            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyAngle3);
        }

        void m_txtTiltStrategyAngle3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // m_txtTiltStrategyAngle3_KeyPress() is an event handler called when any key is pressed
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyAngle4_TextChanged(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle4_TextChanged() is an event handler called when the user types into the text box
            m_scCollisionParams.GougeCheckParams[3].TiltStrategyAngle = GetDoubleFromTextBox(m_txtTiltStrategyAngle4);
        }

        void m_txtTiltStrategyAngle4_Leave(object sender, System.EventArgs e)
        {
            // m_txtTiltStrategyAngle4_Leave() is an event handler called when the user leaves the text box

            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyAngle4);
        }

        void m_txtTiltStrategyAngle4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // m_txtTiltStrategyAngle4_KeyPress() is an event handler called when any key is pressed
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyClearanceAngle1_TextChanged(object sender, System.EventArgs e)
        {
            m_scCollisionParams.GougeCheckParams[0].TiltStrategyClearanceAngle = GetDoubleFromTextBox(m_txtTiltStrategyClearanceAngle1);
        }

        void m_txtTiltStrategyClearanceAngle1_Leave(object sender, System.EventArgs e)
        {
            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyClearanceAngle1);
        }

        void m_txtTiltStrategyClearanceAngle1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The following call checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyClearanceAngle2_TextChanged(object sender, System.EventArgs e)
        {
            m_scCollisionParams.GougeCheckParams[1].TiltStrategyClearanceAngle = GetDoubleFromTextBox(m_txtTiltStrategyClearanceAngle2);
        }

        void m_txtTiltStrategyClearanceAngle2_Leave(object sender, System.EventArgs e)
        {
            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyClearanceAngle2);
        }

        void m_txtTiltStrategyClearanceAngle2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyClearanceAngle3_TextChanged(object sender, System.EventArgs e)
        {
            m_scCollisionParams.GougeCheckParams[2].TiltStrategyClearanceAngle = GetDoubleFromTextBox(m_txtTiltStrategyClearanceAngle3);
        }

        void m_txtTiltStrategyClearanceAngle3_Leave(object sender, System.EventArgs e)
        {
            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyClearanceAngle3);
        }

        void m_txtTiltStrategyClearanceAngle3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_txtTiltStrategyClearanceAngle4_TextChanged(object sender, System.EventArgs e)
        {
            m_scCollisionParams.GougeCheckParams[3].TiltStrategyClearanceAngle = GetDoubleFromTextBox(m_txtTiltStrategyClearanceAngle4);
        }

        void m_txtTiltStrategyClearanceAngle4_Leave(object sender, System.EventArgs e)
        {
            // The math expression (if entered) is evaluated when the text field is exited
            EvalAsDouble(m_txtTiltStrategyClearanceAngle4);
        }

        void m_txtTiltStrategyClearanceAngle4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The following line checks if the key pressed was a number key and echos it or not.
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        void m_btnStrategy3ParamsAdvanced1_Click(object sender, EventArgs e)
        {
            // m_btnStrategy3ParamsAdvanced1_Click() is an event handler called when the user presses the Advanced... button (for 2 Strategy 1)

            // Display one of two different dialogs depending on what type of Strategy is selected
            switch (m_scCollisionParams.GougeCheckParams[0].Strategy)
            {
                case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                    {
                        using (CollisionParamsDlgMovingStrategyAdvanced objAdvanced = new CollisionParamsDlgMovingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[0]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Moving Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[0] = objParams;
                            }
                        }
                        break;
                    }

                case CollisionStrategy.TILT_TOOL_AWAY:
                    {
                        using (CollisionParamsDlgTiltingStrategyAdvanced objAdvanced = new CollisionParamsDlgTiltingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[0]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Tilting Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[0] = objParams;
                            }
                        }
                        break;
                    }
            }
        }

        void m_btnStrategy3ParamsAdvanced2_Click(object sender, EventArgs e)
        {
            // m_btnStrategy3ParamsAdvanced2_Click() is an event handler called when the user presses the Advanced... button (for 2 Strategy 2)

            // Display one of two different dialogs depending on what type of Strategy is selected
            switch (m_scCollisionParams.GougeCheckParams[1].Strategy)
            {
                case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                    {
                        using (CollisionParamsDlgMovingStrategyAdvanced objAdvanced = new CollisionParamsDlgMovingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[1]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Moving Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[1] = objParams;
                            }
                        }
                        break;
                    }

                case CollisionStrategy.TILT_TOOL_AWAY:
                    {
                        using (CollisionParamsDlgTiltingStrategyAdvanced objAdvanced = new CollisionParamsDlgTiltingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[1]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Tilting Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[1] = objParams;
                            }
                        }
                        break;
                    }
            }
        }

        void m_btnStrategy3ParamsAdvanced3_Click(object sender, EventArgs e)
        {
            // m_btnStrategy3ParamsAdvanced3_Click() is an event handler called when the user presses the Advanced... button (for 2 Strategy 3)

            // Display one of two different dialogs depending on what type of Strategy is selected
            switch (m_scCollisionParams.GougeCheckParams[2].Strategy)
            {
                case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                    {
                        using (CollisionParamsDlgMovingStrategyAdvanced objAdvanced = new CollisionParamsDlgMovingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[2]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Moving Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[2] = objParams;
                            }
                        }
                        break;
                    }

                case CollisionStrategy.TILT_TOOL_AWAY:
                    {
                        using (CollisionParamsDlgTiltingStrategyAdvanced objAdvanced = new CollisionParamsDlgTiltingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[2]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Tilting Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[2] = objParams;
                            }
                        }
                        break;
                    }
            }
        }

        void m_btnStrategy3ParamsAdvanced4_Click(object sender, EventArgs e)
        {
            // m_btnStrategy3ParamsAdvanced4_Click() is an event handler called when the user presses the Advanced... button (for 2 Strategy 4)

            // Display one of two different dialogs depending on what type of Strategy is selected
            switch (m_scCollisionParams.GougeCheckParams[3].Strategy)
            {
                case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                    {
                        using (CollisionParamsDlgMovingStrategyAdvanced objAdvanced = new CollisionParamsDlgMovingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[3]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Moving Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[3] = objParams;
                            }
                        }
                        break;
                    }

                case CollisionStrategy.TILT_TOOL_AWAY:
                    {
                        using (CollisionParamsDlgTiltingStrategyAdvanced objAdvanced = new CollisionParamsDlgTiltingStrategyAdvanced())
                        {
                            // Specify that this is the parent dialog
                            objAdvanced.m_pParentDlg = this;

                            // Specify that the resourcemanager object lives in the *parent* form (this one)
                            objAdvanced.m_ResourceManager = m_ResourceManager;

                            // Create a copy of the gouge check parameters so that they can be discarded
                            // if the user presses the Cancel button on this dialog.
                            GougeCheckParameters objParams = new GougeCheckParameters(m_scCollisionParams.GougeCheckParams[3]);
                            objAdvanced.SetParams(objParams);

                            // Run the dialog
                            DialogResult objResult = objAdvanced.ShowDialog(this);
                            if (objResult == DialogResult.OK)
                            {
                                // Copy the changed Tilting Strategy Advanced params over to the passed refernce
                                m_scCollisionParams.GougeCheckParams[3] = objParams;
                            }
                        }
                        break;
                    }
            }
        }
    }
}
