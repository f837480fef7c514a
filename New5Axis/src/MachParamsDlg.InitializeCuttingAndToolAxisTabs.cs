/*
 * Loads the machining parameter dialog's cutting-control and tool-axis (vector) tabs from the
 * stored cutting and vector parameter objects. It also keeps the cutting-area list in step when
 * the user changes the cutting mode. Each combo box is refilled with resource strings through the
 * shared scratch array m_TmpArray. Its selection is then set by mapping the stored value to a list
 * position through UITypes. Numbers are written as text using GetDoubleFormatString, and enabled
 * states are derived from the stored values. The side-tilt list on the vector tab is sized from
 * m_scCuttingParams.CuttingMode, which the mode handler writes back as soon as the user picks a
 * mode.
 */
namespace New5Axis
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for MachParamsDlg.
    /// </summary>
    public partial class MachParamsDlg : System.Windows.Forms.Form {

        /// <summary>
        /// Fills every control of the cutting-control tab from m_scCuttingParams and
        /// m_scMachParams: list contents first, then selections, then text and check states, then
        /// enabled states. The order matters because a combo's SelectedIndex can only be set after
        /// its items exist. The method also writes back into m_scCuttingParams: NumberOfCuts is
        /// raised to at least 1 in the number-of-cuts area, and
        /// AddToolRadiusToMarginPossiblyChangedByUser is reset according to the mode.
        /// </summary>
        private void
            InitializeTabCutControl(
            ) {
            // Stays 1; it only supplies the value shown in the number-of-cuts box while that box
            // is disabled.
            System.Int64 index;
            RapidAreaDlg dlg;

            index = 1;

            dlg = null; // Must be initialized to pass to finally clause

            // m_TmpArray is a scratch buffer shared by all list fills. Array.Resize gives it
            // exactly the entry count of the next list, and every slot is then overwritten, so no
            // entry from an earlier list is carried over. AddRange copies the entries into the
            // combo, so reusing the buffer afterwards leaves the filled list intact.
            System.Array.Resize(ref m_TmpArray, 2);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbRetraceType.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbRetraceType.Items1");

            // Clearing first means a repeated call replaces the entries rather than appending a
            // second copy.
            m_cbRetraceType.Items.Clear();
            m_cbRetraceType.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 6);

            // Six cutting-mode entries; in swarf milling four of them are removed further down, so
            // their resource order fixes which two remain.
            m_TmpArray[0] = m_ResourceManager.GetString("m_cbCuttingMode.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbCuttingMode.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbCuttingMode.Items2");
            m_TmpArray[3] = m_ResourceManager.GetString("m_cbCuttingMode.Items3");
            m_TmpArray[4] = m_ResourceManager.GetString("m_cbCuttingMode.Items4");
            m_TmpArray[5] = m_ResourceManager.GetString("m_cbCuttingMode.Items5");

            m_cbCuttingMode.Items.Clear();
            m_cbCuttingMode.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 2);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbStepType.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbStepType.Items1");

            m_cbStepType.Items.Clear();
            m_cbStepType.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 4);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbCutDirection.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbCutDirection.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbCutDirection.Items2");
            m_TmpArray[3] = m_ResourceManager.GetString("m_cbCutDirection.Items3");

            m_cbCutDirection.Items.Clear();
            m_cbCutDirection.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 3);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbCutOrder.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbCutOrder.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbCutOrder.Items2");

            m_cbCutOrder.Items.Clear();
            m_cbCutOrder.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 5);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbToolContact.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbToolContact.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbToolContact.Items2");
            m_TmpArray[3] = m_ResourceManager.GetString("m_cbToolContact.Items3");
            m_TmpArray[4] = m_ResourceManager.GetString("m_cbToolContact.Items4");

            m_cbToolContact.Items.Clear();
            m_cbToolContact.Items.AddRange(m_TmpArray);
            // Stored values are database codes, and the DB2UI mappings turn each one into a list
            // position. ComboBox.SelectedIndex throws ArgumentOutOfRangeException for a position
            // at or beyond the item count. Each mapping must therefore stay within the list just
            // built: two step types, four directions, three orders, two retrace types and five
            // contact types.
            m_cbStepType.SelectedIndex = (int)UITypes.DB2UIStepTypes(m_scCuttingParams.StepType 
                                                          );
            m_cbCutDirection.SelectedIndex = (int)UITypes.DB2UICutDirectionTypes(m_scCuttingParams.CutDirection 
                                                             );
            m_cbCutOrder.SelectedIndex = (int)UITypes.DB2UICutOrderTypes(m_scCuttingParams.CutOrder 
                                                        );
            m_cbRetraceType.SelectedIndex = (int)UITypes.DB2UIRetraceTypes(m_scCuttingParams.RetraceType 
                                                            );
            m_cbToolContact.SelectedIndex = (int)UITypes.DB2UIToolContactTypes(m_scCuttingParams.ToolContact 
                                                              );

            decimal numberOfCuts;
            // Every measurement goes through the same GetDoubleFormatString, so all text boxes of
            // the tab show one number format.
            m_txtRapidDistance.Text = m_scCuttingParams.RapidDistance.ToString(GetDoubleFormatString());
            m_txtRapidClearance.Text = m_scCuttingParams.RapidClearance.ToString(GetDoubleFormatString());
            m_txtPlungeClearance.Text = m_scCuttingParams.PlungeClearance.ToString(GetDoubleFormatString());
            m_txtAirMoveSafetyClearance.Text = m_scCuttingParams.AirMoveSafetyClearance.ToString(GetDoubleFormatString());
            m_txtPlanarAngle.Text = m_scCuttingParams.PlanarAngle.ToString(GetDoubleFormatString());
            m_txtSurfaceEdgeMergeDistance.Text = m_scCuttingParams.SurfaceEdgeMergeDistance.ToString(GetDoubleFormatString());
            m_txtIncrement.Text = m_scCuttingParams.Increment.ToString(GetDoubleFormatString());
            m_txtDriveSurfacesStockToLeave.Text = m_scCuttingParams.DriveSurfacesStockToLeave.ToString(GetDoubleFormatString());
            m_txtSurfaceTolerance.Text = m_scCuttingParams.SurfaceTolerance.ToString(GetDoubleFormatString());
            m_txtAxialShift.Text = m_scCuttingParams.AxialShift.ToString(GetDoubleFormatString());
            m_txtShiftFront.Text = m_scCuttingParams.ShiftFront.ToString(GetDoubleFormatString());
            m_txtShiftSide.Text = m_scCuttingParams.ShiftSide.ToString(GetDoubleFormatString());
            m_chkReverseToolPath.Checked = m_scCuttingParams.ReverseToolPath;
            m_chkSpiralFlag.Checked = m_scCuttingParams.SpiralFlag;
            m_chkUseBoundary.Checked = m_scCuttingParams.UseBoundary;
            m_chkEnforceCuttingDirection.Checked = m_scCuttingParams.EnforceCuttingDirection;
            m_chkRoundCorners.Checked = m_scCuttingParams.RoundCorners;
            m_chkExtendTrim.Checked = m_scCuttingParams.ExtendTrim;
            // Each button's enabled state mirrors its check box, which was set just above from the
            // stored flag.
            m_btnRoundCorners.Enabled = m_chkRoundCorners.Checked;
            m_btnExtendTrim.Enabled = m_chkExtendTrim.Checked;
            // The same label serves two meanings of m_txtIncrement: an increment for
            // STEP_TYPE_INCREMENT and a scallop value for any other step type.
            if (m_scCuttingParams.StepType == StepTypes.STEP_TYPE_INCREMENT) {
                m_lblIncrement.Text = m_ResourceManager.GetString("IDS_LABEL_INCR");
            }
            else {
                // m_scCuttingParams.m_iStepType == STEP_SCALLOP 
                m_lblIncrement.Text = m_ResourceManager.GetString("IDS_LABEL_SCALLOP");
            }
            // The three captions are kept in fields; the cutting-area switch below picks one of
            // them as the select button's text.
            m_lblBtnCuttingAreaSelect = m_ResourceManager.GetString("IDS_LABEL_BTN_CUTTING_AREA_SELECT");
            m_lblBtnCuttingAreaMargins = m_ResourceManager.GetString("IDS_LABEL_BTN_CUTTING_AREA_MARGINS");
            m_lblBtnCuttingAreaSetPoints = m_ResourceManager.GetString("IDS_LABEL_BTN_CUTTING_AREA_SET_POINTS");
            // Cut direction and the spiral option apply only to RETRACE_TYPE_ZIG; for any other
            // retrace type both are greyed out but keep their loaded values.
            m_cbCutDirection.Enabled = m_scCuttingParams.RetraceType == RetraceTypes.RETRACE_TYPE_ZIG;
            m_chkSpiralFlag.Enabled = m_scCuttingParams.RetraceType == RetraceTypes.RETRACE_TYPE_ZIG;
            // The planar angle applies only to CUT_MODE_PARALLEL; the mode handler below applies
            // the same rule when the user picks another mode.
            m_txtPlanarAngle.Enabled = m_scCuttingParams.CuttingMode == CuttingModeTypes.CUT_MODE_PARALLEL;
            // The tool-shift group is editable only for RUN_AT_USER_GIVE_POINT, though the axial,
            // front and side shift values were loaded into it either way.
            if (m_scCuttingParams.ToolContact == ToolContactTypes.RUN_AT_USER_GIVE_POINT) {
                m_gbRunToolShift.Enabled = true;
            }
            else {
                m_gbRunToolShift.Enabled = false;
            }
            // For swarf milling the six-entry mode list is cut to two. Trace: entries 0 to 5;
            // three RemoveAt(0) calls leave 3, 4 and 5, and RemoveAt(2) drops 5, so only the
            // original entries 3 and 4 remain, now at positions 0 and 1. The handler adds
            // UI_CUT_MODE_PARALLEL_CURVE to a position to recover the full-list index.
            if (m_scMachParams.IsSwarfMilling()) {
                ComboBox.ObjectCollection comboBox;
                comboBox = m_cbCuttingMode.Items;
                comboBox.RemoveAt(0);
                comboBox.RemoveAt(0);
                comboBox.RemoveAt(0);
                comboBox.RemoveAt(2);
                // The handler is invoked directly only outside the dialog's initial setup; it does
                // nothing while the shortened list has no selection.
                if (m_InitializingDialog == false) {
                    m_cbCuttingMode_SelectedIndexChanged(this, new System.EventArgs());
                }
                // The layout is adjusted after the list is shortened and before a selection is
                // made.
                RepositionControlsForSwarfOperation();
                // In the two-entry list, position 1 stands for between-curves; position 0 is used
                // for every other stored mode, including modes the swarf list does not offer.
                if (m_scCuttingParams.CuttingMode == CuttingModeTypes.CUT_MODE_BETWEEN_CURVES) {
                    m_cbCuttingMode.SelectedIndex = 1;
                }
                else {
                    m_cbCuttingMode.SelectedIndex = 0;
                }
            }
            else {
                // Outside swarf milling the full six-entry list is used, so the mapping must yield
                // 0 to 5.
                m_cbCuttingMode.SelectedIndex = (int)UITypes.DB2UICuttingModeTypes(m_scCuttingParams.CuttingMode 
                                                                     );
            }
            // The cutting area list depends on the stored mode: three entries for parallel, parallel-surface
            // and between-surfaces, four for along-curve, parallel-curve and between-curves. For any
            // other mode the list keeps whatever it held before.
            switch (m_scCuttingParams.CuttingMode) {
                case CuttingModeTypes.CUT_MODE_PARALLEL:
                case CuttingModeTypes.CUT_MODE_PARALLEL_SURFACE:
                case CuttingModeTypes.CUT_MODE_BETWEEN_SURFACES:
                    System.Array.Resize(ref m_TmpArray, 3);

                    m_TmpArray[0] = m_ResourceManager.GetString("m_cbCuttingArea.Items");
                    m_TmpArray[1] = m_ResourceManager.GetString("m_cbCuttingArea.Items1");
                    m_TmpArray[2] = m_ResourceManager.GetString("m_cbCuttingArea.Items2");

                    m_cbCuttingArea.Items.Clear();
                    m_cbCuttingArea.Items.AddRange(m_TmpArray);
                    break;


                case CuttingModeTypes.CUT_MODE_ALONG_CURVE:
                case CuttingModeTypes.CUT_MODE_PARALLEL_CURVE:
                case CuttingModeTypes.CUT_MODE_BETWEEN_CURVES:
                    System.Array.Resize(ref m_TmpArray, 4);

                    m_TmpArray[0] = m_ResourceManager.GetString("m_cbCuttingArea.Items");
                    m_TmpArray[1] = m_ResourceManager.GetString("m_cbCuttingArea.Items1");
                    m_TmpArray[2] = m_ResourceManager.GetString("m_cbCuttingArea.Items2");
                    m_TmpArray[3] = m_ResourceManager.GetString("m_cbCuttingArea.Items3");

                    m_cbCuttingArea.Items.Clear();
                    m_cbCuttingArea.Items.AddRange(m_TmpArray);
                    break;

            } // END switch (m_scCuttingParams.m_iCuttingMode)

            // The stored area must map inside the list just filled: below 3 for the surface modes
            // and below 4 for the curve modes.
            m_cbCuttingArea.SelectedIndex = (int)UITypes.DB2UICuttingAreaTypes(m_scCuttingParams.CuttingArea);

            // The count box defaults to disabled and showing 1; only the number-of-cuts area below
            // enables it and loads the stored count.
            m_numNumberOfCuts.Enabled = false;
            m_numNumberOfCuts.Value = System.Convert.ToDecimal((int)index);
            // The select button is enabled by default, and only the avoid-cuts area disables it.
            // Tag records which caption was chosen (0 select, 1 margins, 2 set points) and is left
            // unchanged for an area outside these four cases.
            m_btnCuttingAreaSelect.Enabled = true;
            switch (m_scCuttingParams.CuttingArea) {
                case CuttingAreaTypes.CUT_AREA_AVOID_CUTS:
                    m_btnCuttingAreaSelect.Enabled = false;
                    ((Control)m_btnCuttingAreaSelect).Text = m_lblBtnCuttingAreaSelect;
                    m_btnCuttingAreaSelect.Tag = 0;
                    break;
                case CuttingAreaTypes.CUT_AREA_EXACT_SURFACE:
                    ((Control)m_btnCuttingAreaSelect).Text = m_lblBtnCuttingAreaMargins;
                    m_btnCuttingAreaSelect.Tag = 1;
                    break;
                case CuttingAreaTypes.CUT_AREA_NUMBER_OF_CUTS:
                    ((Control)m_btnCuttingAreaSelect).Text = m_lblBtnCuttingAreaMargins;
                    // A stored count below 1, such as 0, is raised to 1 and written back into the
                    // parameters before display. NumericUpDown.Value also throws
                    // ArgumentOutOfRangeException if the count lies outside the control's Minimum
                    // and Maximum.
                    if (m_scCuttingParams.NumberOfCuts < 1)
                        m_scCuttingParams.NumberOfCuts = 1;
                    numberOfCuts = System.Convert.ToDecimal(m_scCuttingParams.NumberOfCuts);
                    m_numNumberOfCuts.Value = numberOfCuts;

                    m_numNumberOfCuts.Enabled = true;
                    m_btnCuttingAreaSelect.Tag = 1;
                    break;
                case CuttingAreaTypes.CUT_AREA_LIMIT_CUTS:
                    ((Control)m_btnCuttingAreaSelect).Text = m_lblBtnCuttingAreaSetPoints;
                    m_btnCuttingAreaSelect.Tag = 2;
                    break;
            }
            // In EDIT_PARAMETERS mode the whole tab is disabled after loading, so its values are
            // shown but cannot be changed.
            if (m_scMachParams.GetOperationMode() == OperationMode.EDIT_PARAMETERS) {
                m_tabCutControlParams.Enabled = false;
            }
            RapidAreaParams pRapidAreaParams;
            pRapidAreaParams = m_scMachParams.GetRapidAreaParams();
            // A RapidAreaDlg is created only to compute the rapid-area button caption and is never
            // shown. It is disposed in the finally block even if a later step throws. It receives
            // this dialog as parent, this resource manager and the rapid-area parameters, and
            // InitControls runs before the caption is requested.
            dlg = new RapidAreaDlg();

            try {
                dlg.m_pParentDlg = this;

                // hand the dialog the resource manager in use here
                dlg.m_ResourceManager = m_ResourceManager;

                dlg.SetParams(pRapidAreaParams);
                dlg.InitControls();
                m_btnRapidDistance.Text = dlg.GetRapidAreaTypeTextString(pRapidAreaParams);
                StartPointParams pStartPointParams;
                pStartPointParams = m_scMachParams.GetStartPointParams();
                // The start-point button is enabled exactly when the stored start point's Use flag
                // is set.
                m_chkStartPoint.Checked = pStartPointParams.Use;
                if (m_chkStartPoint.Checked) {
                    m_btnStartPoint.Enabled = true;
                }
                else {
                    m_btnStartPoint.Enabled = false;
                }
                // For the two between modes the user-changed margin flag is cleared; for every
                // other mode it is copied from AddToolRadiusToMargin, so each call resets it from
                // the stored parameters.
                switch (m_scCuttingParams.CuttingMode) {
                    case CuttingModeTypes.CUT_MODE_BETWEEN_CURVES:
                    case CuttingModeTypes.CUT_MODE_BETWEEN_SURFACES:
                        m_scCuttingParams.AddToolRadiusToMarginPossiblyChangedByUser = false;
                        break;
                    default:
                        m_scCuttingParams.AddToolRadiusToMarginPossiblyChangedByUser
                            = m_scCuttingParams.AddToolRadiusToMargin; 
                        break;
                }
                // Enforcing the cutting direction is offered only for a non-zigzag retrace with
                // one of the four directions climb, CCW, conventional or CW. Any other direction
                // value disables it.
                if (m_scCuttingParams.RetraceType == RetraceTypes.RETRACE_TYPE_ZIGZAG) {
                    m_chkEnforceCuttingDirection.Enabled = false;
                }
                else {
                    switch (m_scCuttingParams.CutDirection) {
                        case CutDirectionTypes.CUT_DIRECTION_CLIMB:
                        case CutDirectionTypes.CUT_DIRECTION_CCW:
                        case CutDirectionTypes.CUT_DIRECTION_CONV:
                        case CutDirectionTypes.CUT_DIRECTION_CW:
                            m_chkEnforceCuttingDirection.Enabled = true;
                            break;
                        default:
                            m_chkEnforceCuttingDirection.Enabled = false;
                            break;
                    }
                }
                // Cut order is locked while spiral cutting is both available and ticked. When the
                // spiral option is greyed out, as for a non-zig retrace, cut order stays editable.
                if (m_chkSpiralFlag.Enabled) {
                    m_cbCutOrder.Enabled = !m_chkSpiralFlag.Checked;
                }
                else {
                    m_cbCutOrder.Enabled = true;
                }
            } finally {
                if (dlg != null)
                    ((System.IDisposable)dlg).Dispose();
            }
        }

        /// <summary>
        /// Stores the chosen cutting mode and updates what depends on it: the planar angle and the
        /// cutting area list (three or four entries, as InitializeTabCutControl fills it). Does
        /// nothing while no entry is selected, as when InitializeTabCutControl rebuilds the list.
        /// </summary>
        private void m_cbCuttingMode_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedIndex is -1 when nothing is selected, so the early return keeps an empty
            // list from writing a mode.
            int index = m_cbCuttingMode.SelectedIndex;
            if (index < 0)
                return;
            // The swarf list keeps only the parallel-curve and between-curves entries.
            if (m_scMachParams.IsSwarfMilling())
                index += (int)UICuttingModeTypes.UI_CUT_MODE_PARALLEL_CURVE;
            // The chosen mode is written into m_scCuttingParams at once;
            // InitializeTabVectorControl reads this field to size the side-tilt list.
            m_scCuttingParams.CuttingMode = UITypes.UI2DBCuttingModeTypes((UICuttingModeTypes)index);
            m_txtPlanarAngle.Enabled = m_scCuttingParams.CuttingMode == CuttingModeTypes.CUT_MODE_PARALLEL;
            // count starts at the current list size, so a mode outside the six listed leaves the
            // area list untouched.
            int count = m_cbCuttingArea.Items.Count;
            switch (m_scCuttingParams.CuttingMode) {
                case CuttingModeTypes.CUT_MODE_PARALLEL:
                case CuttingModeTypes.CUT_MODE_PARALLEL_SURFACE:
                case CuttingModeTypes.CUT_MODE_BETWEEN_SURFACES:
                    count = 3;
                    break;
                case CuttingModeTypes.CUT_MODE_ALONG_CURVE:
                case CuttingModeTypes.CUT_MODE_PARALLEL_CURVE:
                case CuttingModeTypes.CUT_MODE_BETWEEN_CURVES:
                    count = 4;
                    break;
            }
            // The list is rebuilt only when its length must change. For example, switching from
            // parallel to parallel-surface keeps the three entries and the current selection.
            if (count != m_cbCuttingArea.Items.Count) {
                FillComboItems(m_cbCuttingArea, "m_cbCuttingArea.Items", count);
                // An area that the shorter list lacks falls back to the first entry.
                index = (int)UITypes.DB2UICuttingAreaTypes(m_scCuttingParams.CuttingArea);
                m_cbCuttingArea.SelectedIndex = index < count ? index : 0;
            }
        }

        /// <summary>
        /// Fills the vector-control tab from m_scVectorParams. All lists are built before any
        /// SelectedIndex is set, and the side-tilt list's length follows
        /// m_scCuttingParams.CuttingMode. CalcControls runs last, after every value is in place.
        /// </summary>
        private void
            InitializeTabVectorControl(
            ) {
            m_txtMaxAngleDeparture.Text = m_scVectorParams.MaxAngleDeparture.ToString(GetDoubleFormatString());
            // The tab is disabled, though still loaded, in EDIT_PARAMETERS mode and for CUT3X
            // operations.
            if (m_scMachParams.GetOperationMode() == OperationMode.EDIT_PARAMETERS 
                 || m_scMachParams.GetOperationType() == OperationType.CUT3X) {
                m_tabVectorControlParams.Enabled = false;
            }

            System.Array.Resize(ref m_TmpArray, 10);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items2");
            m_TmpArray[3] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items3");
            m_TmpArray[4] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items4");
            m_TmpArray[5] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items5");
            m_TmpArray[6] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items6");
            m_TmpArray[7] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items7");
            m_TmpArray[8] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items8");
            m_TmpArray[9] = m_ResourceManager.GetString("m_cbVCTiltStrategy.Items9");

            m_cbTiltStrategy.Items.Clear();
            m_cbTiltStrategy.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 2);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbTiltThroughLines.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbTiltThroughLines.Items1");

            m_cbTiltThroughLines.Items.Clear();
            m_cbTiltThroughLines.Items.AddRange(m_TmpArray);
            System.Array.Resize(ref m_TmpArray, 4);

            m_TmpArray[0] = m_ResourceManager.GetString("m_cbExtAxis.Items");
            m_TmpArray[1] = m_ResourceManager.GetString("m_cbExtAxis.Items1");
            m_TmpArray[2] = m_ResourceManager.GetString("m_cbExtAxis.Items2");
            m_TmpArray[3] = m_ResourceManager.GetString("m_cbExtAxis.Items3");

            m_cbExtAxis.Items.Clear();
            m_cbExtAxis.Items.AddRange(m_TmpArray);
            // The parallel-curve and between-curves modes get a seventh side-tilt entry, and every
            // other mode gets only the first six. A stored side tilt that maps to position 6 is
            // therefore valid only in those two modes; otherwise setting SelectedIndex throws
            // ArgumentOutOfRangeException.
            if (m_scCuttingParams.CuttingMode == CuttingModeTypes.CUT_MODE_PARALLEL_CURVE 
                    || m_scCuttingParams.CuttingMode == CuttingModeTypes.CUT_MODE_BETWEEN_CURVES) {
                System.Array.Resize(ref m_TmpArray, 7);

                m_TmpArray[0] = m_ResourceManager.GetString("m_cbSideTilt.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbSideTilt.Items1");
                m_TmpArray[2] = m_ResourceManager.GetString("m_cbSideTilt.Items2");
                m_TmpArray[3] = m_ResourceManager.GetString("m_cbSideTilt.Items3");
                m_TmpArray[4] = m_ResourceManager.GetString("m_cbSideTilt.Items4");
                m_TmpArray[5] = m_ResourceManager.GetString("m_cbSideTilt.Items5");
                m_TmpArray[6] = m_ResourceManager.GetString("m_cbSideTilt.Items6");

                m_cbSideTilt.Items.Clear();
                m_cbSideTilt.Items.AddRange(m_TmpArray);

            }
            else {
                System.Array.Resize(ref m_TmpArray, 6);

                m_TmpArray[0] = m_ResourceManager.GetString("m_cbSideTilt.Items");
                m_TmpArray[1] = m_ResourceManager.GetString("m_cbSideTilt.Items1");
                m_TmpArray[2] = m_ResourceManager.GetString("m_cbSideTilt.Items2");
                m_TmpArray[3] = m_ResourceManager.GetString("m_cbSideTilt.Items3");
                m_TmpArray[4] = m_ResourceManager.GetString("m_cbSideTilt.Items4");
                m_TmpArray[5] = m_ResourceManager.GetString("m_cbSideTilt.Items5");

                m_cbSideTilt.Items.Clear();
                m_cbSideTilt.Items.AddRange(m_TmpArray);

            }
            // Each mapping must fit its list: ten tilt strategies, two tilt-through-lines entries,
            // four external axes, and six or seven side tilts.
            m_cbTiltStrategy.SelectedIndex = (int)UITypes.DB2UITiltStrategyTypes(m_scVectorParams.TiltStrategy 
                                                               );

            m_cbSideTilt.SelectedIndex = (int)UITypes.DB2UISideTiltTypes(m_scVectorParams.SideTilt 
                                                           );

            m_cbTiltThroughLines.SelectedIndex = (int)UITypes.DB2UITiltThroughLinesTypes(m_scVectorParams.TiltThroughLines 
                                                                          );

            m_cbExtAxis.SelectedIndex = (int)UITypes.DB2UIExtAxisTypes(m_scVectorParams.ExtAxis 
                                                     );
            m_chkTiltPoleLimitFlag.Checked = m_scVectorParams.TiltPoleLimitFlag;
            m_chkToolAxisMeetTiltFlag.Checked = m_scVectorParams.ToolAxisMeetTiltFlag;
            m_chkReverseToolFlag.Checked = m_scVectorParams.ReverseToolFlag;
            // As on the cutting tab, every angle and distance shares GetDoubleFormatString for a
            // uniform number format.
            m_txtTiltLinesMaxSnapDistance.Text = m_scVectorParams.TiltLinesMaxSnapDistance.ToString(GetDoubleFormatString());
            m_txtPctToolRadius.Text = m_scVectorParams.PctToolRadius.ToString(GetDoubleFormatString());
            m_txtSideTiltAngle.Text = m_scVectorParams.SideTiltAngle.ToString(GetDoubleFormatString());
            m_txtLagAngle.Text = m_scVectorParams.LagAngle.ToString(GetDoubleFormatString());
            m_txtGlobalSideAngle.Text = m_scVectorParams.GlobalSideAngle.ToString(GetDoubleFormatString());
            m_txtGlobalLeadAngle.Text = m_scVectorParams.GlobalLeadAngle.ToString(GetDoubleFormatString());
            m_txtTiltAngle.Text = m_scVectorParams.TiltAngle.ToString(GetDoubleFormatString());
            m_txtDampingDistance.Text = m_scVectorParams.DampingDistance.ToString(GetDoubleFormatString());
            // CalcControls runs only after every field is loaded, so anything it derives from the
            // controls sees the stored values.
            CalcControls();
        }
    }
}
