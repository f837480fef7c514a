/*
 * Loads the roughing and options tabs of the machining parameter dialog from their parameter
 * groups, and writes every user change back into the same groups at once. Each roughing option
 * button hands its group to a child dialog and stores the result only when that dialog returns OK.
 * The owner-drawn tab handler paints the tab headers in the dialog's own colours. CalcControlsSPF
 * chains four speed and feed routines that read m_scToolParams and fill the matching text boxes.
 * IsMathExpr decides whether numeric text holds anything other than one signed decimal number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace New5Axis
{
    /**
	*  This dialog contains one large tab control with all the NCE parameter categories
	*  organized into a tab for each category.
	*  
	*/
    public partial class MachParamsDlg : System.Windows.Forms.Form
    {
        /**
		*  This routine synchronizes the dialog checkboxes with the settings in the backend
		*  settings storage variables. It is called when the dialog is initialized. The buttons
		*  under the checkboxes are enabled or disabled based on if the checkboxes are checked
		*  or not.
		*
		*  @remarks
		*  Also called when the user clicks the restore default button for the current tab. 
		*  Method is private.
		*  
		*/
        private void InitializeTabRoughing()
        {
            // Enabled is set directly because assigning Checked below raises CheckedChanged only
            // when the value differs, so a box already matching its flag would otherwise leave its
            // button in a stale state.
            this.m_btnStockDefinition.Enabled = this.m_scRoughingParams.StockDefinition;
            this.m_btnMultiPasses.Enabled = this.m_scRoughingParams.MultiPasses;
            this.m_btnPlunge.Enabled = this.m_scRoughingParams.Plunge;
            this.m_btnMorphPocket.Enabled = this.m_scRoughingParams.MorphPocket;
            this.m_btnDepthCuts.Enabled = this.m_scRoughingParams.DepthCuts;
            this.m_btnAreaRoughing.Enabled = this.m_scRoughingParams.AreaRoughing;
            this.m_btnTransformRotate.Enabled = this.m_scRoughingParams.TransformRotate;
            this.m_btnSortingOptions.Enabled = this.m_scRoughingParams.SortingOptions;
            this.m_chkStockDefinition.Checked = this.m_scRoughingParams.StockDefinition;
            this.m_chkMultiPasses.Checked = this.m_scRoughingParams.MultiPasses;
            this.m_chkPlunge.Checked = this.m_scRoughingParams.Plunge;
            // If m_chkMorphPocket_CheckedChanged handles this box, changing its state here also
            // reserves or frees gouge-check groups, so reloading this tab can change group
            // reservations.
            this.m_chkMorphPocket.Checked = this.m_scRoughingParams.MorphPocket;
            this.m_chkDepthCuts.Checked = this.m_scRoughingParams.DepthCuts;
            this.m_chkAreaRoughing.Checked = this.m_scRoughingParams.AreaRoughing;
            this.m_chkSortingOptions.Checked = this.m_scRoughingParams.SortingOptions;
            this.m_chkTransformRotate.Checked = this.m_scRoughingParams.TransformRotate;

        }

        /**
		*  Each roughing checkbox stores its flag and enables the button that opens the option's
		*  dialog, as InitializeTabRoughing does. The roughing tab has no pictures, so the Enter
		*  handlers clear the picture left by the previous control.
		*/
        private void m_chkSortingOptions_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored as soon as the box changes, not when the dialog closes.
            this.m_scRoughingParams.SortingOptions = this.m_chkSortingOptions.Checked;
            this.m_btnSortingOptions.Enabled = this.m_chkSortingOptions.Checked;
        }

        private void m_chkSortingOptions_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkTransformRotate_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.TransformRotate = this.m_chkTransformRotate.Checked;
            this.m_btnTransformRotate.Enabled = this.m_chkTransformRotate.Checked;
        }

        private void m_chkTransformRotate_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkAreaRoughing_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.AreaRoughing = this.m_chkAreaRoughing.Checked;
            this.m_btnAreaRoughing.Enabled = this.m_chkAreaRoughing.Checked;
        }

        private void m_chkAreaRoughing_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkDepthCuts_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.DepthCuts = this.m_chkDepthCuts.Checked;
            this.m_btnDepthCuts.Enabled = this.m_chkDepthCuts.Checked;
        }

        private void m_chkDepthCuts_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        /**
		*  A morph pocket takes a drive group and a check group on the gouge-check tab while it is
		*  on, and gives them back when it is turned off. When no free group is left the box is
		*  cleared again, which frees whatever was reserved.
		*/
        private void m_chkMorphPocket_CheckedChanged(object sender, EventArgs e)
        {
            // The flag and button follow the box before the reservation is tried, so for a moment
            // they show true even when the reservation then fails.
            this.m_scRoughingParams.MorphPocket = this.m_chkMorphPocket.Checked;
            this.m_btnMorphPocket.Enabled = this.m_chkMorphPocket.Checked;
            if (!this.m_chkMorphPocket.Checked)
            {
                this.FreeGougeCheckGroupForMorphOperation();
            }
            else if (!this.ReserveGougeCheckGroupForMorphOperation())
            {
                // This assignment re-enters this handler with Checked false before the outer call
                // returns: the flag is stored as false, the button is disabled and
                // FreeGougeCheckGroupForMorphOperation runs. Example: the user ticks the box, no
                // group is free, and the box, flag and button all end up off again.
                this.m_chkMorphPocket.Checked = false;
            }
        }

        private void m_chkMorphPocket_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkPlunge_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.Plunge = this.m_chkPlunge.Checked;
            this.m_btnPlunge.Enabled = this.m_chkPlunge.Checked;
        }

        private void m_chkPlunge_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkMultiPasses_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.MultiPasses = this.m_chkMultiPasses.Checked;
            this.m_btnMultiPasses.Enabled = this.m_chkMultiPasses.Checked;
        }

        private void m_chkMultiPasses_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkStockDefinition_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scRoughingParams.StockDefinition = this.m_chkStockDefinition.Checked;
            this.m_btnStockDefinition.Enabled = this.m_chkStockDefinition.Checked;
        }

        private void m_chkStockDefinition_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        /**
		*  Each option button edits a copy of its parameter group in the option's dialog and
		*  copies it back with op_Assign only on OK, so Cancel leaves the group as it was.
		*/
        private void m_btnSortingOptions_Click(object sender, EventArgs e)
        {
            // The using block disposes the child dialog on both the OK and the early-return paths,
            // because a form shown with ShowDialog is not disposed when it closes.
            using (RoughingParamsSortingOptionsDlg pDlg = new RoughingParamsSortingOptionsDlg())
            {
                // scParams is the only object the child dialog receives, so the stored group
                // changes only through op_Assign below.
                RoughingParamsSortingOptions scParams = new RoughingParamsSortingOptions(this.m_scRoughingParamsSortingOptions);
                pDlg.SetParams(scParams);
                // Cancel and closing the window both return a result other than OK, and either one
                // discards the edits.
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // op_Assign updates the existing object, so the field keeps the same instance.
                this.m_scRoughingParamsSortingOptions.op_Assign(scParams);
            }
        }

        private void m_btnSortingOptions_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnTransformRotate_Click(object sender, EventArgs e)
        {
            using (RoughingParamsTransformRotateDlg pDlg = new RoughingParamsTransformRotateDlg())
            {
                // This child gets this dialog and its resource manager before it is shown, while
                // the sorting options dialog gets neither.
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsTransformRotate scParams = new RoughingParamsTransformRotate(this.m_scRoughingParamsTransformRotate);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsTransformRotate.op_Assign(scParams);
            }
        }

        private void m_btnTransformRotate_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnAreaRoughing_Click(object sender, EventArgs e)
        {
            using (RoughingParamsAreaRoughingDlg pDlg = new RoughingParamsAreaRoughingDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsAreaRoughing scParams = new RoughingParamsAreaRoughing(this.m_scRoughingParamsAreaRoughing);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsAreaRoughing.op_Assign(scParams);
            }
        }

        private void m_btnAreaRoughing_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnDepthCuts_Click(object sender, EventArgs e)
        {
            using (RoughingParamsDepthCutsDlg pDlg = new RoughingParamsDepthCutsDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsDepthCuts scParams = new RoughingParamsDepthCuts(this.m_scRoughingParamsDepthCuts);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsDepthCuts.op_Assign(scParams);
            }
        }

        private void m_btnDepthCuts_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnMorphPocket_Click(object sender, EventArgs e)
        {
            using (RoughingParamsMorphPocketDlg pDlg = new RoughingParamsMorphPocketDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsMorphPocket scParams = new RoughingParamsMorphPocket(this.m_scRoughingParamsMorphPocket);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsMorphPocket.op_Assign(scParams);
            }
        }

        private void m_btnMorphPocket_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnPlunge_Click(object sender, EventArgs e)
        {
            using (RoughingParamsPlungeDlg pDlg = new RoughingParamsPlungeDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsPlunge scParams = new RoughingParamsPlunge(this.m_scRoughingParamsPlunge);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsPlunge.op_Assign(scParams);
            }
        }

        private void m_btnPlunge_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnMultiPasses_Click(object sender, EventArgs e)
        {
            using (RoughingParamsMultiPassesDlg pDlg = new RoughingParamsMultiPassesDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = this.m_ResourceManager;
                RoughingParamsMultiPasses scParams = new RoughingParamsMultiPasses(this.m_scRoughingParamsMultiPasses);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsMultiPasses.op_Assign(scParams);
            }
        }

        private void m_btnMultiPasses_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_btnStockDefinition_Click(object sender, EventArgs e)
        {
            using (RoughingParamsStockDefinitionDlg pDlg = new RoughingParamsStockDefinitionDlg())
            {
                // Only the parent dialog is passed here, not m_ResourceManager.
                pDlg.m_pParentDlg = this;
                RoughingParamsStockDefinition scParams = new RoughingParamsStockDefinition(this.m_scRoughingParamsStockDefinition);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scRoughingParamsStockDefinition.op_Assign(scParams);
            }
        }

        private void m_btnStockDefinition_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }


        /**
		*  This routine initializes all the controls on this dialog tab.
		*
		*  @remarks
		*  Method is private.
		*  
		*/
        private void InitializeTabOptions()
        {
            // readonly_partmat ends up as the Enabled value of the whole options tab.
            bool readonly_partmat;
            double sl_val, ymax_val, ymin_val, rad_val;
            rad_val = this.m_scCuttingParams.DefaultRapidDistance;
            // If the TextChanged handlers below are attached, this assignment runs them, so the
            // stored value is parsed back from the formatted text.
            this.m_txtDefaultRapidDistance.Text = rad_val.ToString(GetDoubleFormatString());
            rad_val = this.m_scCuttingParams.DefaultRapidClearance;
            this.m_txtDefaultRapidClearance.Text = rad_val.ToString(GetDoubleFormatString());
            rad_val = this.m_scCuttingParams.DefaultPlungeClearance;
            this.m_txtDefaultPlungeClearance.Text = rad_val.ToString(GetDoubleFormatString());
            ymin_val = this.m_scUtilityParams.MinYAxisLimit;
            this.m_txtMinYAxisLimit.Text = ymin_val.ToString(GetDoubleFormatString());
            ymax_val = this.m_scUtilityParams.MaxYAxisLimit;
            this.m_txtMaxYAxisLimit.Text = ymax_val.ToString(GetDoubleFormatString());
            sl_val = this.m_scUtilityParams.SmoothingThreshold;
            this.m_txtSmoothingThreshold.Text = sl_val.ToString(GetDoubleFormatString());
            this.m_chkSetYAxisLimit.Checked = this.m_scUtilityParams.SetYAxisLimit;
            this.m_chkSmoothSurfaceNormals.Checked = this.m_scUtilityParams.SmoothSurfaceNormals;
            this.m_chkRemoveDoveTails.Checked = this.m_scCollisionParams.RemoveDoveTails;
            this.m_chkWriteNormal.Checked = this.m_scCollisionParams.WriteNormal;
            // Every operation mode except EDIT_PARAMETERS leaves the tab enabled, and
            // EDIT_PARAMETERS disables it.
            if (this.m_scMachParams.GetOperationMode() != OperationMode.EDIT_PARAMETERS)
            {
                readonly_partmat = true;
            }
            else
            {
                readonly_partmat = false;
            }
            // Disabling the tab page also disables every control on it.
            this.m_tabOptions.Enabled = readonly_partmat;
            // These are set explicitly because CheckedChanged does not fire when a box already
            // holds the loaded value.
            this.m_txtMinYAxisLimit.Enabled = this.m_chkSetYAxisLimit.Checked;
            this.m_txtMaxYAxisLimit.Enabled = this.m_chkSetYAxisLimit.Checked;
            this.m_lblSmoothingThreshold.Enabled = this.m_chkSmoothSurfaceNormals.Checked;
            this.m_txtSmoothingThreshold.Enabled = this.m_chkSmoothSurfaceNormals.Checked;
        }

        /**
		*  The options tab writes each control into its parameter group and enables the fields
		*  that depend on a checkbox, as InitializeTabOptions does. The tab has no pictures, so
		*  the Enter handlers clear the picture left by the previous control.
		*/
        private void m_txtDefaultRapidDistance_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so each partial text, such as "1." while "1.5" is
            // being typed, is parsed and stored in turn.
            this.m_scCuttingParams.DefaultRapidDistance = this.GetDoubleFromTextBox(this.m_txtDefaultRapidDistance);
        }

        private void m_txtDefaultRapidDistance_Leave(object sender, EventArgs e)
        {
            // Leave runs after all the per-keystroke updates, once focus moves to another control.
            EvalAsDouble(this.m_txtDefaultRapidDistance);
        }

        private void m_txtDefaultRapidDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true stops the typed character from reaching the text box.
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtDefaultRapidDistance_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_txtDefaultRapidClearance_TextChanged(object sender, EventArgs e)
        {
            this.m_scCuttingParams.DefaultRapidClearance = this.GetDoubleFromTextBox(this.m_txtDefaultRapidClearance);
        }

        private void m_txtDefaultRapidClearance_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtDefaultRapidClearance);
        }

        private void m_txtDefaultRapidClearance_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtDefaultRapidClearance_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_txtDefaultPlungeClearance_TextChanged(object sender, EventArgs e)
        {
            this.m_scCuttingParams.DefaultPlungeClearance = this.GetDoubleFromTextBox(this.m_txtDefaultPlungeClearance);
        }

        private void m_txtDefaultPlungeClearance_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtDefaultPlungeClearance);
        }

        private void m_txtDefaultPlungeClearance_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtDefaultPlungeClearance_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        /**
		*  The maximum angle departure is shown on this tab but kept with the tool-axis settings,
		*  where InitializeTabVectorControl reads it.
		*/
        private void m_txtMaxAngleDeparture_TextChanged(object sender, EventArgs e)
        {
            // InitializeTabOptions does not fill this box.
            this.m_scVectorParams.MaxAngleDeparture = this.GetDoubleFromTextBox(this.m_txtMaxAngleDeparture);
        }

        private void m_txtMaxAngleDeparture_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtMaxAngleDeparture);
        }

        private void m_txtMaxAngleDeparture_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtMaxAngleDeparture_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkSetYAxisLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The two limit boxes are enabled together, and disabling them keeps their values in
            // m_scUtilityParams.
            this.m_scUtilityParams.SetYAxisLimit = this.m_chkSetYAxisLimit.Checked;
            this.m_txtMinYAxisLimit.Enabled = this.m_chkSetYAxisLimit.Checked;
            this.m_txtMaxYAxisLimit.Enabled = this.m_chkSetYAxisLimit.Checked;
        }

        private void m_chkSetYAxisLimit_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_txtMinYAxisLimit_TextChanged(object sender, EventArgs e)
        {
            this.m_scUtilityParams.MinYAxisLimit = this.GetDoubleFromTextBox(this.m_txtMinYAxisLimit);
        }

        private void m_txtMinYAxisLimit_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtMinYAxisLimit);
        }

        private void m_txtMinYAxisLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtMinYAxisLimit_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_txtMaxYAxisLimit_TextChanged(object sender, EventArgs e)
        {
            this.m_scUtilityParams.MaxYAxisLimit = this.GetDoubleFromTextBox(this.m_txtMaxYAxisLimit);
        }

        private void m_txtMaxYAxisLimit_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtMaxYAxisLimit);
        }

        private void m_txtMaxYAxisLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtMaxYAxisLimit_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkSmoothSurfaceNormals_CheckedChanged(object sender, EventArgs e)
        {
            // The label and the text box follow the flag together.
            this.m_scUtilityParams.SmoothSurfaceNormals = this.m_chkSmoothSurfaceNormals.Checked;
            this.m_lblSmoothingThreshold.Enabled = this.m_chkSmoothSurfaceNormals.Checked;
            this.m_txtSmoothingThreshold.Enabled = this.m_chkSmoothSurfaceNormals.Checked;
        }

        private void m_chkSmoothSurfaceNormals_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_txtSmoothingThreshold_TextChanged(object sender, EventArgs e)
        {
            this.m_scUtilityParams.SmoothingThreshold = this.GetDoubleFromTextBox(this.m_txtSmoothingThreshold);
        }

        private void m_txtSmoothingThreshold_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(this.m_txtSmoothingThreshold);
        }

        private void m_txtSmoothingThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.IsNonNumericKey_Double(e.KeyChar);
        }

        private void m_txtSmoothingThreshold_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkRemoveDoveTails_CheckedChanged(object sender, EventArgs e)
        {
            // No other control depends on this flag.
            this.m_scCollisionParams.RemoveDoveTails = this.m_chkRemoveDoveTails.Checked;
        }

        private void m_chkRemoveDoveTails_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkWriteNormal_CheckedChanged(object sender, EventArgs e)
        {
            this.m_scCollisionParams.WriteNormal = this.m_chkWriteNormal.Checked;
        }

        private void m_chkWriteNormal_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        private void m_chkRoundCorners_CheckedChanged(object sender, EventArgs e)
        {
            // InitializeTabOptions sets neither this box nor its button.
            this.m_scCuttingParams.RoundCorners = this.m_chkRoundCorners.Checked;
            this.m_btnRoundCorners.Enabled = this.m_chkRoundCorners.Checked;
        }

        private void m_chkRoundCorners_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        /**
		*  The additional radius is edited on a copy of the cutting parameters, copied back with
		*  op_Assign only on OK.
		*/
        private void m_btnRoundCorners_Click(object sender, EventArgs e)
        {
            using (CuttingParamsRoundCornersDlg pDlg = new CuttingParamsRoundCornersDlg())
            {
                pDlg.m_pParentDlg = this;
                // The child dialog receives a whole CuttingParams object, the same group that
                // holds the rapid and plunge clearances on this tab. This handler does not reload
                // those text boxes after OK.
                CuttingParams scParams = new CuttingParams(this.m_scCuttingParams);
                pDlg.SetParams(scParams);
                if (pDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.m_scCuttingParams.op_Assign(scParams);
            }
        }

        private void m_btnRoundCorners_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }

        /**
		*  Puts every parameter group back to its defaults and reloads all the tabs from them.
		*/
        private void m_btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // The defaults are restored before RefreshTabs, so the tabs read the new values.
            this.m_scMachParams.RestoreDefaults();
            this.RefreshTabs();
        }

        private void m_btnRestoreDefaults_Enter(object sender, EventArgs e)
        {
            this.m_picDisplay.Image = null;
        }


        /**
		*  This routine handles the event that occurs when the tab control for the main dialog is
		*  drawn. 
		*
		*  @remarks
		*  These tabs are drawn by V5 as dark blue when active instead of the default shadow when
		*  the Windows appearance preferences are set to XP appearance.
		*  
		*/
        private void OnDrawItem_TabControl(object src, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Drawing.Rectangle drawBounds;
            Color med_color;
            System.Drawing.Brush brush;
            Graphics graphics = null;
            System.Drawing.Rectangle tab_bounds;
            Font myFont = null;
            System.Windows.Forms.TabPage tabPage = null;
            string tabName = null;
            // The same tab rectangle is read twice: as integers, and as floats for the text
            // layout.
            tab_bounds = this.m_tabControlMain.GetTabRect(e.Index);
            System.Drawing.RectangleF boundsF = this.m_tabControlMain.GetTabRect(e.Index);
            tabPage = this.m_tabControlMain.TabPages[e.Index];
            tabName = this.m_tabControlMain.TabPages[e.Index].Text;
            // Each page's background colour is set again every time its header is drawn.
            tabPage.BackColor = this.m_V6clr_TabPage;
            graphics = e.Graphics;
            myFont = this.Font;
            med_color = new Color();
            drawBounds = e.Bounds;
            RectangleF tabTextArea = boundsF;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
            {
                // The first tab's fill starts 4 pixels further right and is 4 pixels narrower, so
                // its right edge stays the same.
                if (0 == e.Index)
                {
                    drawBounds.X += 4;
                    drawBounds.Width -= 4;
                }
                // The selected tab fills e.Bounds, adjusted above, with the active colour, and its
                // text is offset by 2 pixels on each axis.
                graphics.FillRectangle(new System.Drawing.SolidBrush(this.m_V6clr_TabActive), drawBounds);
                med_color = this.m_V6clr_TextActive;
                tabTextArea.X += 2;
                tabTextArea.Y += 2;
            }
            else
            {
                // The fill of a tab that is not selected reaches 2 pixels lower than its bounds.
                drawBounds.Height += 2;
                graphics.FillRectangle(new System.Drawing.SolidBrush(this.m_V6clr_TabNonActive), drawBounds);
                med_color = this.m_V6clr_TextNonActive;
                // When m_V6clr_2d3dLook is 3, the text sits one pixel further right and down than
                // otherwise.
                if (3 == this.m_V6clr_2d3dLook)
                {
                    tabTextArea.X += 3;
                    tabTextArea.Y += 3;
                }
                else
                {
                    tabTextArea.X += 2;
                    tabTextArea.Y += 2;
                }
            }
            brush = new System.Drawing.SolidBrush(med_color);
            // Text is laid out in the GetTabRect area, not in e.Bounds. Example: a selected tab
            // whose rectangle starts at (10, 2) draws its text from (12, 4).
            graphics.DrawString(tabName, myFont, brush, tabTextArea);
        }


        /**
		*  This routine initializes the material information on the 'Toolpath Options'
		*  dialog tab.
		*
		*  @remarks
		*  Method is private.
		*  
		*/
        private void UpdateMaterialInfo()
        {
            double surf_feet_per_minute;
            surf_feet_per_minute = 0.0D;
            // Only labels change here, and no parameter is written.
            this.m_lblSelectedMaterial.Text = this.m_scToolParams.MaterialDescription;
            surf_feet_per_minute = this.m_scToolParams.DefaultSurfaceSpeed;
            double var = surf_feet_per_minute;
            this.m_lblSurfaceSpeedVal.Text = var.ToString(GetDoubleFormatString());
        }


        /// <summary>
        /// CalcControlSpeedFeed sets only the spindle, feed and plunge text boxes. The three later
        /// routines read SpindleSpeed, FeedRate and PlungeRate from m_scToolParams, so they see new
        /// values only if those boxes' change handlers store them.
        /// </summary>
        private void CalcControlsSPF()
        {
            this.CalcControlSpeedFeed();
            this.CalcControlSurfaceSpeed();
            this.CalcControlFeedChipLoad();
            this.CalcControlPlungeChipLoad();
        }


        /**
		* This routine recalculates Spindle Speed with a new Surface Speed.
		*/
        private void CalcControlSpeedFeed()
        {
            double ffpm = 0, fpm = 0, cl = 0, R = 0;
            int ntm = 0;
            ntm = 0;
            fpm = 0;
            R = 0;
            cl = 0;
            // R_RPM is 1, so the multiplication at the chip-load step leaves the value unchanged.
            double R_RPM = 1;
            double C_CL = 0;
            double PC_CL = 0;
            double F_FRMIN = 0;
            double F_FRMIN2 = 0;
            // R is the tool radius. With a zero or negative diameter nothing below runs and no
            // text box is changed.
            R = m_scToolParams.ToolDiameter / 2;
            ntm = System.Convert.ToInt32(m_scToolParams.NumberOfFlutes);
            fpm = m_scToolParams.SurfaceSpeed;
            cl = m_scToolParams.ChipLoadPerFlute;
            if (R > 0)
            {
                // The GetUnits() value of 1 uses the factor 1000 with feed limits 12.7 to 12700.
                // Any other value uses 12 with limits 0.5 to 500.
                if (m_scMachParams.GetUnits() == 1)
                {
                    // Example: diameter 10 gives R = 5. A surface speed of 100 gives 100000 /
                    // 31.416, which is about 3183.1.
                    ffpm = (1000 * fpm) / (2 * Math.PI * R);
                    F_FRMIN = 12700; F_FRMIN2 = 12.7;
                }
                else
                {
                    // Example: diameter 0.5 gives R = 0.25. A surface speed of 300 gives 3600 /
                    // 1.5708, which is about 2291.8.
                    ffpm = (12 * fpm) / (2 * Math.PI * R);
                    F_FRMIN = 500; F_FRMIN2 = 0.5;
                }

                // The spindle value is held between 1 and 50000 before it is used for the feed.
                if (ffpm > 50000)
                {
                    ffpm = 50000;
                }
                else if (ffpm < 1)
                {
                    ffpm = 1;
                }
                    // feed rpm

                cl = cl * ntm * R_RPM;

                // The feed uses the unrounded spindle value. Example: chip load 0.05 with 4 flutes
                // gives 0.2 per revolution, and 0.2 × 3183.1 ≈ 636.6, which lies inside the 12.7
                // to 12700 range.
                C_CL = cl * ffpm;
                if (C_CL > F_FRMIN)
                {
                    C_CL = F_FRMIN;
                }
                else if (C_CL < F_FRMIN2)
                {
                    C_CL = F_FRMIN2;
                }
                    //FEEDRATE

                //################################   CALCULATE RPM
                double floor_ffpm;
                // Adds 0.5 before Module1.floor, so 3183.1 is shown as 3183.
                floor_ffpm = Module1.floor(ffpm + 0.5);
                // From here on ntm holds the spindle speed, not the flute count, which was already
                // used in the chip-load step.
                ntm = System.Convert.ToInt32(floor_ffpm);
                //################################   DONE
                if (m_scToolParams.FeedRateType == FeedRateTypes.FEED_RATE_IPR)
                {
                    // In FEED_RATE_IPR mode the feed is the per-revolution load, chip load ×
                    // flutes, with no range limit, and the plunge is half of it. Example: 0.002 ×
                    // 2 flutes gives feed 0.004 and plunge 0.002.
                    C_CL = cl;
                    PC_CL = cl / 2;
                }
                else
                {
                    // Otherwise the plunge is half of the clamped feed, for example 636.6 / 2 ≈
                    // 318.3.
                    PC_CL = C_CL / 2;
                }

                this.m_txtSpindleSpeed.Text = ntm.ToString();
                this.m_txtFeedRate.Text = C_CL.ToString(GetDoubleFormatString());
                this.m_txtPlungeRate.Text = PC_CL.ToString(GetDoubleFormatString());

            }
        }


        /**
		* This routine recalculates Surface Speed with a new Spindle Speed.
		*/
        private void CalcControlSurfaceSpeed()
        {

            if (m_scMachParams.GetUnits() == 1)
            {
                // This inverts the spindle formula of CalcControlSpeedFeed: π × R × rpm / 500
                // equals 2πR × rpm / 1000. Example: R = 5 at 3183 rpm gives about 100.
                m_scToolParams.SurfaceSpeed = (Math.PI * (m_scToolParams.ToolDiameter / 2) * m_scToolParams.SpindleSpeed) / (500.0);
            }
            else
            {
                // Here π × R × rpm / 6 equals 2πR × rpm / 12, the inverse of the 12-factor spindle
                // formula.
                m_scToolParams.SurfaceSpeed = (Math.PI * (m_scToolParams.ToolDiameter / 2) * m_scToolParams.SpindleSpeed) / (6.0);
            }

            m_txtSurfaceSpeed.Text = m_scToolParams.SurfaceSpeed.ToString(GetDoubleFormatString());

        }


        /**
		* This routine will recalculate the Feed Chip Load based on the Feed Rate
		*/
        private void CalcControlFeedChipLoad()
        {
            // With zero flutes the stored chip load and its text box are left unchanged.
            if (m_scToolParams.NumberOfFlutes == 0)
            {
                return;
            }

            if (m_scToolParams.FeedRateType == FeedRateTypes.FEED_RATE_IPR)
            {
                // In FEED_RATE_IPR mode the chip load takes the feed rate unchanged.
                m_scToolParams.FeedChipLoad = m_scToolParams.FeedRate;
            }
            else
            {
                // Example: feed 636.6 at spindle 3183 with 4 flutes gives 636.6 / 3183 / 4 ≈ 0.05.
                m_scToolParams.FeedChipLoad = m_scToolParams.FeedRate / m_scToolParams.SpindleSpeed / m_scToolParams.NumberOfFlutes;
            }
            m_txtFeedChipLoad.Text = m_scToolParams.FeedChipLoad.ToString(GetDoubleFormatString());

        }


        /**
		* This routine will recalculate the Plunge Chip Load based on the Plunge Rate
		*/
        private void CalcControlPlungeChipLoad()
        {
            if (m_scToolParams.NumberOfFlutes == 0)
            {
                return;
            }

            if (m_scToolParams.FeedRateType == FeedRateTypes.FEED_RATE_IPR)
            {
                // Follows the same rules as CalcControlFeedChipLoad, applied to the plunge rate.
                m_scToolParams.PlungeChipLoad = m_scToolParams.PlungeRate;
            }
            else
            {
                m_scToolParams.PlungeChipLoad = m_scToolParams.PlungeRate / m_scToolParams.SpindleSpeed / m_scToolParams.NumberOfFlutes;
            }
            m_txtPlungeChipLoad.Text = m_scToolParams.PlungeChipLoad.ToString(GetDoubleFormatString());

        }


        /**
		* This routine recalculates Feed Rate with a new Feed Chip Load.
		*/
        private void CalcControlFeedRate()
        {
            if (m_scToolParams.FeedRateType == FeedRateTypes.FEED_RATE_IPR)
            {
                // In FEED_RATE_IPR mode the feed is chip load × flutes, for example 0.002 × 2 =
                // 0.004.
                m_scToolParams.FeedRate = m_scToolParams.FeedChipLoad * m_scToolParams.NumberOfFlutes;
            }
            else
            {
                // Example: 0.05 × 4 flutes × 3183 rpm ≈ 636.6.
                m_scToolParams.FeedRate = m_scToolParams.FeedChipLoad * m_scToolParams.NumberOfFlutes * m_scToolParams.SpindleSpeed;
            }

            m_txtFeedRate.Text = m_scToolParams.FeedRate.ToString(GetDoubleFormatString());

        }


        /**
		* This routine recalculates Plunge Rate with a new Plunge Chip Load.
		*/
        private void CalcControlPlungeRate()
        {
            if (m_scToolParams.FeedRateType == FeedRateTypes.FEED_RATE_IPR)
            {
                // Follows the same rules as CalcControlFeedRate, applied to the plunge chip load.
                m_scToolParams.PlungeRate = m_scToolParams.PlungeChipLoad * m_scToolParams.NumberOfFlutes;
            }
            else
            {
                m_scToolParams.PlungeRate = m_scToolParams.PlungeChipLoad * m_scToolParams.NumberOfFlutes * m_scToolParams.SpindleSpeed;
            }

            m_txtPlungeRate.Text = m_scToolParams.PlungeRate.ToString(GetDoubleFormatString());

        }

        /// <summary>
        /// This returns true when any character is not a digit. Group separators are removed
        /// first, and a leading minus sign and the first decimal separator are skipped. For
        /// example, "1,234.5" and "-" give false, and "2*3" and "(" give true. Any further decimal
        /// separator counts as a non-digit. Empty text gives false.
        /// </summary>
        private bool IsMathExpr(string text)
        {
            int i;
            string t = null;
            
            //Remove any extra numeric grouping
            t = text.Replace(m_numberGroupSeparator, "");

            // dec is the position of the first decimal separator after group separators are
            // removed, or -1 when there is none, so no position matches it.
            int dec = t.IndexOf(m_decimalSeparator);
            //A leading negative sign is part of the number; any other leading sign (such as the
            //"(" an expression starts with) makes the text an expression.

            for (i = 0; i < t.Length; i++)
            {
                // Example with "." as the separator: "-1.5" skips index 0 and index 2, and the
                // rest are digits, so the result is false. In "1.2.3" the second "." at index 3 is
                // not skipped, so the result is true.
                if (i == dec || (i == 0 && t.StartsWith(m_negativeSign)))
                    continue;
                char ch = t[i];
                // Module1.iswdigit returns 0 for a character that is not a digit, and the first
                // such character ends the scan.
                if (Module1.iswdigit(ch) == 0) {
                    return true;
                }
            }
            // Reached when every character that was not skipped is a digit, and also for empty
            // text.
            return false;
        }
    }
}
