/*
 * Event handlers for the tool-axis (tilt) page of MachParamsDlg. Each combo, check box and text
 * box writes its value straight into the shared m_scVectorParams or
 * m_scToolAxisDirectionLimitsParams as the user edits it. It then switches dependent controls on
 * or off and picks an explanatory picture through DisplayBitmap. Combo handlers follow one
 * pattern: convert SelectedIndex through a UITypes UI2DB method, store the result, disable every
 * dependent control, re-enable those the new value uses, then choose a picture from the stored
 * values. The Enter handlers only read the stored values to choose pictures, so a value must be
 * stored before its picture can follow it. Buttons open sub-dialogs that are filled from the
 * stored values and written back only when they close with OK.
 */
using System;
using System.Windows.Forms;
using ToolLibrary;


namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
        #region Vector, tilt page events

        /// <summary>
        /// Stores the curve tilt chosen in the combo, then decides which of the eight tilt-angle,
        /// damping, percent-radius and axis controls are usable. For the two curve-based strategies
        /// it also picks the picture. Everything below reads m_scVectorParams rather than the
        /// combo, so the store has to come first.
        /// </summary>
        private void m_cbCurveTilt_SelectedIndexChanged(object sender, EventArgs e)
        {
            //save changes
            m_scVectorParams.CurveTilt =
                UITypes.UI2DBCurveTiltTypes((UICurveTiltTypes)m_cbCurveTilt.SelectedIndex);

            //set control status
            m_txtTiltAngle.Enabled = false;
            m_lblTiltAngleFixed.Enabled = false;
            m_txtDampingDistance.Enabled = false;
            m_txtPctToolRadius.Enabled = false;
            m_lblDampingDistance.Enabled = false;
            m_lblPctToolRadius.Enabled = false;
            m_cbExtAxis.Enabled = false;
            m_btnAxisLine.Enabled = false;

            // All eight controls start disabled, so a value that matches no case below leaves
            // every one of them off. FROM_START_TO_END and FROM_START_TO_END_FOR_EACH_CONTOUR are
            // such values. Each case only turns on what its tilt kind uses.
            switch (m_scVectorParams.CurveTilt)
            {
                // The three fixed-angle kinds need only the tilt angle box and its label.
                case CurveTiltTypes.CLOSEST_PNT:
                case CurveTiltTypes.ANGLE_FROM_CURV:
                case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                    {
                        m_txtTiltAngle.Enabled = true;
                        m_lblTiltAngleFixed.Enabled = true;

                        break;
                    }
                // AUTOMATIC_CURV turns on seven of the eight controls; the eighth, the axis-line
                // button, depends on the stored external axis. Example: with ExtAxis EXT_AXIS_Z
                // all but the button are enabled, and with EXT_USER_AXIS all eight are.
                case CurveTiltTypes.AUTOMATIC_CURV:
                    {
                        m_txtTiltAngle.Enabled = true;
                        m_lblTiltAngleFixed.Enabled = true;
                        m_txtDampingDistance.Enabled = true;
                        m_txtPctToolRadius.Enabled = true;
                        m_lblDampingDistance.Enabled = true;
                        m_lblPctToolRadius.Enabled = true;
                        m_cbExtAxis.Enabled = true;

                        // This reads the stored axis, not m_cbExtAxis, and applies the same
                        // EXT_USER_AXIS test as m_cbExtAxis_SelectedIndexChanged, so both handlers
                        // agree on when the button is usable.
                        ExtAxisTypes eExtAxis = m_scVectorParams.ExtAxis;
                        if (eExtAxis == ExtAxisTypes.EXT_USER_AXIS)
                            m_btnAxisLine.Enabled = true;

                        break;
                    }
            }

            // Pictures here exist only for the THRU_CURVE and FROM_CURVE_AWAY strategies; under
            // any other strategy the picture shown before stays as it was. m_cbCurveTilt_Enter
            // holds the same mapping, so a new picture belongs in both places.
            TiltStrategyTypes curTiltStrategy = m_scVectorParams.TiltStrategy;
            if (curTiltStrategy == TiltStrategyTypes.THRU_CURVE)
            {
                CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                switch (curCurveTilt)
                {
                    case CurveTiltTypes.CLOSEST_PNT:
                        DisplayBitmap(Resource.new_5axis_thru_curve_closest_point);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_CURV:
                        DisplayBitmap(Resource.new_5axis_thru_curve_angle_from_curve);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                        DisplayBitmap(Resource.new_5axis_thru_curve_angle_from_spindle_main_dir);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END:
                        DisplayBitmap(Resource.new_5axis_thru_curve_from_start_to_end);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                        DisplayBitmap(Resource.new_5axis_thru_curve_from_start_to_end_for_each_contour);
                        break;
                    case CurveTiltTypes.AUTOMATIC_CURV:
                        DisplayBitmap(Resource.new_5axis_thru_curve_automatic);
                        break;
                }
            }
            else if (curTiltStrategy == TiltStrategyTypes.FROM_CURVE_AWAY)
            {
                // FROM_CURVE_AWAY has no AUTOMATIC_CURV case, so that choice keeps whatever
                // picture was already shown.
                CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                switch (curCurveTilt)
                {
                    case CurveTiltTypes.CLOSEST_PNT:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_closest_point);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_CURV:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_angle_from_curve);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_angle_from_spindle_main_dir);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_from_start_to_end);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_from_start_to_end_for_each_contour);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the side tilt and enables only the controls its kind needs.
        /// ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR gets the approximation combo, USE_USER_DEFINED_DIR gets
        /// the direction button, and USE_TILT_LINE_DEF gets the snap distance.
        /// </summary>
        private void m_cbSideTilt_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_scVectorParams.SideTilt =
                UITypes.UI2DBSideTiltTypes((UISideTiltTypes)m_cbSideTilt.SelectedIndex);

            //set control status
            m_cbSideTiltAproximation.Enabled = false;
            m_lblSideTiltAproximation.Enabled = false;
            m_btnSideTiltDirection.Enabled = false;
            // m_cbTiltThroughLines_SelectedIndexChanged also switches the snap-distance box and
            // label, so whichever of the two handlers ran last decides whether they are enabled.
            m_txtTiltLinesMaxSnapDistance.Enabled = false;
            m_lblTiltLinesMaxSnapDistance.Enabled = false;

            // Every other side tilt kind, FOLLOW_SURF_ISO_DIR for example, leaves all five
            // controls disabled.
            switch (m_scVectorParams.SideTilt)
            {
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR:
                    {
                        m_cbSideTiltAproximation.Enabled = true;
                        m_lblSideTiltAproximation.Enabled = true;

                        break;
                    }
                case SideTiltTypes.USE_USER_DEFINED_DIR:
                    {
                        m_btnSideTiltDirection.Enabled = true;

                        break;
                    }
                case SideTiltTypes.USE_TILT_LINE_DEF:
                    {
                        m_txtTiltLinesMaxSnapDistance.Enabled = true;
                        m_lblTiltLinesMaxSnapDistance.Enabled = true;

                        break;
                    }
            }

            // The picture choice matches m_cbSideTilt_Enter case for case; a kind with no case
            // keeps the previous picture.
            switch (m_scVectorParams.SideTilt)
            {
                case SideTiltTypes.FOLLOW_SURF_ISO_DIR:
                    DisplayBitmap(Resource.new_5axis_side_follow_surf_iso_dir);
                    break;
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_POS:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_cut_at_each_pos);
                    break;
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_cut_at_each_contour);
                    break;
                case SideTiltTypes.USE_SPINDLE_MAIN_DIR:
                    DisplayBitmap(Resource.new_5axis_side_use_spindle_main_dir);
                    break;
                case SideTiltTypes.USE_USER_DEFINED_DIR:
                    DisplayBitmap(Resource.new_5axis_side_use_user_defined_dir);
                    break;
                case SideTiltTypes.USE_TILT_LINE_DEF:
                    DisplayBitmap(Resource.new_5axis_side_use_tilt_line_def);
                    break;
                case SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_lower_edge_curve);
                    break;
            }
        }

        /// <summary>
        /// Stores how tilt lines are used. Only USE_ALWAYS_CLOSEST_TWO_LINES needs the maximum snap
        /// distance, so the box and label stay disabled for every other value.
        /// </summary>
        private void m_cbTiltThroughLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_scVectorParams.TiltThroughLines =
                UITypes.UI2DBTiltThroughLinesTypes((UITiltThroughLinesTypes)m_cbTiltThroughLines.SelectedIndex);

            //set control status
            m_txtTiltLinesMaxSnapDistance.Enabled = false;
            m_lblTiltLinesMaxSnapDistance.Enabled = false;

            switch (m_scVectorParams.TiltThroughLines)
            {
                case TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES:
                    {
                        m_txtTiltLinesMaxSnapDistance.Enabled = true;
                        m_lblTiltLinesMaxSnapDistance.Enabled = true;

                        break;
                    }
            }

            // USE_ON_SURFACE_LINES has no picture of its own and shows the generic start-to-end
            // one; m_cbTiltThroughLines_Enter uses the same mapping.
            switch (m_scVectorParams.TiltThroughLines)
            {
                case TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE:
                    DisplayBitmap(Resource.new_5axis_tilt_through_lines_filter_interior);
                    break;
                case TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES:
                    DisplayBitmap(Resource.new_5axis_tilt_through_lines_closest_two_lines);
                    break;
                case TiltThroughLinesTypes.USE_ON_SURFACE_LINES:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
            }
        }

        /// <summary>
        /// Stores the side tilt approximation and shows its picture. How the combo index is turned
        /// into a stored value depends on the stored tilt strategy.
        /// </summary>
        private void m_cbSideTiltAproximation_SelectedIndexChanged(object sender, EventArgs e)
        {
            //save changes
            m_scVectorParams.SideTiltAproximation =
                UITypes.UI2DBSideTiltAproximationTypes((UISideTiltAproximationTypes)m_cbSideTiltAproximation.SelectedIndex);

            // Under any strategy other than the two handled below, the converted value is kept and
            // the picture is left unchanged.
            TiltStrategyTypes curTiltStrategy = m_scVectorParams.TiltStrategy;
            if (curTiltStrategy == TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR)
            {
                switch (m_scVectorParams.SideTiltAproximation)
                {
                    case SideTiltAproximationTypes.NONE_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_none);
                        break;
                    case SideTiltAproximationTypes.APPROXIMATE_BY_TWO_VECTORS:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_two_vectors);
                        break;
                    case SideTiltAproximationTypes.SMOOTH_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_smooth);
                        break;
                    case SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_smooth_local);
                        break;
                }
            }
            else if (curTiltStrategy == TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER)
            {
                // For the impeller machining layer the converted value is replaced: index 1 is
                // stored as SMOOTH_LOCAL_APPROXIMATION and every other index, 0 included, as
                // NONE_APPROXIMATION. m_cbSideTiltAproximation_Enter tests for the stored
                // SMOOTH_LOCAL value, so it shows the same picture as this branch.
                if (m_cbSideTiltAproximation.SelectedIndex == 1)
                {
                    m_scVectorParams.SideTiltAproximation =
                        SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION;

                    DisplayBitmap(Resource.new_5axis_relative_to_imp_mach_layer_side_type_existing);
                }
                else
                {
                    m_scVectorParams.SideTiltAproximation =
                        SideTiltAproximationTypes.NONE_APPROXIMATION;

                    DisplayBitmap(Resource.new_5axis_relative_to_imp_mach_layer_side_type_none);
                }
            }
        }

        #endregion

        #region Events handlers of braw buttons for each unit of machine parameters dialog

        /// <summary>
        /// Edits the two end points of the user-defined axis line. The six stored coordinates go
        /// into the dialog as text in the GetDoubleFormatString format and come back through
        /// GetDoubleFromTextBox. The handlers on this page enable the button only when the stored
        /// external axis is EXT_USER_AXIS.
        /// </summary>
        private void m_btnAxisLine_Click(object sender, EventArgs e)
        {
            //create dialog
            using (CuttingParamsPointsDlg pDlg = new CuttingParamsPointsDlg())
            {
                pDlg.m_pParentDlg = this;

                //fill dialog with data
                double dCoordinate = 0.0;

                dCoordinate = m_scVectorParams.TiltLineX1;
                pDlg.m_txtX1.Text = dCoordinate.ToString(GetDoubleFormatString());
                dCoordinate = m_scVectorParams.TiltLineY1;
                pDlg.m_txtY1.Text = dCoordinate.ToString(GetDoubleFormatString());
                dCoordinate = m_scVectorParams.TiltLineZ1;
                pDlg.m_txtZ1.Text = dCoordinate.ToString(GetDoubleFormatString());
                dCoordinate = m_scVectorParams.TiltLineX2;
                pDlg.m_txtX2.Text = dCoordinate.ToString(GetDoubleFormatString());
                dCoordinate = m_scVectorParams.TiltLineY2;
                pDlg.m_txtY2.Text = dCoordinate.ToString(GetDoubleFormatString());
                dCoordinate = m_scVectorParams.TiltLineZ2;
                pDlg.m_txtZ2.Text = dCoordinate.ToString(GetDoubleFormatString());

                // Passing this form as owner shows the point dialog modally over the parameters
                // dialog.
                DialogResult res = pDlg.ShowDialog(this);

                // On any result other than OK the stored line is left as it was; the using block
                // still disposes the dialog on this early return.
                if (res != DialogResult.OK)
                {
                    return;
                }

                //save entered data
                m_scVectorParams.TiltLineX1 = GetDoubleFromTextBox(pDlg.m_txtX1);
                m_scVectorParams.TiltLineY1 = GetDoubleFromTextBox(pDlg.m_txtY1);
                m_scVectorParams.TiltLineZ1 = GetDoubleFromTextBox(pDlg.m_txtZ1);
                m_scVectorParams.TiltLineX2 = GetDoubleFromTextBox(pDlg.m_txtX2);
                m_scVectorParams.TiltLineY2 = GetDoubleFromTextBox(pDlg.m_txtY2);
                m_scVectorParams.TiltLineZ2 = GetDoubleFromTextBox(pDlg.m_txtZ2);
            }
        }

        #endregion

        #region Events of focus enter to controls of tilt page

        /// <summary>
        /// Picks the tilt-angle picture from the stored strategy and, for AROUND_AXIS and
        /// THRU_LINES, from the stored curve tilt as well. It only reads values and changes none.
        /// </summary>
        private void m_txtTiltAngle_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.NO_TILT:
                    DisplayBitmap(Resource.new_5axis_no_tilt);
                    break;
                case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR:
                    DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir);
                    break;
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    DisplayBitmap(Resource.new_5axis_relative_angle);
                    break;
                case TiltStrategyTypes.FIXED_ANGLE:
                    DisplayBitmap(Resource.new_5axis_fixed_angle);
                    break;
                // AROUND_AXIS has its own picture for each curve tilt, except that both
                // FROM_START_TO_END kinds share the generic one.
                case TiltStrategyTypes.AROUND_AXIS:
                    {
                        CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                        switch (curCurveTilt)
                        {
                            case CurveTiltTypes.CLOSEST_PNT:
                                DisplayBitmap(Resource.new_5axis_around_axis_closest_point);
                                break;
                            case CurveTiltTypes.ANGLE_FROM_CURV:
                                DisplayBitmap(Resource.new_5axis_around_axis_angle_from_curve);
                                break;
                            case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                                DisplayBitmap(Resource.new_5axis_around_axis_angle_from_spindle_main_dir);
                                break;
                            case CurveTiltTypes.FROM_START_TO_END:
                            case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                                DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                                break;
                            case CurveTiltTypes.AUTOMATIC_CURV:
                                DisplayBitmap(Resource.new_5axis_around_axis_automatic);
                                break;
                        }
                        break;
                    }
                // THRU_BEAMPOINT and any strategy without a case share the generic picture. The
                // default label sits among the cases, which in C# does not change which case
                // matches.
                case TiltStrategyTypes.THRU_BEAMPOINT:
                default:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
                case TiltStrategyTypes.THRU_CURVE:
                    DisplayBitmap(Resource.new_5axis_thru_curve);
                    break;
                // For THRU_LINES only the three angle-based curve tilts have pictures; the
                // start-to-end kinds and AUTOMATIC_CURV show the generic one. A curve tilt outside
                // these cases keeps the previous picture.
                case TiltStrategyTypes.THRU_LINES:
                    {
                        CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                        switch (curCurveTilt)
                        {
                            case CurveTiltTypes.CLOSEST_PNT:
                                DisplayBitmap(Resource.new_5axis_thru_lines_closest_point);
                                break;
                            case CurveTiltTypes.ANGLE_FROM_CURV:
                                DisplayBitmap(Resource.new_5axis_thru_lines_angle_from_curve);
                                break;
                            case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                                DisplayBitmap(Resource.new_5axis_thru_lines_angle_from_spindle_main_dir);
                                break;
                            case CurveTiltTypes.FROM_START_TO_END:
                            case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                            case CurveTiltTypes.AUTOMATIC_CURV:
                                DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// The same lead-angle picture is shown by m_btnAdditionalLeadAngle_Enter, whatever the
        /// strategy.
        /// </summary>
        private void m_txtGlobalLeadAngle_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_lead_angle);
        }

        /// <summary>
        /// The global side angle shows the tilt-angle picture, independent of the stored strategy.
        /// </summary>
        private void m_txtGlobalSideAngle_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_tilt_angle);
        }

        private void m_txtLagAngle_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_lag_angle);
        }

        /// <summary>
        /// The side tilt angle has one picture, whatever side tilt kind is stored.
        /// </summary>
        private void m_txtSideTiltAngle_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_side_tilt_angle);
        }

        /// <summary>
        /// On this page only the curve tilt handler enables this box, and only for AUTOMATIC_CURV.
        /// </summary>
        private void m_txtDampingDistance_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_damping_distance);
        }

        /// <summary>
        /// The curve tilt handler enables this box together with the damping distance, so the two
        /// pictures appear under the same curve tilt.
        /// </summary>
        private void m_txtPctToolRadius_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_percent_tool_radius);
        }

        /// <summary>
        /// Two strategies have a snap-distance picture of their own; every other strategy gets the
        /// generic one.
        /// </summary>
        private void m_txtTiltLinesMaxSnapDistance_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR:
                    DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_tilt_lines_snap_dist);
                    break;
                case TiltStrategyTypes.THRU_LINES:
                    DisplayBitmap(Resource.new_5axis_thru_lines_tilt_lines_snap_dist);
                    break;
                default:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
            }
        }

        /// <summary>
        /// m_btnLimits_Enter shows this same picture, tying the pole-limit flag to the limits
        /// dialog.
        /// </summary>
        private void m_chkTiltPoleLimitFlag_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_vector_control_limits_tilt_pole_limit_flag);
        }

        /// <summary>
        /// Only RELATIVE_ANGLE and FIXED_ANGLE have a picture here; under any other strategy,
        /// focusing the box keeps the previous picture.
        /// </summary>
        private void m_chkToolAxisMeetTiltFlag_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    DisplayBitmap(Resource.new_5axis_relative_angle_tool_axis_meet_tilt_flag);
                    break;
                case TiltStrategyTypes.FIXED_ANGLE:
                    DisplayBitmap(Resource.new_5axis_fixed_angle_tool_axis_meet_tilt_flag);
                    break;
            }
        }

        /// <summary>
        /// Covers the same two strategies as m_chkToolAxisMeetTiltFlag_Enter, in line with the
        /// reverse box following that flag's state.
        /// </summary>
        private void m_chkReverseToolFlag_Enter(object sender, EventArgs e)
        {
            //display bitmap
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    DisplayBitmap(Resource.new_5axis_vector_control_advanced_relative_angle_reverse_too_flag);
                    break;
                case TiltStrategyTypes.FIXED_ANGLE:
                    DisplayBitmap(Resource.new_5axis_vector_control_advanced_fixed_angle_reverse_too_flag);
                    break;
            }
        }

        /// <summary>
        /// Chooses the external-axis picture. Five strategies get the generic one, and six get a
        /// picture for each stored axis: X, Y, Z or user. m_btnAxisLine_Enter reuses this handler.
        /// </summary>
        private void m_cbExtAxis_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.NO_TILT:
                case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR:
                case TiltStrategyTypes.THRU_CURVE:
                case TiltStrategyTypes.THRU_LINES:
                case TiltStrategyTypes.FROM_CURVE_AWAY:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
                // Each strategy block below has the same four axis cases; an axis value outside
                // them leaves the picture unchanged.
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_relative_angle_ext_axis_x);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_relative_angle_ext_axis_y);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_relative_angle_ext_axis_z);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_relative_angle_ext_axis_user);
                            break;
                    }
                    break;
                case TiltStrategyTypes.FIXED_ANGLE:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_fixed_angle_ext_axis_x);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_fixed_angle_ext_axis_y);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_fixed_angle_ext_axis_z);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_fixed_angle_ext_axis_user);
                            break;
                    }
                    break;
                case TiltStrategyTypes.AROUND_AXIS:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_around_axis_ext_axis_x);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_around_axis_ext_axis_y);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_around_axis_ext_axis_z);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_around_axis_ext_axis_user);
                            break;
                    }
                    break;
                case TiltStrategyTypes.THRU_BEAMPOINT:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_thru_beam_point_ext_axis_x);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_thru_beam_point_ext_axis_y);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_thru_beam_point_ext_axis_z);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_thru_beam_point_ext_axis_user);
                            break;
                    }
                    break;
                case TiltStrategyTypes.FROM_BEAMPOINT_AWAY:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_from_beam_point_away_ext_axis_x);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_from_beam_point_away_ext_axis_y);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_from_beam_point_away_ext_axis_z);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_from_beam_point_away_ext_axis_user);
                            break;
                    }
                    break;
                // This strategy always uses the pictures whose names end in _without; no other
                // stored value selects a different set.
                case TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER:
                    switch (m_scVectorParams.ExtAxis)
                    {
                        case ExtAxisTypes.EXT_AXIS_X:
                            DisplayBitmap(Resource.new_5axis_relative_imp_mach_layer_ext_axis_x_without);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Y:
                            DisplayBitmap(Resource.new_5axis_relative_imp_mach_layer_ext_axis_y_without);
                            break;
                        case ExtAxisTypes.EXT_AXIS_Z:
                            DisplayBitmap(Resource.new_5axis_relative_imp_mach_layer_ext_axis_z_without);
                            break;
                        case ExtAxisTypes.EXT_USER_AXIS:
                            DisplayBitmap(Resource.new_5axis_relative_imp_mach_layer_ext_axis_user_without);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Repeats the picture part of m_cbCurveTilt_SelectedIndexChanged without saving anything,
        /// so focusing the combo shows the picture for the stored curve tilt.
        /// </summary>
        private void m_cbCurveTilt_Enter(object sender, EventArgs e)
        {
            TiltStrategyTypes curTiltStrategy = m_scVectorParams.TiltStrategy;
            if (curTiltStrategy == TiltStrategyTypes.THRU_CURVE)
            {
                CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                switch (curCurveTilt)
                {
                    case CurveTiltTypes.CLOSEST_PNT:
                        DisplayBitmap(Resource.new_5axis_thru_curve_closest_point);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_CURV:
                        DisplayBitmap(Resource.new_5axis_thru_curve_angle_from_curve);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                        DisplayBitmap(Resource.new_5axis_thru_curve_angle_from_spindle_main_dir);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END:
                        DisplayBitmap(Resource.new_5axis_thru_curve_from_start_to_end);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                        DisplayBitmap(Resource.new_5axis_thru_curve_from_start_to_end_for_each_contour);
                        break;
                    case CurveTiltTypes.AUTOMATIC_CURV:
                        DisplayBitmap(Resource.new_5axis_thru_curve_automatic);
                        break;
                }
            }
            else if (curTiltStrategy == TiltStrategyTypes.FROM_CURVE_AWAY)
            {
                CurveTiltTypes curCurveTilt = m_scVectorParams.CurveTilt;
                switch (curCurveTilt)
                {
                    case CurveTiltTypes.CLOSEST_PNT:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_closest_point);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_CURV:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_angle_from_curve);
                        break;
                    case CurveTiltTypes.ANGLE_FROM_SPINDLE_MAIN_DIR:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_angle_from_spindle_main_dir);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_from_start_to_end);
                        break;
                    case CurveTiltTypes.FROM_START_TO_END_FOR_EACH_CONTOUR:
                        DisplayBitmap(Resource.new_5axis_from_curve_away_from_start_to_end_for_each_contour);
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same mapping as the second switch in m_cbSideTilt_SelectedIndexChanged.
        /// m_btnToolAxisAdvanced_Enter also calls this handler.
        /// </summary>
        private void m_cbSideTilt_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.SideTilt)
            {
                case SideTiltTypes.FOLLOW_SURF_ISO_DIR:
                    DisplayBitmap(Resource.new_5axis_side_follow_surf_iso_dir);
                    break;
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_POS:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_cut_at_each_pos);
                    break;
                case SideTiltTypes.ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_cut_at_each_contour);
                    break;
                case SideTiltTypes.USE_SPINDLE_MAIN_DIR:
                    DisplayBitmap(Resource.new_5axis_side_use_spindle_main_dir);
                    break;
                case SideTiltTypes.USE_USER_DEFINED_DIR:
                    DisplayBitmap(Resource.new_5axis_side_use_user_defined_dir);
                    break;
                case SideTiltTypes.USE_TILT_LINE_DEF:
                    DisplayBitmap(Resource.new_5axis_side_use_tilt_line_def);
                    break;
                case SideTiltTypes.ORTHO_TO_LOWER_EDGE_CURVE:
                    DisplayBitmap(Resource.new_5axis_side_ortho_to_lower_edge_curve);
                    break;
            }
        }

        /// <summary>
        /// Uses the same mapping as m_cbTiltThroughLines_SelectedIndexChanged, read from the stored
        /// value rather than the combo.
        /// </summary>
        private void m_cbTiltThroughLines_Enter(object sender, EventArgs e)
        {
            switch (m_scVectorParams.TiltThroughLines)
            {
                case TiltThroughLinesTypes.USE_ALL_LINES_WEIGHTED_BY_DISTANCE:
                    DisplayBitmap(Resource.new_5axis_tilt_through_lines_filter_interior);
                    break;
                case TiltThroughLinesTypes.USE_ALWAYS_CLOSEST_TWO_LINES:
                    DisplayBitmap(Resource.new_5axis_tilt_through_lines_closest_two_lines);
                    break;
                case TiltThroughLinesTypes.USE_ON_SURFACE_LINES:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Opens the additional lead angle dialog on a VectorParams built from the stored one, so
        /// the sub-dialog edits that object. Its edits reach m_scVectorParams only through
        /// op_Assign after OK.
        /// </summary>
        private void m_btnAdditionalLeadAngle_Click(object sender, EventArgs e)
        {
            using (VectorControlAdditionalLeadAngleDlg pDlg = new VectorControlAdditionalLeadAngleDlg())
            {
                pDlg.m_pParentDlg = this;
                // The sub-dialog receives this form's resource manager along with its parent.
                pDlg.m_ResourceManager = m_ResourceManager;

                //fill dialog with data
                VectorParams scVectorParams = new VectorParams(m_scVectorParams);

                // The object passed here is the same one read back below, so whatever the dialog
                // writes into it is what gets stored.
                pDlg.SetParams(scVectorParams);

                DialogResult res = pDlg.ShowDialog(this);

                // Cancel or any other non-OK result returns before op_Assign, so m_scVectorParams
                // is not assigned from the edited object.
                if (res != DialogResult.OK)
                {
                    return;
                }

                //save entered parameters
                m_scVectorParams.op_Assign(scVectorParams);
            }
		}

        /// <summary>
        /// Follows the same pattern as the lead angle button, for the advanced tool-axis dialog: a
        /// separate VectorParams is edited and assigned back only on OK.
        /// </summary>
        private void m_btnToolAxisAdvanced_Click(object sender, EventArgs e)
        {
            using (VectorControlAdvancedDlg pDlg = new VectorControlAdvancedDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = m_ResourceManager;

                //fill dialog with data
                VectorParams scVectorParams = new VectorParams(m_scVectorParams);

                pDlg.SetParams(scVectorParams);

                DialogResult res = pDlg.ShowDialog(this);

                if (res != DialogResult.OK)
                {
                    return;
                }

                //save entered parameters
                m_scVectorParams.op_Assign(scVectorParams);
            }
        }

        /// <summary>
        /// Follows the same pattern for the direction limits: a ToolAxisDirectionLimitsParams built
        /// from m_scToolAxisDirectionLimitsParams is edited and assigned back through op_Assign
        /// only on OK.
        /// </summary>
        private void m_btnLimits_Click(object sender, EventArgs e)
        {
            using (VectorControlLimitsDlg pDlg = new VectorControlLimitsDlg())
            {
                pDlg.m_pParentDlg = this;
                pDlg.m_ResourceManager = m_ResourceManager;

                //fill dialog with data
                ToolAxisDirectionLimitsParams scToolAxisDirectionLimitsParams = new ToolAxisDirectionLimitsParams(m_scToolAxisDirectionLimitsParams);

                pDlg.SetParams(scToolAxisDirectionLimitsParams);

                DialogResult res = pDlg.ShowDialog(this);

                if (res != DialogResult.OK)
                {
                    return;
                }

                //save entered parameters
                m_scToolAxisDirectionLimitsParams.op_Assign(scToolAxisDirectionLimitsParams);
            }
        }

        /// <summary>
        /// Reuses the gouge-check direction dialog to edit the user-defined side tilt direction,
        /// replacing the dialog's title for this use.
        /// </summary>
        private void m_btnSideTiltDirection_Click(object sender, EventArgs e)
        {
            //create dialog
            using (MachParamsGougeCheckDirectionAxisSelectionDlg pDlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                pDlg.m_pParentDlg = this;
                // The dialog receives this form both as m_pParentDlg and as m_pDialog.
                pDlg.m_pDialog = this;
                pDlg.Text = "Select direction";

                //fill dialog with data
                pDlg.SetX(m_scVectorParams.TiltUserDefinedDirectionX);
                pDlg.SetY(m_scVectorParams.TiltUserDefinedDirectionY);
                pDlg.SetZ(m_scVectorParams.TiltUserDefinedDirectionZ);

                DialogResult res = pDlg.ShowDialog(this);

                if (res != DialogResult.OK)
                {
                    return;
                }

                //save entered parameters
                m_scVectorParams.TiltUserDefinedDirectionX = pDlg.GetX();
                m_scVectorParams.TiltUserDefinedDirectionY = pDlg.GetY();
                m_scVectorParams.TiltUserDefinedDirectionZ = pDlg.GetZ();
            }
        }

        #region Tool-axis page: strategy, flags and value events

        /// <summary>
        /// Saves the tilt strategy and reruns CalcControls, which switches on the controls the new
        /// strategy uses and refills the approximation and curve-tilt lists.
        /// </summary>
        private void m_cbTiltStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast to UITiltStrategyTypes and then converted, so the combo's
            // item order has to match that enum's order.
            m_scVectorParams.TiltStrategy =
                UITypes.UI2DBTiltStrategyTypes((UITiltStrategyTypes)m_cbTiltStrategy.SelectedIndex);

            // The strategy is stored before CalcControls runs, so the recalculation sees the new
            // value.
            CalcControls();

            // Calling the Enter handler directly refreshes the picture even though focus has not
            // moved.
            m_cbTiltStrategy_Enter(sender, e);
        }

        /// <summary>
        /// Shows the picture of the stored tilt strategy. Strategies without a picture of their own
        /// get the generic one.
        /// </summary>
        private void m_cbTiltStrategy_Enter(object sender, EventArgs e)
        {
            // Only five strategies have a picture here. AROUND_AXIS, THRU_LINES and the rest fall
            // to the default, unlike m_txtTiltAngle_Enter, which picks a picture per curve tilt
            // for those two.
            switch (m_scVectorParams.TiltStrategy)
            {
                case TiltStrategyTypes.NO_TILT:
                    DisplayBitmap(Resource.new_5axis_no_tilt);
                    break;
                case TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR:
                    DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir);
                    break;
                case TiltStrategyTypes.RELATIVE_ANGLE:
                    DisplayBitmap(Resource.new_5axis_relative_angle);
                    break;
                case TiltStrategyTypes.FIXED_ANGLE:
                    DisplayBitmap(Resource.new_5axis_fixed_angle);
                    break;
                case TiltStrategyTypes.THRU_CURVE:
                    DisplayBitmap(Resource.new_5axis_thru_curve);
                    break;
                default:
                    DisplayBitmap(Resource.new_5axis_thru_lines_from_start_to_end);
                    break;
            }
        }

        /// <summary>
        /// Saves the external axis. The axis-line button applies only to a user-defined axis, and
        /// only while the axis combo itself is in use.
        /// </summary>
        private void m_cbExtAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As in the other combo handlers, the index is cast to the UI enum and converted
            // before it is stored.
            m_scVectorParams.ExtAxis =
                UITypes.UI2DBExtAxisTypes((UIExtAxisTypes)m_cbExtAxis.SelectedIndex);

            // Example: while the axis combo is disabled, a stored EXT_USER_AXIS still leaves the
            // button off. Choosing AUTOMATIC_CURV later enables both the combo and the button
            // through m_cbCurveTilt_SelectedIndexChanged.
            m_btnAxisLine.Enabled = m_cbExtAxis.Enabled
                && m_scVectorParams.ExtAxis == ExtAxisTypes.EXT_USER_AXIS;

            // Refreshes the axis picture for the newly stored value.
            m_cbExtAxis_Enter(sender, e);
        }

        /// <summary>
        /// Repeats the picture part of m_cbSideTiltAproximation_SelectedIndexChanged. No values
        /// are saved here.
        /// </summary>
        private void m_cbSideTiltAproximation_Enter(object sender, EventArgs e)
        {
            // For the impeller layer, the selection handler only ever stores
            // SMOOTH_LOCAL_APPROXIMATION or NONE_APPROXIMATION, which is why the test below needs
            // two branches only.
            TiltStrategyTypes curTiltStrategy = m_scVectorParams.TiltStrategy;
            if (curTiltStrategy == TiltStrategyTypes.RELATIVE_TO_CUTTING_DIR)
            {
                switch (m_scVectorParams.SideTiltAproximation)
                {
                    case SideTiltAproximationTypes.NONE_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_none);
                        break;
                    case SideTiltAproximationTypes.APPROXIMATE_BY_TWO_VECTORS:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_two_vectors);
                        break;
                    case SideTiltAproximationTypes.SMOOTH_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_smooth);
                        break;
                    case SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION:
                        DisplayBitmap(Resource.new_5axis_relative_to_cutting_dir_side_approximation_smooth_local);
                        break;
                }
            }
            else if (curTiltStrategy == TiltStrategyTypes.RELATIVE_TO_IMPELLER_MACH_LAYER)
            {
                if (m_scVectorParams.SideTiltAproximation == SideTiltAproximationTypes.SMOOTH_LOCAL_APPROXIMATION)
                {
                    DisplayBitmap(Resource.new_5axis_relative_to_imp_mach_layer_side_type_existing);
                }
                else
                {
                    DisplayBitmap(Resource.new_5axis_relative_to_imp_mach_layer_side_type_none);
                }
            }
        }

        /// <summary>
        /// Each check box writes its state straight into the stored params on every change, changes
        /// made from code included.
        /// </summary>
        private void m_chkTiltPoleLimitFlag_CheckedChanged(object sender, EventArgs e)
        {
            m_scVectorParams.TiltPoleLimitFlag = m_chkTiltPoleLimitFlag.Checked;
        }

        /// <summary>
        /// Reversing the tool only applies once the tool axis meets the tilt, so the reverse box
        /// follows this one while this one is in use (as CalcControls sets it).
        /// </summary>
        private void m_chkToolAxisMeetTiltFlag_CheckedChanged(object sender, EventArgs e)
        {
            m_scVectorParams.ToolAxisMeetTiltFlag = m_chkToolAxisMeetTiltFlag.Checked;

            // Example: a meet-tilt box that is enabled and checked gives an enabled reverse box;
            // unchecking or disabling the meet-tilt box turns the reverse box off. The stored
            // ReverseToolFlag is not cleared here.
            m_chkReverseToolFlag.Enabled = m_chkToolAxisMeetTiltFlag.Enabled
                && m_scVectorParams.ToolAxisMeetTiltFlag;
        }

        private void m_chkReverseToolFlag_CheckedChanged(object sender, EventArgs e)
        {
            m_scVectorParams.ReverseToolFlag = m_chkReverseToolFlag.Checked;
        }

        /// <summary>
        /// Shares the lead-angle picture with m_txtGlobalLeadAngle_Enter.
        /// </summary>
        private void m_btnAdditionalLeadAngle_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_lead_angle);
        }

        /// <summary>
        /// The axis line is the user-defined external axis, so the button shows that axis picture
        /// for the current strategy.
        /// </summary>
        private void m_btnAxisLine_Enter(object sender, EventArgs e)
        {
            m_cbExtAxis_Enter(sender, e);
        }

        /// <summary>
        /// Shows the pole-limit picture, the same one m_chkTiltPoleLimitFlag_Enter shows.
        /// </summary>
        private void m_btnLimits_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_vector_control_limits_tilt_pole_limit_flag);
        }

        /// <summary>
        /// The side tilt handler enables this button only for USE_USER_DEFINED_DIR, so the button
        /// shows that kind's picture.
        /// </summary>
        private void m_btnSideTiltDirection_Enter(object sender, EventArgs e)
        {
            DisplayBitmap(Resource.new_5axis_side_use_user_defined_dir);
        }

        /// <summary>
        /// The advanced options refine the side tilt, so the button shows the side tilt picture.
        /// </summary>
        private void m_btnToolAxisAdvanced_Enter(object sender, EventArgs e)
        {
            m_cbSideTilt_Enter(sender, e);
        }

        /// <summary>
        /// Stores the angle on every text change, so the params follow the box while the user
        /// types; GetDoubleFromTextBox decides what a partial entry becomes. The curve tilt handler
        /// enables this box for the three fixed-angle kinds and AUTOMATIC_CURV.
        /// </summary>
        private void m_txtTiltAngle_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.TiltAngle = GetDoubleFromTextBox(m_txtTiltAngle);
        }

        /// <summary>
        /// EvalAsDouble runs when focus leaves, after the per-keystroke stores; if it rewrites the
        /// text, TextChanged fires again and stores the result.
        /// </summary>
        private void m_txtTiltAngle_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtTiltAngle);
        }

        /// <summary>
        /// Setting Handled to true drops the typed character, so a key for which
        /// IsNonNumericKey_Double returns true never reaches the box.
        /// </summary>
        private void m_txtTiltAngle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The global lead angle follows the same store-on-change, evaluate-on-leave and
        /// filter-on-key pattern as the tilt angle.
        /// </summary>
        private void m_txtGlobalLeadAngle_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.GlobalLeadAngle = GetDoubleFromTextBox(m_txtGlobalLeadAngle);
        }

        private void m_txtGlobalLeadAngle_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtGlobalLeadAngle);
        }

        private void m_txtGlobalLeadAngle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The global side angle uses the same three-handler pattern and writes GlobalSideAngle.
        /// </summary>
        private void m_txtGlobalSideAngle_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.GlobalSideAngle = GetDoubleFromTextBox(m_txtGlobalSideAngle);
        }

        private void m_txtGlobalSideAngle_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtGlobalSideAngle);
        }

        private void m_txtGlobalSideAngle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The lag angle uses the same pattern and writes LagAngle on each change.
        /// </summary>
        private void m_txtLagAngle_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.LagAngle = GetDoubleFromTextBox(m_txtLagAngle);
        }

        private void m_txtLagAngle_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtLagAngle);
        }

        private void m_txtLagAngle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The side tilt angle uses the same pattern and writes SideTiltAngle on each change.
        /// </summary>
        private void m_txtSideTiltAngle_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.SideTiltAngle = GetDoubleFromTextBox(m_txtSideTiltAngle);
        }

        private void m_txtSideTiltAngle_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtSideTiltAngle);
        }

        private void m_txtSideTiltAngle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The damping distance uses the same pattern; along with the percent-of-tool-radius box,
        /// it is enabled by the curve tilt handler only for AUTOMATIC_CURV.
        /// </summary>
        private void m_txtDampingDistance_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.DampingDistance = GetDoubleFromTextBox(m_txtDampingDistance);
        }

        private void m_txtDampingDistance_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtDampingDistance);
        }

        private void m_txtDampingDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// The value is stored just as GetDoubleFromTextBox returns it, with no percent conversion
        /// in this handler.
        /// </summary>
        private void m_txtPctToolRadius_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.PctToolRadius = GetDoubleFromTextBox(m_txtPctToolRadius);
        }

        private void m_txtPctToolRadius_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtPctToolRadius);
        }

        private void m_txtPctToolRadius_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        /// <summary>
        /// When the side tilt or through-lines handler disables this box, neither its text nor
        /// TiltLinesMaxSnapDistance is cleared, so the last entered value stays stored.
        /// </summary>
        private void m_txtTiltLinesMaxSnapDistance_TextChanged(object sender, EventArgs e)
        {
            m_scVectorParams.TiltLinesMaxSnapDistance = GetDoubleFromTextBox(m_txtTiltLinesMaxSnapDistance);
        }

        private void m_txtTiltLinesMaxSnapDistance_Leave(object sender, EventArgs e)
        {
            EvalAsDouble(m_txtTiltLinesMaxSnapDistance);
        }

        private void m_txtTiltLinesMaxSnapDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsNonNumericKey_Double(e.KeyChar);
        }

        #endregion
    }
}
