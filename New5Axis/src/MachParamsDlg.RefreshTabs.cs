/*
 * Keeps the machining-parameters dialog's tabs and its tool-axis controls in step with the current
 * parameter values. RefreshTabs re-runs the per-tab initializers in a fixed order, from the tool
 * tab through the options tab. CalcControls reads the tilt strategy and its sub-choices from
 * m_scVectorParams. It first switches off every dependent control, then enables only those that
 * strategy uses. Last, it reloads the side-tilt approximation and curve-tilt combo lists from
 * m_ResourceManager and writes the resulting choices back into m_scVectorParams. Two saved index
 * fields carry the side-tilt selection across list swaps, and m_TmpArray serves as a shared
 * scratch buffer for the new items.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using thNCBase;
using thSTDAPIDEKL;
using System.Resources;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
        #region [...]

        /// <summary>
        /// Rebuilds all seven tabs by delegating to their initializers, so a refresh shows whatever
        /// the parameter objects hold at the time of the call rather than patching individual
        /// controls.
        /// </summary>
        private void RefreshTabs()
        {
            this.RefreshTabTool();

            this.RefreshTabCutControl();

            this.RefreshTabVectorControl();

            this.RefreshTabLeadsLink();

            this.RefreshTabGougeCheck();

            this.RefreshTabRoughing();

            this.RefreshTabOptions();
        }

        /// <summary>
        /// Each RefreshTab method is a thin wrapper over the matching InitializeTab method, so
        /// refreshing a tab and first building it go through the same code path.
        /// </summary>
        private void RefreshTabTool()
        {
            this.InitializeTabTool();
        }

        private void RefreshTabCutControl()
        {
            this.InitializeTabCutControl();
        }

        private void RefreshTabVectorControl()
        {
            this.InitializeTabVectorControl();
        }

        private void RefreshTabLeadsLink()
        {
            this.InitializeTabLeadLink();
        }

        private void RefreshTabGougeCheck()
        {
            this.InitializeTabGougeCheck();
        }

        private void RefreshTabRoughing()
        {
            this.InitializeTabRoughing();
        }

        private void RefreshTabOptions()
        {
            this.InitializeTabOptions();
        }

        /// <summary>
        /// Works as reset-then-enable: every control below is disabled, and four labels are also
        /// hidden, before the switch turns some back on. Without this baseline, controls enabled
        /// for a previously chosen strategy would stay active after the user picks another one.
        /// Example: with NO_TILT and SideTilt USE_TILT_LINE_DEF, only the lag angle, side tilt
        /// angle, side tilt combo, advanced button and snap distance controls end up enabled.
        /// </summary>
        private void CalcControls()
        {
            this.m_txtTiltAngle.Enabled = false;

            this.m_txtGlobalLeadAngle.Enabled = false;

            this.m_txtGlobalSideAngle.Enabled = false;

            this.m_txtLagAngle.Enabled = false;

            this.m_txtSideTiltAngle.Enabled = false;

            this.m_txtDampingDistance.Enabled = false;

            this.m_txtPctToolRadius.Enabled = false;

            this.m_txtTiltLinesMaxSnapDistance.Enabled = false;

            this.m_chkTiltPoleLimitFlag.Enabled = false;

            this.m_chkToolAxisMeetTiltFlag.Enabled = false;

            this.m_chkReverseToolFlag.Enabled = false;

            this.m_cbExtAxis.Enabled = false;

            this.m_cbCurveTilt.Enabled = false;

            this.m_cbSideTilt.Enabled = false;

            this.m_cbTiltThroughLines.Enabled = false;

            this.m_cbSideTiltAproximation.Enabled = false;

            this.m_btnAdditionalLeadAngle.Enabled = false;

            this.m_btnToolAxisAdvanced.Enabled = false;

            this.m_btnAxisLine.Enabled = false;

            this.m_lblSideTiltAngle.Enabled = false;

            this.m_lblTiltLinesMaxSnapDistance.Enabled = false;

            this.m_lblGlobalSideAngle.Enabled = false;

            this.m_lblGlobalLeadAngle.Enabled = false;

            this.m_lblPctToolRadius.Enabled = false;

            this.m_lblDampingDistance.Enabled = false;

            this.m_lblLagAngle.Enabled = false;

            this.m_lblSideTilt.Enabled = false;

            this.m_lblCurveTilt.Enabled = false;

            this.m_lblTiltThroughLines.Enabled = false;

            this.m_lblSideTiltAproximation.Enabled = false;

            this.m_btnSideTiltDirection.Enabled = false;

            this.m_lblTiltAngle.Enabled = false;

            this.m_lblTiltAngleFixed.Enabled = false;

            this.m_lblRotationAngle.Enabled = false;

            this.m_lblImpellerRotationAxis.Enabled = false;

            // These four labels start hidden, and each strategy case below makes at most one of
            // them visible, so exactly one caption or none appears next to the tilt angle box.
            this.m_lblTiltAngle.Visible = false;

            this.m_lblTiltAngleFixed.Visible = false;

            this.m_lblRotationAngle.Visible = false;

            this.m_lblImpellerRotationAxis.Visible = false;

            // Strategies not listed here fall to the default branch and leave every control in the
            // disabled state set above.
            switch(this.m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    this.m_txtTiltAngle.Enabled = true;
                    this.m_lblTiltAngleFixed.Enabled = true;
                    this.m_lblTiltAngleFixed.Visible = true;
                    this.m_cbExtAxis.Enabled = true;
                    // The axis-line button is only usable when the external axis is user-defined;
                    // every other ExtAxis value leaves it disabled. The same check repeats in each
                    // case that enables m_cbExtAxis.
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    this.m_chkToolAxisMeetTiltFlag.Enabled = true;
                    // The reverse-tool checkbox depends on the meet-tilt flag already stored in
                    // the parameters, not on the checkbox state, so it follows the value as last
                    // saved into m_scVectorParams.
                    if (this.m_scVectorParams.ToolAxisMeetTiltFlag)
                    {
                        this.m_chkReverseToolFlag.Enabled = true;
                    }
                    break;
                case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR:
                    this.m_txtTiltAngle.Enabled = true;
                    this.m_lblTiltAngle.Enabled = true;
                    this.m_lblTiltAngle.Visible = true;
                    this.m_cbExtAxis.Enabled = true;
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    // Only this strategy enables the pole-limit checkbox; otherwise it matches
                    // RELATIVE_ANGLE except for which caption label is shown.
                    this.m_chkTiltPoleLimitFlag.Enabled = true;
                    this.m_chkToolAxisMeetTiltFlag.Enabled = true;
                    if (this.m_scVectorParams.ToolAxisMeetTiltFlag)
                    {
                        this.m_chkReverseToolFlag.Enabled = true;
                    }
                    break;
                // No tilt angle here; instead lag and side tilt are editable, and the side-tilt
                // mode picks which extra control becomes available.
                case TiltStrategyTypes.NO_TILT:
                    this.m_txtLagAngle.Enabled = true;
                    this.m_txtSideTiltAngle.Enabled = true;
                    this.m_lblLagAngle.Enabled = true;
                    this.m_lblSideTiltAngle.Enabled = true;
                    this.m_cbSideTilt.Enabled = true;
                    this.m_lblSideTilt.Enabled = true;
                    this.m_btnToolAxisAdvanced.Enabled = true;

                    switch(this.m_scVectorParams.SideTilt)
                    {
                        // Only the per-contour orthogonal mode exposes the approximation combo;
                        // the user-direction mode exposes the direction button, and the tilt-line
                        // mode exposes the snap distance.
                        case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR:
                            this.m_cbSideTiltAproximation.Enabled = true;
                            this.m_lblSideTiltAproximation.Enabled = true;
                            break;
                        case SideTiltTypes.USE_USER_DEFINED_DIR:
                            this.m_btnSideTiltDirection.Enabled = true;
                            break;
                        case SideTiltTypes.USE_TILT_LINE_DEF:
                            this.m_txtTiltLinesMaxSnapDistance.Enabled = true;
                            this.m_lblTiltLinesMaxSnapDistance.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    
                    break;
                // Enables the same tilt angle box as the other angle strategies but labels it with
                // the rotation-angle caption.
                case TiltStrategyTypes.FIXED_ANGLE:
                    this.m_txtTiltAngle.Enabled = true;
                    this.m_lblRotationAngle.Enabled = true;
                    this.m_lblRotationAngle.Visible = true;
                    this.m_cbExtAxis.Enabled = true;
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case TiltStrategyTypes.AROUND_AXIS:
                    this.m_txtTiltAngle.Enabled = true;
                    this.m_lblTiltAngleFixed.Enabled = true;
                    this.m_lblTiltAngleFixed.Visible = true;
                    this.m_cbExtAxis.Enabled = true;
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case TiltStrategyTypes.THRU_LINES:
                    this.m_txtTiltAngle.Enabled = true;
                    this.m_lblTiltAngleFixed.Enabled = true;
                    this.m_lblTiltAngleFixed.Visible = true;
                    this.m_cbExtAxis.Enabled = true;
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // The tilt angle box stays disabled for this strategy; only the through-lines
                // choice and, for one of its modes, the snap distance are editable.
                case TiltStrategyTypes.THRU_CURVE:
                    this.m_lblTiltThroughLines.Enabled = true;
                    this.m_cbTiltThroughLines.Enabled = true;
                    switch(this.m_scVectorParams.TiltThroughLines)
                    {
                        // The snap distance is only editable when the closest two lines are used;
                        // the weighted mode keeps both controls off.
                        case TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE:
                            this.m_txtTiltLinesMaxSnapDistance.Enabled = false;
                            this.m_lblTiltLinesMaxSnapDistance.Enabled = false;
                            break;
                        case TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES:
                            this.m_txtTiltLinesMaxSnapDistance.Enabled = true;
                            this.m_lblTiltLinesMaxSnapDistance.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    
                    break;
                // Both beam-point strategies share this handling. The fixed-angle caption is
                // always shown but only enabled with the angle box for the listed curve-tilt
                // modes, so for other modes it appears greyed out.
                case TiltStrategyTypes.FROM_BEAMPOINT_AWAY:
                case TiltStrategyTypes.THRU_BEAMPOINT:
                    this.m_lblTiltAngleFixed.Visible = true;
                    this.m_lblCurveTilt.Enabled = true;
                    this.m_cbCurveTilt.Enabled = true;
                    switch(this.m_scVectorParams.CurveTilt)
                    {
                        
                            case CurveTiltTypes.CLOSEST_PNT:
                            case CurveTiltTypes.ANGLE_FROM_CURV:            
                            case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                                this.m_txtTiltAngle.Enabled = true;
                                this.m_lblTiltAngleFixed.Enabled = true;
                                break;
                            // The automatic mode enables everything the other curve modes do plus
                            // damping distance, percent of tool radius and the external axis
                            // choice.
                            case CurveTiltTypes.AUTOMATIC_CURV:
                                this.m_txtTiltAngle.Enabled = true;
                                this.m_lblTiltAngleFixed.Enabled = true;
                                this.m_txtDampingDistance.Enabled = true;
                                this.m_txtPctToolRadius.Enabled = true;
                                this.m_lblDampingDistance.Enabled = true;
                                this.m_lblPctToolRadius.Enabled = true;
                                this.m_cbExtAxis.Enabled = true;
                                switch(this.m_scVectorParams.ExtAxis)
                                {
                                    case ExtAxisTypes.EXT_USER_AXIS:
                                        this.m_btnAxisLine.Enabled = true;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            default:
                                break;
                                
                    }
                    break;
                // Impeller layering enables global lead and side angles, the additional lead angle
                // button and the approximation combo, but no tilt angle box.
                case TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER:
                    this.m_lblImpellerRotationAxis.Enabled = true;
                    this.m_lblImpellerRotationAxis.Visible=true;
                    this.m_cbExtAxis.Enabled = true;
                    switch(this.m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_USER_AXIS:
                            this.m_btnAxisLine.Enabled = true;
                            break;
                    }
                    this.m_btnAdditionalLeadAngle.Enabled = true;
                    this.m_txtGlobalLeadAngle.Enabled = true;
                    this.m_txtGlobalSideAngle.Enabled = true;
                    this.m_lblGlobalSideAngle.Enabled = true;
                    this.m_lblGlobalLeadAngle.Enabled = true;
                    this.m_cbSideTiltAproximation.Enabled = true;
                    this.m_lblSideTiltAproximation.Enabled = true;
                    break;
                default:
                    break;
            }

            // After the enable pass, the approximation and curve-tilt lists are refilled for
            // strategies whose lists differ. Items.Clear resets the combo selection to none, so
            // the current index is read before clearing.
            if (this.m_scVectorParams.TiltStrategy == TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR)
            {
                // Two items means the list was last filled for impeller layering, so that list's
                // selection is saved to be restored when that strategy returns.
                if (this.m_cbSideTiltAproximation.Items.Count==2)
                {
                    this.m_SideTiltAproximationSelectedIndex2 = this.m_cbSideTiltAproximation.SelectedIndex;
                }
                Array.Resize<object>(ref this.m_TmpArray, 4);
                this.m_TmpArray[0] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items");
                this.m_TmpArray[1] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items1");
                this.m_TmpArray[2] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items2");
                this.m_TmpArray[3] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items3");
                this.m_cbSideTiltAproximation.Items.Clear();
                this.m_cbSideTiltAproximation.Items.AddRange(this.m_TmpArray);
                // Restores the selection last saved from the four-item list. The next two lines
                // convert the UI index to the stored enum and back, so the parameters and the
                // combo end up agreeing on one value.
                this.m_cbSideTiltAproximation.SelectedIndex = this.m_SideTiltAproximationSelectedIndex4;
                this.m_scVectorParams.SideTiltAproximation=UITypes.UI2DBSideTiltAproximationTypes((UISideTiltAproximationTypes)this.m_cbSideTiltAproximation.SelectedIndex);
                this.m_cbSideTiltAproximation.SelectedIndex=(int)UITypes.DB2UISideTiltAproximationTypes(this.m_scVectorParams.SideTiltAproximation);
            }
            else
            {
                if (this.m_scVectorParams.TiltStrategy == TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER)
                {
                    // Four items means the list was last filled for cutting-direction tilt; its
                    // index is saved before the two-item list replaces it.
                    if (this.m_cbSideTiltAproximation.Items.Count==4)
                    {
                         this.m_SideTiltAproximationSelectedIndex4 = this.m_cbSideTiltAproximation.SelectedIndex;
                    }
                    Array.Resize<object>(ref this.m_TmpArray, 2);
                    this.m_TmpArray[0] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items4");
                    this.m_TmpArray[1] = m_ResourceManager.GetString("m_cbSideTiltAproximation.Items3");
                    this.m_cbSideTiltAproximation.Items.Clear();
                    this.m_cbSideTiltAproximation.Items.AddRange(this.m_TmpArray);
                    this.m_cbSideTiltAproximation.SelectedIndex=this.m_SideTiltAproximationSelectedIndex2;
                    // In the two-item list, index 1 maps to SMOOTH_LOCAL_APPROXIMATION and index
                    // 0, or no selection, maps to NONE_APPROXIMATION, written directly instead of
                    // through the UITypes conversion.
                    if (this.m_cbSideTiltAproximation.SelectedIndex==1)
                    {
                        this.m_scVectorParams.SideTiltAproximation=SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION;
                    }
                    else
                    {
                        this.m_scVectorParams.SideTiltAproximation=SideTiltAproximationTypes.NONE_APPROXIMATION;
                    }
                }
                else
                {
                    // Through-curve tilt gets all six curve-tilt entries, and the selection is
                    // taken from the stored CurveTilt through the DB-to-UI mapping.
                    if (this.m_scVectorParams.TiltStrategy == TiltStrategyTypes.THRU_CURVE)
                    {
                        Array.Resize<object>(ref this.m_TmpArray, 6);
                        this.m_TmpArray[0] = m_ResourceManager.GetString("m_cbCurveTilt.Items");
                        this.m_TmpArray[1] = m_ResourceManager.GetString("m_cbCurveTilt.Items1");
                        this.m_TmpArray[2] = m_ResourceManager.GetString("m_cbCurveTilt.Items2");
                        this.m_TmpArray[3] = m_ResourceManager.GetString("m_cbCurveTilt.Items3");
                        this.m_TmpArray[4] = m_ResourceManager.GetString("m_cbCurveTilt.Items4");
                        this.m_TmpArray[5] = m_ResourceManager.GetString("m_cbCurveTilt.Items5");
                        this.m_cbCurveTilt.Items.Clear();
                        this.m_cbCurveTilt.Items.AddRange(this.m_TmpArray);
                        this.m_cbCurveTilt.SelectedIndex=(int)UITypes.DB2UICurveTiltTypes(this.m_scVectorParams.CurveTilt);
                    }
                    else
                    {
                        // Curve-away tilt gets only the first five entries. AUTOMATIC_CURV is
                        // replaced by CLOSEST_PNT in the parameters before the mapping, so the
                        // stored value is changed, not just the display.
                        if (this.m_scVectorParams.TiltStrategy == TiltStrategyTypes.FROM_CURVE_AWAY)
                        {
                            Array.Resize<object>(ref this.m_TmpArray, 5);
                            this.m_TmpArray[0] = m_ResourceManager.GetString("m_cbCurveTilt.Items");
                            this.m_TmpArray[1] = m_ResourceManager.GetString("m_cbCurveTilt.Items1");
                            this.m_TmpArray[2] = m_ResourceManager.GetString("m_cbCurveTilt.Items2");
                            this.m_TmpArray[3] = m_ResourceManager.GetString("m_cbCurveTilt.Items3");
                            this.m_TmpArray[4] = m_ResourceManager.GetString("m_cbCurveTilt.Items4");
                            this.m_cbCurveTilt.Items.Clear();
                            this.m_cbCurveTilt.Items.AddRange(this.m_TmpArray);
                            if (this.m_scVectorParams.CurveTilt==CurveTiltTypes.AUTOMATIC_CURV)
                            {
                                this.m_scVectorParams.CurveTilt=CurveTiltTypes.CLOSEST_PNT;
                            }
                            this.m_cbCurveTilt.SelectedIndex=(int)UITypes.DB2UICurveTiltTypes(this.m_scVectorParams.CurveTilt);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
